// Stands in for the ZKTeco attendance-terminal SDK (zkemkeeper COM class CZKEMClass): no terminal
// is reachable, so connecting fails as the SDK reports it, and no log is ever read.
namespace zkemkeeper
{
    public class CZKEMClass
    {
        private int commPassword;

        public bool SetCommPassword(int commKey)
        {
            commPassword = commKey;
            return true;
        }

        public bool Connect_Net(string ipAddress, int port)
        {
            return false;
        }

        public bool EnableDevice(int machineNumber, bool enable)
        {
            return false;
        }

        public bool ReadGeneralLogData(int machineNumber)
        {
            return false;
        }

        public bool SSR_GetGeneralLogData(int machineNumber, out string enrollNumber, out int verifyMode,
            out int inOutMode, out int year, out int month, out int day, out int hour, out int minute,
            out int second, ref int workCode)
        {
            enrollNumber = "";
            verifyMode = inOutMode = year = month = day = hour = minute = second = 0;
            return false;
        }
    }
}
