/*
 * Hosts a FastReport preview inside a WinForms control and loads, shows, prints, designs and saves
 * report templates through it. A 200 ms timer started at construction drives setup: the first tick
 * builds the PreviewControl Tv (unless LoadStyle was cleared), and the next tick stops the timers
 * and raises Ready. Each template load creates a fresh FReport, forwards its StatementCalled to
 * this control's event, registers the DataSet and attaches Tv as its preview. Printing, UpdateData
 * and saving all use FReport, so a load or prepare method must have created it first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Properties;
using Dalratra.Classes.Database;
using System.IO;
using System.Data;
using Dalratra.Controls.ViewData;
using FastReport;
using FastReport.Functions;
using FastReport.Preview;
using FastReport.Utils;
using System.Drawing;
using Dalratra.Classes;

namespace Dalratra.Controls.Report.ForFastReport
{
    public partial class FastPreview : Control
    {
        /// <summary>
        /// Without ProgramProperties.ProgramLoaded no timer starts, so Tv is never built and Ready
        /// never fires.
        /// </summary>
        public FastPreview()
        {
            _rpt = null;
            FReport=null;
            _tempToLoad = null;
            CurrentFileVersion = 2;
            LoadedFileVersion = 0;
            SilantMode = false;
            _fieldKeyIsText = false;
            Gv = null;
            RpName = "";
            CurCmd=0;
            _readyForLoad = true;
            LoadStyle = true;
            Loaded = false;
            if (ProgramProperties.ProgramLoaded)
            {
                BackColor = ProgramProperties.StyleFormColor;
                PrepareMe();
            }
        }
        /// <summary>
        /// SilentMode only picks the timer path. True starts the thread-pool timer with LoadStyle
        /// off, so no preview control is made. The SilantMode field is still left false here.
        /// </summary>
        public FastPreview(bool SilentMode)
        {
            _rpt = null;
            FReport = null;
            _tempToLoad = null;
            CurrentFileVersion = 2;
            LoadedFileVersion = 0;
            SilantMode = false;
            _fieldKeyIsText = false;
            Gv = null;
            RpName = "";
            CurCmd = 0;
            _readyForLoad = true;
            LoadStyle = true;
            Loaded = false;
            if (SilentMode)
            {
                PrepareMeF();
            }
            else
            {
                if (ProgramProperties.ProgramLoaded)
                {
                    BackColor = ProgramProperties.StyleFormColor;
                    PrepareMe();
                }
            }
        }
        FastReportTools _rpt;
        private FastReport.Report FReport;
        System.IO.Stream _tempToLoad;
        public int CurrentFileVersion;
        public int LoadedFileVersion;
        public bool SilantMode;
        bool _fieldKeyIsText;
        Dalratra.Controls.ViewData.ObdavoReportGrid Gv;
        string RpName;
        /// <summary>
        /// Created on first use. A FieldKeyIsText value set earlier is held in _fieldKeyIsText and
        /// copied in here.
        /// </summary>
        public FastReportTools MyTools
        {
            get
            {
                if (_rpt == null)
                {
                    _rpt = new FastReportTools();
                    _rpt.FieldKeyIsText = _fieldKeyIsText;
                }
                return _rpt;
            }
        }
        public bool ShowSetup()
        {
            return true; 
        }
        public void QuickPrint()
        {
            FReport.PrintSettings.ShowDialog = false;
            FReport.Print();
        }
        public void Print()
        {
            FReport.PrintSettings.ShowDialog = true;
            FReport.Print();
        }
        public void QuickPrint(string printerName)
        {
            FReport.PrintSettings.Printer = printerName;
            FReport.PrintSettings.ShowDialog = false;
            FReport.Print();
        }
        public bool FirstLoad { get { return FReport == null; } }
        public void SetTempFileToLoad(byte[] BtLst,spFilesTools Spp)
        { TempToLoad = Spp.GetStreamFromBytes(BtLst); }
        public Stream TempToLoad { get { return _tempToLoad; } set { _tempToLoad = value; } }
        /// <summary>
        /// The template comes from a file path when IsLocation is true, otherwise from TempToLoad
        /// if it is set, otherwise TempRp is read as the template text itself. Any exception ends
        /// the load with no report shown.
        /// </summary>
        public void LoadSpecifiedTemplate(string TempRp,System.Data.DataSet Ds,bool IsLocation)
        {
            try
            {
                FastStaticTools.ActiveFastControl = this;
                FReport = new FastReport.Report();
                FReport.StatementCalled += new StatementCalledEventHandler(FReport_StatementCalled);
                if (IsLocation)
                    FReport.Load(TempRp);
                else if (TempToLoad != null)
                {
                    // The template is copied so it can be read as text. A FileStream is copied
                    // directly, any other stream is cast to MemoryStream and cloned, and any other
                    // stream type throws at the cast.
                    MemoryStream rr = new MemoryStream();
                    TempToLoad.Position = 0;
                    if (TempToLoad is FileStream)
                        ((FileStream)TempToLoad).CopyTo(rr);
                    else { rr = FastStaticTools.CloneMemoryStream((MemoryStream)TempToLoad); }
                    rr.Position = 0;
                    string filComplete = SpFun.ConvertStreamToString(rr);
                    // Templates older than version 2 are rewritten against Ds and TempToLoad is
                    // replaced, so a later load of the same stream skips the upgrade. For example,
                    // version 1 is upgraded and version 2 is loaded unchanged.
                    if (FastStaticTools.GetFileVersion(filComplete) < 2)
                    {
                        filComplete = MyTools.UpdateFastTemplate(filComplete, Ds);
                        TempToLoad = SpFun.GetStreamFromString(filComplete);
                    }
                    // CopyTo above leaves a FileStream at its end, so the stream is rewound before
                    // Load reads it.
                    TempToLoad.Position = 0;
                    FReport.Load(TempToLoad);
                }
                else
                    FReport.Load(SpFun.GetStreamFromString(TempRp));
                FReport.RegisterData(Ds);
                // Tv is null if the first timer tick has not run yet or the control was built
                // silently.
                FReport.Preview = Tv;
                // In silent mode the report is loaded but not shown, which leaves printing to
                // QuickPrint or Print.
                if (!SilantMode)
                    FReport.Show();
            }
            catch (Exception) { }
        }
        public void UpdateData(DataSet Ds)
        {
            FReport.RegisterData(Ds);
        }
        /// <summary>
        /// The first grid passed is kept, and a later eTv is ignored once Gv is set. Unlike in
        /// LoadGeneralTemplate, the filter table keeps whatever name GetTableFromList gives it.
        /// </summary>
        public void UpdateData(Classes.StringAndObjectCollection Ftr,ObdavoReportGrid eTv)
        {
            if (Gv == null)
                Gv = eTv;
            DataSet Ds = MyTools.GetReportData(Gv.Details);
            DataTable NewDg = MyTools.GetTableFromList(Ftr);
            if (NewDg != null)
                Ds.Tables.Add(NewDg);
            FReport.RegisterData(Ds);
        }
        public bool FieldKeyIsText
        {
            // Reports false until MyTools has created the tools object, even after the setter has
            // stored true.
            get
            {
                if (_rpt == null) return false;
                return _rpt.FieldKeyIsText;
            }
            set
            {
                _fieldKeyIsText = value;
                if (_rpt == null) return;
                _rpt.FieldKeyIsText = value;
            }
        }
        /// <summary>
        /// Does nothing until a grid has been given by PrepareForReport, FullPrepareForReport or
        /// UpdateData. It builds data from the grid details plus a "Filter" table, generates a
        /// design from the grid and RpName, and shows the result whatever SilantMode holds.
        /// </summary>
        public void LoadGeneralTemplate(Classes.StringAndObjectCollection Ftr)
        {
            if (Gv == null) return;
            CurrentFileVersion = 2;
            FastStaticTools.ActiveFastControl = this;
            DataSet Ds = MyTools.GetReportData(Gv.Details);
            DataTable NewDg = MyTools.GetTableFromList(Ftr);
            if (NewDg != null)
            {
                NewDg.TableName = "Filter";
                Ds.Tables.Add(NewDg);
            }
            string fse = MyTools.GetFastDesign(Gv.Details, RpName);
            FReport = new FastReport.Report();
            FReport.StatementCalled += new StatementCalledEventHandler(FReport_StatementCalled);
            FReport.Load(SpFun.GetStreamFromString(fse));
            FReport.Preview = Tv;
            FReport.RegisterData(Ds);
            FReport.Show();
        }
        public void PrepareForReport(ObdavoReportGrid eTv, string _RpName)
        {
            CurrentFileVersion = 2;
            Gv = eTv;
            RpName = _RpName;
        }
        /// <summary>
        /// Also creates an empty report with the statement handler, so FReport is set before any
        /// template is loaded.
        /// </summary>
        public void FullPrepareForReport(ObdavoReportGrid eTv, string _RpName)
        {
            Gv = eTv;
            FReport = new FastReport.Report();
            RpName = _RpName;
            FReport.StatementCalled += new StatementCalledEventHandler(FReport_StatementCalled);
        }
        /// <summary>
        /// Prints through the preview control, so it needs the Tv built by the first timer tick.
        /// </summary>
        public bool PrintOut()
        {
            return Tv.Print();
        }
        bool _readyForLoad;
        public bool ReadyForLoad
        {
            // Ignored once the first tick has run, so it can only pause setup before that point.
            set
            {
                if (Loaded) return;
                _readyForLoad = value;
            }
            get { return _readyForLoad; }
        }
        bool LoadStyle;
        PreviewControl Tv;
        int CurCmd;
        bool Loaded;
        Timer Tmr;
        System.Timers.Timer FTmr;
        public void PrepareMe()
        {
            Tmr = new Timer();
            Tmr.Interval = 200;
            Tmr.Tick += new EventHandler(Tmr_Tick);
            Tmr.Start();
        }
        public event FastReport.Functions.StatementCalledEventHandler StatementCalled;
        private void FReport_StatementCalled(string mQr, string mFrmt, out object mValue)
        {
            object rr = null;
            // With no subscriber, the statement's value comes back null.
            if (StatementCalled != null) StatementCalled(mQr, mFrmt, out rr);
            mValue = rr;
        }
        /// <summary>
        /// Silent setup clears LoadStyle, so ticks only step CurCmd and raise Ready.
        /// System.Timers.Timer raises Elapsed on a thread-pool thread.
        /// </summary>
        public void PrepareMeF()
        {
            LoadStyle = false;
            FTmr = new System.Timers.Timer();
            FTmr.Interval = 200;
            FTmr.Elapsed+=new System.Timers.ElapsedEventHandler(FTmr_Elapsed);
            FTmr.Start();
        }
        void FTmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Tmr_Tick(null,null);
        }
        /// <summary>
        /// Restarts the timers only when setup was paused. Once setup is ready it does nothing, so
        /// it cannot rerun a finished sequence.
        /// </summary>
        public void MakeReadyForLoad()
        {
            if (_readyForLoad) return;
            _readyForLoad = true;
            if (Tmr != null)
                Tmr.Start();
            if (FTmr != null)
                FTmr.Start();
        }
        /// <summary>
        /// Maps the main form's style combo index to a preview UI style. For example, index 2 gives
        /// VisualStudio2010, and -1 or any index above 7 gives VisualStudio2005.
        /// </summary>
        void PrepareStyle()
        {
            switch (Program.MainForm.CmbStyle.SelectedIndex)
            {
                case 0:
                    Tv.UIStyle = UIStyle.Office2007Black;
                    break;
                case 1:
                    Tv.UIStyle = UIStyle.VistaGlass;
                    break;
                case 2:
                    Tv.UIStyle = UIStyle.VisualStudio2010;
                    break;
                case 3:
                    Tv.UIStyle = UIStyle.Office2010Black;
                    break;
                case 4:
                    Tv.UIStyle = UIStyle.Office2013;
                    break;
                case 5:
                    Tv.UIStyle = UIStyle.Office2003;
                    break;
                case 6:
                    Tv.UIStyle = UIStyle.Office2007Blue;
                    break;
                case 7:
                    Tv.UIStyle = UIStyle.Office2007Silver;
                    break;
                default:
                    Tv.UIStyle = UIStyle.VisualStudio2005;
                    break;
            }
            Invalidate();
        }
        /// <summary>
        /// Command 0 stops whichever timers exist, and other values do nothing.
        /// </summary>
        void RunCmd(int Tp)
        {
            switch (Tp)
            {
                case 0:
                    if (Tmr != null)
                        Tmr.Stop();
                    if (FTmr != null)
                        FTmr.Stop();
                    break;
            }
        }
        public event EventHandler Ready;
        /// <summary>
        /// CurCmd counts steps: tick 0 builds the preview and later ticks stop the timers and raise
        /// Ready, so at 200 ms Ready fires about 400 ms after start. A paused setup stops the
        /// timers without advancing CurCmd, so MakeReadyForLoad resumes at the same step.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            if (!_readyForLoad)
            {
                RunCmd(0);
                return;
            }
            switch (CurCmd)
            {
                case 0:
                    {
                        if (Loaded) return;
                        Loaded = true;
                        if (LoadStyle)
                        {
                            Tv = new PreviewControl();
                            Tv.Dock = System.Windows.Forms.DockStyle.Fill;
                            PrepareStyle();
                            Tv.Buttons = PreviewButtons.Print | PreviewButtons.Save | PreviewButtons.Email | PreviewButtons.Find | PreviewButtons.Zoom | PreviewButtons.Outline | PreviewButtons.PageSetup | PreviewButtons.Watermark | PreviewButtons.Navigator | PreviewButtons.CopyPage | PreviewButtons.DeletePage;
                            Tv.PageOffset = new Point(10, 10);
                            Tv.Invalidated += new InvalidateEventHandler(Tv_Invalidated);
                            Tv.CausesValidationChanged += new EventHandler(Tv_CausesValidationChanged);
                            Controls.Add(Tv);
                        }
                    }
                    break;
                default:
                    RunCmd(0);
                    // The sender is Tv, which is null in silent mode, and e is null when the tick
                    // came from FTmr.
                    if (Ready != null) Ready(Tv, e);
                    break;
            }
            CurCmd++;
        }
        /// <summary>
        /// With no report it returns an empty string without saving. Otherwise it saves the report
        /// to a temp file, opens Design(true), refreshes the preview and returns the path of the
        /// copy saved before designing.
        /// </summary>
        public string DesignCurrentDocument()
        {
            spFilesTools spf = new spFilesTools();
            string TmNm = spf.GetAppTempPath() + "\\" + spf.GetTempFileName(spFileType.Report);
            if (FReport == null) return "";
            FReport.Save(TmNm);
            FReport.Design(true);
            FReport.Show();
            return TmNm;
        }
        /// <summary>
        /// Gets the report's bytes by saving to a temp file and reading it back, so FReport must
        /// already exist.
        /// </summary>
        public byte[] GetCurrenctDocument()
        {
            spFilesTools spf = new spFilesTools();
            string TmNm = spf.GetAppTempPath() + "\\" + spf.GetTempFileName(spFileType.Report);
            FReport.Save(TmNm);
            return spf.FileToByteArrey(TmNm);
        }
        private void Tv_CausesValidationChanged(object sender, EventArgs e)
        {

        }

        private void Tv_Invalidated(object sender, InvalidateEventArgs e)
        {

        }
    }
}
