/*
 * Shows a notification panel as generated HTML inside an embedded browser that sits beside the
 * main form. When the form is first shown, it records its size offsets against the main form.
 * LocalLoad then builds one document from script snippets: a jQuery loader and an E lookup helper,
 * the root folder, a translated term, the page direction, a nested table built recursively by
 * GetTabsAndValues from Dalratra_Reports rows, and one FReload call per notification of the
 * current user. Text placed in the page passes through CParam, which turns it into dot-separated
 * character codes, or through JsText, which escapes it for a quoted script string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Chating;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmNotification : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// RateW and RateH hold how much narrower and shorter this form is than the main form. They
        /// are captured in FrmNotification_Shown and kept constant by FrmNotification_SizeChanged.
        /// </summary>
        private int RateW = 0;
        private int RateH = 0;
        public FrmNotification()
        {
            InitializeComponent();
            Wb.Navigated +=new WebBrowserNavigatedEventHandler(Wb_Navigated);
            Wb.PageRefresh +=new EventHandler(Wb_PageRefresh);
            // Subscribing the form's own empty handler gives PageRefresh a subscriber, so the
            // direct invocation in Wb_PageRefresh has a delegate to call.
            this.PageRefresh += new EventHandler(FrmNotification_PageRefresh);
        }

        void FrmNotification_PageRefresh(object sender, EventArgs e)
        {
        }

        public event EventHandler PageRefresh;
        void Wb_PageRefresh(object sender, EventArgs e)
        {
            // Re-raises the browser's refresh as this form's event, with the browser as sender.
            PageRefresh(sender, e);
        }

        /// <summary>
        /// Returns a new table holding the rows of Dt whose NAME equals PName, with all of their
        /// columns.
        /// </summary>
        private DataTable GetTable(DataTable Dt, string PName, string Fld)
        {
            DataView Vw = new DataView(Dt);
            Vw.RowFilter = @"NAME='" + PName + "'";
            return Vw.ToTable();
        }
        /// <summary>
        /// Returns column Fld of the first row whose NAME equals PName, or null when no row
        /// matches.
        /// </summary>
        private object GetValue(DataTable Dt, string PName, string Fld)
        {
            DataView Vw = new DataView(Dt);
            Vw.RowFilter = @"NAME='" + PName + "'";
            DataTable tbl = Vw.ToTable();
            if (tbl.Rows.Count > 0) return tbl.Rows[0][Fld];
            return null;
        }
        /// <summary>
        /// Builds the HTML rows recursively, one level per Dalratra_Reports parent. Lvl is passed
        /// by reference, so a single counter numbers every row across all recursion levels. Each
        /// row gets the unique name PParam followed by that counter. Gr is the parent's name and is
        /// empty only at the top level.
        /// </summary>
        private string GetTabsAndValues(string Gr, ref int Lvl, DataTable Dt, TBReader Rd)
        {
            string rV = "";
            if (Dt != null)
            {
                // At the top level the table is opened and Lvl is bumped once more. Starting from
                // Q = 0 in LocalLoad, the first root row therefore becomes PParam2.
                if (SpFun.NoText(Gr))
                {
                    rV = @"<table width='100%' border='0' cellpadding='0' cellspacing='0'>";
                    Lvl++;
                }
                foreach (DataRow r in Dt.Rows)
                {
                    Lvl++;
                    string PName = "PParam" + Lvl.ToString();
                    if (SpFun.NoText(Gr))
                    {
                        rV = rV + @"<tr><td width='20%'  height='25'><span class='number'>"
                           + PName + @"</span></td><td width='30%'><span class='input'>"
                           + CParam( r[@"NAME"]) + @"</span></td>";
                        // Child rows share this row's REC_CODE. They recurse with PName as their
                        // group, so they are handled by the nested branch below.
                        DataTable Dt0 = Rd.GetTable(@"SELECT * FROM Dalratra_Reports WHERE REC_CODE=" + SpFun.CString(r[@"REC_CODE"]) + @" ORDER BY ORDINAL");
                        rV += GetTabsAndValues(PName, ref Lvl, Dt0, Rd);
                    }
                    else
                    {
                        DataTable Dt0 = Rd.GetTable(@"SELECT * FROM Dalratra_Reports WHERE REC_CODE=" + SpFun.CString(r[@"REC_CODE"]) + @"  AND (SUBREC_CODE=SUBREC_CODE0 OR SUBREC_CODE0=0) AND (TYPE=0 OR SHOW_COND='''') ORDER BY ORDINAL");
                        int Type = SpFun.CInt(r[@"TYPE"]);
                        // Type 1 rows are reports whose data is listed inline. Every other type is
                        // shown as a heading, and its children are expanded recursively.
                        switch (Type)
                        {
                            case 1://IT IS A REPORT
                                string SQL = "";
                                rV = rV + @"<tr><td width='20%'  height='25'><span class='input'>" + PName + @"</span></td><td width='50%'><span class='number'>" + Gr + @" - </span>";

                                DataTable RepTable = Rd.GetTable(@"SELECT DEFINE FROM Dalratra_Reports WHERE REC_CODE=" + SpFun.CString(r[@"REC_CODE"]) + @" AND SUBREC_CODE=REC_CODE AND TYPE=4");
                                // When there is no TYPE=4 definition row, only the report's label
                                // cell is emitted.
                                if (RepTable.Rows.Count > 0)
                                {
                                    string Report = SpFun.CString(RepTable.Rows[0][@"DEFINE"]).Trim();
                                    // A definition that starts with "drop table " (checked after
                                    // trimming, ignoring case) is read as naming a table, and the
                                    // rest of the text is that table's name.
                                    if (Report.Trim().ToLowerInvariant().StartsWith("drop table "))
                                    {
                                        List<TowStringsValue> Lst = new List<TowStringsValue>();
                                        // Rows whose COLOR_S does not begin with '00' define the
                                        // listed columns. Names are lowercased so that
                                        // GetCellValue matches them without regard to case, and
                                        // SHOW_F is kept as each column's display format.
                                        DataTable t = Rd.GetTable(@"SELECT * FROM Dalratra_Reports WHERE REC_CODE=" + SpFun.CString(r[@"REC_CODE"]) + @" AND LEFT(COLOR_S,2)<>'00' ORDER BY ORDINAL");
                                        foreach (DataRow rc in t.Rows)
                                        {
                                            if (!SpFun.NoText(rc["NAME"]) && !SpFun.NoText(rc["COLOR_S"]))
                                            {
                                                rV = rV + @",[" + PName + "." + SpFun.CString(rc["NAME"]) + @"]=[" + CParam(rc["COLOR_S"]) + @"]";
                                                Lst.Add(new TowStringsValue(SpFun.CString(rc["NAME"]).ToLowerInvariant(), SpFun.CString(rc["SHOW_F"])));
                                            }
                                        }
                                        // Rows are read in I0 order. Each cell is emitted as
                                        // [PName.row.column]=[encoded value], for example
                                        // [PParam3.<row index>.amount]=[...].
                                        TBReader t0 = SpFun.GetTBReader(@"SELECT * FROM " + Report.Substring("drop table ".Length).Trim() + @" ORDER BY I0", DataAccessingType.Direct, 120);
                                        while (t0.Read())
                                        {
                                            foreach (TowStringsValue s in Lst)
                                                rV = rV + @",[" + PName + "." + t0.CurrentRowIndex.ToString() + "." + s.Value1 + @"]=[" + CParam(GetCellValue(Lst, s.Value1, t0[s.Value1])) + @"]";
                                        }
                                    }
                                    rV = rV + @"</tr><tr><td width='20%'  height='25'></td><td width='50%'><span class='input'>" + PName + @"=";
                                    if (Report.Length > 0) SQL = SpFun.GetString(Report, DataAccessingType.Direct);
                                }
                                break;
                            default:
                                // A top-level row gets a number cell and its encoded name. A
                                // nested row shows its group name followed by its encoded name.
                                if (SpFun.NoText(Gr)) rV = rV + @"<tr><td width='20%'  height='25'><span class='number'>" + PName + @"</span></td><td width='30%'><span class='input'>" + CParam(r[@"NAME"]) + @"</span></td>";
                                else rV = rV + @"<tr><td width='20%'  height='25'><span class='input'>" + PName + @"</span></td><td width='50%'><span class='number'>" + Gr + @".</span>" + CParam(r[@"NAME"]) + @"</span></td>";
                                DataTable Dt1 = Rd.GetTable(@"SELECT * FROM Dalratra_Reports WHERE REC_CODE=" + SpFun.CString(r[@"REC_CODE"]) + @" ORDER BY ORDINAL");
                                rV += GetTabsAndValues(PName, ref Lvl, Dt1, Rd);
                                break;
                        }
                    }
                }
            }
            else
            {
                // The entry call passes a null Dt, which loads the root rows with REC_CODE=1. The
                // table is closed only if something was produced, and the whole result is then
                // wrapped by AddCommand.
                rV = rV + GetTabsAndValues(Gr,ref Lvl,Rd.GetTable(@"SELECT * FROM Dalratra_Reports WHERE REC_CODE=1"),Rd);
                if (!SpFun.NoText(rV)) rV = rV + @"</table>";
                rV = AddCommand(rV);
            }
            return rV;
        }
        /// <summary>
        /// An empty value gives "". Otherwise the SHOW_F format is looked up by lowercased field
        /// name, and the first match wins. With a format, a DateTime is formatted directly and any
        /// other value goes through CNumber, so "#,##0" turns 1234 into "1,234". Without a format,
        /// the text value is returned.
        /// </summary>
        private string GetCellValue(List<TowStringsValue> Lst, string Fld, object Vlu)
        {
            string Flt = "";
            if (SpFun.NoText(Vlu)) return "";
            Fld = Fld.ToLowerInvariant();
            foreach (TowStringsValue s in Lst)
            {
                if (s.Value1 == Fld)
                {
                    if (s.Value2.Length > 0) Flt = s.Value2;
                    break;
                }
            }
            if (Flt.Length > 0)
            {
                if (Vlu is DateTime) return ((DateTime)Vlu).ToString(Flt);
                else return SpFun.CNumber(Vlu).ToString(Flt);
            }
            return SpFun.CString(Vlu);
        }
        /// <summary>
        /// Emits a script statement that gives the element keyed by 'Ttrm' and the term name the
        /// CParam-encoded translation of that term.
        /// </summary>
        private string AddTerm(string Trm)
        {
            return AddCommand(@"E(['Ttrm','" + Trm + @"'])='" + CParam(ProgramLanguage.Term(Trm)) + @"';");
        }
        /// <summary>
        /// Emits the term script for ACCOUNTS_DIRECTION.
        /// </summary>
        private string LoadTerms()
        {
            string rV = AddTerm("ACCOUNTS_DIRECTION");
            return rV;
        }
        /// <summary>
        /// Encodes text as the decimal code of each character, joined by dots. For example, "AB"
        /// becomes "65.66" and an empty value becomes "".
        /// </summary>
        public static string CParam(object pTx)
        {
            string Stx = SpFun.CString(pTx);
            string Shx = "";
            foreach (char c in Stx)
            {
                if (Shx.Length > 0) Shx = Shx + @".";
                Shx = Shx + Convert.ToInt32(c).ToString();
            }
            return Shx;
        }
        private void LocalLoad()
        {
            // Backslashes in this path are turned into forward slashes wherever it is written into
            // the page, so the folder can be used as a script URL.
            string RootFolder = ProgramProperties.MyLocation + @"Projects/";
            // The head script loads jQuery.js from the root folder only when window.jQuery is
            // absent. It also defines E(iX), which returns document.getElementById for iX.
            string str =  @"    <script type='text/javascript'  language='Jscript'>    " +
"                                                                                " +
"                                                                                " +
"                if (Boolean(window.jQuery) == false) {                          " +
"                    var fileref = document.createElement('script');             " +
"                    fileref.setAttribute('type','text/javascript');             " +
"                    fileref.setAttribute('src','"+(RootFolder).Replace(@"\",@"/")+@"jQuery.js');                         " +
"                    document.getElementsByTagName('head')[0].appendChild(fileref);" +
"                }                                                               " +
"" +
"                                                                                " +
"                function E(iX){                                                 " +
"                    var e = new Function(                                       " +
"                    '"+@"return document.getElementById('+""'""+iX+""'""+');"+@"'" +
"                    );                                                          " +
"                    return e();                                                 " +
"                }                                                               " +
"" +
"    </script>";
            str = str + AddCommand(@"var RootFolder='"+(RootFolder).Replace(@"\",@"/")+@"'");
            str = str + LoadTerms();
            // Page direction follows the program's RightToLeft setting.
            str = str + AddCommand(@"document.body.dir='"+ (ProgramProperties.RightToLeft == RightToLeft.Yes ? @"RTL" : @"LTR") + @"'");
            int Q = 0;
            // Q starts at 0. The null table makes GetTabsAndValues load the root rows itself,
            // running its queries through the reader returned by the current user's
            // GetValuesTable.
            string HtmlSt = GetTabsAndValues("", ref Q, null, DatabaseProperties.CurrentUser.GetValuesTable());
            str = str + HtmlSt;
            // All FReload calls end up inside a single script element.
            str = str + AddCommand(GetNotifications()); ;
            // Assigning DocumentText loads the page, and the browser's Navigated event then starts
            // the timer.
            Wb.DocumentText = str;
        }
        private string GetNotifications()
        {
            string rV = "";
            string Title = "";
            string Note = "";
            string Status = "";
            // Reads the current user's notifications through GetNotification with the arguments 0,
            // 0, false.
            TBReader Rd = DatabaseProperties.CurrentUser.GetNotification(0, 0, false);
            while (Rd.Read())
            {
                Title = Rd.GetString("TITLE");
                // Single and double quotes in the title and status are replaced by "@0" before
                // JsText escapes the remaining special characters.
                Title = Title.Replace("'", @"@0");
                Title = Title.Replace("\"", @"@0");
                Status = Rd.GetString("NOTES"); 
                // A non-empty sender is appended to the status in square brackets.
                if (!SpFun.NoText(Rd["SENDER"])) Status = Status + @" [" + Rd.GetString("SENDER") + @"]";
                Status = Status.Replace("'", @"@0");
                Status = Status.Replace("\"", @"@0");
                rV = rV + @"FReload(false,'" + JsText(Title) + @"','"+JsText(Rd.GetString("NOTECODE"))+@"','" + JsText(Status) + @"');";
            }
            return rV;
        }
        private static string JsText(string Tx)
        {
            if (string.IsNullOrEmpty(Tx)) return "";
            System.Text.StringBuilder Sb = new System.Text.StringBuilder(Tx.Length);
            foreach (char c in Tx)
            {
                if (c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' || c < ' ' || c == '\u2028' || c == '\u2029')
                    Sb.Append(@"\u").Append(((int)c).ToString("x4"));
                else
                    Sb.Append(c);
            }
            return Sb.ToString();
        }
        private string AddCommand(string JsC)
        {
            return "<script type='text/javascript'  language='Jscript'>"+JsC+"</script>";
        }
        private void Wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // The timer is created once, on the first navigation, and reused after that.
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 500;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
            Tmr.Start();
        }
        private Timer Tmr = null;
        void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            // Stopping first makes each started run tick only once.
            Wb.AffectLinks = false;
        }

        void FrmNotification_SizeChanged(object sender, EventArgs e)
        {
            // Fills the main window when it is maximised. Otherwise the form docks left and keeps
            // its recorded offsets: with RateW 700, a main form grown from 1000 to 1200 wide gives
            // this form a width of 500.
            if (Program.MainForm.WindowState == FormWindowState.Maximized)
            {
                this.Dock = DockStyle.Fill;
            }
            else
            {
                Dock = DockStyle.Left;
                this.Width = Program.MainForm.Width - RateW;
                this.Height = Program.MainForm.Height - RateH;
            }
        }

        private void FrmNotification_Shown(object sender, EventArgs e)
        {
            Program.MainForm.SizeChanged += new EventHandler(FrmNotification_SizeChanged);
            // Clearing MinimumSize lets the sizes computed in FrmNotification_SizeChanged go below
            // the designer minimum.
            this.MinimumSize = new Size(0, 0);
            // The offsets are measured before the page is loaded. They stay fixed for the rest of
            // the form's life.
            RateW = Program.MainForm.Width - this.Width;
            RateH = Program.MainForm.Height - this.Height;
            LocalLoad();
        }

        private void Wb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Wb.Url != null) AffectLink(Wb.Url.LocalPath);
            // Cancelling validation keeps focus in the browser, after AffectLink receives the
            // current local path.
            e.Cancel = true;
        }
        private void AffectLink(string Lnc)
        {
        }

        private void Wb_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks every request from the page to open a separate window.
            e.Cancel = true;
        }

        private System.ComponentModel.IContainer components = null;
        private exBrowser Wb;

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Wb = new Dalratra.Forms.DataEntry.Chating.exBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Wb
            // 
            this.Wb.AllowWebBrowserDrop = false;
            this.Wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wb.IsWebBrowserContextMenuEnabled = false;
            this.Wb.Location = new System.Drawing.Point(0, 0);
            this.Wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.Wb.Name = "Wb";
            this.Wb.ScriptErrorsSuppressed = true;
            this.Wb.Size = new System.Drawing.Size(284, 262);
            this.Wb.TabIndex = 1;
            this.Wb.WebBrowserShortcutsEnabled = false;
            this.Wb.Validating += new System.ComponentModel.CancelEventHandler(this.Wb_Validating);
            this.Wb.NewWindow += new System.ComponentModel.CancelEventHandler(this.Wb_NewWindow);
            // 
            // FrmNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.ControlBox = false;
            this.Controls.Add(this.Wb);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNotification";
            this.ShowCostomizeButton = false;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmNotification_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
