/*
 * Describes the hardware devices registered in the System_Devices table and the fixed list of
 * device type codes. GetDevices reads every row into a DeviceInfo. It resolves the numeric type
 * through GetDeviceType and the display name through Items. The connection target comes either
 * from a registry value or from a "host:port" address. The static lists are built lazily on first
 * access and then shared by all callers for the life of the process, and callers that need one
 * type filter the full result instead of running a separate query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalratra;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Classes
{
    public static class DefineHardware
    {
        /// <summary>
        /// Backing list for UserDevices; it is created empty on first read and is not filled
        /// anywhere in this class.
        /// </summary>
        private static List<StringAndInt> _curlst;
        private static List<StringAndInt> _lst;
        public static List<StringAndInt> UserDevices
        {
            get
            {
                if (_curlst == null)
                {
                    _curlst = new List<StringAndInt>();
                }
                return _curlst;
            }
        }
        /// <summary>
        /// Linear search of Items by code that returns the first matching text, or an empty string
        /// for an unknown code; for example 12 gives "Electronic Printer" and 99 gives "".
        /// </summary>
        public static string GetDeviceTypeName(int Tp)
        {
            foreach(StringAndInt SI in Items)
            {
                if (SI.Value == Tp) return SI.Txt;
            }
            return "";
        }
        /// <summary>
        /// Only code 11 is remapped, to FingerPrint; every other code, above or below 11, is cast
        /// directly to DeviceType.
        /// </summary>
        private static DeviceType GetDeviceType(int Dvs)
        {
            if (Dvs > 11) return (DeviceType)Dvs;
            else if (Dvs > 10) return DeviceType.FingerPrint;
            else return (DeviceType)Dvs;
        }
        public static List<StringAndInt> Items
        {
            get
            {
                // Built once, and the same instance is returned every time, so any change made to
                // the returned list is seen by every caller.
                if (_lst == null)
                {
                    _lst = new List<StringAndInt>();
                    _lst.Add(new StringAndInt("Biometric Device", 15));
                    _lst.Add(new StringAndInt("Digital Camera", 11));
                    _lst.Add(new StringAndInt("Electronic Printer", 12));
                    _lst.Add(new StringAndInt("Barcode Reader", 13));
                    _lst.Add(new StringAndInt("Magnetic Card Reader", 14));
                }
                return _lst;
            }
        }
        public static TowStringsAndInt GetItem(string ItmID)
        {
            return new TowStringsAndInt();
        }
        private static void SetItemPort(string ItmID, string Port)
        {
        }
        /// <summary>
        /// Returns None when SpFun.NoText reports the value as empty; otherwise the value is
        /// converted with SpFun.CInt and passed through the int mapping.
        /// </summary>
        public static DeviceType GetDeviceType(object Dvc)
        {
            if (SpFun.NoText(Dvc)) return DeviceType.None;
            else return GetDeviceType(SpFun.CInt(Dvc));
        }
        /// <summary>
        /// Runs the full device query on every call and keeps the rows whose mapped DeviceType
        /// equals Tp, preserving the Device_Name order.
        /// </summary>
        public static List<DeviceInfo> GetDevices(DeviceType Tp)
        {
            var Ds = new List<DeviceInfo>();
            foreach (DeviceInfo Dv in GetDevices())
            {
                if (Dv.DeviceType == Tp)
                    Ds.Add(Dv);
            }
            return Ds;
        }
        public static List<DeviceInfo> GetDevices()
        {
            var li = new List<DeviceInfo>();
            var tbr = SpFun.GetTBReader("SELECT * FROM System_Devices ORDER BY Device_Name", DataAccessingType.CanChangeSQL);
            while (tbr.Read())
            {
                DeviceInfo Dev = new DeviceInfo();
                Dev.DeviceGuide = tbr.GetString("ID");
                Dev.DeviceTypeID = tbr.GetInt("DeviceType");
                Dev.DeviceType = DefineHardware.GetDeviceType(Dev.DeviceTypeID);
                Dev.ConnectionType = (YXConnectionType)tbr.GetInt("ConnectionType");
                // A positive ConnectionType takes the target from the Device_NetworkName registry
                // collection, keyed by the device's ID, and Port keeps its default.
                if (tbr.GetInt("ConnectionType") > 0) Dev.ConnectionTo = SpFun.CString(ProgramProperties.GetFromRegestry("Device_NetworkName")[Dev.DeviceGuide]);
                else
                {
                    // The address is split on ':', so "PRN01:9100" gives ConnectionTo "PRN01" and
                    // Port 9100; an address without a colon leaves both at their defaults, and any
                    // parts after the second are ignored.
                    var spl = tbr.GetString("ConnectionAddress").Split(':');
                    if (spl.Length > 1)
                    {
                        Dev.ConnectionTo = spl[0];
                        Dev.Port = (int)EnCoding.Val(spl[1]);
                    }
                }
                // SpFun.IsEmpty is given the type name from Items as the alternative, so a device
                // with an empty Device_Name still gets a label.
                Dev.DeviceTypeName = SpFun.IsEmpty(tbr.GetString("Device_Name"), GetDeviceTypeName(Dev.DeviceTypeID));
                Dev.Info01 = SpFun.IsEmpty(tbr.GetString("ConnectionStatus"), DatabaseProperties.GeneralProperties.GetText("Lost Connection"));
                Dev.Info02 = tbr.GetString("Device_Description");
                Dev.Tools = new Dalratra.Classes.DeviceTools(Dev);
                li.Add(Dev);
            }
            return li;
        }
    }
}
