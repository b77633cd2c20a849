using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace PriroRel
{
    /// <summary>
    /// A sender heard by an IxmetecSocket, with the time it was last heard.
    /// </summary>
    public class lClientSocket
    {
        public DateTime RecivedTime;
        public lClientInfo Clientinfo;
        public lClientSocket(lClientInfo inf)
        {
            Clientinfo = inf;
            RecivedTime = DateTime.Now;
        }
    }
    /// <summary>
    /// The clients of one IxmetecSocket (a client is a network address and port) and the sending
    /// side of that socket.
    /// </summary>
    public class lClientSocketCollection : IEnumerable<lClientSocket>
    {
        private IxmetecSocket mySocket;
        private List<lClientSocket> myClients = new List<lClientSocket>();
        private Socket mySender;
        public event NewClientAddedEventHandler NewClientAdded;
        //-----------------
        public lClientSocketCollection(IxmetecSocket _socket)
        {
            mySocket = _socket;
            mySender = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            mySender.EnableBroadcast = true;
        }
        //-----------------
        /// <summary>
        /// Index of the client with this address and port: a known one has its RecivedTime
        /// refreshed, an unknown one is added and NewClientAdded raised.
        /// </summary>
        public int GetClientIndex(lClientInfo inf)
        {
            int indx;
            lock (myClients)
            {
                for (indx = 0; indx < myClients.Count; indx++)
                {
                    lClientInfo cl = myClients[indx].Clientinfo;
                    if (cl[lMessageInfoType.Client_Network_IP] == inf[lMessageInfoType.Client_Network_IP] &&
                        cl[lMessageInfoType.Client_Port] == inf[lMessageInfoType.Client_Port])
                    {
                        myClients[indx].RecivedTime = DateTime.Now;
                        return indx;
                    }
                }
                myClients.Add(new lClientSocket(inf));
            }
            if (NewClientAdded != null) NewClientAdded(inf);
            return indx;
        }
        //-----------------
        public void SendMessage(lMessage _msg, string _ip, int _prt)
        {
            mySender.SendTo(_msg.DataArray, new IPEndPoint(IPAddress.Parse(_ip), _prt));
            mySocket.AffectMessageSent(_msg);
        }
        /// <summary>
        /// Frames the payload with the sender identity: LocalInfo when the machine info was
        /// loaded, else the InfoData bytes.
        /// </summary>
        public void SendMessage(byte[] _data, string _ip, int _prt, lClientInfo _inf, byte[] _infDB, lValueType _vType, int _cmdID, string _cmdDet)
        {
            lMessage msg = _inf != null ? new lMessage(_data, _inf, _vType, _cmdID, _cmdDet) : new lMessage(_data, _infDB, _vType, _cmdID, _cmdDet);
            SendMessage(msg, _ip, _prt);
        }
        //-----------------
        /// <summary>
        /// Enumerates a copy, so clients added while it runs do not disturb it.
        /// </summary>
        public IEnumerator<lClientSocket> GetEnumerator()
        {
            lock (myClients) return ((IEnumerable<lClientSocket>)myClients.ToArray()).GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
