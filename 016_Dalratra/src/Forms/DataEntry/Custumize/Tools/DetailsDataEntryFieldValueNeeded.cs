namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>A details entry asks for the value of field Fd at row Rw; the handler sets Vlu.</summary>
    public delegate void DetailsDataEntryFieldValueNeeded(StringValueType Vlu, string Fd, int Rw);
}
