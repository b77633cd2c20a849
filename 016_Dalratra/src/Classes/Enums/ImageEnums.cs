namespace Dalratra
{
    /// <summary>How a picture is saved: PNG keeps it as it is, JPEG compresses it.</summary>
    public enum yImageType
    {
        PNG,
        JPEG
    }
}
