// Lost names of HRStaticsTools: the progress term of the salaries update, whose words nothing
// shows (it keeps the text of its name), and the kinds of fingerprint devices.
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
