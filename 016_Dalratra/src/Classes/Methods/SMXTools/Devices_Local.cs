/*
 * Tracks one remote device whose details arrive over the network, and polls for those details on a
 * timer. ClientCommands opens a socket on a free local port and starts a 30-second timer. Each
 * tick counts the active users, then probes the known server (web request first, socket as
 * fallback) or sends a probe to every host of each local IPv4 subnet, and then requests any
 * missing pages. Replies come either through the socket's MessageRecived event or as the parsed
 * result of a web call. A DeviceAllowed reply builds a QuickDeviceInfo from key:value text and
 * records the sender as server, and PageData replies fill numbered page slots that stay valid for
 * five minutes.
 */
using System;
using System.Collections.Generic;
using Dalratra.Properties;
using EvteRio.Windows.iGridLib;
using System.Windows.Forms;
using PriroRel;
using System.Threading;
using SpFun = StaticClasses.Functions;
namespace Dalratra.Classes.Methods.SMXTools
{
    /// <summary>
    /// بيانات الأجهزة القادمة من الاتصال بالأجهزة
    /// </summary>
    public struct lDataBytes
    {
        public lDataBytes(int _id, string _data)
        {
            ID = _id; Data = _data;
        }
        /// <summary>
        /// المعرف
        /// </summary>
        public int ID;
        /// <summary>
        /// البيانات
        /// </summary>
        public string Data;
    }
    /// <summary>
    /// معلومات متاحة بعد استقبال المفاتيح
    /// </summary>
    public class QuickDeviceInfo
    {
        /// <summary>
        /// Fixed at 40, so MissingPages only checks page IDs 0 to 39; pages stored under other IDs
        /// through the indexer are kept but never reported missing.
        /// </summary>
        private int PagesCount=40;
        /// <summary>
        /// Refreshed by every page write and by each parsed header line; IsReady measures its
        /// 300-second window from this value.
        /// </summary>
        public DateTime? LastCheck=null;
        /// <summary>
        /// الصفحات المفقودة
        /// </summary>
        public List<int> MissingPages
        {
            get
            {
                // The list is rebuilt on every read, and nothing is cached. Example: with pages 0
                // to 37 stored, it returns [38, 39].
                List<int> Res = new List<int>();
                for (int i = 0; i < this.PagesCount; i++)
                {
                    // A page stored with a null value also counts as missing, because the indexer
                    // returns the stored Data as it is.
                    if (this[i] == null) Res.Add(i);
                }
                return Res;
            }
        }
        /// <summary>
        /// البيانات القادمة من كل صفحة
        /// </summary>
        public List<lDataBytes> Pages = new List<lDataBytes>();
        /// <summary>
        /// البيانات المقرؤة
        /// </summary>
        public string this[int pageIX]
        {
            get
            {
                
                // Linear search where the first matching ID wins. An absent page yields null,
                // which is what MissingPages tests for.
                foreach(lDataBytes A in Pages)
                {
                    if (A.ID == pageIX) return A.Data;
                }
                return null;
            }
            set
            {
                // Any write, even one that replaces an existing page, restarts the five-minute
                // readiness window.
                LastCheck=DateTime.Now;

                // An existing ID is replaced in place, so each ID appears at most once in Pages; a
                // new ID is appended.
                for (int i = 0; i < this.Pages.Count; i++)
                {
                    if (this.Pages[i].ID == pageIX)
                    {
                        Pages[i] = new lDataBytes(pageIX,value);
                        return;
                    }
                }
                Pages.Add(new lDataBytes(pageIX, value));
            }
        }
        /// <summary>
        /// The slot order is fixed. The properties and the constructor address slots 0 to 5 by
        /// position, and the string indexer matches on Value1 without regard to case, so reordering
        /// or renaming entries changes both.
        /// </summary>
        public TowStringsValue[] Values = new TowStringsValue[] { new TowStringsValue("ProgramType", ""), new TowStringsValue("ProgramName", ""), new TowStringsValue("DeviceID", ""), new TowStringsValue("ShortID", ""), new TowStringsValue("UsersCount", ""), new TowStringsValue("Users", "") };
        LocalTypeProgram ProgramType
        {
            get
            {
                // Requires a numeric text in slot 0; Convert.ToInt32 throws FormatException on the
                // empty default.
                return (LocalTypeProgram)Convert.ToInt32(Values[0].Value2);
            }
        }
        /// <summary>
        /// البرنامج المستخدم
        /// </summary>
        public string ProgramName
        {
            get
            {
                return Values[1].Value2;
            }
        }
        /// <summary>
        /// معرف الجهاز
        /// </summary>
        public string DeviceID
        {
            get
            {
                return Values[2].Value2;
            }
        }
        /// <summary>
        /// المعرف المختصر
        /// </summary>
        public string ShortID
        {
            get
            {
                return Values[3].Value2;
            }
        }
        /// <summary>
        /// عدد المستخدمين
        /// </summary>
        public int UsersCount
        {
            get
            {
                // Like ProgramType, this needs numeric text and throws FormatException while slot
                // 4 still holds the empty default.
                return Convert.ToInt32(Values[4].Value2);
            }
        }
        /// <summary>
        /// قراءة بيانات العملية
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public string this[string OpName]
        {
            get
            {
                // The name is lowered once and compared against each lowered Value1, so "deviceid"
                // and "DeviceID" both reach slot 2. An unknown name returns an empty string, not
                // null.
                OpName = OpName.ToLowerInvariant();
                foreach (TowStringsValue T in Values)
                {
                    if (T.Value1.ToLowerInvariant() == OpName) return T.Value2;
                }
                return "";
            }
        }
        /// <summary>
        /// Starts true, so the ID check in IsReady runs on its first read and the result is cached
        /// in _isReady.
        /// </summary>
        bool NeedToResit = true;
        bool _isReady = false;
        public bool IsReady
        {
            get
            {

                if (NeedToResit)
                {
                    // A device is only considered complete when both the DeviceID slot and the
                    // ShortID slot have text according to NoText.
                    _isReady = !StaticClasses.Functions.NoText(Values[2]) && !StaticClasses.Functions.NoText(Values[3]);
                    NeedToResit = false;
                }

                if (!_isReady) return false;

                // If nothing has been recorded yet, the clock starts now, so the first check on a
                // complete device returns true.
                if (LastCheck == null) LastCheck = new Nullable<DateTime>(DateTime.Now);
                // Example: a page written 299 seconds ago still gives true, while 301 seconds with
                // no new page or header gives false.
                return (DateTime.Now - LastCheck.Value).TotalSeconds < 300
;
            }
        }
        /// <summary>
        /// إنشاء جهاز جديد وتحميل بياناته
        /// </summary>
        /// <param name="Qr"></param>
        public QuickDeviceInfo(string Qr)
        {
           
            string[] a;
            // Each line is trimmed and split on ':'. Only the key and the first value part are
            // used, so text after a second colon is dropped and spaces after the first colon stay
            // in the value. Lines without a colon and unknown keys are ignored.
            foreach (string ln in Qr.Split('\n'))
            {
                 a = ln.Trim().Split(':');
                if (a.Length > 1)
                {
                    switch (a[0].Trim().ToLowerInvariant())
                    {
                        // The key programmtype fills slot 0, which is what ProgramType reads.
                        case "programmtype":
                            Values[0] = new TowStringsValue("ProgramType", a[1]);
                            break;
                        case "programname":
                            Values[1] = new TowStringsValue("ProgramName", a[1]); break;
                                    case "deviceid":
                            Values[2] = new TowStringsValue("DeviceID", a[1]);
                            break;
                        case "shortid":
                            Values[3] = new TowStringsValue("ShortID", a[1]);
                            break;
                        case "userscount":
                            Values[4] = new TowStringsValue("UsersCount", a[1]);
                            break;
                        case "userslist":
                            Values[5] = new TowStringsValue("Users", a[1]);
                            break;
                    }
                }
                // Set for every line, so any non-null text, even an empty one, starts the
                // readiness window. A null Qr throws on Split.
                LastCheck = new Nullable<DateTime>(DateTime.Now);
            }
        }
    }
    /// <summary>
    /// معلومات الرساله لإرسالها
    /// </summary>
    public class DvcMsgInfo
    {
        /// <summary>
        /// نوع الأمر
        /// </summary>
        public lCommandType Command;
        /// <summary>
        /// مصفوفة البايت
        /// </summary>
        public byte[] MsgData;
        /// <summary>
        /// معلومات الرساله
        /// </summary>
        public PriroRel.lMessage MsgInfo;
        /// <summary>
        /// Builds a reusable template for one command. The command ID byte, the client's local IP
        /// and the program-type byte are stamped onto a message started from DefaultData, and its
        /// byte array is captured at the end.
        /// </summary>
        public DvcMsgInfo(lCommandType _cmd, ClientCommands clCmd)
        {
            this.Command = _cmd;

            this.MsgInfo = new PriroRel.lMessage(clCmd.DefaultData);
            this.MsgInfo[PriroRel.lMessageInfoType.Command_ID] = ((byte)_cmd).ToString();

            this.MsgInfo[PriroRel.lMessageInfoType.Client_Network_IP] =(clCmd.LocalIP);
            this.MsgInfo[PriroRel.lMessageInfoType.Command_Details] = ((byte)clCmd.ProgramType).ToString();
            this.MsgData = this.MsgInfo.DataArray;
        }
    }
    /// <summary>
    /// الاوامر الخارجية
    /// </summary>
    public partial class ClientCommands
    {
        string lcServerIP = "";
        /// <summary>
        /// جهاز الخادم
        /// </summary>
        public string ServerIP
        {
            get {
                // Resolved lazily. While no address is stored and network-dongle activation is on,
                // the value comes from the dongle settings through IsEmpty; otherwise it stays
                // empty until a DeviceAllowed reply sets it.
                if (lcServerIP.Length == 0) {

                    if (ProgramProperties.ActivateBy_NetworkDongle) {
                        lcServerIP = SpFun.IsEmpty( ProgramProperties.PublicDongleSeverIP,  InitializingTools.NetworkDongleServerIP);
                    }
                }

                return lcServerIP;
                }
            set { lcServerIP = value; }
        }

        public QuickDeviceInfo MyDevice = null;
        /// <summary>
        /// الأجهزة المتصلة بالبرنامج
        /// </summary>
        List<string> ActiveUsers
        {
            get {
                // Queried anew on every read; SendCommand stores the count in _loadedUsers once
                // per tick.
                return PriroRel.PcTools.GetAllUsers();
            }
        }
        /// <summary>
        /// اصدار البرنامج
        /// </summary>
        public string AppDetails { get; set; }
        /// <summary>
        /// مكان البرنامج
        /// </summary>
        public string LocalIP { get; set; }
        /// <summary>
        /// نوع البرنامج
        /// </summary>
        public LocalTypeProgram ProgramType
        {
            get {
                // Only Xtra and GarlaTro_Lab are mapped explicitly; every other program type
                // reports GarlaTro.
                switch (Statics.ProgramType)
                {
                    case TypeProgram.Xtra: return LocalTypeProgram.Xtra;
                    case TypeProgram.GarlaTro_Lab: return LocalTypeProgram.GarlaTro_Lab; 
                }
                return LocalTypeProgram.GarlaTro; }
          
        }
        private byte[] mData = null;
        /// <summary>
        /// بيانات طويلة الأصل
        /// </summary>
        public byte[] DefaultData
        {
            get
            {
                // Built once as a 5000-byte buffer from Port, ProgramType and AppDetails. Changes
                // made to AppDetails after the first read are not reflected.
                if (mData==null)
                {
                    mData = new byte[5000];
                    PriroRel.Functions.CopyBytesArrey(mData, PriroRel.Functions.DefaultInfoToBytes("", this.Port, (byte)this.ProgramType, AppDetails,""), 0, 999);
                }
                return mData;
            }
        }
        /// <summary>
        /// بورت الخادم
        /// </summary>
        public int ServerPort = 5335;
        int _port = 0;
        /// <summary>
        /// بورت العمل
        /// </summary>
        public int Port
        {
            get
            {
                // _port starts at 0, so the first read scans upward from 9700 past every TCP port
                // in use. Example: with 9700 and 9701 taken, it picks 9702. Later reads return the
                // cached value.
                if (this._port < 9700)
                {
                    
                    List<int > S = PriroRel.PcTools.GetListUsedTCPPort();
                    int p = 9700;
                    while (S.IndexOf(p) >= 0) p++;
                    this._port = p;
                }
                return this._port;
            }
        }
        /// <summary>
        /// الحصول على بيانات رساله
        /// </summary>
        /// <param name="Tp"></param>
        /// <returns></returns>
        private DvcMsgInfo GetMessage(lCommandType Tp)
        {
            // Keeps one template per command type. Fields set on a returned template, such as
            // Command_Details, remain there for its next use. DefInfList must already exist.
            foreach (DvcMsgInfo D in this.DefInfList) if (D.Command == Tp) return D;

            DvcMsgInfo Res = new DvcMsgInfo(Tp, this);
            DefInfList.Add(Res);
            return Res;
        }
        /// <summary>
        /// مصفوفة بايتية اصلية لإرسال اوامر
        /// </summary>
        List<DvcMsgInfo> DefInfList = null;

        /// <summary>
        /// مؤقت العمليات
        /// </summary>
        System.Threading.Timer Tmr;
        /// <summary>
        /// الحدث التابع للمؤقت
        /// </summary>
        System.Threading.TimerCallback Clb;
        /// <summary>
        /// المستمع للأجهزة
        /// </summary>
        IxmetecSocket Sct = null;
        /// <summary>
        /// العمليات الجارية
        /// </summary>
        bool InWork = false;

        /// <summary>
        /// رقم الأمر
        /// </summary>
        int CommandID = 0;
        /// <summary>
        /// انشاء أداة الأوامر الخارجية
        /// </summary>
        public ClientCommands()
        {
            // Resets every field to its initial value before the socket and timer start.
            lcServerIP = "";
            mData = null;
            this.ServerPort = 5335;
            this._port = 0;
            this.DefInfList = null;
            this.Sct = null;
            this.InWork = false;
            this.CommandID = 0;
            this._loadedUsers = 0;
            UseWebSocket = true;

            // Reading Port here fixes the listening port, and DefaultData reuses the same port
            // later.
            this.Sct = new IxmetecSocket(this.Port);
            this.Clb = new System.Threading.TimerCallback(this.MethodWork);
            // A due time of 0 starts the first tick at once on a thread-pool thread, and then
            // every 30 seconds.
            this.Tmr = new System.Threading.Timer(Clb, null, 0, 30000);
            this.DefInfList = new List<DvcMsgInfo>();



            Sct.MessageRecived += Sct_MessageRecived;

        }

        public bool IsReady
        {
            get
            {
                if (MyDevice == null) return false;
                return MyDevice.IsReady;
            }
        }

        private void Sct_MessageRecived(PriroRel.lMessage db)
        {

            switch ((lCommandType)(byte)db.CommandID)
            {
                case lCommandType.DeviceAllowed:
                    // A device that is still ready is kept. Otherwise a new DeviceAllowed reply
                    // replaces it, and all previously collected pages are discarded.
                    if (MyDevice != null) if (MyDevice.IsReady) return;
                    this.MyDevice= new QuickDeviceInfo(db.GetMessageText());
                    // The sender's address becomes the server for all later probes and page
                    // requests.
                    ServerIP = PriroRel.Functions.CString(db[PriroRel.lMessageInfoType.Client_Network_IP]);

                    
                    break;
                case lCommandType.PageData:
                    if (MyDevice != null)
                    {
                        // CommandDetails carries the page number, which SpFun.CInt turns into the
                        // page index.
                        this.MyDevice[SpFun.CInt(db.CommandDetails)] = db.GetMessageText();
                    }
                    break;
            }
        }
       



        /// <summary>
        /// قراءة قيمة القادمة من الإتصال بالجهاز
        /// </summary>
        /// <param name="db"></param>
        private void MessageRecived(ylMessage db)
        {

            // Handles replies that come back from web calls in the same way as socket replies. For
            // DeviceAllowed, the message's newline and separator markers are turned back into "\n"
            // and ":" before parsing.
            switch ((lCommandType)(byte)db.CommandID)
            {
                case lCommandType.DeviceAllowed:
                    if (MyDevice != null) if (MyDevice.IsReady) return;
                    this.MyDevice= new QuickDeviceInfo(db[lMessageInfoType.DataValue].Replace(MsgTxtNL,"\n").Replace(MsgTxtEQ,":"));
                    ServerIP = db[lMessageInfoType.Client_Network_IP];

                    break;
                case lCommandType.PageData:
                    if (MyDevice != null)
                    {
                        // Page text from a web reply is stored as received, with no marker
                        // replacement.
                        MyDevice[SpFun.CInt(db.CommandDetails)] = db[lMessageInfoType.DataValue];
                        
                    }
                    break;
            }
        }
        /// <summary>
        /// تشغيل الأوامر حسب مؤقت زمني
        /// </summary>
        /// <param name="state"></param>
        private void MethodWork(object state)
        {
            // InWork marks a tick in progress. Any exception is swallowed and InWebWork is
            // cleared, so the next tick's web call is not throttled because of a failure.
            this.InWork = true;
            try
            {
                this.SendCommand();
            }
            catch (Exception)
            {
                InWebWork = false;
            }
            this.InWork = false;
        }
        /// <summary>
        /// ارسال أمر حسب نوعه
        /// </summary>
        private void SendCommand()
        {
            int cmdID = this.CommandID;
            // Only command ID 0 performs work; any other value makes the tick do nothing.
            switch (cmdID)
            {

                case 0:
                    // The user count is refreshed before the probe, so ActiveUserCount always
                    // reflects the latest tick.
                    _loadedUsers = ActiveUsers.Count;
                    FindDeviceOnNetwork();
                    AskForMissingData();
                    break;
              
            }

        }
        int _loadedUsers = 0;
        public int ActiveUserCount
        {
            get { return _loadedUsers; }
        }
        /// <summary>
        /// إرسال رسالة طلب للصفحات الناقصة
        /// </summary>
        private void AskForMissingData()
        {
            // Pages are only requested from a device that is complete and was heard from within
            // five minutes.
            if (MyDevice == null) return;
            if (!MyDevice.IsReady) return;
            // The missing list is computed once at the start of the loop; pages that arrive during
            // the loop are still requested.
            foreach (int i in this.MyDevice.MissingPages)
            {
                // The web reply is passed through MessageRecived inside SendByWeb, so a PageData
                // reply is stored there already. Here it is stored again only if longer than 10
                // characters. Any non-null reply skips the socket send, even when it is short.
                if (UseWebSocket)
                {
                    ylMessage ms = SendByWeb(ServerIP, PriroRel.lCommandType.PageData, i.ToString());
                    if (ms != null)
                    {
                        if (SpFun.CString(ms[lMessageInfoType.DataValue]).Length > 10)
                            MyDevice[i] = ms[lMessageInfoType.DataValue];
                        continue;
                    }
                }


                // Fallback path: the shared PageData template is given this page number and sent
                // by socket to the server.
                PriroRel.lMessage M = this.GetMessage(lCommandType.PageData).MsgInfo;
                M[PriroRel.lMessageInfoType.Command_Details] = i.ToString();
                this.SendMessage(M, this.ServerIP);
                
            }
        }
        bool InWebWork = false;
        public bool UseWebSocket = true;
        bool FirstLoad = true;
        int WebCnt = 5;
        int RetryOnWeb = 3;
        private ylMessage SendByWeb(string _srvIP, PriroRel.lCommandType cmdTp, string cmdDet)
        {

            // Throttle: while a web call is marked in progress, the next five calls return null
            // and count WebCnt down. The sixth call proceeds and resets the counter to 5.
            if (InWebWork)
            {
                if (WebCnt > 0)
                {
                    WebCnt--;
                    return null;
                }
            }
            WebCnt = 5;
            InWebWork = true;
                // An address shorter than five characters gets no request.
                if (_srvIP.Length < 5) return null;
                if (!UseWebSocket)
                {
                    InWebWork = false;
                    return null;
                }
                // The one-time preparation runs on the first real web call only.
                if (FirstLoad)
                {
                    FirstLoad = false;
                    PriroRel.GeneralTools.Prepare(Statics.ProgramType==TypeProgram.Xtra?StaticClasses.TypeProgram.Xtra: StaticClasses.TypeProgram.GarlaTro,ProgramProperties.ProgramViewVersion);
                }
                PriroRel.ylMessage md = new PriroRel.ylMessage(cmdTp);
               
                md[lMessageInfoType.Command_Details] = cmdDet;
                // The request is the message text, compressed, URL-encoded and placed as a query
                // parameter of a GET on m.aspx at the server address.
                string ResQ = md.ToString();
                ResQ = StaticClasses.Functions.Compress(ResQ);
                ResQ = System.Net.WebUtility.UrlEncode(ResQ);

                ResQ =  "secrit=" + ResQ + "&server=server";


                ResQ = "http://" + _srvIP + "/m.aspx?" + ResQ;


                string _res = StaticClasses.WebAppTools.ExecuteWebLink(ResQ,false);
                if (!SpFun.NoText(_res))
                {
                    // The reply goes through the reverse steps: URL-decode, decompress and parse.
                    // It is then tagged with the server address and dispatched through
                    // MessageRecived, so web replies update MyDevice just as socket replies do.
                    _res = System.Net.WebUtility.UrlDecode(_res);
                    _res = StaticClasses.Functions.Decompress(_res);
                    PriroRel.ylMessage wb = new PriroRel.ylMessage(_res);
                    wb[lMessageInfoType.Client_Network_IP] = _srvIP;
                    this.MessageRecived(wb);
                    InWebWork = false;
                    return wb;
                }
           
            InWebWork = false;
            return null;

        }
        /// <summary>
        /// إرسال رسالة للبحث عن الجهاز
        /// </summary>
        private void FindDeviceOnNetwork()
        {
            lMessage msg = null;
            // A known server is probed by web first. A successful web probe resets the retry
            // budget and requests missing pages immediately.
            if (ServerIP.Length > 5)
            {
                if(SendByWeb(ServerIP, PriroRel.lCommandType.TestConnect, "")!=null)
                {
                    RetryOnWeb = 3;
                    AskForMissingData();
                }
                else
                {
                   
                    if (UseWebSocket)
                    {
                        // With web enabled, the first three failed ticks only count down. From the
                        // fourth failure on, every tick also sends a socket TestConnect, until a
                        // web success resets RetryOnWeb to 3.
                        if (RetryOnWeb > 0)
                        {
                            RetryOnWeb--;
                            return;
                        }
                    }
                    msg = this.GetMessage(lCommandType.TestConnect).MsgInfo;
                    this.SendMessage(msg, ServerIP);
                }
            }
            else
            {
                msg = this.GetMessage(lCommandType.TestConnect).MsgInfo;
                int b = 0;
                string a = "";
                foreach (string s in PcTools.LocalAddresses)
                {
                    string[] q = s.Split('.');
                    if (q.Length == 4)
                    {
                        b = Convert.ToInt16(q[3]);
                        for (int i = 0; i < 255; i++)
                        {
                            a = q[0] + "." + q[1] + "." + q[2] + "." + i.ToString();
                            this.SendMessage(msg, a);
                        }
                    }
                }
               


            }
          
            
        }
        /// <summary>
        /// ارسال رسالة
        /// </summary>
        /// <param name="Mg"></param>
        /// <param name="ip"></param>
        public void SendMessage(lMessage Mg,string ip)
        {
          // Every socket message goes to ServerPort on the target host, whatever local port this
          // client listens on.
          Sct.SendMessage(Mg, ip, ServerPort);

        }
        
    }
}
