namespace AppKeyProtectionClass.Classes
{
    /// <summary>
    /// The activation the server gave for this machine; empty until the server accepts a key.
    /// </summary>
    public class ySerialInfo
    {
        public string KeyGuide = "";
        public string Activation = "";
        public string RegistredFor = "";
        public int KeyDate;
        public int KeyID;
        public int KeyValue;
    }
}
