using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StaticClasses;

namespace PriroRel
{
    public static class GeneralTools
    {
        /// <summary>
        /// Identity fields of the 1000-byte block: field, first byte, last byte. A text field
        /// holds (last - first) bytes, so its last byte stays 0. Byte 12 (value type) and
        /// 500-603 (command id and details) are left free.
        /// </summary>
        public static readonly Int3Values[] MessageInfoDetails = new Int3Values[]
        {
            new Int3Values((int)lMessageInfoType.Application_ID, 0, 0),
            new Int3Values((int)lMessageInfoType.Client_Port, 1, 4),
            new Int3Values((int)lMessageInfoType.General_Start, 13, 62),
            new Int3Values((int)lMessageInfoType.Client_Network_IP, 63, 110),
            new Int3Values((int)lMessageInfoType.CPU_ID, 111, 190),
            new Int3Values((int)lMessageInfoType.Machin_Name, 191, 290),
            new Int3Values((int)lMessageInfoType.Login_Name, 291, 390),
            new Int3Values((int)lMessageInfoType.Application_Info, 391, 499),
            new Int3Values((int)lMessageInfoType.Motherboard_ID, 604, 683),
            new Int3Values((int)lMessageInfoType.Storage_ID, 684, 763),
            new Int3Values((int)lMessageInfoType.Mac_Address, 764, 803),
            new Int3Values((int)lMessageInfoType.User_Guide, 804, 843),
            new Int3Values((int)lMessageInfoType.Windows_Info, 844, 999)
        };
        /// <summary>
        /// The text identity fields and the frame fields of a 5000-byte message. Application_ID
        /// and Client_Port are not here: they are numbers, written by lClientInfo.ToBytesArray.
        /// </summary>
        public static readonly List<Int3Values> MessageFullDetails = FullDetails();
        private static List<Int3Values> FullDetails()
        {
            List<Int3Values> rt = new List<Int3Values>();
            foreach (Int3Values tbl in MessageInfoDetails)
            {
                if (tbl.Value1 != (int)lMessageInfoType.Application_ID && tbl.Value1 != (int)lMessageInfoType.Client_Port) rt.Add(tbl);
            }
            rt.Add(new Int3Values((int)lMessageInfoType.Value_Type, 12, 12));
            rt.Add(new Int3Values((int)lMessageInfoType.Command_ID, 500, 503));
            rt.Add(new Int3Values((int)lMessageInfoType.Command_Details, 505, 599));
            rt.Add(new Int3Values((int)lMessageInfoType.DataValue, 1000, 4999));
            return rt;
        }
        //-----------------
        /// <summary>
        /// The frame as a JSON object named by lMessageInfoType: identity fields as text,
        /// Value_Type and Command_ID as numbers, the payload (DataValue) as text.
        /// </summary>
        public static string DataToJson(byte[] Db)
        {
            lMessage msg = new lMessage(Db);
            JObject rt = new JObject();
            foreach (Int3Values tbl in MessageInfoDetails)
            {
                lMessageInfoType tp = (lMessageInfoType)(byte)tbl.Value1;
                rt[tp.ToString()] = msg.ClientInfo[tp];
            }
            rt[lMessageInfoType.Value_Type.ToString()] = (byte)msg.ValueType;
            rt[lMessageInfoType.Command_ID.ToString()] = msg.CommandID;
            rt[lMessageInfoType.Command_Details.ToString()] = msg.CommandDetails;
            rt[lMessageInfoType.DataValue.ToString()] = msg.GetMessageText();
            return rt.ToString(Formatting.None);
        }
        //-----------------
        internal static byte ApplicationID = 0;
        internal static string ApplicationInfo = "";
        /// <summary>
        /// Program type and version that new ylMessage objects carry as Application_ID and
        /// Application_Info.
        /// </summary>
        public static void Prepare(Enum _appType, string _appInfo)
        {
            ApplicationID = Convert.ToByte(_appType);
            ApplicationInfo = _appInfo;
        }
    }
    //-----------------
    public struct ThreeStrings
    {
        public string Value1;
        public string Value2;
        public string Value3;
    }
}
