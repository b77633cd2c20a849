/*
 * Builds, reloads, previews and prints the grid report of this form, whose three parts are header,
 * details and footer. A load runs through BtLoad_Click or F5 into ReloadReport. ReloadReport
 * resets the header cursor, starts RpThreadWork on a new thread and then calls LoadReport on the
 * calling thread. LoadReport raises the cancellable BeforeReportLoad event, then finishes the
 * details, footer and frozen columns. The print preview Tv is created lazily by
 * LoadPreviewControl, and properties set before it exists are held in backing fields. Shared state
 * includes the header cursor CuRow/CuFw, the saved ActiveCell, the cached LoadedFields list and
 * FooterPreviewData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls;
using EvteRio.Windows.iGridLib;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes.Customize;
using System.Data.SqlClient;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ViewData;
using System.Data;
using System.Linq;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.Reports;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.Inherits {
    public partial class FinalReport : XtraForm {
        
        private void ChkColored_CheckedChanged(object sender, EventArgs e) {
            // The preview's colored-print flag follows the checkbox each time it changes.
            Tv.PrintColored = ChkColored.Checked;
        }

        // Event that can be cancelled before the report loads
        public event CancelEventHandler BeforeReportLoad;

        // Method to check for previous years
        private void CheckPreviusYears() {
            // When earlier years are loaded, any report source whose key matches the first column
            // of a DataYears row is unchecked.
            if (LoadPreviusYears) {
                TBReader mDr = Classes.SpFun.GetTBReader("SELECT * FROM DataYears", DataAccessingType.OleDataAccess);

                while (mDr.Read()) {
                    if (ChkReportSources.Items.ContainsKey(mDr.GetString(0))) ChkReportSources[mDr.GetString(0)].Checked = false;
                }
            }

            // Once a checked option is found in LoadedYears, every later year in that list is
            // checked too. For example, with years A, B and C where B is checked, C becomes
            // checked. An option at index 0 is never examined, because of the > 0 test.
            bool lOld = false;
            foreach (string l in LoadedYears) {
                if (ChkOptions.Items.IndexOfKey(l) > 0) {
                    if (lOld) ChkOptions[l].Checked = true;
                    else if (ChkOptions[l].Checked) lOld = true;
                }
            }
        }

        // GetGeneralTerm method implementation
        public object GetGeneralTerm(OptionType iOp, object vLu) {
            // Fetches the image term through Term whenever FieldsTermsLoaded is false. This method
            // does not change that flag.
            if (!FieldsTermsLoaded) {
                FieldTermImage = Term("term_image");
            }

            // Empty input returns null before the option type is looked at. Image options then
            // return the stored image term, and every other type returns the input unchanged.
            if (Classes.SpFun.NoValue(vLu)) return null;

            switch (iOp) {
                case OptionType.Image:
                    return FieldTermImage;
                default:
                    return vLu;
            }
        }

        // GetDataFieldType method implementation
        public OptionType GetDataFieldType(string iFd) {
            // Before LoadFields has run, every field is reported as Text.
            if (LoadedFields == null) return OptionType.Text;

            // Lowercased to match the names LoadFields stores, so "Photo" finds the entry "photo".
            // The first match wins, and unknown names fall back to Text.
            iFd = iFd.ToLowerInvariant();
            foreach (Dalratra.Controls.ElnoRa.StringValueType iS in LoadedFields) {
                if (iS.StringValue == iFd) return iS.MyType;
            }

            return OptionType.Text;
        }

        // LoadFields method implementation
        internal void LoadFields(DataTable fDt) {
            // Only the first table passed in defines the field types. Later calls return at once
            // until LoadedFields is reset elsewhere.
            if (LoadedFields != null) return;
            LoadedFields = new List<Dalratra.Controls.ElnoRa.StringValueType>();

            foreach (DataColumn dc in fDt.Columns) {
                // For a byte array column, Type.Name is "Byte[]", which lowercases to "byte[]" and
                // is typed Image. Columns of any other type are typed Text.
                string dt = dc.DataType.Name.ToLowerInvariant();
                switch (dt) {
                    case "byte[]":
                        LoadedFields.Add(new Dalratra.Controls.ElnoRa.StringValueType(dc.ColumnName.ToLowerInvariant(), OptionType.Image));
                        break;
                    default:
                        LoadedFields.Add(new Dalratra.Controls.ElnoRa.StringValueType(dc.ColumnName.ToLowerInvariant(), OptionType.Text));
                        break;
                }
            }
        }

        // LoadReport method implementation with BeforeReportLoad event
        internal void LoadReport() {
            // Details are cleared and SetReportEvent(3) runs before subscribers are asked. If a
            // handler cancels, the method returns before PauseActions is set.
            eTv.Details.Clear();
            SetReportEvent(3);

            // Check if the BeforeReportLoad event has any subscribers and trigger it
            if (BeforeReportLoad != null) {
                CancelEventArgs e = new CancelEventArgs();
                BeforeReportLoad(this, e);
                
                // If an event handler sets e.Cancel to true, cancel the report loading
                if (e.Cancel) return;
            }

            // Raised for the length of the rebuild and lowered on the normal exit at the end of
            // this method.
            DatabaseStaticTools.PauseActions = true;
            // The rebuild runs in this order: clear the rows, empty the footer preview list so
            // AddPreviewFooterValue starts fresh, run the report's own pre-load handler, recompute
            // the footers, show or hide the totals row, then fix the frozen columns.
            if (EntredDataComplated) {
                eTv.Details.Rows.Clear();
                ClearFooterPreview();
                BeforeReportLoadToReport(this, new CancelEventArgs());
                ChangingFooter(null, null);
                FinalFootersDetermain(null, null);
                MyTotalsRow.Visible = ChkTotals.Checked;
                SetFrozenArea();
            }

            // Restores the cell saved by ReloadReport, where IntKey is the column and IntValue is
            // the row. An index that is out of range or hidden falls back to 0. For example, a
            // saved column 7 on a grid of 5 columns lands on column 0 of the saved row.
            if (ActiveCell.HasValue && eTv.Details.Rows.Count > 0) {
                int c = ActiveCell.Value.IntKey;
                int r = ActiveCell.Value.IntValue;
                if (c < 0 || c >= eTv.Details.Cols.Count || !eTv.Details.Cols[c].Visible) c = 0;
                if (r < 0 || r >= eTv.Details.Rows.Count || !eTv.Details.Rows[r].Visible) r = 0;
                eTv.Details.CurCell = eTv.Details.Cells[r, c];
            }

            ResitNField();
            DatabaseStaticTools.PauseActions = false;
        }
 
        // PreparePreviusBalanceStatement implementation
        public string PreparePreviusBalanceStatement(string Qr, string Src) {
            // إذا كان هناك تاريخ بداية ويريد عرض السنين السابقة
            if (DatabaseProperties.StartDate.HasValue && LoadPreviusYears) {
                // التحقق من أن تاريخ العملية أسبق من تاريخ البداية
                if (EDFDate.DateValue < DatabaseProperties.StartDate.Value.GetDateValue()) {
                    // البحث في كل السنين السابقة وما قبلها
                    foreach (StringAndObject l in PreviusYears) {
                        // Entries whose value is not a DataRow are skipped, as are rows whose
                        // StartDate or EndDate is not a DateTime, such as a DBNull value.
                        if (l.Value is DataRow) {
                            DataRow iDr = (DataRow)(l.Value);
                            
                            // التحقق من أن العملية تقع في نطاق تاريخ هذه السنة
                            if (iDr["StartDate"] is DateTime && iDr["EndDate"] is DateTime) {
                                // Both bounds are inclusive and compare date values. When the
                                // operation date falls inside the year, Src becomes the year's
                                // name prefixed to Src; for example, Src "Tbl" with year name "Y1"
                                // gives "Y1Tbl".
                                if (((DateTime)(iDr["StartDate"])).GetDateValue() <= EDFDate.DateValue && 
                                    ((DateTime)(iDr["EndDate"])).GetDateValue() >= EDFDate.DateValue) {
                                    
                                    // استبدال مرجع الجدول بجدول الرصيد السابق لهذه السنة
                                    Qr = StatementsTools.Replace(Qr, Src, l.Name + Src);
                                    // The string replace is case-sensitive and hits every "FROM"
                                    // followed by this year's table, including subqueries.
                                    Qr = Qr.Replace("FROM " + l.Name + Src, "FROM " + l.Name + Src + " WITH (NOLOCK)");
                                    break; // نلتقط السنة الصحيحة فقط
                                }
                            }
                        }
                    }
                }
            }
            // If no start date is set, the date is not earlier than the start date, or no year
            // range contains it, the query comes back unchanged.
            return Qr;
        }

        // PrepareQryForPreviusYears implementation
        public string PrepareQryForPreviusYears(string Qr, string Src) {
            // Appends one copy of the query per earlier year, each joined with UNION ALL. Every
            // copy is made from the original Qr, so replacements never pile up. With years A and B
            // the result is Qr, then UNION ALL Qr with ATbl, then UNION ALL Qr with BTbl (for Src
            // "Tbl"). Unlike the balance method, this does not check each entry's DataRow value.
            if (LoadPreviusYears) {
                string tmp = "";
                string fD = Qr;
                foreach (StringAndObject l in PreviusYears) {
                    tmp = StatementsTools.Replace(Qr, Src, l.Name + Src);
                    fD = fD + "\r\nUNION ALL\r\n" + tmp;
                }
                Qr = fD;
            }
            return Qr;
        }

        // ClearFooterPreview implementation
        private void ClearFooterPreview() {
            // The collection exists only after the first AddPreviewFooterValue call, so it may
            // still be null here.
            if (FooterPreviewData != null) {
                FooterPreviewData.Clear();
            }
        }
 
        // AddPreviewFooterValue implementation
        public void AddPreviewFooterValue(string FldName, object Value, int Rw, int Fw) {
            // Created on first use; LoadReport empties it before each rebuild.
            if (FooterPreviewData == null) FooterPreviewData = new StringAndObjectCollection();

            // A name that is already taken gets the suffix "_n:", with n starting at 2 and rising
            // until the name is free. For example, with "Total" and "Total_2:" both present, the
            // new entry is named "Total_3:".
            if (FooterPreviewData.IndexOf(FldName) > -1) {
                // إنشاء اسم جديد فريد
                int count = 2;
                string newName;
                
                while (true) {
                    newName = FldName + "_" + count + ":";
                    if (FooterPreviewData.IndexOf(newName) <= -1) {
                        break;
                    }
                    count++;
                }
                
                FldName = newName;
            }

            // إنشاء العنصر الجديد بالاسم المناسب
            lFastComponent fCo = new lFastComponent(FldName, Value);
            // Value2 keeps the row, the position and the final, possibly renamed, field name
            // together with the value.
            fCo.Value2 = new TowIntAndString(Rw, Fw, FldName);
            FooterPreviewData.Items.Add(fCo);
        }

        /// <summary>
        /// Finds the lowest display Order among visible columns. If no column is visible, m stays
        /// -1 and the frozen count becomes 0.
        /// </summary>
        private void SetFrozenArea() {
            int m = -1;
            for (int i = 0; i < eTv.Details.Cols.Count; i++) {
                if (eTv.Details.Cols[i].Visible)
                    if (eTv.Details.Cols[i].Order < m || m < 0) m = eTv.Details.Cols[i].Order;
            }

            // Retries with one more column only when the grid's exception message matches the
            // quoted text exactly. Any other exception ends the loop without being rethrown, and
            // success also ends it.
            while (true) {
                try {
                    eTv.Details.FrozenArea.ColCount = m + 1;
                }
                catch (Exception e) {
                    string er = e.Message.ToLowerInvariant();
                    if (er == "value of '26' is not valid for 'ColCount'.\r\nparameter name: value") {
                        m = m + 1;
                        continue;
                    }
                }
                break;
            }
        }
 
        // AddValueToHeader methods
        public void AddValueToHeader(XtrSearchData Cr) {
            // Empty search controls add nothing. If the control has no label text, the related
            // label's text is used, giving "Label: value".
            if (Cr.IsEmpty) return;
            string mTx = Cr.LabelText;
            if (mTx.NoText() && Cr.RelatedLabel != null) mTx = Cr.RelatedLabel.Text;
            mTx = mTx + ": " + Cr.Text;
            AddValueToHeader(mTx);
        }

        public void AddValueToHeader(XtrDataDate Cr) {
            // Unlike the search overload, this one has no fallback to a related label.
            if (Cr.Text.NoText()) return;
            string mTx = Cr.LabelText;
            mTx = mTx + ": " + Cr.Text;
            AddValueToHeader(mTx);
        }

        /// <summary>
        /// Header values are laid out three per row: CuFw is the column slot 0–2 and CuRow is the
        /// row. After three values the cursor wraps, so the fourth value goes to row 1, column 0.
        /// Columns and rows are added on demand, and ReloadReport resets the cursor to 0,0.
        /// </summary>
        public void AddValueToHeader(string Vlu) {
            if (Vlu.NoText()) return;
            if (CuFw >= 3) {
                CuFw = 0;
                CuRow++;
            }
            AddColToHeaderIfNeeded(CuFw);
            while (CuRow >= eTv.Header.Rows.Count) eTv.Header.Rows.Add();
            eTv.Header.Cells[CuRow, CuFw].Value = Vlu;
            CuFw++;
        }

        public void ReloadReport() {
            CuRow = 0;
            CuFw = 0;
            // Stored as (column, row) so LoadReport can put the cursor back once the rows are
            // rebuilt.
            if (eTv.Details.CurCell != null) ActiveCell = new IntAndInt(eTv.Details.CurCell.ColIndex, eTv.Details.CurCell.RowIndex);
            eTv.Header.Rows.Clear();
            eTv.Details.Select();
            eTv.NewPrepare();
            eTv.Details.ReadOnly = true;

            // A previous load still running is aborted before a new thread replaces the reference.
            if (ReportThead != null)
                if (ReportThead.ThreadState == ThreadState.Running)
                    ReportThead.Abort();

            // A foreground thread keeps the process alive until RpThreadWork finishes. It runs
            // alongside the rest of this method, including LoadReport.
            ReportThead = new Thread(RpThreadWork);
            ReportThead.IsBackground = false;
            eTv.Details.Rows.Clear();
            ReportThead.Start();
            // The filter note goes into the header before LoadReport runs.
            if (CheckFilterd) ShowFilteredText();
            LoadReport();
            eTv.Footer.LoadStyle();
            eTv.Footer.SetColsWidth();
            // Applied after LoadReport, because the footer may be made visible again during
            // loading.
            if (AccessRules.HasValue) {
                if (eTv.Footer.Visible && !AccessRules.Value.AllowFooter) eTv.FooterVisible = false;
            }
            SetReportFieldProperties();
        }
 
        // CheckFilterd properties
        public bool CheckFilterd {
            get { return _checkFiltered; }
            set { _checkFiltered = value; }
        }

        private void ShowFilteredText() {
            // The flag passed in is true when not all sources are selected or the posted field is
            // not selected. Nothing is added when the returned text is empty.
            string mSt = GetCheckText(NotAllSourcesSeletced || PostedFieldNotSelected);
            if (!mSt.NoText()) AddValueToHeader(0, mSt);
        }
 
        // BtLoad_Click implementation
        private void BtLoad_Click(object sender, EventArgs e) {
            // Clears temporary footer values and takes a fresh snapshot of the extra fields before
            // reloading.
            if (eTv.TempFooterValues != null) eTv.TempFooterValues.Clear();
            ExtraFields = GetExtraFileds().ToArray();
            // Offline files are turned off during the reload unless offline reports are active.
            // Afterwards the flag is set to true whatever its earlier value was.
            if (!ActiveOfflineReports) SpFun.AllowUsingOfflineFiles = false;
            ReloadReport();
            SpFun.AllowUsingOfflineFiles = true;
        }
 
        // eTv_KeyDown implementation
        private void eTv_KeyDown(object sender, KeyEventArgs e) {
            // F5 skips BtLoad_Click's preparation, so the temporary footer values, the extra
            // fields and the offline-file flag are left as they are.
            if (e.KeyCode == Keys.F5) {
                ReloadReport();
            }
        }

        // AllowAddField properties
        public bool AllowAddField {
            get { return _allowAddField; }
            set { _allowAddField = value; }
        }
 
        // button2_Click implementation
        private void button2_Click(object sender, EventArgs e) {
            Tv.ShowSetup();
        }
 
        // Print operations
        private void BtPrint_Click(object sender, EventArgs e) {
            if (Tv == null) return;
            // Printing starts from the first page, index 0.
            Tv.StartPage = 0;
            Tv.PrintReport(true);
        }
        /// <summary>
        /// تحديث عدد الصفحات بناء على حجم ما تم طباعته
        /// </summary>
        private void ResetPagesCount() {
            // Called after printing, once the preview knows the real page count.
            UdPages.Value = 1;
            UdPages.Maximum = Tv.PagesCount;
        }
        private void ResetCurPage() {
            // The current page is parsed from TxRecord's text. Previous is enabled from page 2,
            // and Next while more pages follow; for example, on page 3 of 3, Previous is enabled
            // and Next is disabled.
            int cPageValue = (int)TxRecord.Text.Val();
            PPrev.Enabled = cPageValue > 1;
            PNext.Enabled = Tv.PagesCount > cPageValue;
            UdPages.Maximum = Tv.PagesCount;
        }

        /// <summary>
        /// Button states are updated first, then the page selector is reset to page 1.
        /// </summary>
        private void Tv_PrintingFinished(object sender, EventArgs e) {
            ResetCurPage();
            ResetPagesCount();
        }
        private void PNext_Click(object sender, EventArgs e) {
            CurPage++;
        }

        private void PPrev_Click(object sender, EventArgs e) {
            CurPage--;
        }
        // BtView_Click implementation
        private void BtView_Click(object sender, EventArgs e) {
            // Makes sure the preview exists. If nothing has been laid out yet, RunAwaitCommand(1)
            // runs; otherwise the view jumps to page 1, applies the watermark and repaints.
            LoadPreviewControl();
            if (Tv.PagesCount < 1) {
                RunAwaitCommand(1);
            }
            else {
                CurPage = 1;
                UdPages.Value = 1;
                Tv.myView.WatermarkText = TxWaterMark.Text;
                Tv.InvalidatePreview();
            }
        }
        // MyReportGrid properties
        public ObdavoReportGrid MyReportGrid {
            // The getter reads from the preview directly, while the setter keeps the value in
            // _myReportGrid until the preview exists.
            get {
                return Tv.MyReportGrid;
            }
            set {
                if (Tv == null) _myReportGrid = value;
                else Tv.MyReportGrid = value;
            }
        }
 
        // AddHeaderText implementation
        public void AddHeaderText(string Txt, SideControl CSide, Font PrintFont, Color FClr) {
            // Ignored while the preview has not been created.
            if (Tv != null) Tv.AddHeaderText(Txt, CSide, PrintFont, FClr);
        }

        /// <summary>
        /// Held in _previewRecordGuideType until LoadPreviewControl applies it.
        /// </summary>
        public ICardType PreviewRecordGuideType {
            get {
                return Tv.RecordGuideType;
            }
            set {
                if (Tv == null) _previewRecordGuideType = value;
                else Tv.RecordGuideType = value;
            }
        }
 
        // LoadPreviewControl implementation
        public void LoadPreviewControl() {
            // One-time setup guarded by PrevireControlReady, which is set only at the end.
            if (PrevireControlReady) return;
            // The preview is built over eTv, the same grid the report loads into.
            Tv = new ObdavoPrintReportView(eTv);
            ObdavoReportSetup XC = new ObdavoReportSetup();
            PnlView.Controls.Add(Tv);
            Tv.AutoZoom = false;
            Tv.Dock = DockStyle.Fill;
            Tv.DrawFooterLines = true;
            Tv.FooterString = "- 'PageIndex' -";
            Tv.Location = new Point(0, 0);
            Tv.MyReportGrid = eTv;
            Tv.Name = "ObdavoPrintReportView";
            Tv.PageForEachGroup = false;
            Tv.PrintColored = false;
            Tv.RecordGuideType = ICardType.None;
            Tv.ReportSetup = XC;
            Tv.ShowColumns = true;
            Tv.Size = new Size(868, 571);
            Tv.TabIndex = 2;
            // لتحديد السماكة من الكم الظاهر 
            Tv.TextBorderWidth = 0;
            Tv.WootermarkText = "";
            Tv.Zoom = 1;
            // The footer combo shows the default page-footer pattern just set on the preview.
            CmbFooter.Text = Tv.FooterString;
            Tv.PrintingFinished += new EventHandler(Tv_PrintingFinished);
            // An image chosen before the preview existed is applied now.
            if (localPreviewImage != null) Tv.myView.ReportImage = localPreviewImage;
            // Overrides the None set above with any value stored before the preview was created.
            Tv.RecordGuideType = _previewRecordGuideType;
            Tv.PrintStart += new EventHandler(Tv_PrintStart);
            Tv.DocumentPrinted += new EventHandler(Tv_DocumentPrinted);
            PrevireControlReady = true;
        }
 
        // SetColor methods
        internal void SetColor(int Rw, Color Clr) {
            // Row indexes past the last row are ignored; every cell of the row gets the color.
            if (Rw >= eTv.Details.Rows.Count) return;
            foreach (iGCell iGC in eTv.Details.Rows[Rw].Cells) iGC.BackColor = Clr;
        }

        internal void SetColor(iGRow Rw, Color Clr) {
            foreach (iGCell iGC in Rw.Cells) iGC.BackColor = Clr;
        }
 
        // RefrehsView implementation
        private void RefrehsView() {
            // Creates the preview if needed, clears it and rebuilds the header texts in a fixed
            // order: near, far, middle, file name, form title, current option, fast template
            // header, then currency.
            LoadPreviewControl();
            if (Tv == null) return;
            Tv.ClearForNew();
            Font mFn = new Font(Font.Name, 12, FontStyle.Bold);
            if (!TxPNear.Text.NoText()) {
                // When print option 1 is checked, the text uses bold 12-point blue; otherwise it
                // uses the header font in black. The border is passed only when TextBorderWidth is
                // above 0.
                if (ChkPrintOptions[1].Checked) Tv.AddHeaderText(TxPNear.Text, SideControl.Near, mFn, Color.Blue, true, Tv.TextBorderWidth > 0 ? Tv.TextBorder : null);
                else Tv.AddHeaderText(TxPNear.Text, SideControl.Near, eTv.Header.Font, Color.Black, true, Tv.TextBorderWidth > 0 ? Tv.TextBorder : null);
            }
            if (!TxtPFar.Text.NoText()) {
                if (ChkPrintOptions[1].Checked) Tv.AddHeaderText(TxtPFar.Text, SideControl.Far, mFn, Color.Blue, true, Tv.TextBorderWidth > 0 ? Tv.TextBorder : null);
                else Tv.AddHeaderText(TxtPFar.Text, SideControl.Far, eTv.Header.Font, Color.Black, true, Tv.TextBorderWidth > 0 ? Tv.TextBorder : null);
            }
            if (!TxtPMiddle.Text.NoText()) {
                if (ChkPrintOptions[1].Checked) Tv.AddHeaderText(TxtPMiddle.Text, SideControl.Middle, mFn, Color.Blue, true, Tv.TextBorderWidth > 0 ? Tv.TextBorder : null);
                else Tv.AddHeaderText(TxtPMiddle.Text, SideControl.Middle, eTv.Header.Font, Color.Black, true, Tv.TextBorderWidth > 0 ? Tv.TextBorder : null);
            }
            if (ReportsTools.PrintFileNameInReports) Tv.AddHeaderText(DatabaseProperties.FileName, SideControl.Middle, mFn, Color.DarkGreen);
            if (Text.Length > 0 && ChkPrintOptions[2].Checked) Tv.AddHeaderText(Text, SideControl.Middle, mFn, Color.Blue);
            // Requires SelectedIndex above 0, so the first option's name is never printed.
            if (CmbCurOptions.SelectedIndex > 0 && ChkPrintOptions[0].Checked) Tv.AddHeaderText(CmbCurOptions.Text, SideControl.Middle, mFn, Color.Blue);
            FastLoadHeaderText(Tv, null);
            if (ChkPrintOptions[4].Checked) Tv.AddHeaderText(SrhCurrency.LabelText + ": " + SrhCurrency.Text, SideControl.Far, SrhCurrency.Font, SrhCurrency.ForeColor);
            Tv.InvalidatePreview();
        }
 
        // obdavoButton1_Click implementation
        private void obdavoButton1_Click(object sender, EventArgs e) {
            // Stops a load that is still running; no new thread is started.
            if (ReportThead != null && ReportThead.ThreadState == ThreadState.Running) ReportThead.Abort();
        }
 
        // AddCollapseAll implementation
        internal void AddCollapseAll() {
            // Each menu item is wired to the handler that expands or collapses every group row.
            eTv.AddMenu(Lang.CollapseAll, "Im:Minus").Click += new EventHandler(FinalCollapseAll_Click);
            eTv.AddMenu(Lang.ExpandAll, "Im:Plus").Click += new EventHandler(FinalReport_ExpandAllClick);
        }
 
        // SetTreeLevel implementation
        internal void SetTreeLevel(int Lvl) {
            // من المفروض للتسلسل من صفر..
            Lvl--;
            // Only rows that show a tree button are changed. After the decrement, SetTreeLevel(2)
            // keeps groups at levels 0 and 1 open and collapses those at level 2 and deeper.
            for (int i = 0; i < eTv.Details.Rows.Count; i++) {
                // فقط صفوف المجموعة
                if (eTv.Details.Rows[i].TreeButton == iGTreeButtonState.Visible) {
                    // بناء على المستوى مطلوب
                    if (eTv.Details.Rows[i].Level > Lvl) eTv.Details.Rows[i].Expanded = false;
                    else eTv.Details.Rows[i].Expanded = true;
                }
            }
        }
        // Expand and collapse handlers
        internal void FinalReport_ExpandAllClick(object sender, EventArgs e) {
            // Only group rows, which are those with a visible tree button, are expanded; detail
            // rows are left alone.
            for (int i = 0; i < eTv.Details.Rows.Count; i++) {
                if (eTv.Details.Rows[i].TreeButton == iGTreeButtonState.Visible)
                    eTv.Details.Rows[i].Expanded = true;
            }
        }

        private void FinalCollapseAll_Click(object sender, EventArgs e) {
            for (int i = 0; i < eTv.Details.Rows.Count; i++) {
                if (eTv.Details.Rows[i].TreeButton == iGTreeButtonState.Visible)
                    eTv.Details.Rows[i].Expanded = false;
            }
        }
 
        // Form shown handler
        private void FinalReport_Shown(Object sender, EventArgs e) {
            // Access rules are applied before styles load. Saving is hidden, exporting is disabled
            // and the footer is hidden according to the rule's flags.
            LoadPrintInfo();
            if (AccessRules.HasValue) {
                BtSaveOptionsAS.Visible = AccessRules.Value.AllowSave;
                BtSave.Enabled = AccessRules.Value.AllowExport;
                if (eTv.Footer.Visible && !AccessRules.Value.AllowFooter) eTv.FooterVisible = false;
            }

            eTv.Details.LoadStyle();
            eTv.Footer.LoadStyle();
            eTv.Header.LoadStyle();
            SrhCurrency.Value = SrhCurrency.Value;
            CmbStart.Visible = _showCmb;
            // لوضع كولوم الأرقاد بصفة خاصة لجهة ولا يظهره
            if (eTv.Details.Cols.KeyExists("RowNoCol")) {
                // The row-number column and its entry in the field list are both set to hidden and
                // unchecked.
                ListViewItem lItm = ChkFields["RowNoCol"];
                eTv.Details.Cols["RowNoCol"].Visible = lItm.Checked = false;
            }

            // لتحميل الشكل الافتراضي
            string tp = DatabaseProperties.GetFormControlProperty(Name, CmbCurOptions.Name, "CurrentTab");
            // A saved value longer than 5 characters counts as valid. The handler is attached
            // before SetValue, so restoring the value raises it. In the other branch, the handler
            // is attached after index 0 is selected, so that first selection does not raise it.
            if (tp.Length > 5) {
                CmbCurOptions.SelectedIndexChanged += CmbCurOptions_SelectedIndexChanged;
                CmbCurOptions.SetValue(tp);
                // tp becomes the combo's value and is later used to load the matching details
                // style.
                tp = CmbCurOptions.Value;
            }
            else {
                if (CmbCurOptions.Items.Count > 0) {
                    CmbCurOptions.SelectedIndex = 0;
                    CmbCurOptions.SelectedIndexChanged += CmbCurOptions_SelectedIndexChanged;
                }
            }

            TbConsts.Expand = false;
            TbConsts.Expand = true;
            CmbStart.Visible = ShowStartFromCombo;
            BtSaveReport.Visible = TbSettings.Visible = _showSettings;
            EDFDate.ResetBt();
            EDToDate.ResetBt();
            // Each column reorder recomputes the frozen area, because the lowest visible Order may
            // change.
            eTv.Details.ColOrderChanged += Details_ColOrderChanged;
            SetFrozenArea();
            mTols.Refresh(Name);
            eTv.Details.LoadStyle();
            eTv.Footer.GridLines.Mode = iGGridLinesMode.Both;
            if (!tp.NoText()) eTv.Details.LoadStyle(tp);
            NmbTextBorder.Visible = true;

            DrpLines.Visible = true;

            LoadFastTemplates(false);
            CmbFastTemplates.SelectedIndexChanged += new EventHandler(CmbFastTemplates_SelectedIndexChanged);
            // FormLoaded is set before the automatic load below runs.
            FormLoaded = true;
            if (DatabaseProperties.GeneralProperties.GetBoolean("TabPageOnMaximized")) WindowState = FormWindowState.Maximized;
            // When preset values are applied, the report loads at once and the main tab collapses.
            if (ReportsTools.SetConstsValues(this)) {
                BtLoad_Click(null, null);
                TabMain.IsExpand = false;
            }
            if (Classes.Statics.ProgramType == TypeProgram.GarlaTro) ribbonTabPage1.Visible = true;

        }

        private void Details_ColOrderChanged(object sender, iGColOrderChangedEventArgs e) {
            SetFrozenArea();
        }

        private void UdZoom_ValueChanged(object sender, EventArgs e) {
            // The decimal percentage is divided before the cast, so 150 gives a zoom of 1.5.
            Tv.Zoom = (double)(UdZoom.Value / 100);
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e) {
            // On the preview tab this refreshes the preview; on any other tab it runs a full load.
            if (RbMainBt.CurrentTabPage == TbPreview) BtView_Click(null, null);
            else BtLoad_Click(sender, e);
        }
 
        private void BtDelete_Click(object sender, EventArgs e) {
            SetImg(null);
        }
        private void ChkAll_CheckedChanged(object sender, EventArgs e) {
            LoadPreviewControl();
            // Ensures the preview exists before the image setting is applied to all pages.
            Tv.myView.ImageForAllPages = ChkAll.Checked;
            Tv.InvalidatePreview();
        }

        private void button1_Click(object sender, EventArgs e) {
            ReportExporter mEx = new ReportExporter(eTv, Prg, Text);
            // Preview header texts are added to the export only when the preview has been created.
            if (Tv != null) mEx.Headers = Tv.myView.HeaderControls;
            mEx.ExportToExcel();
            SetReportEvent(5);
        }

        // AddReloadControl implementation
        internal void AddReloadControl(Control Cr) {
            // Only search-data controls are wired; any other control is ignored.
            if (Cr is XtrSearchData Srd)
                AddReloadControl(Srd);
        }
 
        public void AddReloadControl(XtrSearchData Cr) {
            Cr.ValueChanged += Cr_ValueChanged;
        }

        private void Cr_ValueChanged(object sender, EventArgs e) {
            // Any change to a linked search value empties every grid part, so stale results cannot
            // stay visible until the next load.
            eTv.Header.Cols.Clear();
            eTv.Header.Rows.Clear();
            eTv.Footer.Cols.Clear();
            eTv.Footer.Rows.Clear();
            eTv.Details.Rows.Clear();
        }
 
        // SetRowPropety implementation
        internal void SetRowPropety(iGRow iRw, string pName, object pValue) {
            // A row's Tag holds its properties collection; a Tag of any other type is replaced by
            // a new collection.
            PropertiesCollection iPc = iRw.Tag is PropertiesCollection ? (PropertiesCollection)iRw.Tag : new PropertiesCollection();
            iPc[pName] = pValue;
            iRw.Tag = iPc;
        }

        // GetRowPropety implementation
        public object GetRowPropety(iGRow iRw, string pName) {
            // Returns null when the row has no properties collection.
            if (iRw.Tag is PropertiesCollection) {
                return ((PropertiesCollection)iRw.Tag)[pName];
            }
            return null;
        }

        // GetRowBoolProperty implementation
        public bool GetRowBoolProperty(iGRow iRw, string pName) {
            return GetRowPropety(iRw, pName).CBoolean();
        }
        public int GetRowIntProperty(iGRow iRw, string pName) {
            return GetRowPropety(iRw, pName).CInt();
        }

        // AddSpecialValue overloads
        public void AddSpecialValue(string Trm, string SourceFunction) {
            // Defaults to no related control and the Realial column type.
            AddSpecialValue(Trm, SourceFunction, "", ValueColType.Realial);
        }
        public void AddSpecialValue(string Trm, string SourceFunction, string RelatedControl, ValueColType Tp) {
            // Passes 0 for the fifth argument of the full overload.
            AddSpecialValue(Trm, SourceFunction, RelatedControl, Tp, 0);
        }
    }
}
