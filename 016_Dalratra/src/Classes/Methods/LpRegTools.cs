/*
 * Loads, checks and renews the program's feature activation. At construction it reads a compressed
 * "key:value;" record from the registry, parses the call date, features, PC id and an encoded
 * serial, and decodes the serial against this machine's ID and BIOS UUID into yApplicationFeature
 * values in LoadedFeatures. A thread-pool timer runs MethodWork, which first sends queued web
 * commands and then tries an online activation across MainServers. A one-second WinForms timer
 * shows progress text for CurActvAction, raises ResponeLoaded for each queued server response and
 * writes any "0:" payload back to the registry. Cmds and Rspns are the queues shared between the
 * two timers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using StringAndInt = Dalratra.StringAndInt;


namespace Dalratra.Classes.Methods
{
  

    public class LpRegTools
    {
        /// <summary>
        /// Backing delegate for ResponeLoaded; it is invoked directly in RspnsTmr_Tick once per
        /// queued server response.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private lpServerResponeHandler responeLoaded;
        /// <summary>
        /// Thread-pool timer that calls MethodWork; its period is changed by MethodWork and
        /// AddCommand rather than fixed.
        /// </summary>
        private System.Threading.Timer Tmr;
        private System.Threading.TimerCallback Clb;
        /// <summary>
        /// UI timer ticking every second to show status text and process Rspns on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer RspnsTmr;
        /// <summary>
        /// Organization name taken from the "org" entry of the saved record, exposed as
        /// ActivationAgent.
        /// </summary>
        private string actvAgent;

        /// <summary>
        /// Features decoded from the serial; empty means not activated, and duplicates are possible
        /// because AddFeature does not check.
        /// </summary>
        public List<yApplicationFeature> LoadedFeatures;
        private string _actv;
        /// <summary>
        /// Call date from "cdate"; TraslateSerial needs it, and EDEND is set from it.
        /// </summary>
        private DateTime? EDCall;
        private DateTime? EDActive;
        /// <summary>
        /// End date: three months after the call date, lowered by an earlier "end date" entry.
        /// </summary>
        private DateTime? EDEND;
        private string ActvFeatuers;
        private int PCID;
 
        /// <summary>
        /// Countdown of RspnsTmr ticks; starting at 10, it reaches -1 on the eleventh tick, about
        /// eleven seconds after construction.
        /// </summary>
        private int Cnt;

        /// <summary>
        /// Progress code shown by the next RspnsTmr tick, then reset to -1 so each message is
        /// written once; 10 means online activation failed.
        /// </summary>
        private int CurActvAction;
        /// <summary>
        /// Skips a MethodWork call that arrives while the previous one is still running.
        /// </summary>
        private bool InWork;
        /// <summary>
        /// Step counter for MethodWork: 0 sends commands, 1 tries online activation, and higher
        /// values do nothing.
        /// </summary>
        private int CurCommand;

        /// <summary>
        /// Server prefixes; requests are built by appending "activation.php?..." directly, while
        /// AddCommand inserts a "/" first.
        /// </summary>
        private List<string> MainServers;

        /// <summary>
        /// Add and remove combine or remove the handler and retry with Interlocked.CompareExchange
        /// until no other thread changed the delegate in between, so concurrent subscriptions are
        /// not lost.
        /// </summary>
        public event lpServerResponeHandler ResponeLoaded
        {
            add
            {
                lpServerResponeHandler current = responeLoaded;
                lpServerResponeHandler expected;
                do
                {
                    expected = current;
                    lpServerResponeHandler combined = (lpServerResponeHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<lpServerResponeHandler>(ref responeLoaded, combined, expected);
                } while ((object)current != (object)expected);
            }
            remove
            {
                lpServerResponeHandler current = responeLoaded;
                lpServerResponeHandler expected;
                do
                {
                    expected = current;
                    lpServerResponeHandler removed = (lpServerResponeHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<lpServerResponeHandler>(ref responeLoaded, removed, expected);
                } while ((object)current != (object)expected);
            }
        }
        /// <summary>
        /// Linear search of LoadedFeatures using == on the enum value.
        /// </summary>
        public bool FeatureExists(yApplicationFeature ad)
        {
            foreach (yApplicationFeature f in LoadedFeatures)
            {
                if (f == ad) return true;
            }
            return false;
        }
        public string ActivationAgent
        {
            get { return actvAgent; }
        }

        /// <summary>
        /// Collections must be created before ReadSavedFile, because decoding the serial adds to
        /// LoadedFeatures and reads MachineID.
        /// </summary>
        public LpRegTools()
        {
            actvAgent = "";
            _actv = "";
            ActvFeatuers = "";
            PCID = 0;
            
            // Tick countdown used by RspnsTmr_Tick to decide when to clear a missing activation.
            Cnt = 10;

            CurActvAction = 0;
            InWork = false;
            CurCommand = 0;

            MainServers = null;
            InfoCollected = false;
            _machineID = "";
            _fullText = "";
            _fullshrinked = "";
            _mainInfo = "";
            Cmds = null;
            Rspns = null;

            #region InitializeThreaf
            MainServers = new List<string>();
            Cmds = new List<StringAndInt>();
            Rspns = new List<StringAndInt>();
            LoadedFeatures = new List<yApplicationFeature>();
            #endregion


            // Runs before MainServers is filled, so it only decodes locally and makes no server
            // calls.
            ReadSavedFile();
            // Both program types use the same server list; any other type leaves it empty, so
            // online activation and AddCommand do nothing.
            switch (Statics.ProgramType)
            {
                case TypeProgram.Xtra:
                    MainServers.Add("PxtraLicenseA1");
                    MainServers.Add("PxtraLicenseA11");
                    MainServers.Add("PxtraLicenseA21");
                    MainServers.Add("PxtraLicenseA31");
                    break;
                case TypeProgram.GarlaTro:
                    MainServers.Add("PxtraLicenseA1");
                    MainServers.Add("PxtraLicenseA11");
                    MainServers.Add("PxtraLicenseA21");
                    MainServers.Add("PxtraLicenseA31");
                    break;
            }
            // First MethodWork call comes after 5 seconds, then every 5 seconds until MethodWork
            // changes the period.
            Clb = new System.Threading.TimerCallback(MethodWork);

            Tmr = new System.Threading.Timer(Clb, null, 5000, 5000);

            // A WinForms timer, so this constructor must run on a thread with a message loop for
            // Tick to fire.
            RspnsTmr = new Timer();
            RspnsTmr.Interval = 1000;
            RspnsTmr.Tick += new System.EventHandler(RspnsTmr_Tick);

            RspnsTmr.Start();


        }
       
        /// <summary>
        /// Needs at least one decoded feature and no other users counted by
        /// ProgramProperties.OtherUsersCount.
        /// </summary>
        public bool ActivationExists
        {
            get { return LoadedFeatures.Count > 0 && ProgramProperties.OtherUsersCount < 1; }
        }
        /// <summary>
        /// Built once from ProgramProperties.MyLocation plus "Actv.eag", adding a backslash if
        /// missing, then cached in _actv.
        /// </summary>
        private string ActivationFile
        {
            get
            {
                if (SpFun.NoText(_actv))
                {
                    _actv = ProgramProperties.MyLocation;
                    if (!_actv.EndsWith("\\")) _actv += "\\";
                    _actv += "Actv.eag";
                }
                return _actv;
            }
        }
        /// <summary>
        /// Reads the registry value, decompresses it and feeds each ";"-separated entry to
        /// IntializeRespone; any exception stops parsing silently, keeping features decoded so far.
        /// </summary>
        private void ReadSavedFile()
        {
            string ky = SpFun.CString(ProgramProperties.SingleGetFromRegestry("110142608", "A"));
            if (SpFun.NoText(ky)) return;
            try
            {
                ky = StaticClasses.Functions.Decompress(ky);
                // Entries are handled in stored order, which matters: "cdate" must come before
                // "end date", and "features", "cdate" and "pcid" before "serial".
                foreach (string it in ky.Split(new char[] { ';' }))
                    IntializeRespone(it.Replace("#80;", "").Replace("#82;", "").Trim());
                
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Expects year-month-day separated by "-", for example "Y-M-D" giving new DateTime(Y, M,
        /// D); fewer than three parts returns null.
        /// </summary>
        private DateTime? GetTheDate(string pm)
        {
            string[] xp = pm.Split(new char[] { '-' });
            if (xp.Length < 3) return null;
            DateTime dt = new DateTime(SpFun.CInt(xp[0]), SpFun.CInt(xp[1]), SpFun.CInt(xp[2]));
            return dt;
        }
        /// <summary>
        /// Splits "key:value" on ':' and uses only the second part, so anything after a second
        /// colon is dropped; unknown keys are ignored.
        /// </summary>
        private void IntializeRespone(string tx)
        {
            string[] xw = tx.Split(new char[] { ':' });
            if (xw.Length < 2) return;
            string qp = xw[0].ToLowerInvariant().Trim();
            switch (qp)
            {
                case "cdate":
                    // Call Date
                    EDCall = GetTheDate(xw[1].Trim());
                    // EDEND starts three months after the call date; an "end date" entry can only
                    // shorten it.
                    if (EDCall.HasValue) EDEND = EDCall.Value.AddMonths(3);
                    break;
                case "adate":
                    // Activate Date
                    EDActive = GetTheDate(xw[1].Trim());
                    break;
                // An end date is applied only when EDEND already exists and the new date is
                // earlier.
                case "end date":
                    DateTime? dt = GetTheDate(xw[1].Trim());
                    if (dt.HasValue && EDEND.HasValue)
                    {
                        if (dt.Value < EDEND.Value) EDEND = dt;
                    }
                    break;
                case "features":
                    // Features
                    ActvFeatuers = xw[1].Trim();
                    break;
                // Decoding needs ActvFeatuers, EDCall and PCID already set by earlier entries.
                case "serial":
                    // Key
                    TraslateSerial(xw[1].Trim());
                    break;

                case "org":
                    //Organization
                    actvAgent = xw[1].Trim();
                    break;
                case "pcid":
                    // PC ID
                    PCID = (int)EnCoding.Val(xw[1].Trim());
                    break;
            }
        }
        /// <summary>
        /// Decodes a "."-separated list of numbers into text using MachineID as an offset, then
        /// checks it and turns the feature codes into LoadedFeatures.
        /// </summary>
        private void TraslateSerial(string ky)
        {
            if (SpFun.NoText(ActvFeatuers)) return;
            int id = 0;
            string ch = "";
            string vl = MachineID;
            int vi = 0;
            int v2 = 0;
            ch = "";
            string[] u;
            int w;
            // id counts every token, empty ones included, so each position keeps its offset.
            foreach (string s in ky.Split(new char[] { '.' }))
            {
                if (s.Trim().Length > 0)
                {
                    // Each number is first reduced by its 1-based position: token 119 at position
                    // 0 gives v2 = 118.
                    v2 = Convert.ToInt32(s) - (id + 1);
                    if (id < vl.Length)
                    {
                      
                        // MachineID holds only digits, so vi is a character code from 48 to 57;
                        // with '5' (53), 118 - 53 = 65 yields 'A'.
                        vi = Convert.ToInt32(vl[id]);
                        if (v2 > vi)
                        {
                            // Results that are not positive are dropped silently rather than
                            // failing.
                            ch += Convert.ToChar(v2 - vi).ToString();
                        }
                    }
                    else
                        if (v2 > 0)
                            {
                                ch += Convert.ToChar(v2).ToString();
                            }
                }
                // Past the end of MachineID, only the position offset is removed.
                id++;
            }
            // The decoded text must have at least three "/" parts: reversed BIOS UUID, reversed
            // feature list, and more.
            u = ch.Split(new char[] { '/' });
            string v0="";
            string v1="";
            // Numeric key from the call date's OLE Automation day number minus 2 plus PCID; throws
            // if no call date was read, which ReadSavedFile catches.
            w = (int)EDCall.Value.Date.ToOADate() - 2 + PCID;

            if (u.Length > 2)
            {
                // The first part, reversed and upper-cased, must equal this machine's upper-cased
                // BIOS UUID, or nothing is added.
                v0 = StaticClasses.PcTools.BIOS_UUID.ToUpperInvariant();
                v1 = ReverseString(u[0].Trim().ToUpperInvariant());
                if (v0 != v1) return;

                // The reversed feature list must match the saved "features" entry once commas are
                // removed on both sides.
                v0 = ReverseString(u[1]);
                if (!SpFun.IsEqualString(v0.Replace(",", ""), ActvFeatuers.Replace(",", ""))) return;


                // Key padded to seven digits and reversed: w = 1234 gives "0001234", then
                // "4321000".
                v1 = ReverseString(w.ToString("0000000"));
                foreach (string n in v0.Split(new char[] { ',' }))
                {
                    // A non-numeric entry, including an empty one from a trailing comma, throws
                    // and stops decoding.
                    int m = Convert.ToInt32(n);
                    m -= Convert.ToInt32(v1);
                    // Integer division: with key 4321000, entry 4321010 gives (4321010 - 4321000)
                    // / 2 = 5.
                    m = m / 2;
                    AddFeature(m);
                }
            }
        }
        /// <summary>
        /// Maps a decoded code to a feature according to the program type; unmatched codes leave
        /// None and are ignored. In the Xtra table two codes both map to Accounting.
        /// </summary>
        private void AddFeature(int Ftr)
        {
            yApplicationFeature vl = yApplicationFeature.None;
            switch (Statics.ProgramType)
            {
                case TypeProgram.GarlaTro:
                    switch (Ftr)
                    {
                        case 892342938:
                            vl = yApplicationFeature.Restaurant;
                            break;
                        case 451839563:
                            vl = yApplicationFeature.Customizing;
                            break;
                        case 205342296:
                            vl = yApplicationFeature.Manufacturing;
                            break;
                        case 630952779:
                            vl = yApplicationFeature.HR;
                            break;
                        case 544206871:
                            vl = yApplicationFeature.Pro;
                            break;
                        case 212511778:
                            vl = yApplicationFeature.Accounting;
                            break;
                    }
                    break;
                case TypeProgram.Xtra:
                    switch (Ftr)
                    {
                        case 353105651:
                            vl = yApplicationFeature.Accounting;
                            break;
                        case 302972903:
                            vl = yApplicationFeature.Customizing;
                            break;
                        case 553341828:
                            vl = yApplicationFeature.Manufacturing;
                            break;
                        case 161249596:
                            vl = yApplicationFeature.HR;
                            break;
                        case 486315746:
                            vl = yApplicationFeature.Pro;
                            break;
                        case 686292639:
                            vl = yApplicationFeature.Accounting;
                            break;
                    }
                    break;
            }
            if (vl != yApplicationFeature.None) LoadedFeatures.Add(vl);
        }
    
        /// <summary>
        /// Guards against a null list, unlike ActivationExists.
        /// </summary>
        public bool ActivateReady
        { get {
                if (LoadedFeatures != null)  return LoadedFeatures.Count > 0 ;                
                else return false;
            }
        }
        /// <summary>
        /// Overwrites the saved registry record with an empty string.
        /// </summary>
        private void ActivateNotLoaded()
        {
            SaveRespone("");
        }
        /// <summary>
        /// Runs on the UI thread every second and is also called directly from
        /// TryGetOnlineActivation after a successful activation.
        /// </summary>
        private void RspnsTmr_Tick(object sender, EventArgs e)
        {
            switch(CurActvAction)
            {
                case 1: 
                    Program.MainForm.Lpdng.Text = "جاري الاتصال بالخادم لتفعيل البرنامج";
                break;
                case 2: 
                    Program.MainForm.Lpdng.Text = "تم الاتصال بالخادم. جاري قرأت معلومات التفعيل";
                    break;
                case 3: 
                    Program.MainForm.Lpdng.Text = "تم قرأت معلومات التفعيل.";
                    break;
                case 4:
                    Program.MainForm.Lpdng.Text = "جاري التأكد من الرخصة العامة وتفعيل البرنامج.";
                    break;
                case 5:
                    Program.MainForm.Lpdng.Text = "جاري تسجيل الدخول.";
                    break;
                case 6:
                    Program.MainForm.Lpdng.Text = "جاري استرجاع شفرة التفعيل.";
                    break;
                case 7:
                    Program.MainForm.Lpdng.Text = "تم استرجاع شفرة التفعيل. جاري تفعيل البرنامج.";
                    break;
                case 8:
                    ReadSavedFile();
                    Program.MainForm.Lpdng.Text = "جاري استرجاع شفرة التفعيل. " + ActivationAgent;
                    break;
                case 10:
                    Program.MainForm.Lpdng.Text = "تعذر قرأت معلومات الاتصال، حاول مرة أخرى ";
                    break;
            }
            // Reset so each status message is written only once.
            CurActvAction = -1;
            // Keeps counting down past -1, so the check below fires on one tick only.
            Cnt--;

            if (Rspns.Count < 1)
            {
                // If no response arrived and nothing is activated when the countdown hits -1, the
                // saved record is cleared.
                if (!ActivateReady && Cnt == -1) ActivateNotLoaded();
            }
            else
                while (Rspns.Count > 0)
                {
                    // Subscribers get the command type and raw response text before the response
                    // is removed.
                    if (responeLoaded != null) responeLoaded((lpResponeType)Rspns[0].Value, Rspns[0].Txt);
                    // A response starting with "0:" carries the new record; the text between the
                    // first and second colon is saved with "#80;" removed.
                    if (Rspns[0].Txt.StartsWith("0:"))
                    {
                        string LLK = Rspns[0].Txt.Split(new char[] { ':' })[1];
                        SaveRespone(LLK.Replace("#80;", "").Trim());
                    }
                    Rspns.RemoveAt(0);
                }
        }
        /// <summary>
        /// Reverses character order; used to undo the reversed fields inside the serial.
        /// </summary>
        private static string ReverseString(string str)
        {
            char[] arr = str.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
        /// <summary>
        /// Writes value "A" under the same registry key that ReadSavedFile reads.
        /// </summary>
        private void SaveRespone(string rp)
        {
            ProgramProperties.SingleSetFromRegestry("110142608", new StringAndObject("A", rp, XtrColType.String), false);
        }

        #region CloseApplication
        #region VarReleted
        
        /// <summary>
        /// Pending web commands: full URL in Txt, command type in Value. Both queues are used from
        /// the timer thread and the UI thread.
        /// </summary>
        private List<StringAndInt> Cmds;
        private List<StringAndInt> Rspns;
        #endregion
        #region Thread
       
        /// <summary>
        /// Called by the thread-pool timer, whose period each step changes: step 0 sets 10 seconds
        /// and sends commands, step 1 sets 3,000,000 ms (50 minutes) and tries online activation.
        /// </summary>
        void MethodWork(object state)
        {
            if (InWork) return;
            InWork = true;
            switch (CurCommand)
            {
                case 1:
                    Tmr.Change(3000000, 3000000);
                    TryGetOnlineActivation();
                    break;
                case 0:
                    Tmr.Change(10000, 10000);
                    SendCommands();
                    break;
                   
            }
            // After an online activation succeeds, CurCommand is 8 and this makes it 9, so later
            // calls do nothing.
            CurCommand++;

            InWork = false;
        }

        /// <summary>
        /// Doubles single quotes so a value can go inside the N'...' literals of the filter query.
        /// </summary>
        private static string EscapeQuote(string vl)
        {
            return vl == null ? "" : vl.Replace("'", "''");
        }
       
        /// <summary>
        /// Tries each server in turn and stops at the first that completes the whole exchange,
        /// updating CurActvAction at each stage for the status label.
        /// </summary>
        private void TryGetOnlineActivation()
        {
            // Nothing to do if features are already decoded or either serial key part is missing.
            if (ActivateReady) return;
            string K1 = ProgramProperties.ActivateBySerial_Key1;
            string K2 = ProgramProperties.ActivateBySerial_Key2;
            string vls = "";
            string org = "";
            if (SpFun.NoText(K1)) return;
            if (SpFun.NoText(K2)) return;
            string web = "";

            int IFnd = 0;
            int vls2 = 0;
            CurActvAction = 1;
            
            // IFnd is reset for each server so a PC id from one server is never used with another.
            foreach (string mypth in MainServers)
            {
                IFnd=0;
                // The request ends with ")#", and the response payload is expected between "#)"
                // and ")#".
                web = mypth + "activation.php?ty=0&Softwarename=" + ProgramProperties.ProgamName + "&" + K1 + "&" + K2 + ")#";

                web = StaticClasses.WebAppTools.ExecuteWebLink(web, false);
                // Responses of 100 characters or fewer, or without both markers, move on to the
                // next server.
                if (web.Length > 100 && web.Contains("#)") && web.Contains(")#"))
                {
                    web = web.Substring(web.IndexOf("#)") + 2);
                    // The -1 also drops the character just before ")#".
                    web = web.Substring(0, web.IndexOf(")#") - 1);
                    DataTable vs = StaticClasses.JSonTools.JSonToDataTable(web);
                    if (vs != null)
                        if (vs.Rows.Count > 0)
                        {
                            vls = "";
                            org = "";
                            CurActvAction = 2;
                            // Only the first row is read; the pcid, feature and organization
                            // columns are matched by trimmed lower-case name.
                            foreach (DataColumn dt in vs.Columns)
                            {
                                switch (dt.ColumnName.Trim().ToLowerInvariant())
                                {
                                    case "pcid":
                                        IFnd = SpFun.CInt(vs.Rows[0][dt]);
                                        break;
                                    case "feature":
                                        vls = SpFun.CString(vs.Rows[0][dt]).Trim();
                                        break;
                                    case "organization":
                                        org = SpFun.CString(vs.Rows[0][dt]).Trim();
                                        break;
                                }
                            }
                            // Continues only when the server returned a non-zero PC id.
                            if (IFnd != 0)
                            if (!SpFun.NoText(K1)) if (!SpFun.NoText(K2))
                                    {
                                        vls2 = 0;
                                        // Sends the compressed machine info; the response is not
                                        // checked.
                                        web = mypth + "activation.php?ty=17&code=" + MainInfo + ")#";
                                        web = StaticClasses.WebAppTools.ExecuteWebLink(web, false);
                                        CurActvAction = 3;

                                        // The ty=18 response is passed unchanged as mky in the
                                        // ty=10 request.
                                        web = mypth + "activation.php?ty=18";
                                        web = StaticClasses.WebAppTools.ExecuteWebLink(web, false);

                                        // The ty=10 response must exceed 100 characters to be
                                        // parsed as a table.
                                        web = mypth + "activation.php?ty=10&mky=" + web + "&" + ProgramProperties.ProgamName + ")#";
                                        web = StaticClasses.WebAppTools.ExecuteWebLink(web, false);
                                        if (web.Length > 100)
                                        {
                                            TBReader rd = new TBReader(StaticClasses.JSonTools.JSonToDataTable(web));
                                            if (rd.Count > 0)
                                            {
                                                // Looks up this machine's PcID by its BIOS UUID and
                                                // login name; with no match the server is skipped.
                                                TBReader tb = rd.GetTBReader("SELECT [PcID] FROM LpAllowedPC WHERE BIOSID=N'" + EscapeQuote(StaticClasses.PcTools.BIOS_UUID) + "' and TerminalName=N'" + EscapeQuote(StaticClasses.PcTools.LoginName) + "'");
                                                if (tb.Read())
                                                {

                                                    CurActvAction = 4;
                                                    vls2 = tb.GetInt("PcID");
                                                    web = mypth + "activation.php?ty=20&noLogin=1&pid=" + IFnd.ToString() + "&" + vls + "&" + org + ")#";
                                                    web = StaticClasses.WebAppTools.ExecuteWebLink(web, false);
                                                    TBReader mb = new TBReader(StaticClasses.JSonTools.JSonToDataTable(web));
                                                    List<string> bls = new List<string>();
                                                    // Collects the PAkey of every returned row whose
                                                    // TotalPCs is above zero; these are joined with "."
                                                    // below.
                                                    while (mb.Read())
                                                    {
                                                        if (mb.GetInt("TotalPCs") > 0) bls.Add(mb.GetString("PAkey"));
                                                    }
                                                    if (bls.Count > 0)
                                                    {
                                                        web = "";
                                                        foreach (string bsd in bls)
                                                        {
                                                            if (web.Length > 0) web += ".";
                                                            web += bsd;
                                                        }
                                                        CurActvAction = 5;
                                                        web = mypth + "activation.php?ty=14&pid=" + IFnd.ToString() + "&" + vls + "&" + org + "&" + vls2.ToString() + "&" + web + ")#";
                                                        web = StaticClasses.WebAppTools.ExecuteWebLink(web, false);
                                                        // A short reply of under 50 characters counts as
                                                        // success.
                                                        if (web.Length < 50)
                                                        {
                                                            // Queues a login to every server, sends it at once,
                                                            // processes the responses so a "0:" record is saved
                                                            // to the registry, then re-reads that record to
                                                            // decode the new features.
                                                            CurActvAction = 6;
                                                            LogIn();
                                                            SendCommands();
                                                            RspnsTmr_Tick(null, null);
                                                            CurActvAction = 7;
                                                            ReadSavedFile();
                                                            // Set to 8 so that MethodWork's increment leaves
                                                            // CurCommand at 9 and no step repeats.
                                                            CurCommand = 8;
                                                            return;

                                                        }
                                                    }
                                                }

                                            }
                                        }

                                    }
                        }
                }
            }
            // Reached only when no server completed the exchange; the next tick shows the failure
            // message.
            CurActvAction = 10;
           
        }
       
       
        #region MachineInformation
        /// <summary>
        /// Machine details are built once on first use by CheckInfo.
        /// </summary>
        private bool InfoCollected;
        private string _machineID;
        private string _fullText;
        private string _fullshrinked;
        private string _mainInfo;
        /// <summary>
        /// Both known program types give "XT"; any other gives an empty code.
        /// </summary>
        private string ProductCode
        {
            get
            {
                switch (Statics.ProgramType)
                {
                    case TypeProgram.GarlaTro:
                        return "XT";
                    case TypeProgram.Xtra:
                        return "XT";
                }
                return "";
            }
        }
        /// <summary>
        /// Builds the machine ID, the readable machine summary, its compressed form and its
        /// link-ready form.
        /// </summary>
        private void CheckInfo()
        {
            if (InfoCollected) return;
            // Set before building, so the MachineID read inside _fullText returns the _machineID
            // just assigned instead of running CheckInfo again.
            InfoCollected = true;
            // Product code, BIOS UUID and login name joined as "code@uuid-login", then turned into
            // digits.
            _machineID = GetNetAccessingCode(ProductCode + "@" + StaticClasses.PcTools.BIOS_UUID + "-" + StaticClasses.PcTools.LoginName);
            _fullText = "النظام: " + StaticClasses.PcTools.MachineName + ";" + Environment.NewLine +
                                 "المستخدم: " + StaticClasses.PcTools.LoginName + ";" + Environment.NewLine +
                                "نسخة النظام: " + StaticClasses.PcTools.OSVersion + ";" + Environment.NewLine +
                                "האשיף: " + StaticClasses.PcTools.HardSerialNumber + ";" + Environment.NewLine +
                                "رقم اللوحة الأم: " + StaticClasses.PcTools.MotherBoardSerial + ";" + Environment.NewLine +
                                "رقم الـ BIOS: " + StaticClasses.PcTools.BIOS_Serial_Number + ";" + Environment.NewLine +
                                "رقم الـ UUID: " + StaticClasses.PcTools.BIOS_UUID + ";" + Environment.NewLine +
                                "رقم الجهاز: " + MachineID + ";" + Environment.NewLine + 
                                "البرنامج: " + ProgramProperties.ProgamName + ";" + Environment.NewLine + 
                                "المنتج: " + ProductCode + ";" + Environment.NewLine +
                                 "نسخة البرنامج: " + ProgramProperties.ProgramViewVersion + ";"
                                 ;
            // The compressed text is what MainInfo sends to the server in the ty=17 requests.
            _fullshrinked = StaticClasses.Functions.Compress(_fullText);
            _mainInfo = StaticClasses.WebAppTools.ConvertToPartOfLink(_fullshrinked);
        }
        /// <summary>
        /// Link-ready compressed machine summary sent to the servers.
        /// </summary>
        public string MainInfo
        {
            get
            {
                CheckInfo();
                return _mainInfo;
            }
        }
        /// <summary>
        /// Digits-only ID; TraslateSerial uses its character codes as per-position offsets.
        /// </summary>
        public string MachineID
        {
            get
            {
                CheckInfo();
                return _machineID;
            }
        }
        /// <summary>
        /// Lower-cases the text, keeps digits and replaces every other character by its decimal
        /// character code: "xt@1" becomes "120" + "116" + "64" + "1" = "120116641".
        /// </summary>
        private string GetNetAccessingCode(string inf)
        {
            string RE = "";
            string vls2 = inf.ToLowerInvariant();
            for (int I = 0; I < vls2.Length; I++)
            {
                char Rtp = vls2[I];
                switch (Rtp)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        RE += Rtp;
                        break;

                    default:
                        RE += Convert.ToInt16(Rtp);
                        break;


                }
            }
            return RE;
        }
        /// <summary>
        /// Compressed machine summary, built on first access.
        /// </summary>
        public string FullShrinked
        {
            get { CheckInfo(); return _fullshrinked; }
        }
        public string FullText
        {
            get { CheckInfo(); return _fullText; }
        }
        #endregion





        /// <summary>
        /// Drains Cmds in order, sending each URL; only non-empty replies go into Rspns with the
        /// command's type, for RspnsTmr_Tick to process.
        /// </summary>
        private void SendCommands()
        {
            string lp = "";
            while (Cmds.Count > 0)
            {
                lp = StaticClasses.WebAppTools.ExecuteWebLink(Cmds[0].Txt, false);

                if (!SpFun.NoText(lp)) Rspns.Add(new StringAndInt(lp, Cmds[0].Value));
                Cmds.RemoveAt(0);
            }
        }
        /// <summary>
        /// Queues a ty=17 login carrying MainInfo, one per server, with type 1.
        /// </summary>
        public void LogIn()
        {
            AddCommand(1, "activation.php?ty=17&code=" + MainInfo + ")#");
        }

        /// <summary>
        /// Adds one command per server, with a "/" between server and link, and sets the timer to
        /// 100 ms; MethodWork sends the queue only while CurCommand is 0, so otherwise the caller
        /// must call SendCommands.
        /// </summary>
        private void AddCommand(int tp, string lk)
        {
            foreach (string s in MainServers)
                Cmds.Add(new StringAndInt(s + "/" + lk, tp));
            Tmr.Change(100, 100);
        }

        #region EncoderDecoder
        /// <summary>
        /// AES in CBC mode with the first 32 characters of key as UTF-8 bytes; key must hold at
        /// least 32 characters, all single-byte, giving a 256-bit key. Output is Base64, which
        /// DecryptString reverses with the same key.
        /// </summary>
        public static string EncryptString(string plainText, string key)
        {
            // Substring throws if key is shorter than 32 characters; characters that take more
            // than one UTF-8 byte make the key longer than 32 bytes.
            byte[] keyBytes = Encoding.UTF8.GetBytes(key.Substring(0, 32));
            byte[] iv = new byte[16];

            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = keyBytes;
                aes.IV = iv;
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;

                using (var encryptor = aes.CreateEncryptor())
                {
                    byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                    byte[] cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                    return Convert.ToBase64String(cipherBytes);
                }
            }
        }

        /// <summary>
        /// Reverses EncryptString: decodes the Base64, decrypts with the same key setup and reads
        /// the bytes as UTF-8; a different key or altered text fails in TransformFinalBlock.
        /// </summary>
        public static string DecryptString(string encryptedText, string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key.Substring(0, 32));
            byte[] iv = new byte[16];
            byte[] cipherBytes = Convert.FromBase64String(encryptedText);

            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = keyBytes;
                aes.IV = iv;
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;

                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] plainBytes = decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                    return Encoding.UTF8.GetString(plainBytes);
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
