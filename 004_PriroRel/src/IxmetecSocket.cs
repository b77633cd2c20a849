/*
 * Wraps one UDP socket, bound to a given port on every local IPv4 address, that listens
 * continuously and exchanges fixed-layout message frames. Each received datagram is copied into a
 * fresh buffer, wrapped as an lMessage and handed to the client collection, then raised through
 * MessageRecived before the next receive starts. Outgoing text or bytes go to the client
 * collection together with a 1000-byte identity block, which is built from local machine details
 * on the first send. The collection's new-client event is passed on through this class to its own
 * subscribers.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using StaticClasses;

namespace PriroRel
{
    public class IxmetecSocket
    {
        //-- Settings
        public bool SendMachineInfo { get; set; }
        public string ApplicationInfo { get; set; }
        public byte ApplicationID { get; set; }
        public string GeneralStart { get; set; }
        //-----------------
        public lClientInfo LocalInfo;
        /// <summary>
        /// Set to false by the first send-side check, so LocalInfo and InfoData are built at most
        /// once. Later changes to SendMachineInfo, ApplicationInfo, ApplicationID or GeneralStart
        /// do not reach outgoing frames.
        /// </summary>
        private bool NeedToLoad = true;
        //-----------------
        private void CheckLocalData()
        {
            // When SendMachineInfo is false at the first send, LocalInfo stays null and InfoData
            // keeps its initial contents, and both are still passed on to the client collection.
            if (NeedToLoad)
            {
                if (SendMachineInfo) ReloadLocalInfo();
                NeedToLoad = false;
            }
        }
        //-----------------
        private byte[] InfoData = new byte[1000]; //[هویت دستگاه] شامل اطلاعات 
        /// <summary>
        /// Walks the field table, where Value1 is the field code and Value2 to Value3 is the byte
        /// range. For each field it stores the text form in LocalInfo and copies the encoded bytes
        /// into that range of InfoData. Text fields are encoded with a length of Value3 - Value2,
        /// so an entry with range 20 to 49 passes 29.
        /// </summary>
        private void ReloadLocalInfo()
        {
            LocalInfo = new lClientInfo();
            byte[] db = new byte[1000];
            lMessageInfoType mInf = lMessageInfoType.General_Start;
            foreach (Int3Values tbl in GeneralTools.MessageInfoDetails)
            {
                // The table value is narrowed to a byte before the cast, which matches the
                // byte-backed lMessageInfoType.
                mInf = (lMessageInfoType)(byte)tbl.Value1;
                switch (mInf)
                {
                    case lMessageInfoType.Application_ID:
                        LocalInfo[mInf] = ApplicationID.ToString();
                        db = new byte[] { ApplicationID };
                        break;
                    case lMessageInfoType.Application_Info:
                        LocalInfo[mInf] = ApplicationInfo;
                        db = Functions.StringToByteArray(ApplicationInfo, tbl.Value3 - tbl.Value2);
                        break;
                    // The port is the bound local port, encoded with Functions.ToBytesArrey rather
                    // than as text.
                    case lMessageInfoType.Client_Port:
                        LocalInfo[mInf] = myPort.ToString();
                        db = Functions.ToBytesArrey(myPort);
                        break;
                    case lMessageInfoType.CPU_ID:
                        LocalInfo[mInf] = PcTools.ProcessSerialNumber;
                        db = Functions.StringToByteArray(PcTools.ProcessSerialNumber,tbl.Value3-tbl.Value2);
                        break;
                    case lMessageInfoType.General_Start:
                        LocalInfo[mInf] = GeneralStart;
                        db = Functions.StringToByteArray(GeneralStart, tbl.Value3 - tbl.Value2);
                        break;
                    case lMessageInfoType.Login_Name:
                        LocalInfo[mInf] = PcTools.LoginName;
                        db = Functions.StringToByteArray(PcTools.LoginName, tbl.Value3 - tbl.Value2);
                        break;
                    case lMessageInfoType.Machin_Name:
                        LocalInfo[mInf] = PcTools.MachineName;
                        db = Functions.StringToByteArray(PcTools.MachineName, tbl.Value3 - tbl.Value2);
                        break;
                    case lMessageInfoType.Motherboard_ID:
                        LocalInfo[mInf] = PcTools.MotherBoardSerial;
                        db = Functions.StringToByteArray(PcTools.MotherBoardSerial, tbl.Value3 - tbl.Value2);
                        break;
                    case lMessageInfoType.Storage_ID:
                        LocalInfo[mInf] = PcTools.HardSerialNumber;
                        db = Functions.StringToByteArray(PcTools.HardSerialNumber, tbl.Value3 - tbl.Value2);
                        break;
                    case lMessageInfoType.Windows_Info:
                        LocalInfo[mInf] = PcTools.OSVersion;
                        db = Functions.StringToByteArray(PcTools.OSVersion,tbl.Value3-tbl.Value2);
                        break;
                    // Codes with no local source, such as Client_Network_IP, Mac_Address and
                    // User_Guide, get a fresh 1000-byte buffer, which is copied into their range
                    // like any other field.
                    default:
                        db = new byte[1000];
                        break;
                }
                Functions.CopyBytesArrey(InfoData, db, tbl.Value2, tbl.Value3);
            }
        }
        //-----------------
        private lClientSocketCollection myClients = null;
        /// <summary>
        /// Lists clients whose RecivedTime lies within ConnectionTimout seconds of now. With the
        /// default of 30, a client last heard from 31 seconds ago is left out.
        /// </summary>
        public List<lClientInfo> ActiveClients
        {
            get
            {
                List<lClientInfo> rt = new List<lClientInfo>();
                DateTime dt = DateTime.Now;
                foreach(lClientSocket soc in myClients)
                {
                    if (dt.Subtract(soc.RecivedTime).TotalSeconds <= myConnectionTimeOutSeconds)
                        rt.Add(soc.Clientinfo.Clone());
                }
                return rt;
            }
        }
        public bool AllowUnkownClients { get; set; }
        public event NewClientAddedEventHandler NewClientAdded;
        /// <summary>
        /// The single receive buffer, 5000 bytes, the same size as a built message frame. It is
        /// reused for every receive, which is why OnReceive copies it out before raising events.
        /// </summary>
        private byte[] myData = new byte[5000];
        private int myPort = 0;
        private IPAddress myAddress = IPAddress.Any;
        private Socket MySocket = null;
        private IPEndPoint myIPEndPoint = null;
        /// <summary>
        /// Passed by ref to every receive call. After EndReceiveFrom it holds the sender's
        /// endpoint, and OnReceive stamps that address into the message.
        /// </summary>
        private EndPoint myEndPoint = null;
        private int myConnectionTimeOutSeconds = 30;
        public int IncomePort { get { return myPort; } }
        public IPAddress IncomeAddress { get { return myAddress; } }
        public int ConnectionTimout { get { return myConnectionTimeOutSeconds; } set { myConnectionTimeOutSeconds = value; } }
        /// <summary>
        /// Binds and starts the first asynchronous receive inside the constructor. A port that is
        /// already in use therefore makes construction throw, and datagrams can arrive before the
        /// caller has subscribed to MessageRecived. The collection's event is wired up only after
        /// receiving has begun.
        /// </summary>
        public IxmetecSocket(int srvPort)
        {
            SendMachineInfo = true;
            AllowUnkownClients = true;
            GeneralStart = "";
            myClients = new lClientSocketCollection(this);
            myPort = srvPort;
            myAddress = IPAddress.Any;
            myIPEndPoint = new IPEndPoint(myAddress, myPort);
            myEndPoint = myIPEndPoint;
            MySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            MySocket.EnableBroadcast = true;
            MySocket.Bind(myEndPoint);
            MySocket.BeginReceiveFrom(myData, 0, myData.Length, SocketFlags.None, ref myEndPoint, OnReceive, MySocket);
            myClients.NewClientAdded += MyClients_NewClientAdded;
        }
        //-----------------
        public lMessage EmptyMessage(string _netIP, int _netPrt, byte _appID, string _appDet)
        {
            byte[] infDB = Functions.DefaultInfoToBytes(_netIP, _netPrt, _appID, _appDet, "");
            lMessage msg = new lMessage(new byte[4000], infDB, lValueType.None, 0, "");
            return msg;
        }
        //-----------------
        private void MyClients_NewClientAdded(lClientInfo inf)
        {
            if (NewClientAdded != null) NewClientAdded(inf);
        }
        //------------------- همسویه کردن
        public event MessageEventHandler MessageRecived;
        public event MessageEventHandler MessageSent;
        /// <summary>
        /// Raises MessageSent for the given message; no sending happens here.
        /// </summary>
        public void AffectMessageSent(lMessage _msg)
        {
            if (MessageSent != null) MessageSent(_msg);
        }
        /// <summary>
        /// Completes one receive, passes the data on, then starts the next receive on the same
        /// shared buffer.
        /// </summary>
        public void OnReceive(IAsyncResult ar)
        {
            int received;
            try
            {
                received = MySocket.EndReceiveFrom(ar,ref myEndPoint);
            }
            catch (SocketException)
            {
                // An oversized datagram or a reported reset ends this receive only; keep listening.
                MySocket.BeginReceiveFrom(myData, 0, myData.Length, SocketFlags.None, ref myEndPoint, new AsyncCallback(OnReceive), null);
                return;
            }
            // A full 5000-byte copy lets the message keep its own data after myData is reused.
            // Bytes past the received count stay zero.
            byte[] db = new byte[myData.Length];
            if (received > 0) Buffer.BlockCopy(myData, 0, db, 0, Math.Min(received, db.Length));
            lMessage msg = new lMessage(db, ((IPEndPoint)myEndPoint).Address.ToString());
            // The returned index is discarded; the call is made for what the collection does with
            // the sender's info.
            myClients.GetClientIndex(msg.ClientInfo);
            if (MessageRecived != null) MessageRecived(msg);
            // The next receive starts only after the MessageRecived handlers return, so a slow
            // handler delays it.
            MySocket.BeginReceiveFrom(myData, 0, myData.Length, SocketFlags.None, ref myEndPoint, new AsyncCallback(OnReceive), null);
        }
        //-----------------
        public void SendMessage(lMessage _msg, string _ip, int _prt)
        {
            myClients.SendMessage(_msg, _ip, _prt);
        }
        public void SendMessage(string _txt, string _ip, int _prt, lValueType _vType,int _cmdID,string _cmdDet)
        {
            // Text is encoded to the 4000-byte payload size before the identity block is attached.
            CheckLocalData();
            byte[] data = Functions.StringToByteArray(_txt, 4000);
            myClients.SendMessage(data, _ip, _prt, LocalInfo, InfoData, _vType, _cmdID, _cmdDet);
        }
        public void SendMessage(byte[] _msg, string _ip, int _prt, lValueType _vType, int _cmdID, string _cmdDet)
        {
            // The byte overload passes the payload on without resizing it.
            CheckLocalData();
            myClients.SendMessage(_msg, _ip, _prt, LocalInfo, InfoData, _vType, _cmdID, _cmdDet);
        }
    }
}
