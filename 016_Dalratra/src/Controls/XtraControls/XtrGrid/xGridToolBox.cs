/*
 * A fixed-size toolbar bound to one grid. Its font name, size, bold and colour controls restyle
 * the grid through XtrGridTools, and its insert and delete buttons edit the grid's rows. A popup
 * behind the copy dropdown offers copying, Excel export, view-all, quick printing and saving an
 * image. The constructor builds the child controls around the grid passed in. PrepareMe must then
 * be called to read the grid's font, set visibility and wire events, and its body runs only once.
 * Both print actions fill one shared row list and start one timer, and every two-second tick moves
 * the current cell to the next listed row and runs a quick print.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using System.Drawing;
using Elegant.Ui;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.Tools;
using Dalratra.Controls.EnterDataXtra.RelatedDataControls;
using Dalratra.Forms.InheritsXtra;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Controls.XtraControls.XtrGrid
{
    /// <summary>
    /// Size is pinned to 225 by 66 in InitializeComponent by setting minimum, maximum and actual
    /// size to the same value.
    /// </summary>
    public class xGridToolBox : System.Windows.Forms.Control
    {
        /// <summary>
        /// Set in the constructor before InitializeComponent runs, because the find control is
        /// built with this grid.
        /// </summary>
        xGrid MyGrid;
        Elegant.Ui.NumericUpDown Nmb = null;
        Elegant.Ui.Button BtDelRow;
        Elegant.Ui.Button BtInsertRow;
        DropDown BtCopy;
        XtrGridSearcher BtFind;
        Elegant.Ui.ToggleButton BtBold;
        FontColorChanger FClr = null;
        BackColorChanger BClr = null;
        Elegant.Ui.Button BtPast = null;
        public Elegant.Ui.ComboBox Cmb = null;
        public PopupMenu Ppn;
        Elegant.Ui.Button BtCopyValues = null;
        Elegant.Ui.Button BtSendToExcel = null;
        Elegant.Ui.Button BtAdvToExcel = null;
        Elegant.Ui.Button BtCopyValuesAndFormats = null;
        Elegant.Ui.Button BtVwAll = null;
        Elegant.Ui.Button BtSinglePrint;
        Elegant.Ui.Button BtPrintRowAfterRow;
        Elegant.Ui.Button BtSaveImageAs;
        /// <summary>
        /// Guards PrepareMe so that a second call cannot attach every handler again, which would
        /// make each click act twice.
        /// </summary>
        bool Loaded = false;
        // For Selected Items Print
        List<int> SelectedPrintRows = null;
        /// <summary>
        /// Starts at -1 because Tmr_Tick increments before it reads, so the first tick handles list
        /// index 0.
        /// </summary>
        int CurPrintRow = -1;
        /// <summary>
        /// The report value picked in the input box, passed to QuickPrint for every row in the run.
        /// </summary>
        string QuickPrintForAll = "";
        /// <summary>
        /// Created on the first print request and reused by later runs.
        /// </summary>
        System.Windows.Forms.Timer Tmr = null;
        public xGridToolBox(xGrid MnCr)
        {
            MyGrid = MnCr;
            // MyGrid must already be assigned here, and the button images can only be set after
            // this call has created the buttons.
            InitializeComponent();
            BtDelRow.DefaultLargeImage = BtDelRow.DefaultSmallImage = Dalratra.Classes.ProgramResource.DeleteRow;
            BtInsertRow.DefaultLargeImage = BtInsertRow.DefaultSmallImage = Dalratra.Classes.ProgramResource.InsertRow;
            BtFind.DefaultLargeImage = BtFind.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtFind;
            BtCopy.DefaultLargeImage = BtCopy.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtCopy;
            BtPast.DefaultLargeImage = BtPast.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtPast;
        }
        /// <summary>
        /// Lets Cmb_MouseDown fill the font list only on the first press.
        /// </summary>
        bool Frst = true;
        public void PrepareMe()
        {
            if (!Loaded)
            {
                Loaded = true;
                BackColor = ProgramProperties.StyleFormColor;
                Cmb.DisplayMember = "CaptionWithValue"; Cmb.ValueMember = "Text";
                this.RightToLeft = ProgramProperties.RightToLeft;
                this.Cmb.MouseDown += new MouseEventHandler(Cmb_MouseDown);
                // These values are loaded before the change handlers are attached further down, so
                // loading them does not call ChangeFont on the grid.
                this.Cmb.Text = MyGrid.Font.Name; this.Nmb.Value = (decimal)MyGrid.Font.Size; this.BtBold.Pressed = MyGrid.Font.Bold;
                Cmb.SelectedValue = CrFont;
                // In right-to-left mode the top row is laid out from the left edge with 2 px gaps.
                // BClr at 2 (width 35) puts FClr at 39, BtBold at 76, Nmb at 101 and Cmb at 151.
                if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                {
                    this.BClr.Left = 2;
                    this.FClr.Left = this.BClr.Left + this.BClr.Width + 2;
                    this.BtBold.Left = this.FClr.Left + this.FClr.Width + 2;
                    this.Nmb.Left = this.BtBold.Left + this.BtBold.Width + 2;
                    this.Cmb.Left = this.Nmb.Left + this.Nmb.Width + 2;
                }
                Cmb.LabelText = Dalratra.Translator.Term("FontName");
                Cmb.SelectedIndexChanged += new EventHandler(Cmb_SelectedIndexChanged);
                // All three font controls share one handler, which rebuilds the whole font from
                // all three values.
                Nmb.ValueChanged += new EventHandler(Cmb_SelectedIndexChanged);
                BtBold.PressedChanged += new EventHandler(Cmb_SelectedIndexChanged);
                FClr.ValueChanged += new EventHandler(FClr_ValueChanged);
                BClr.ValueChanged += new EventHandler(BClr_ValueChanged);
                BtCopyValuesAndFormats.Click += new EventHandler(BtCopyValuesAndFormats_Click);
                BtCopyValues.Click += new EventHandler(BtCopyValues_Click);
                BtVwAll.Click += new EventHandler(BtVwAll_Click);
                BtSendToExcel.Click += new EventHandler(BtSendToExcel_Click);
                BtAdvToExcel.Click += new EventHandler(BtAdvToExcel_Click);
                BtSinglePrint.Click += new EventHandler(BtSinglePrint_Click);
                BtSaveImageAs.Click += new EventHandler(BtSaveImageAs_Click);
                BtPrintRowAfterRow.Click += new EventHandler(BtPrintRowAfterRow_Click);
                BtSendToExcel.Text = Dalratra.Translator.Term("ExportToExcelExpress");
                BtCopyValues.Text = Dalratra.Translator.Term("CopyDataOnly");
                BtAdvToExcel.Text = Dalratra.Classes.ProgramLanguage.Term("ExportToExcelAdvance");
                BtVwAll.Text = Dalratra.Classes.ProgramLanguage.Term("ViewAll");
                BtCopyValuesAndFormats.Text = Dalratra.Translator.Term("FullClone");
                BtSinglePrint.Text = Dalratra.Translator.Term("PrintThisRecord");
                BtPrintRowAfterRow.Text = Dalratra.Translator.Term("PrintRowAfterRow");
                BtSaveImageAs.Text = Dalratra.Translator.Term("SaveImageAs2");
                BtSendToExcel.Visible = BtAdvToExcel.Visible = !Dalratra.DatabaseProperties.RestrictDataTransfer;
                BtVwAll.Visible = MyGrid.AllowViewAll;
                // Insert and delete handlers are attached only in editable mode. Otherwise those
                // buttons have no click handler.
                if (MyGrid.EditableMode)
                {
                    BtInsertRow.Enabled = true; BtDelRow.Enabled = true;
                    BtInsertRow.Click += new EventHandler(BtInsertRow_Click);
                    BtDelRow.Click += new EventHandler(BtDelRow_Click);
                    // Paste works only on an XtrEnterDataGrid and is enabled when that grid is not
                    // read-only. Other editable grids hide it.
                    if (MyGrid is XtrEnterDataGrid)
                    {
                        BtPast.Enabled = !((XtrEnterDataGrid)MyGrid).ReadOnly;
                        BtPast.Click += new EventHandler(BtPast_Click);
                    }
                    else BtPast.Visible = false;
                    // The two print buttons appear only for an editable grid on a
                    // FormDataEntryXtra form, and stay hidden otherwise.
                    if (MyGrid.FindForm() is Dalratra.Forms.InheritsXtra.FormDataEntryXtra)
                    {
                        BtSinglePrint.Visible = true; BtPrintRowAfterRow.Visible = true;
                    }
                    if (Dalratra.Classes.ProgramProperties.ProgramLoaded && MyGrid is XtrEnterDataGrid)
                    {
                        Elegant.Ui.Button Bttnn = new Elegant.Ui.Button();
                        Bttnn.Text = Dalratra.Classes.ProgramLanguage.Term("NewRecord");
                        Bttnn.Click += new EventHandler(NewRecord_Click);
                        Ppn.Items.Add(Bttnn);
                    }
                }
                // This overwrites the Enabled value set above with MyGrid._del, whatever the
                // editable mode.
                BtDelRow.Enabled = MyGrid._del;
                FClr.PrepareMe();
                BClr.PrepareMe();
                // Runs every time the popup opens, so the image button follows the column that is
                // current at that moment.
                Ppn.Showing += new EventHandler(Ppn_Showing);
            }
        }
        /// <summary>
        /// Lists this form's quick reports, lets the user pick one, queues every non-empty row and
        /// starts the timer. Single quotes in the form name are doubled before the name goes into
        /// the SQL text.
        /// </summary>
        void BtPrintRowAfterRow_Click(object sender, EventArgs e)
        {
            TBReader Rd = Dalratra.Classes.SpFun.GetTBReader("Select [IDKey],TabStrip1 from ReportQuick where FormName = '" + MyGrid.FindForm().Name.Replace("'", "''") + "' order by 2", Dalratra.DataAccessingType.AppSetting);
            List<StringAndObject> Strs = new List<StringAndObject>();
            while (Rd.Read())
                Strs.Add(new StringAndObject(Rd.GetString(1), Rd[0]));
            if (Strs.Count < 1)
            {
                Dalratra.Classes.SpFun.MsgBox("هیچ گزارش سریعی برای این صفحه تعریف نشده"); return;
            }
            // A false BoolValue means the input box was cancelled, so nothing is queued and the
            // timer is left untouched.
            StringAndBool Br = Dalratra.Classes.SpFun.InpuBox("PrintReports", "PrintReports", "", Dalratra.Forms.Tools.Messages.ValueType.Combo, Strs);
            if (Br.BoolValue)
                QuickPrintForAll = Br.StringValue;
            else return;
            // The timer and the form-closed handler are created together on the first run, so the
            // close handler is attached only once.
            if (Tmr == null)
            {
                Tmr = new System.Windows.Forms.Timer(); Tmr.Tick += new EventHandler(Tmr_Tick); Tmr.Interval = 2000;
                MyGrid.FindForm().FormClosed += new FormClosedEventHandler(xGridToolBox_FormClosed);
            }
            if (SelectedPrintRows == null) SelectedPrintRows = new List<int>();
            SelectedPrintRows.Clear();
            for (int y = 0; y < MyGrid.Rows.Count; y++)
            {
                // Rows that XtrGridTools reports as empty are skipped. The cast requires the grid
                // to be an XtrEditableGrid.
                if (XtrGridTools.IsNotEmptyRow(y, (XtrEditableGrid)MyGrid))
                    SelectedPrintRows.Add(y);
            }
            if (SelectedPrintRows.Count < 1) return;
            // A new request resets the position and replaces the row list, even while an earlier
            // run is still ticking.
            CurPrintRow = -1; Tmr.Start();
        }
        /// <summary>
        /// Chooses the current cell's column, or else the first selected cell's column. The image
        /// button is shown only when that column's Tag is an XtrColInformations of Image type; in
        /// every other case its visibility is left as it was.
        /// </summary>
        void Ppn_Showing(object sender, EventArgs e)
        {
            if (MyGrid is XtrEnterDataGrid)
            {
                int Col = -1;
                if (MyGrid.CurCell != null) Col = MyGrid.CurCell.ColIndex;
                else if (MyGrid.SelectedCells.Count > 0) Col = MyGrid.SelectedCells[0].ColIndex;
                if (Col < 0) return;
                if (!(MyGrid.Cols[Col].Tag is XtrColInformations)) return;
                XtrColInformations Inf = (XtrColInformations)MyGrid.Cols[Col].Tag;
                BtSaveImageAs.Visible = Inf.ColType == XtrColType.Image;
            }
        }
        /// <summary>
        /// Picks the cell the same way as Ppn_Showing and saves only when the cell holds an Image
        /// and a non-empty path was chosen.
        /// </summary>
        void BtSaveImageAs_Click(object sender, EventArgs e)
        {
            int Col = -1; int Row = -1;
            if (MyGrid.CurCell != null) { Col = MyGrid.CurCell.ColIndex; Row = MyGrid.CurCell.RowIndex; }
            else if (MyGrid.SelectedCells.Count > 0) { Col = MyGrid.SelectedCells[0].ColIndex; Row = MyGrid.SelectedCells[0].RowIndex; }
            if (Row < 0 || Col < 0) return;
            object Vl = ((XtrEnterDataGrid)MyGrid)[Col, Row];
            if (Vl is Image)
            {
                string Ip = Classes.SpFun.GetSaveImageLocation();
                if (!Dalratra.Classes.SpFun.NoText(Ip))
                {
                    ((Image)Vl).Save(Ip);
                }
            }
        }
        /// <summary>
        /// Works like the row-after-row print, except that the rows come from the current selection
        /// rather than from every non-empty row.
        /// </summary>
        void BtSinglePrint_Click(object sender, EventArgs e)
        {
            TBReader Rd = Dalratra.Classes.SpFun.GetTBReader("Select [IDKey],TabStrip1 from ReportQuick where FormName = '" + MyGrid.FindForm().Name.Replace("'", "''") + "' order by 2", Dalratra.DataAccessingType.AppSetting);
            List<StringAndObject> Strs = new List<StringAndObject>();
            while (Rd.Read())
                Strs.Add(new StringAndObject(Rd.GetString(1), Rd[0]));
            if (Strs.Count < 1)
            {
                Dalratra.Classes.SpFun.MsgBox("هیچ گزارش سریعی برای این صفحه تعریف نشده"); return;
            }
            StringAndBool Br = Dalratra.Classes.SpFun.InpuBox("PrintReports", "PrintReports", "", Dalratra.Forms.Tools.Messages.ValueType.Combo, Strs);
            if (Br.BoolValue)
                QuickPrintForAll = Br.StringValue;
            else return;
            if (Tmr == null)
            {
                Tmr = new System.Windows.Forms.Timer(); Tmr.Tick += new EventHandler(Tmr_Tick); Tmr.Interval = 2000;
                MyGrid.FindForm().FormClosed += new FormClosedEventHandler(xGridToolBox_FormClosed);
            }
            if (SelectedPrintRows == null) SelectedPrintRows = new List<int>();
            SelectedPrintRows.Clear();
            // Rows from selected cells and rows from whole-row selection are added only if not
            // already listed.
            foreach (EvteRio.Windows.iGridLib.iGCell Cll in MyGrid.SelectedCells) if (SelectedPrintRows.IndexOf(Cll.RowIndex) < 0) SelectedPrintRows.Add(Cll.RowIndex);
            // For example, selected cells in rows 3 and 5 plus a selected whole row 3 give the
            // list [3, 5], in selection order rather than sorted.
            foreach (EvteRio.Windows.iGridLib.iGRow Wrs in MyGrid.SelectedRows)
            {
                if (SelectedPrintRows.IndexOf(Wrs.Index) < 0) SelectedPrintRows.Add(Wrs.Index);
            }
            if (SelectedPrintRows.Count < 1) return;
            CurPrintRow = -1; Tmr.Start();
        }
        /// <summary>
        /// Stopping here keeps ticks from running against a form that has already closed.
        /// </summary>
        void xGridToolBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null)
                Tmr.Stop();
        }
        /// <summary>
        /// With the list [2, 5], tick one moves to row 2 and prints, tick two moves to row 5 and
        /// prints, and tick three finds index 2 equal to the count and stops. The current column is
        /// kept, or column 1 is used when there is no current cell, and the current cell is moved
        /// before each QuickPrint call.
        /// </summary>
        void Tmr_Tick(object sender, EventArgs e)
        {
            CurPrintRow++;
            if (CurPrintRow < SelectedPrintRows.Count)
            {
                int ThisCol = 1;
                if (MyGrid.CurCell != null) ThisCol = MyGrid.CurCell.ColIndex;
                MyGrid.CurCell = MyGrid.Cells[SelectedPrintRows[CurPrintRow], ThisCol];
                Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.QuickPrint(
                    (Dalratra.Forms.InheritsXtra.DataForm)MyGrid.FindForm(), QuickPrintForAll, "");
            }
            else Tmr.Stop();
        }
        /// <summary>
        /// Items are built from the installed font families, each with its name and its upper-cased
        /// name.
        /// </summary>
        void Cmb_MouseDown(object sender, MouseEventArgs e)
        {
            if (Frst)
            {
                Frst = false;
                foreach (FontFamily Fntt in FontFamily.Families)
                {
                    XtrComboboxItem Crtt = new XtrComboboxItem(Fntt.Name, Fntt.Name.ToUpper());
                    Cmb.Items.Add(Crtt);
                }
            }
        }
        void BtAdvToExcel_Click(object sender, EventArgs e)
        {
            GridExporter Gpp = new GridExporter();
            // -1 is passed straight through to GridExporter.ShowMe.
            Gpp.ShowMe(MyGrid, -1);
        }
        void BtVwAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the last active grid, not MyGrid. Any failure, including a form that is not
                // FormDataEntryXtra, is ignored.
                Dalratra.Forms.InheritsXtra.FormDataEntryXtra Frm = (Dalratra.Forms.InheritsXtra.FormDataEntryXtra)XtrGridTools.LastActiveGrid.FindForm();
                FormSearcher Fsss = new FormSearcher();
                // The searcher's name combines the form name and this toolbox's name between >>
                // and <<.
                Fsss.Name = Frm.Name + ">>" + this.Name + "<<";
                Fsss.JoinGrid = XtrGridTools.LastActiveGrid;
                Fsss.ShowMe(Frm);
            }
            catch (Exception) { }
        }
        void BtSendToExcel_Click(object sender, EventArgs e)
        {
            Classes.FastExport.ExportToExcel(MyGrid);
        }
        void BtPast_Click(object sender, EventArgs e)
        {
            XtrGridTools.PastData((XtrEnterDataGrid)MyGrid);
        }
        /// <summary>
        /// Targets the current cell's row and column, or row 0 and column 0 when there is no
        /// current cell. The grid's current-cell events are switched off only while the row is
        /// removed.
        /// </summary>
        void BtDelRow_Click(object sender, EventArgs e)
        {
            int Row = 0; int Col = 0;
            if (MyGrid.CurCell != null) { Row = MyGrid.CurCell.RowIndex; Col = MyGrid.CurCell.ColIndex; }
            if (Row < MyGrid.Rows.Count)
            {
                MyGrid.DeActiveCurCellEvents = true;
                MyGrid.RemoveRow(Row);
                MyGrid.DeActiveCurCellEvents = false;
                // The same index now holds the row below the deleted one. For example, deleting
                // row 4 of 5 leaves 4 rows, so index 4 is out of range and the current cell is not
                // moved.
                if (Row < MyGrid.Rows.Count && MyGrid.Rows.Count > 0) MyGrid.CurCell = MyGrid.Cells[Row, Col];
                ((XtrEditableGrid)MyGrid).SetRowsNumbers();
                XtrGridTools.CheckNewRow((XtrEditableGrid)MyGrid);
            }
        }
        /// <summary>
        /// Inserts a blank row at the current row's index, clears any row selection, puts the
        /// current cell on the new row, then renumbers the rows and calls CheckNewRow.
        /// </summary>
        void BtInsertRow_Click(object sender, EventArgs e)
        {
            int Row = 0; int Col = 0;
            if (MyGrid.CurCell != null) { Row = MyGrid.CurCell.RowIndex; Col = MyGrid.CurCell.ColIndex; }
            MyGrid.Rows.Insert(Row);
            while (MyGrid.SelectedRows.Count > 0) MyGrid.SelectedRows[0].Selected = false;
            if (Row < MyGrid.Rows.Count && MyGrid.Rows.Count > 0) MyGrid.CurCell = MyGrid.Cells[Row, Col];
            ((XtrEditableGrid)MyGrid).SetRowsNumbers();
            XtrGridTools.CheckNewRow((XtrEditableGrid)MyGrid);
        }
        void BtCopyValuesAndFormats_Click(object sender, EventArgs e)
        {
            XtrGridTools.FullCopyGrid(MyGrid);
        }
        void BtCopyValues_Click(object sender, EventArgs e)
        {
            XtrGridTools.CopyGrid(MyGrid);
        }
        void BClr_ValueChanged(object sender, EventArgs e)
        {
            XtrGridTools.ChangeBackColor(MyGrid, BClr.Value);
        }
        void FClr_ValueChanged(object sender, EventArgs e)
        {
            XtrGridTools.ChangeFontColor(MyGrid, FClr.Value);
        }
        /// <summary>
        /// Only bold or regular style is produced. The size comes from Nmb, which is limited to
        /// 1–48.
        /// </summary>
        void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            Font Fnt;
            if (BtBold.Pressed) Fnt = new Font(Cmb.Text, (float)Nmb.Value, FontStyle.Bold);
            else Fnt = new Font(Cmb.Text, (float)Nmb.Value);
            XtrGridTools.ChangeFont(MyGrid, Fnt);
        }
        /// <summary>
        /// The popup buttons share one location because they sit in Ppn, not in this control. Only
        /// ten controls are added as children of the toolbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cmb = new Elegant.Ui.ComboBox();
            this.Nmb = new Elegant.Ui.NumericUpDown();
            this.BtDelRow = new Elegant.Ui.Button();
            this.BtInsertRow = new Elegant.Ui.Button();
            this.BtCopy = new Elegant.Ui.DropDown();
            this.BtFind = new XtrGridSearcher(MyGrid);
            this.BtPast = new Elegant.Ui.Button();
            this.BtSendToExcel = new Elegant.Ui.Button();
            this.BtAdvToExcel = new Elegant.Ui.Button();
            this.BtCopyValues = new Elegant.Ui.Button();
            this.BtPrintRowAfterRow = new Elegant.Ui.Button();
            this.BtVwAll = new Elegant.Ui.Button();
            this.Ppn = new Elegant.Ui.PopupMenu();
            this.BtCopyValuesAndFormats = new Elegant.Ui.Button();
            this.BtSinglePrint = new Elegant.Ui.Button();
            this.FClr = new FontColorChanger();
            this.BClr = new BackColorChanger();
            this.BtBold = new Elegant.Ui.ToggleButton();
            this.BtSaveImageAs = new Elegant.Ui.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Nmb)).BeginInit();
            this.SuspendLayout();
            // 
            // Cmb
            // 
            this.Cmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Cmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmb.FormattingEnabled = false;
            this.Cmb.Id = "HJKgwCHtncUu";
            this.Cmb.Location = new System.Drawing.Point(2, 1);
            this.Cmb.Name = "Cmb";
            this.Cmb.Size = new System.Drawing.Size(95, 21);
            this.Cmb.Sorted = false;
            this.Cmb.TabIndex = 0;
            this.Cmb.Text = "Test";
            this.Cmb.TextEditorWidth = 151;
            this.Cmb.LostFocus += Cmb_LostFocus;
            // 
            // Nmb
            // 
            this.Nmb.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.Nmb.EditorImage = null;
            this.Nmb.Id = "8s1DYnoDo79m";
            this.Nmb.Location = new System.Drawing.Point(100, 1);
            this.Nmb.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.Nmb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Nmb.Name = "Nmb";
            this.Nmb.Size = new System.Drawing.Size(48, 21);
            this.Nmb.TabIndex = 1;
            this.Nmb.TextEditorWidth = 25;
            this.Nmb.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // BtDelRow
            // 
            this.BtDelRow.Enabled = false;
            this.BtDelRow.Id = "gsqgxiPIp6A4";
            this.BtDelRow.Location = new System.Drawing.Point(2, 26);
            this.BtDelRow.Name = "BtDelRow";
            this.BtDelRow.Size = new System.Drawing.Size(41, 37);
            this.BtDelRow.TabIndex = 2;
            // 
            // BtInsertRow
            // 
            this.BtInsertRow.Enabled = false;
            this.BtInsertRow.Id = "bHgC41gkSEqi";
            this.BtInsertRow.Location = new System.Drawing.Point(47, 26);
            this.BtInsertRow.Name = "BtInsertRow";
            this.BtInsertRow.Size = new System.Drawing.Size(41, 37);
            this.BtInsertRow.TabIndex = 3;
            // 
            // BtCopy
            // 
            this.BtCopy.Id = "4WtyhKuWlbAY";
            this.BtCopy.Location = new System.Drawing.Point(137, 26);
            this.BtCopy.Name = "BtCopy";
            this.BtCopy.Size = new System.Drawing.Size(41, 37);
            this.BtCopy.TabIndex = 5;
            // 
            // BtSendToExcel
            // 
            this.BtSendToExcel.Id = "3lC46qpMD4oq";
            this.BtSendToExcel.Location = new System.Drawing.Point(137, 26);
            this.BtSendToExcel.Name = "BtSendToExcel";
            this.BtSendToExcel.Size = new System.Drawing.Size(41, 37);
            this.BtSendToExcel.TabIndex = 5;
            // 
            // BtAdvToExcel
            // 
            this.BtAdvToExcel.Id = "3WeBwxrgeV3V";
            this.BtAdvToExcel.Location = new System.Drawing.Point(137, 26);
            this.BtAdvToExcel.Name = "BtAdvToExcel";
            this.BtAdvToExcel.Size = new System.Drawing.Size(41, 37);
            this.BtAdvToExcel.TabIndex = 5;
            // 
            // BtCopyValuesAndFormats
            // 
            this.BtCopyValuesAndFormats.Id = "30qaShwJlYTX";
            this.BtCopyValuesAndFormats.Location = new System.Drawing.Point(92, 26);
            this.BtCopyValuesAndFormats.Name = "BtCopyValuesAndFormats";
            this.BtCopyValuesAndFormats.Size = new System.Drawing.Size(41, 37);
            this.BtCopyValuesAndFormats.TabIndex = 4;
            // 
            // BtCopyValues
            // 
            this.BtCopyValues.Id = "Gx4JtI8ttu0h";
            this.BtCopyValues.Location = new System.Drawing.Point(92, 26);
            this.BtCopyValues.Name = "BtCopyValues";
            this.BtCopyValues.Size = new System.Drawing.Size(41, 37);
            this.BtCopyValues.TabIndex = 4;
            // 
            // BtVwAll
            // 
            this.BtVwAll.Id = "sPo8cytdwgSI";
            this.BtVwAll.Location = new System.Drawing.Point(92, 26);
            this.BtVwAll.Name = "BtVwAll";
            this.BtVwAll.Size = new System.Drawing.Size(41, 37);
            this.BtVwAll.TabIndex = 4;
            // 
            // BtSaveImageAs
            // 
            this.BtSaveImageAs.Id = "YswJmZQFZ7M2";
            this.BtSaveImageAs.Location = new System.Drawing.Point(92, 26);
            this.BtSaveImageAs.Name = "BtSaveImageAs";
            this.BtSaveImageAs.Size = new System.Drawing.Size(41, 37);
            this.BtSaveImageAs.TabIndex = 4;
            this.BtSaveImageAs.Visible = false;
            // 
            // BtPrintRowAfterRow
            // 
            this.BtPrintRowAfterRow.Id = "6LQyZN7FsHEy";
            this.BtPrintRowAfterRow.Location = new System.Drawing.Point(92, 26);
            this.BtPrintRowAfterRow.Name = "BtPrintRowAfterRow";
            this.BtPrintRowAfterRow.Size = new System.Drawing.Size(41, 37);
            this.BtPrintRowAfterRow.TabIndex = 4;
            this.BtPrintRowAfterRow.Visible = false;
            // 
            // BtSinglePrint
            // 
            this.BtSinglePrint.Id = "46P1JzKfTyer";
            this.BtSinglePrint.Location = new System.Drawing.Point(92, 26);
            this.BtSinglePrint.Name = "BtSinglePrint";
            this.BtSinglePrint.Size = new System.Drawing.Size(41, 37);
            this.BtSinglePrint.TabIndex = 4;
            this.BtSinglePrint.Visible = false;
            // 
            // Ppn
            // 
            this.Ppn.Items.Add(this.BtCopyValues);
            this.Ppn.Items.Add(this.BtCopyValuesAndFormats);
            this.Ppn.Items.Add(this.BtSendToExcel);
            this.Ppn.Items.Add(this.BtAdvToExcel);
            this.Ppn.Items.Add(this.BtVwAll);
            this.Ppn.Items.Add(this.BtSinglePrint);
            this.Ppn.Items.Add(this.BtPrintRowAfterRow);
            this.Ppn.Items.Add(this.BtSaveImageAs);
            this.BtCopy.Popup = this.Ppn;
            // 
            // BtFind
            // 
            this.BtFind.Id = "CBqIYN5ivItf";
            this.BtPast.Location = new System.Drawing.Point(92, 26);
            this.BtFind.Name = "BtFind";
            this.BtFind.Size = new System.Drawing.Size(41, 37);
            this.BtFind.TabIndex = 4;
            // 
            // BtBold
            // 
            this.BtBold.Location = new System.Drawing.Point(105, 1);
            this.BtBold.Text = "B";
            this.BtBold.Size = new System.Drawing.Size(23, 23);
            this.FClr.Location = new System.Drawing.Point(150, 1);
            this.FClr.DefaultSmallImage = Dalratra.Classes.ProgramResource.ColorFont;
            this.FClr.Size = new System.Drawing.Size(35, 23);
            this.BClr.Location = new System.Drawing.Point(187, 1);
            this.BClr.DefaultSmallImage = Dalratra.Classes.ProgramResource.ColorBack;
            this.BClr.Size = new System.Drawing.Size(35, 23);
            this.BtPast.Enabled = false;
            this.BtPast.Id = "Z5SWo9gnF80E";
            this.BtFind.Location = new System.Drawing.Point(182, 26);
            this.BtPast.Name = "BtPast";
            this.BtPast.Size = new System.Drawing.Size(41, 37);
            this.BtPast.TabIndex = 6;
            // 
            // xGridToolBox
            // 
            this.Controls.Add(this.BtPast);
            this.Controls.Add(this.BtCopy);
            this.Controls.Add(this.BtFind);
            this.Controls.Add(this.BtInsertRow);
            this.Controls.Add(this.BtDelRow);
            this.Controls.Add(this.Nmb);
            this.Controls.Add(this.Cmb);
            this.Controls.Add(this.BtBold);
            this.Controls.Add(this.FClr);
            this.Controls.Add(this.BClr);
            this.MaximumSize = new System.Drawing.Size(225, 66);
            this.MinimumSize = new System.Drawing.Size(225, 66);
            this.Name = "xGridToolBox";
            this.Size = new System.Drawing.Size(225, 66);
            ((System.ComponentModel.ISupportInitialize)(this.Nmb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Fallback font name, used for the first selection and whenever typed text is not found.
        /// </summary>
        string CrFont = "Lotus";
        /// <summary>
        /// When Items.IndexOf finds no match for the upper-cased text, the selection reverts to
        /// CrFont.
        /// </summary>
        void Cmb_LostFocus(object sender, EventArgs e)
        {
            if (Cmb.Items.IndexOf(Cmb.Text.ToUpper()) < 0)
            {
                Cmb.SelectedValue = CrFont;
            }
        }
        /// <summary>
        /// This handler is attached only when PrepareMe saw an XtrEnterDataGrid, so the cast
        /// matches the grid that added the item.
        /// </summary>
        void NewRecord_Click(object sender, EventArgs e)
        {
            ((XtrEnterDataGrid)MyGrid).NewRecord();
        }
    }
}
