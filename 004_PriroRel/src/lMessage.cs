/*
 * Represents one message frame and gives typed access to its fields. Bytes 0 to 999 hold the
 * client identity, which lClientInfo reads. Inside that range sit the value type at byte 12, a
 * four-byte command ID at 500 to 503 and command details at 505 to 599. Bytes 1000 to 4999 hold
 * the payload. A frame is either wrapped as received or assembled from payload, identity and
 * command parts, and the command fields are decoded by CheckData on first need. The indexer routes
 * each field code to the matching property or to ClientInfo, and its setter writes changes back
 * into the frame.
 */
using System;
using System.Text;
using System.Net.Sockets;
using StaticClasses;
namespace PriroRel
{
    public class lMessage
    {
        public lClientInfo ClientInfo;
        /// <summary>
        /// The whole frame; the offsets used here reach index 4999, so it must hold at least 5000
        /// bytes.
        /// </summary>
        public byte[] DataArray;
        //-----------------
        private int cmdID = 0;
        private lValueType valType = lValueType.None;
        private string cmdDetails = "";
        /// <summary>
        /// Payload bytes, taken from the frame by CheckData or set directly by a constructor or by
        /// MessageData.
        /// </summary>
        private byte[] msgDB = null;
        //-----------------
        public int CommandID
        {
            get
            {
                CheckData();
                return cmdID;
            }
        }
        //-----------------
        public lValueType ValueType
        {
            get
            {
                CheckData();
                return valType;
            }
        }
        //-----------------
        public String CommandDetails
        {
            get
            {
                CheckData();
                return cmdDetails;
            }
        }
        //-----------------
        public string ToText()
        {
            return GeneralTools.DataToJson(DataArray);
        }
        //-----------------
        private bool fLoad = true;
        /// <summary>
        /// Decodes the payload from bytes 1000 to 4999, the value type from byte 12, the command ID
        /// from 500 to 503 and the details from 505 to 599. A null DataArray keeps the defaults
        /// (None, 0 and an empty string) but still marks the frame as loaded.
        /// </summary>
        private void CheckData()
        {
            if (!fLoad) return;
            //Client Info-----
            if (DataArray != null)
            {
                msgDB = Functions.MIDBytes(DataArray, 1000, 4999);
                valType = (lValueType)DataArray[12];
                cmdID = Functions.ByteArrayToInt(Functions.MIDBytes(DataArray,500,503));
                cmdDetails = Functions.BytesToStrings(DataArray, 505, 599);
            }
            fLoad = false;
        }
        //-----------------
        public byte[] MessageData
        {
            get
            {
                CheckData();
                return msgDB;
            }
            // Stores the array and copies it into the payload range of the frame, so that
            // DataArray and msgDB agree.
            set
            {
                msgDB = value; 
                Functions.CopyBytesArrey(DataArray, msgDB, 1000, 4999);
            }
        }
        //-----------------
        public String GetMessageText()
        {
            // Reads msgDB directly without calling CheckData. Every constructor fills msgDB,
            // either from the frame or from the Db argument, so "" comes back only when there was
            // no payload array.
            if (msgDB == null) return ""; else return Functions.BytesToStrings(msgDB);
        }
        //-----------------
        public lMessage(byte[] Db, string _clientIP)
        {
            DataArray = Db;
            ClientInfo = new lClientInfo(Db);
            ClientInfo[lMessageInfoType.Client_Network_IP] = _clientIP;
            CheckData();
        }
        //-----------------
        public lMessage(byte[] Db)
        {
            DataArray = Db;
            ClientInfo = new lClientInfo(Db);
            CheckData();
        }
        //-----------------
        public lMessage(byte[] Db,byte[] infDB,lValueType _vType,int _cmdID,string _cmdDet)
        {
            msgDB = Db;
            DataArray = new byte[5000];
            Functions.CopyBytesArrey(DataArray, infDB, 0, 999);
            Functions.CopyBytesArrey(DataArray, Functions.ToBytesArrey(_cmdID), 500, 503);
            Functions.CopyBytesArrey(DataArray, Functions.StringToByteArray(_cmdDet,95), 505, 599);
            Functions.CopyBytesArrey(DataArray, Db , 1000, DataArray.Length - 1);
            Functions.CopyBytesArrey(DataArray, new byte[] { (byte)_vType }, 12, 12);
            ClientInfo = new lClientInfo(DataArray);
            fLoad = true;
        }
        //-----------------
        public lMessage(byte[] Db,lClientInfo inf,lValueType _vType, int _cmdID,string _cmdDet)
        {
            msgDB = Db;
            ClientInfo = inf;
            DataArray = new byte[5000];
            Functions.CopyBytesArrey(DataArray, inf.ToBytesArray(), 0, 999);
            byte[] db = null;
            lMessageInfoType mInf = lMessageInfoType.General_Start;
            foreach (Int3Values vlu in GeneralTools.MessageFullDetails)
            {
                db = null;
                mInf = (lMessageInfoType)(byte)vlu.Value1;
                switch (mInf)
                {
                    case lMessageInfoType.Value_Type:
                        db = new byte[] { (byte)_vType };
                        break;
                    case lMessageInfoType.Command_ID:
                        db = BitConverter.GetBytes(_cmdID);
                        break;
                    case lMessageInfoType.Command_Details:
                        db = Functions.StringToByteArray(_cmdDet, vlu.Value3 - vlu.Value2);
                        break;
                    case lMessageInfoType.DataValue:
                        db = Db;
                        break;
                    default:
                        db = Functions.StringToByteArray(inf[mInf], vlu.Value3 - vlu.Value2);
                        break;
                }
                if (db != null) Functions.CopyBytesArrey(DataArray, db, vlu.Value2, vlu.Value3);
            }
            // The command fields are decoded from DataArray on first read, as for the frame above.
            fLoad = true;
        }
        //-----------------
        public object this[lMessageInfoType tp]
        {
            // Command and payload codes are served by the properties, which decode on first use;
            // all other codes go to ClientInfo.
            get
            {
                switch (tp)
                {
                    case lMessageInfoType.Value_Type:
                        return ValueType;
                    case lMessageInfoType.Command_ID:
                        return CommandID;
                    case lMessageInfoType.Command_Details:
                        return CommandDetails;
                    case lMessageInfoType.DataValue:
                        return MessageData;
                    default:
                        return ClientInfo[tp];
                }
            }
            set
            {
                // A null value is ignored. Blank text for the value type or command ID is written
                // as 0, so setting Command_ID to "" stores 0 in bytes 500 to 503.
                if (value == null) return;
                int i = 0;
                switch (tp)
                {
                    case lMessageInfoType.Value_Type:
                        if (value.ToString().Length > 0) i = Convert.ToInt32(value);
                        // Convert.ToByte throws an OverflowException for values outside 0 to 255.
                        Functions.CopyBytesArrey(DataArray, new byte[] { Convert.ToByte(i) }, 12, 12);
                        break;
                    case lMessageInfoType.Command_ID:
                        if (value.ToString().Length > 0) i = Convert.ToInt32(value);
                        Functions.CopyBytesArrey(DataArray, Functions.ToBytesArrey(i), 500, 503);
                        break;
                    case lMessageInfoType.Command_Details:
                        Functions.CopyBytesArrey(DataArray, Functions.StringToByteArray(value.ToString(),95), 505, 599);
                        break;
                    case lMessageInfoType.DataValue:
                        // Values that are not byte arrays leave the payload unchanged.
                        if (value is byte[]) MessageData = (byte[])value;
                        break;
                    default:
                        // An identity code updates ClientInfo and then copies the whole serialized
                        // 0 to 999 block back into the frame.
                        ClientInfo[tp] = value.ToString();
                        Functions.CopyBytesArrey(DataArray, ClientInfo.ToBytesArray(), 0, 999);
                        break;
                }
            }
        }
    }
}
