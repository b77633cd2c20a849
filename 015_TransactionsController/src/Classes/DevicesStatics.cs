/*
 * Stores device definitions as one XML file per device in a Devices folder under the program
 * location, and reads them back into DeviceInfo values. SaveToXML builds the path and writes an
 * Info root holding one Device element. GetSavedDevices loads every file in the folder, reads the
 * first child of Info, and maps the known tags onto fields. It then names each result after its
 * file. The in-memory Devices list is created lazily and is separate from the files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DeviceManager;
using DeviceManager.Classes;
using StaticClasses;
using System.ServiceProcess;
using System.IO;
using System.Xml;
namespace TransactionsController.Classes
{
    /// <summary>
    /// The constructor leaves Name empty; on load it is filled with the file name, extension
    /// included, not with anything stored inside the file.
    /// </summary>
    public struct DeviceInfo
    {
        public DeviceType DeviceType;
        public string Name;
        public ConnectType ConnectionType;
        public string Description;
        public string Details1;
        public int Port;
        public DeviceInfo(DeviceType _DeviceType, ConnectType _ConnectionType, string _Details1,
          int _Port2)
        {
            DeviceType = _DeviceType;
            ConnectionType = _ConnectionType;
            Details1 = _Details1;
            Port = _Port2;
            Description = "";
            Name = "";
        }
    };
    public static class DevicesStatics
    {
        static List<DeviceInfo> lst;
        static void CheckFor()
        {
            if (lst == null)
                lst = new List<DeviceInfo>();
        }
        public static List<DeviceInfo> Devices 
        { 
            get
            {
                CheckFor();
                return lst;
            }
        }
        /// <summary>
        /// A backslash is appended only when Location lacks one, so both "C:\App" and "C:\App\"
        /// give "C:\App\Devices\".
        /// </summary>
        static string DirLocation
        {
            get
            {
                string TmpR = ProgramProperties.Location;
                if (!TmpR.EndsWith("\\"))
                    TmpR = TmpR + "\\";
                TmpR = TmpR + "Devices" + "\\";
                return TmpR;
            }
        }
        /// <summary>
        /// Adds ".xml" unless the name already ends with it in any letter case, so "Scale" becomes
        /// "Scale.xml" while "Scale.XML" stays as it is. The folder is created when missing.
        /// </summary>
        public static bool SaveToXML(string FileName, DeviceInfo Dv)
        {
            string Dr = DirLocation;
            if (!FileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                FileName = FileName + ".xml";
            if (!Directory.Exists(Dr))
                Directory.CreateDirectory(Dr);
            return SaveToXml(Dv, Dr + FileName);
        }
        static bool SaveToXml(DeviceInfo  Tr, string Tmp)
        {
            XmlWriter VioW = XmlWriter.Create(Tmp);
            VioW.WriteStartElement("Info");
            bool Res = SaveToXmlC(VioW, Tr);
            VioW.WriteEndElement();
            VioW.Close();
            return Res;
         }
        static bool SaveToXmlC(XmlWriter TmpWrt, DeviceInfo Tr)
        {
            TmpWrt.WriteStartElement("Device");
            TmpWrt.WriteElementString("DeviceType", ((int)Tr.DeviceType).ToString());
            // The stored Name is taken from the DeviceType name, and the reader ignores this tag,
            // taking Name from the file name instead.
            TmpWrt.WriteElementString("Name", Tr.DeviceType.ToString());
            // Description is written only when Functions.NoValue says it has a value; otherwise it
            // stays at the struct default on load.
            if (!Functions.NoValue(Tr.Description))
                TmpWrt.WriteElementString("Description", Tr.Description);
            TmpWrt.WriteElementString("ConnectionType", ((int)Tr.ConnectionType).ToString());
            TmpWrt.WriteElementString("DescriptionCType", Tr.ConnectionType.ToString());
            TmpWrt.WriteElementString("Details1", Tr.Details1);
            // The port is written under the tag Port2, which is the tag GetSavedDevicesC matches
            // when reading.
            TmpWrt.WriteElementString("Port2", Tr.Port.ToString());
            TmpWrt.WriteEndElement();
            return true;
        }

        /// <summary>
        /// The match ignores case and compares against the loaded Name, which includes the
        /// extension. So "scale.xml" finds a file Scale.xml, but "scale" does not.
        /// </summary>
        public static List<DeviceInfo> GetSavedDevices(string Dvc)
        {
            List<DeviceInfo> Res = new List<DeviceInfo>();
            Dvc = Dvc.ToUpper();
            List<DeviceInfo> saved = GetSavedDevices();
            if (saved == null)
                return Res;
            foreach (DeviceInfo dv in saved)
            {
                if (dv.Name.ToUpper() == Dvc)
                    Res.Add(dv);
            }
            return Res;
        }
        /// <summary>
        /// Returns null rather than an empty list when the folder does not exist; both callers
        /// shown check for this.
        /// </summary>
        public static List<DeviceInfo> GetSavedDevices()
        {
            if (!Directory.Exists(DirLocation))
                return null;
            List<DeviceInfo> Res = new List<DeviceInfo>();
            DeviceInfo Tmps;
            // A file that fails to load, or has no Info element, throws inside the try and is
            // skipped by the empty catch, so one bad file does not stop the rest.
            foreach (string fl in Directory.GetFiles(DirLocation))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading does not fetch external resources referenced by
                    // the document.
                    doc.XmlResolver = null;
                    doc.Load(fl);
                    XmlNodeList TmpNd = doc.GetElementsByTagName("Info");
                    XmlNode n = TmpNd[0];
                    // Only the first child of the first Info element is read, which matches the
                    // single Device element the writer produces.
                    Tmps = GetSavedDevicesC(n.FirstChild);
                    FileInfo fn = new FileInfo(fl);
                    Tmps.Name = fn.Name;
                    Res.Add(Tmps);
                }
                catch
                {
                }
            }
            return Res;
        }
        static DeviceInfo GetSavedDevicesC(XmlNode Nd)
        {
            DeviceInfo Res = new DeviceInfo();
            foreach (XmlNode xn in Nd.ChildNodes)
            {
                // Tags are compared upper-cased, so matching ignores case. Tags the switch does
                // not list, such as Name and DescriptionCType, fall to default and are ignored.
                string Tmp = xn.Name?.ToUpper();
                switch(Tmp)
                {
                    case "DEVICETYPE":
                        // The value is cast to int, then to byte, before the enum cast, so only
                        // its low eight bits survive: 258 becomes 2.
                        Res.DeviceType = (DeviceType)(byte)(int)Functions.ParseDecimalString(xn.InnerText);
                        break;
                    case "DESCRIPTION":
                        Res.Description = xn.InnerText;
                        break;
                    case "CONNECTIONTYPE":
                        Res.ConnectionType = (ConnectType)(byte)(int)Functions.ParseDecimalString(xn.InnerText);
                        break;
                    case "DETAILS1":
                        Res.Details1 = xn.InnerText;
                        break;
                    case "PORT2":
                        Res.Port = (int)Functions.ParseDecimalString(xn.InnerText);
                        break;
                    default:
                        break;
                }
            }
            return Res;
        }
    }
}
