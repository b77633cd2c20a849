namespace Dalratra.Forms.DataEntry.HR
{
    partial class HRStaticsTools
    {
        static class Messages
        {
            internal const string UpdateSalariesMessage = "UpdateSalariesMessage";
        }
        enum enFingerPrintType
        {
            lgiSupremaBio,
            lgiZKTeco,
            lgiLocalFileLog,
            lgiLocalFile_Memory,
            lgiRemoteAccessDevice,
            lgiRemoteAccessDevice_Memory,
        }
    }
}
