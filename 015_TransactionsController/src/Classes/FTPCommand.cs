/*
 * Byte-sized FTP operation codes numbered 0 to 6; an unassigned FTPCommand is FTP_None.
 */
namespace TransactionsController.Classes
{
    public enum FTPCommand : byte
    {
        FTP_None = 0,
        FTP_BuildDirectory = 1,
        FTP_DeleteDirectory = 2,
        FTP_UploadFile = 3,
        FTP_DownloadFile = 4,
        FTP_DeleteFile = 5,
        FTP_FilesList = 6
    }
}
