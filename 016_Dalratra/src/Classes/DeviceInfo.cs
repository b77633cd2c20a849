namespace Dalratra.Classes
{
    /// <summary>A device defined in the program (System_Devices): its kind, where it is connected, its state and its tools.</summary>
    public class DeviceInfo
    {
        public string DeviceGuide = "";
        public int DeviceTypeID;
        public DeviceType DeviceType;
        public string DeviceTypeName = "";
        public YXConnectionType ConnectionType;
        public string ConnectionTo = "";
        public int Port;
        /// <summary>The connection state.</summary>
        public string Info01 = "";
        /// <summary>The description.</summary>
        public string Info02 = "";
        public DeviceTools Tools;
    }
}
