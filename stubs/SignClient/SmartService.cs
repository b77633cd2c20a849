// Stands in for this maker's network dongle client (SignClient.SmartService): the dongle server
// always refuses, so no dongle id and no page are ever returned.
namespace SignClient
{
    public class SmartService
    {
        public SmartService(int programType, string serverAddress) { }

        /// <summary>The dongle id the server lends; "" as the server refuses.</summary>
        public string DeviceID { get { return ""; } }

        /// <summary>The dongle page the server reads; "" as the server refuses.</summary>
        public string PageInfo { get { return ""; } }
    }
}
