namespace Dalratra.Forms.DataEntry.Custumize
{
    /// <summary>A template the archive templates screen returns.</summary>
    public class ArchiveTemplatesValue
    {
    }
}
