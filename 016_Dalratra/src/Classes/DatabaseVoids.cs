/*
 * Static helpers that forms share for database chores. They log and display SQL errors, switch on
 * the offline API runner and write its registry settings, renumber tax bills, hold copied
 * controls, paste values from a copied HTML document into a form's data controls, and write rows
 * to the event log through a stored procedure. ShowError first writes the log, then either
 * rethrows or builds an error dialog, guarded by InShowError so a failure while reporting does not
 * re-enter it. Pasting is deferred: PastFromHTML stores the target form and starts a timer whose
 * tick reads the HTML, walks the form's controls recursively and then calls SetPastData. The
 * AddEventToData overloads all funnel into the six-argument version, which quotes its arguments
 * into literal SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.CSharp;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Controls.Report;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using FileTools = StaticClasses.FileTools;
using FolderTools = StaticClasses.FolderTools;

namespace Dalratra.Classes
{
    public static partial class DatabaseVoids
    {
        /// <summary>
        /// Target form of the pending paste. It is set by PastFromHTML and read by the timer tick,
        /// so a second paste request before the tick fires replaces the first target.
        /// </summary>
        static XtrForm PastInForm;
        /// <summary>
        /// Created on the first paste request and reused for every later one.
        /// </summary>
        static System.Windows.Forms.Timer Tmr;
        /// <summary>
        /// Filled by AddTempPrintValues and created on first use.
        /// </summary>
        public static List<ThreeStringsAndType> TempPrintValues;

        /// <summary>
        /// Appends one record holding the term in Value1, the control type as an integer in Number,
        /// the source function in Value2 and the related control in Value3. Duplicate entries are
        /// not filtered.
        /// </summary>
        public static void AddTempPrintValues(string Trm, string SourceFunction, string RelatedControl, ControlType Tp)
        {
            if (TempPrintValues == null)
                TempPrintValues = new List<ThreeStringsAndType>();
            ThreeStringsAndType Tr = new ThreeStringsAndType();
            Tr.Value1 = Trm;
            Tr.Number = (int)Tp;
            Tr.Value2 = SourceFunction;
            Tr.Value3 = RelatedControl;
            TempPrintValues.Add(Tr);
        }
        /// <summary>
        /// Gets the empty DatabaseVoids_AfterDataPast handler attached once, when the paste timer
        /// is first created.
        /// </summary>
        public static event System.EventHandler AfterDataPast;
        /// <summary>
        /// True while the timer tick is performing a paste.
        /// </summary>
        public static bool InPastData = false;
        /// <summary>
        /// When false, ShowError logs the error and then rethrows it instead of showing the dialog.
        /// </summary>
        public static bool CatchAllErrors = true;
        /// <summary>
        /// ShowError saves this value before showing its dialog and restores it afterwards, so a
        /// change made while the dialog is open does not persist.
        /// </summary>
        public static bool ErrorInLastExecute = false;
        static bool _inshowError;
        /// <summary>
        /// Shown in the error dialog in place of the form name when no form is active.
        /// </summary>
        static string LstCommand;
        public static List<Form> TempForm;
        static SerialPort CustSp;
        public static string CardGuideField;
        /// <summary>
        /// Reentrancy guard for ShowError; it is set for the whole time an error is being logged
        /// and displayed.
        /// </summary>
        public static bool InShowError
        {
            get { return _inshowError; }
            set { _inshowError = value; }
        }
        /// <summary>
        /// Appends a text block with the time, database, form, caller statement and message to a
        /// per-month log path. The path is Log\Data Base\ plus the year and two-digit month, so
        /// month 3 gives "03". Nothing is logged when no last active form exists, and any exception
        /// is swallowed so that logging cannot interrupt error reporting.
        /// </summary>
        static void AddToLog(Exception e, string Stmnt)
        {
            Form frm = Program.MainForm.LastActiveForm;
            if (frm == null)
                return;
            try
            {
                string Fl = ProgramProperties.MyLocation + @"Log\";
                // Both parent folders are created here, but the year-month part is only part of
                // the path handed to AddTextToFile.
                FolderTools.CheckAndBuildDir(Fl);
                FolderTools.CheckAndBuildDir(Fl + @"Data Base\");
                Fl = Fl + @"Data Base\" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00") + @"\";
                FileTools.AddTextToFile(@"Date : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + @"
Data.Base : " + DatabaseProperties.FileName + @" => " + DatabaseProperties.DatabaseName + @"
Form : " + frm.Text + @" => " + frm.Name + @"
", Fl);
                if (!string.IsNullOrEmpty(Stmnt))
                    FileTools.AddTextToFile(@"Callers_:" + Environment.NewLine + Stmnt, Fl);
                FileTools.AddTextToFile(@"-----------------------------------------------------" + Environment.NewLine + e.Message, Fl);
                // Data-entry forms also get an HTML snapshot of their contents, and its file name
                // is recorded in the text log.
                if (frm is FormDataEntryXtra)
                {
                    // The file name is the form's type name, a space and the OLE Automation date
                    // multiplied by 1,000,000, with underscores and ", " removed. The timestamp
                    // keeps each snapshot name distinct per moment.
                    string ss = (frm.GetType().Name + @" " + DateTime.Now.ToOADate()*1000000).ToString().Replace(@"_",@"").Replace(@", ", @"") + @".htm";
                    string Fls = ProgramProperties.MyLocation + @"Log\Html\" + ss;
                    FileTools.AddTextToFile(@"Htm File: " + ss, Fl);
                    // Written as UTF-16 (Encoding.Unicode) into Log\Html, a folder this method
                    // does not create.
                    File.WriteAllText(Fls, SpHTMLTools.GetHTMLFrom((XtrForm)frm).ToString(), Encoding.Unicode);
                }
                FileTools.AddTextToFile(@"

_____________End _____________________________________________
", Fl);
            }
            catch { }
        }
        /// <summary>
        /// The order is: guard, log, then either rethrow or skip or show the dialog. Every exit
        /// path clears InShowError so that later errors can be shown.
        /// </summary>
        public static void ShowError(Exception e, string Stmnt)
        {
            if (InShowError)
                return;
            InShowError = true;
            AddToLog(e, Stmnt);
            bool ErrorInLast = ErrorInLastExecute;
            if (!CatchAllErrors)
            {
                InShowError = false;
                throw e;
            }
            // When the connection is not open no dialog appears, because the dialog itself runs a
            // query against the server.
            if (Statics.DataConnection.State != ConnectionState.Open)
            {
                InShowError = false;
                return;
            }

            Dalratra.Forms.FrmErrorShow Fo = new Dalratra.Forms.FrmErrorShow();
            Fo.AddText(ProgramLanguage.Term(5299868), Color.Red, 12, HorizontalAlignment.Center);
            Fo.AddText(@"Database:", Color.Green, 10, HorizontalAlignment.Left);
            Fo.AddText(Statics.DataConnection.Database, Color.Black, 8, HorizontalAlignment.Left);
            Fo.AddText(@"DB File Name:", Color.Green, 10, HorizontalAlignment.Left);
            // Reads the current database's file path from SQL Server's master catalog, passing the
            // name as the parameter @Db rather than concatenating it.
            Fo.AddText(SpFun.CString(SpFun.ScalarWithValues(@"Select DATA_Source From master.sys.sysdatabases where Name =@Db; ", "@Db", Statics.DataConnection.Database)), Color.Black, 8, HorizontalAlignment.Left);
            Fo.AddText(@"App Name:", Color.Green, 10, HorizontalAlignment.Left);
            Fo.AddText(ProgramProperties.FriendlyName(), Color.Black, 8, HorizontalAlignment.Left);
            Fo.AddText(@"Form Title:", Color.Green, 10, HorizontalAlignment.Left);
            Fo.AddText(Program.MainForm.Lpdng.Text, Color.Black, 8, HorizontalAlignment.Left);
            Fo.AddText(@"Program Version:", Color.Green, 10, HorizontalAlignment.Left);
            // The "##,###,###,##0" pattern groups digits, so 1234567 prints as 1,234,567 under a
            // culture that uses commas for grouping.
            Fo.AddText(ProgramProperties.ProgamName + @" " + ProgramProperties.ProgramVersion.ToString("##,###,###,##0"), Color.Black, 8, HorizontalAlignment.Left);
            Fo.AddText(@"Database Version:", Color.Green, 10, HorizontalAlignment.Left);
            Fo.AddText(DatabaseProperties.DatabaseVersion, Color.Black, 8, HorizontalAlignment.Left);
            Fo.AddText(@"Current Time:", Color.Green, 10, HorizontalAlignment.Left);
            Fo.AddText(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss"), Color.Black, 8, HorizontalAlignment.Left);
            // With an active form its type name is shown; otherwise the last stored command is
            // shown.
            if (Form.ActiveForm != null)
            {
                Fo.AddText(@"Current Form:", Color.Green, 10, HorizontalAlignment.Left);
                Fo.AddText(Form.ActiveForm.GetType().Name, Color.Black, 8, HorizontalAlignment.Left);
            }
            else
            {
                Fo.AddText(@"Current Command:", Color.Green, 10, HorizontalAlignment.Left);
                Fo.AddText(LstCommand, Color.Black, 8, HorizontalAlignment.Left);
            }
            Fo.AddText(@"Sql Commad:", Color.Green, 10, HorizontalAlignment.Left);
            Fo.AddText(Stmnt, Color.Black, 8, HorizontalAlignment.Left);
            Fo.AddText(@"Error Message:", Color.Green, 10, HorizontalAlignment.Left);
            Fo.AddText(e.Message, Color.Black, 8, HorizontalAlignment.Left);
            Fo.AddText(ProgramLanguage.Term(5258138), Color.Blue, 10, HorizontalAlignment.Center);
            // Modal, so the method returns only after the user closes the dialog.
            Fo.ShowMeAsDialog();
            ErrorInLastExecute = ErrorInLast;
            InShowError = false;
        }

        /// <summary>
        /// Runs a quick check: the registry is not rewritten and the cost-price test is skipped.
        /// </summary>
        public static void AutoCheckForAPIMissions()
        {
            AutoCheckForAPIMissions(false);
        }
        /// <summary>
        /// Forwards with CheckForAutoStart false, so UnifiedCostPrice is never consulted on this
        /// path.
        /// </summary>
        public static void AutoCheckForAPIMissions(bool FullCheck)
        {
            MaualCheckForAPIMissions(FullCheck, false);
        }
        /// <summary>
        /// Does nothing unless offline AutoStart is on. It then turns AppIsRunning on if any
        /// missions are waiting, extra reading is enabled or automatic cost recalculation is
        /// enabled, and it never turns it off. Only with FullCheck, and when not executed by the
        /// service, does it rebuild the registry settings for the current database.
        /// </summary>
        public static void MaualCheckForAPIMissions(bool FullCheck, bool CheckForAutoStart)
        {
            if (CheckForAutoStart)
            {
                if (DatabaseProperties.UnifiedCostPrice == PriceType.None)
                    return;
            }
            if (!OfflineStaticTools.AutoStart)
                return;
            // The !AppIsRunning test only avoids setting a flag that is already on; the other two
            // branches set it regardless.
            if (DatabaseValues.WaintingAPIMissions() > 0 && !OfflineStaticTools.AppIsRunning)
                OfflineStaticTools.AppIsRunning = true;
            else if (OfflineStaticTools.OfflineTools.WithExtraReading)
                OfflineStaticTools.AppIsRunning = true;
            else if (DatabaseProperties.AutoRecalculateCostPrice)
                OfflineStaticTools.AppIsRunning = true;
            if (!FullCheck)
                return;
            if (OfflineStaticTools.ExecutByService)
                return;
            string BasePath = @"HKEY_CURRENT_USER\Software\WELVAVIO\Offline\DataBase\" + DatabaseProperties.DatabaseName;
            string FullPath = "";
            // The database's whole subtree is deleted first so that stale Colors entries do not
            // remain.
            StaticClasses.RegTools.DeleteSubTree(BasePath);
            int Cnt = 0;
            // The loop breaks after the first row, so at most one Colors entry is written,
            // numbered 00000001, and none at all when the Color table is empty.
            TBReader Tb = (@"Select * From Color" ).GetTBReader( DataAccessingType.WithReadingLock);
            while (Tb.Read())
            {
                Cnt++;
                FullPath = BasePath + @"\Colors\" + Cnt.ToString("00000000");
                StaticClasses.RegTools.SetValueRegestry(FullPath, @"Color_Name", @"WELVAVIO_Client");
                StaticClasses.RegTools.SetValueRegestry(FullPath, @"NumberParams", "4");
                // The password value is derived by SpFun.GetPass from the connection string and
                // the database name.
                StaticClasses.RegTools.SetValueRegestry(FullPath, @"Password", SpFun.GetPass(Statics.DataConnection.ConnectionString, DatabaseProperties.DatabaseName ));
                break;
            }
            BasePath = @"HKEY_CURRENT_USER\Software\WELVAVIO\Offline\DataBase\" + DatabaseProperties.DatabaseName + "\\";
            string Vl = SpFun.CString(StaticClasses.RegTools.GetValueRegestry(BasePath, @"Enabled"));
            // When Enabled does not equal "True" under SpFun.IsEqualString, the key is cleared and
            // rewritten with Enabled, NumberParams 3 and Password.
            if (!SpFun.IsEqualString(Vl, @"True"))
            {
                StaticClasses.RegTools.DeleteSubTree(BasePath);
                StaticClasses.RegTools.SetValueRegestry(BasePath, @"Enabled", @"True");
                StaticClasses.RegTools.SetValueRegestry(BasePath, @"NumberParams", "3");
                StaticClasses.RegTools.SetValueRegestry(BasePath, @"Password", SpFun.GetPass(Statics.DataConnection.ConnectionString, DatabaseProperties.DatabaseName));
            }
        }
        /// <summary>
        /// Gives cash-type-3 sales rows that still have BillNumber 0 their CIUniqueID_S as bill
        /// number; rows that already have a number are left alone.
        /// </summary>
        public static void ReEncrumentTaxBills()
        {
            String Str;
            Str =
    @"Update dbo.SalesInfo Set BillNumber=CIUniqueID_S where CashTypeID_S=3 and BillNumber=0
";
            // The 600 argument is passed to ExcuteThis together with the statement.
            DataFunctions.ExcuteThis(Str, 600);
        }
        #region Program Copy Wizard
        /// <summary>
        /// Stores the list reference itself and reports whether anything can be pasted: false for
        /// null or empty, true otherwise.
        /// </summary>
        public static bool CopyControls(List<Control> Lst)
        {
            CoppedControls = Lst;
            return CanPastControl;
        }
        public static bool CanPastControl
        {
            get
            {
                if (CoppedControls == null)
                    return false;
                return CoppedControls.Count > 0;
            }
        }
        /// <summary>
        /// All controls coppied to clipboard
        /// </summary>
        public static List<System.Windows.Forms.Control> CoppedControls;
        /// <summary>
        /// Last opened form to show controls 
        /// </summary>
        public static XtrForm LastOpenedForm;
        #endregion
        #region Past
        /// <summary>
        /// Only records the target and starts the timer; the actual paste happens in Tmr_Tick. The
        /// timer and the event subscription are created once, guarded by the null check on Tmr.
        /// </summary>
        public static void PastFromHTML(XtrForm Frm, HtmlDocument Dc)
        {
            PastInForm = Frm;
            if (Tmr == null)
            {
                Tmr = new System.Windows.Forms.Timer();
                // A Windows Forms timer ticks on the UI thread, so a 1 ms interval runs the paste
                // on a later pass of the message loop.
                Tmr.Interval = 1;
                Tmr.Tick += new EventHandler(Tmr_Tick);
                AfterDataPast += new EventHandler(DatabaseVoids_AfterDataPast);
            }
            Tmr.Enabled = true;
        }

        static void DatabaseVoids_AfterDataPast(object sender, EventArgs e)
        {
        }

        static void Tmr_Tick(object sender, EventArgs e)
        {
            InPastData = true;
            // Disabled at once so each PastFromHTML call produces exactly one paste.
            Tmr.Enabled = false;
            // The copied HTML is parsed and kept in SpHTMLTools.CoppedHtmlDocument before being
            // applied.
            SpHTMLTools.CoppedHtmlDocument = SpHTMLTools.GetFromString();
            PastFromHTML(SpHTMLTools.CoppedHtmlDocument);
            // Runs only after every control has received its value.
            PastInForm.SetPastData();
            InPastData = false;
        }

        /// <summary>
        /// Visits only top-level controls; PastTo recurses into children.
        /// </summary>
        private static void PastFromHTML(HtmlDocument Dc)
        {
            foreach (Control Cr in PastInForm.Controls)
                PastTo(Cr, Dc);
        }
        /// <summary>
        /// Finds the HTML element whose id equals the control's Name. A control with no matching
        /// element is skipped together with all its children. Dispatch uses the exact runtime type
        /// name, so a subclass with another name falls to the default branch and only has its
        /// children visited. The result is always true.
        /// </summary>
        private static bool PastTo(Control Cr, HtmlDocument Dc)
        {
            HtmlElement Ec = Dc.GetElementById(Cr.Name);
            if (Ec != null)
                switch (Cr.GetType().Name)
                {
                    case "XtrDataDate":
                        return PastTo((XtrDataDate)Cr, Ec);
                    case "XtrDataNumber":
                        return PastTo((XtrDataNumber)Cr, Ec);
                    case "XtrDataCombo":
                        return PastTo((XtrDataCombo)Cr, Ec);
                    case "XtrSearchData":
                        return PastTo((XtrSearchData)Cr, Ec);
                    case "XtrDataText":
                        // Read-only text controls keep their current text.
                        if (Cr is XtrDataText)
                            if (((XtrDataText)Cr).ReadOnly == true)
                                return true;
                        Cr.Text = SpFun.CString(Ec.GetAttribute(@"value"));
                        return true;
                    case "XtrEnterDataGrid":
                        // The grid reads its rows from the matched element; true is passed through
                        // as the last argument.
                        XtrGridTools.PastHtmlData((XtrEnterDataGrid)Cr, Ec,true);
                        break;
                    // Visits the children of both split-container panels, since they are not
                    // reached through Cr.Controls directly.
                    case "Panel1":
                        foreach (Control Cr1 in ((Controls.VSControls.ObdavoSplitContainer)Cr).Panel1.Controls)
                            PastTo(Cr1, Dc);
                        foreach (Control Cr1 in ((Controls.VSControls.ObdavoSplitContainer)Cr).Panel2.Controls)
                            PastTo(Cr1, Dc);
                        return true;
                    // Unknown controls act as containers, but they are descended into only when
                    // their own name matched an element.
                    default:
                        foreach (Control Cr1 in Cr.Controls)
                        {
                            PastTo(Cr1, Dc);
                        }
                        break;
                }
            return true;
        }
        /// <summary>
        /// Read-only date controls are left unchanged; otherwise the value attribute is handed to
        /// SetDate as a string.
        /// </summary>
        private static bool PastTo(XtrDataDate Td, HtmlElement Dc)
        {
            if (Td.ReadOnly == true)
                return true;
            string ss = SpFun.CString(Dc.GetAttribute(@"value"));
            Td.SetDate(ss);
            return true;
        }
        private static bool PastTo(XtrDataNumber Td, HtmlElement Dc)
        {
            if (Td.ReadOnly == true)
                return true;
            // Auto-numbered fields keep their generated value; any other number field gets the
            // attribute converted by EnCoding.Val.
            if (Td.AutoNumber == false)
                Td.Value = EnCoding.Val( Dc.GetAttribute(@"value"));
            return true;
        }
        /// <summary>
        /// Disabled combos are skipped. Text-valued combos take the pasted text directly. Other
        /// combos select the first item whose display text equals the pasted value
        /// case-insensitively, and when nothing matches the selection stays as it was.
        /// </summary>
        private static bool PastTo(XtrDataCombo Td, HtmlElement Dc)
        {
            if (Td.Enabled == false)
                return true;
            if (Td.ValueType == XtrComboValueType.Text)
                Td.Text = SpFun.CString(Dc.GetAttribute(@"value"));
            else
            {
                string Itm = SpFun.CString(Dc.GetAttribute(@"value")).ToLowerInvariant();
                for (int i = 0; i < Td.Items.Count; i++)
                {
                    object Ob = Td.Items[i];
                    switch (Ob.GetType().Name)
                    {
                        case @"DataRow":
                            if (GetFromDataRow((DataRow)Ob, Td.DisplayMember).ToLowerInvariant() == Itm)
                            {
                                Td.SelectedIndex = i;
                                return true;
                            }
                            break;
                        case @"DataRowView":
                            if (GetFromDataRow((DataRowView)Ob, Td.DisplayMember).ToLowerInvariant() == Itm)
                            {
                                Td.SelectedIndex = i;
                                return true;
                            }
                            break;
                        case @"XtrComboboxItem":
                            // Here the item text is compared as-is against the lowercased value,
                            // so only an all-lowercase item text can match.
                            if (((XtrComboboxItem)Ob).Text == Itm)
                            {
                                Td.SelectedIndex = i;
                                return true;
                            }
                            break;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the DisplayMember column, converted with SpFun.CString, so that it can be compared
        /// with the pasted value.
        /// </summary>
        private static string GetFromDataRow(DataRow Dr, string Fld)
        {
            return SpFun.CString(Dr[Fld]);
        }
        private static string GetFromDataRow(DataRowView Dr, string Fld)
        {
            return SpFun.CString(Dr[Fld]);
        }
        /// <summary>
        /// Read-only search controls are skipped. Otherwise the control's three lookup strings are
        /// passed to QuickFindData in the order Value2, Value3, Value1, followed by the pasted
        /// text, and the result becomes the control's Value.
        /// </summary>
        private static bool PastTo(XtrSearchData Td, HtmlElement Dc)
        {
            if (Td.ReadOnly == true)
                return true;
            ThreeStringsValues Vl = Td.GetInfo();
            string AccuracyType = DatabaseValues.QuickFindData(Vl.Value2, Vl.Value3, Vl.Value1, SpFun.CString(Dc.GetAttribute(@"value")));
            Td.Value = AccuracyType;
            return true;
        }
        #endregion
        #region Event Registry
        /// <summary>
        /// Add an Event to the Event log, Maximum Length of the query is 3999 bytes
        /// </summary>
        /// <param name="EventID"></param>
        /// <param name="ObjectID">Related Object ID, such as customer ID, 1 is for Current User</param>
        /// <param name="FormName"></param>
        /// <returns>Event ID</returns>
        public static int AddEventToData(int EventID, int ObjectID = 0, string FormName = "")
        {
            // Empty CID, query and form key are passed, so the customer column is NULL and the key
            // is NULL unless FormName is itself a GUID.
            return AddEventToData("", "", EventID, ObjectID, FormName, "");
        }
        /// <summary>
        /// Add an Event to the Event log, Maximum Length of the query is 3999 bytes
        /// </summary>
        /// <param name="EventID"></param>
        /// <param name="ObjectID">Related Object ID, such as customer ID, 1 is for Current User</param>
        /// <param name="FormName"></param>
        /// <returns>Event ID</returns>
        public static int AddEventToData(string CID, int EventID, int ObjectID, string FormName)
        {
            // Same as the short form but with a customer ID, which is quoted unless it is empty.
            return AddEventToData(CID, "", EventID, ObjectID, FormName, "");
        }
        public static int AddEventToData(string CID, string Qry, int EventID, int ObjectID, string FormName, string FormKey)
        {
            // A 36-character FormKey is treated as GUID text and quoted. Otherwise a GUID FormName
            // is used as the key, and failing that the key is NULL. For example, with an empty
            // FormKey and a GUID FormName, FormKey becomes that GUID in quotes.
            if (FormKey.Length != 36)
                if (SpFun.IsGuid(FormName))
                    FormKey = "'" + FormName + "'";
                else
                    FormKey = "NULL";
            else
                FormKey = "'" + FormKey.Replace("'", "''") + "'";
            if (CID.Length > 0)
                CID = "'" + CID.Replace("'", "''") + "'";
            else
                CID = "NULL";
            // The current user is sent only when it parses as a GUID; otherwise it is NULL.
            string UserName = SpFun.IsGuid(Statics.CurrentUser) ? "'" + Statics.CurrentUser + "'" : "NULL";
            // Queries longer than 3999 characters go to AddMaxEventToData, which receives CID and
            // FormKey already quoted.
            if (Qry.Length > 3999)
                return AddMaxEventToData(CID, Qry, EventID, ObjectID, FormName, FormKey);
            // Builds a literal call with single quotes doubled. For example, CID "", Qry "",
            // EventID 5, ObjectID 0 and FormName "Sales" with a non-GUID user give: Execute
            // AddTimeLogsV2 NULL, '', 5, 0, 'Sales', NULL, NULL. ExcuteThis's result is returned.
            return DataFunctions.ExcuteThis(@"Execute AddTimeLogsV2 " + CID + @", '" + Qry.Replace("'", "''") + @"', " + EventID.ToString() + @", " + ObjectID.ToString() + @", '" + (FormName ?? "").Replace("'", "''") + @"', " + FormKey + @", " + UserName , 600);
        }
        #endregion
    }
}
