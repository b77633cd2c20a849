/*
 * Declares byte-backed enumerations for internal commands, file kinds, message alignment and
 * tool-button jobs; in each one the default member is the first, with value zero.
 */
namespace VelviVan.IxmetecControls
{
    public enum lInternelCommand : byte
    {
        None,
        Save,
        Add,
        Delete,
        Colose,
        ViewWindow,
        Next,
        Previous,
        Open
    }
    public enum lFileType : byte
    {
        Unknown,
        Image,
        Excel,
        Word,
        PDF
    }
    public enum lMessageAlignment : byte
    {
        None,
        Left,
        Right
    }
    internal enum lToolButtonJob : byte
    {
        None,
        Close
    }
}
