/*
 * Sets up the hall reservations report view on load, drives its print preview (pages, zoom,
 * watermark, colors, Excel export) and stores and restores named sets of report options in the
 * database. Button, key and menu handlers lead into LoadReport or ReloadReport, which empty the
 * detail grid before refilling it; ReloadReport also starts a foreground thread running
 * RpThreadWork and keeps it in ReportThead, so a later reload or the stop button can abort it.
 * Saving walks the controls and writes records for each; loading reads every record of an option
 * id into one DataTable and filters it per control with DataView.RowFilter. Both sides pick a
 * handler by the control's runtime type name and visit the same controls in the same order:
 * TbConsts children, then ChkFields, ChkOptions, ChkReportSources and eTv.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.ViewData;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.Forms;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.Inherits
{
    public partial class HallReservations : XtraForm
    {
        /// <summary>
        /// Work happens only when ProgramProperties.ProgramLoaded is true; otherwise the tabs and
        /// grids stay unprepared and FrmReady keeps its earlier value.
        /// </summary>
        private void FinalReport_Load(object sender, EventArgs e)
        {
            if (ProgramProperties.ProgramLoaded)
            {
                TabMain.PrepareMe();
                TbLst.PrepareMe();
                eTv.PrepareMe();
                TabMain.IsExpand = false;
                // In right-to-left layout the two image alignment buttons trade Left positions,
                // using Ln as the temporary, so each stays on its visual side.
                if (RightToLeft == RightToLeft.Yes)
                {
                    var Ln = BtAlImgFar.Left;
                    BtAlImgFar.Left = BtAlImgNear.Left;
                    BtAlImgNear.Left = Ln;
                }
                // The stored image for this form is found by the form's Name, and FrmReady is set
                // only after it is applied.
                SetImg(DatabaseProperties.GetFormImage(Name));
                FrmReady = true;
                // Attached only at the end of loading, so ChkColored changes made earlier never
                // reach Tv.PrintColored.
                ChkColored.CheckedChanged += new EventHandler(ChkColored_CheckedChanged);
            }
        }

        private void ChkColored_CheckedChanged(object sender, EventArgs e)
        {
            Tv.PrintColored = ChkColored.Checked;
        }

        /// <summary>
        /// Does nothing until EntredDataComplated is true; otherwise it clears the detail rows
        /// before calling fh with a fresh CancelEventArgs and fc with null arguments.
        /// </summary>
        internal void LoadReport()
        {
            if (EntredDataComplated)
            {
                eTv.Details.Rows.Clear();
                fh(this, new System.ComponentModel.CancelEventArgs());
                fc(null, null);
            }
        }

        /// <summary>
        /// Order matters: the grid is selected and re-prepared, a running report thread is aborted,
        /// a new one is created, the rows are cleared, and the thread starts before LoadReport
        /// runs; footer style and widths are applied last.
        /// </summary>
        internal void ReloadReport()
        {
            eTv.Details.Select();
            eTv.NewPrepare();
            // Only a thread whose state is exactly Running is aborted; a thread in any other state
            // is simply replaced by the new one.
            if (ReportThead != null)
                if (ReportThead.ThreadState == System.Threading.ThreadState.Running)
                    ReportThead.Abort();
            ReportThead = new Thread(RpThreadWork);
            // As a foreground thread it keeps the process alive until RpThreadWork returns.
            ReportThead.IsBackground = false;
            eTv.Details.Rows.Clear();
            ReportThead.Start();
            LoadReport();
            eTv.Footer.LoadStyle();
            eTv.Footer.SetColsWidth();
        }
        
        #region My Code
        private void BtLoad_Click(object sender, EventArgs e)
        {
            ReloadReport();
        }
        /// <summary>
        /// F5 goes through LoadReport only, so unlike BtLoad it neither restarts the report thread
        /// nor reloads the footer style.
        /// </summary>
        private void eTv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                LoadReport();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Tv.ShowSetup();
        }
        /// <summary>
        /// StartPage is reset to 0 so printing begins at the first page whatever page the preview
        /// is showing.
        /// </summary>
        private void BtPrint_Click(object sender, EventArgs e)
        {
            Tv.StartPage = 0;
            Tv.PrintReport(true);
        }
        /// <summary>
        /// The spinner goes back to page 1 and its upper bound follows Tv.PagesCount; with 5 pages
        /// it shows 1 within a range up to 5.
        /// </summary>
        private void ResetPagesCount()
        {
            UdPages.Value = 1.ToDec();
            UdPages.Maximum = Tv.PagesCount.ToDec();
        }
        /// <summary>
        /// CV is the page number read from TxRecord; Prev is enabled only above page 1 and Next
        /// only while pages remain. With 4 pages, CV 4 gives Prev on and Next off, and CV 1 gives
        /// Prev off and Next on.
        /// </summary>
        private void ResetCurPage()
        {
            int CV = (int)EnCoding.Val(TxRecord.Text);
            PPrev.Enabled = (CV > 1);
            PNext.Enabled = (Tv.PagesCount) > CV;
            UdPages.Maximum = Tv.PagesCount.ToDec();
        }
        /// <summary>
        /// Both refreshes run after printing; ResetPagesCount comes last, so the spinner ends at 1.
        /// </summary>
        private void Tv_PrintingFinished(object sender, EventArgs e)
        {
            ResetCurPage();
            ResetPagesCount();
        }
        private void PNext_Click(object sender, EventArgs e)
        {
            CurPage = CurPage + 1;
        }
        private void PPrev_Click(object sender, EventArgs e)
        {
            CurPage = CurPage - 1;
        }
        /// <summary>
        /// Returns the preview to page 1 and applies the watermark text before the preview is
        /// redrawn.
        /// </summary>
        private void BtView_Click(object sender, EventArgs e)
        {
            CurPage = 1;
            UdPages.Value = 1.ToDec();
            Tv.myView.WatermarkText = TxWaterMark.Text;
            Tv.InvalidatePreview();
        }
        /// <summary>
        /// Rebuilds the preview headers and returns at once when Tv is null. The form Text is
        /// centered in blue, bold, 12 pt in the form's font family, but only when non-empty; fi is
        /// called next; then the currency search label and value, joined by a separator string, go
        /// on the far side.
        /// </summary>
        private void RefrehsView()
        {
            if (Tv == null)
                return;
            Tv.ClearForNew();
            var f = new Font(Font.Name, 12, FontStyle.Bold);
            if (Text.Length > 0)
                Tv.AddHeaderText(Text, SideControl.Middle, f, Color.Blue);
            fi(Tv, null);
            Tv.AddHeaderText(SrhCurrency.LabelText + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(568) + SrhCurrency.Text, SideControl.Far, SrhCurrency.Font, SrhCurrency.ForeColor);
            Tv.InvalidatePreview();
        }
        /// <summary>
        /// Aborts the report thread only while it is Running; in any other state the click does
        /// nothing.
        /// </summary>
        private void obdavoButton1_Click(object sender, EventArgs e)
        {
            if (this.ReportThead != null && this.ReportThead.ThreadState == System.Threading.ThreadState.Running)
                this.ReportThead.Abort();
        }
        /// <summary>
        /// Adds two menu items to eTv: the first is wired to FinalCollapseAll_Click, and the second
        /// to FinalReport_Click, which expands rows.
        /// </summary>
        internal void AddCollapseAll()
        {
            var CollapseAll = eTv.AddMenu(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390070), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(133460));
            CollapseAll.Click += new EventHandler(this.FinalCollapseAll_Click);
            var ExpandAll = eTv.AddMenu(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390100), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(133510));
            ExpandAll.Click += new EventHandler(this.FinalReport_Click);
        }
        /// <summary>
        /// Expands each row whose tree button is Visible; rows with any other TreeButton state are
        /// left unchanged.
        /// </summary>
        private void FinalReport_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < eTv.Details.Rows.Count; i++)
            {
                if (eTv.Details.Rows[i].TreeButton == iGTreeButtonState.Visible)
                    eTv.Details.Rows[i].Expanded = true;
            }
        }

        private void FinalCollapseAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < eTv.Details.Rows.Count; i++)
            {
                if (eTv.Details.Rows[i].TreeButton == iGTreeButtonState.Visible)
                    eTv.Details.Rows[i].Expanded = false;
            }
        }
        /// <summary>
        /// Styles for all three grid parts are loaded once the form is shown; SrhCurrency.Value is
        /// assigned to itself, which runs its setter again with the current value.
        /// </summary>
        private void FinalReport_Shown(object sender, EventArgs e)
        {
            eTv.Details.LoadStyle();
            eTv.Footer.LoadStyle();
            eTv.Header.LoadStyle();
            SrhCurrency.Value = SrhCurrency.Value;
            CmbStart.Visible = _showCmb;
        }
        /// <summary>
        /// UdZoom holds a percentage: 150 is divided by 100 as a decimal and gives Tv.Zoom 1.5.
        /// </summary>
        private void UdZoom_ValueChanged(object sender, EventArgs e)
        {
            Tv.Zoom = (double)(UdZoom.Value / 100.ToDec());
        }
        /// <summary>
        /// Shares BtLoad's full reload, thread restart included.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BtLoad_Click(sender, e);
        }
        private void BtDelete_Click(object sender, EventArgs e)
        {
            SetImg(null);
        }
        private void ChkAll_CheckedChanged(object sender, EventArgs e)
        {
            Tv.myView.ImageForAllPages = ChkAll.Checked;
            Tv.InvalidatePreview();
        }
        /// <summary>
        /// The exporter is given the grid, Prg and the form Text, and takes the preview's
        /// HeaderControls as its headers before ExportToExcel runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var _Exporter = new ReportExporter(eTv, Prg, Text);
            _Exporter.Headers = Tv.myView.HeaderControls;
            _Exporter.ExportToExcel();
        }
        /// <summary>
        /// The font color goes to whole selected rows through their CellStyle and to each selected
        /// cell separately; with no current grid nothing changes.
        /// </summary>
        private void dropDownColorSelector2_ValueChanged(object sender, EventArgs e)
        {
            var Gr = eTv.CurrentGrid;
            Color FC = BtFontColor.Value;
            if (Gr != null)
            {
                if (Gr.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < Gr.SelectedRows.Count; i++)
                    {
                        Gr.SelectedRows[i].CellStyle.ForeColor = FC;
                    }
                }
                if (Gr.SelectedCells.Count > 0)
                {
                    for (int i = 0; i < Gr.SelectedCells.Count; i++)
                    {
                        Gr.SelectedCells[i].ForeColor = FC;
                    }
                }
            }

        }
        /// <summary>
        /// For selected rows the back color is set on every cell one by one rather than on the row
        /// style, and selected cells are colored as well; nothing changes when no grid is current.
        /// </summary>
        private void BtBackColor_ValueChanged(object sender, EventArgs e)
        {
            var Gr = eTv.CurrentGrid;
            Color BC = BtBackColor.Value;
            if (Gr != null)
            {
                if (Gr.SelectedRows.Count > 0)
                {
                    for (int i = 0; i < Gr.SelectedRows.Count; i++)
                    {
                        for (int j = 0; j < Gr.SelectedRows[i].Cells.Count; j++)
                            Gr.SelectedRows[i].Cells[j].BackColor = BC;
                    }
                }
                if (Gr.SelectedCells.Count > 0)
                {
                    for (int i = 0; i < Gr.SelectedCells.Count; i++)
                    {
                        Gr.SelectedCells[i].BackColor = BC;
                    }
                }
            }
        }

        /// <summary>
        /// The combo is rebuilt with a fixed first entry at index 0, then one entry per record from
        /// a reader whose query includes this form's Name. BtDeleteSavedOptions selects that first
        /// entry after a delete.
        /// </summary>
        private void LoadSavedOptions()
        {
            CmbCurOptions.Items.Clear();
            CmbCurOptions.AddItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155920));
            var TbLSaveOptions = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390126) + Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390204), DataAccessingType.ReturnData);
            while (TbLSaveOptions.Read())
            {
                CmbCurOptions.AddItem(TbLSaveOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246)], TbLSaveOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106910)].ToString(), null);
            }
        }
        /// <summary>
        /// All records of OpID are read once into Tb, and each control filters that same table, in
        /// the order SaveOption writes them.
        /// </summary>
        private void LoadOption(string OpID)
        {
            var Tb = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390250) + OpID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390330), DataAccessingType.ReturnData);
            foreach (Control Cr in TbConsts.Controls)
            {
                LoadControlOptions(Cr, Tb);
            }
            LoadControlOptions(ChkFields, Tb);
            LoadControlOptions(ChkOptions, Tb);
            LoadControlOptions(ChkReportSources, Tb);
            LoadControlOptions(eTv, Tb);
        }
        /// <summary>
        /// Matches the exact runtime type Name against four names, so a subclass of a listed type
        /// and any control of another type are skipped.
        /// </summary>
        private void LoadControlOptions(Control Cr, DataTable Dt)
        {
            var TypeName = Cr.GetType().Name;
            if (TypeName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(131616))
                LoadThisControl((XtrSearchData)Cr, Dt);
            else if (TypeName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390366))
                LoadThisControl((StyledCheckBoxes)Cr, Dt);
            else if (TypeName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390402))
                LoadThisControl((EnterComboData)Cr, Dt);
            else if (TypeName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390434))
                LoadThisControl((ObdavoReportGrid)Cr, Dt);
        }

        /// <summary>
        /// Each column is visible only when a record matches both the grid's Name and the column
        /// Key, so a column missing from the option becomes hidden. The grouping of eTv is then
        /// cleared and rebuilt from the PropertyValue of the matching group records before Group
        /// runs.
        /// </summary>
        private void LoadThisControl(ObdavoReportGrid Cr, DataTable Dt)
        {
            var DV = new DataView(Dt);
            foreach (iGCol Clmn in Cr.Details.Cols)
            {
                DV.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390464) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390494) + Clmn.Key.CString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390538);
                Clmn.Visible = DV.ToTable().Rows.Count > 0;
            }
            eTv.Details.GroupObject.Clear();
            DV.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390464) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390650);
            foreach (DataRow Group in DV.ToTable().Rows)
                eTv.Details.GroupObject.Add(Group["PropertyValue"].CString());
            eTv.Details.Group();
        }
        /// <summary>
        /// SelectedIndex comes from the first matching record converted with CInt; with no match
        /// the current selection stays.
        /// </summary>
        private void LoadThisControl(EnterComboData Cr, DataTable Dt)
        {
            var DV = new DataView(Dt);
            DV.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390464) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390708);
            if (DV.ToTable().Rows.Count > 0)
                Cr.SelectedIndex = DV.ToTable().Rows[0][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)].CInt();
        }
        /// <summary>
        /// With no matching record the search control keeps its current Value.
        /// </summary>
        private void LoadThisControl(XtrSearchData Cr, DataTable Dt)
        {
            var DV = new DataView(Dt);
            DV.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390464) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390762);
            if (DV.ToTable().Rows.Count > 0)
                Cr.Value = DV.ToTable().Rows[0]["PropertyValue"].ToString();
        }

        /// <summary>
        /// Each item is checked only when a record exists for its Name, so items absent from the
        /// option become unchecked.
        /// </summary>
        private void LoadThisControl(StyledCheckBoxes Cr, DataTable Dt)
        {
            var DV = new DataView(Dt);
            foreach (ListViewItem Itm in Cr.Items)
            {
                DV.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390464) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390816) + Itm.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390858);
                Itm.Checked = DV.ToTable().Rows.Count > 0;
            }
        }
        /// <summary>
        /// The default name is the form Text, a separator and the combo's item count; with the
        /// fixed entry plus two saved options the count is 3. An empty name cancels. The option
        /// gets a new Guid string as id, its record is inserted, its controls are saved, the list
        /// is reloaded, and the new entry is selected by a case-insensitive id match.
        /// </summary>
        private void BtSaveOptionsAS_Click(object sender, EventArgs e)
        {
            var OpName = SpFun.InpuBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390914), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390978), this.Text + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296) + CmbCurOptions.Items.Count.ToString()).StringValue;
            if (OpName.Length > 0)
            {
                var OpID = Guid.NewGuid().ToString();
                SpFun.InsertValues(33, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391010), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + this.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391068) + QuoteText(OpName) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "", true);
                SaveOption(OpID);
                LoadSavedOptions();
                for (int i = 0; i < CmbCurOptions.Items.Count; i++)
                {
                    if (CmbCurOptions.Items[i].CString().ToLowerInvariant() == OpID.ToLowerInvariant())
                    {
                        CmbCurOptions.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Every occurrence of the string Q is doubled, so a name containing Q once is stored with
        /// it twice and cannot end the quoted value early.
        /// </summary>
        private static string QuoteText(string Value)
        {
            var Q = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
            return Value.Replace(Q, Q + Q);
        }
        /// <summary>
        /// The command built around OpID runs before any control is written; controls are then
        /// saved in the order LoadOption reads them.
        /// </summary>
        private void SaveOption(string OpID)
        {
            DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391094) + OpID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            foreach (Control Cr in TbConsts.Controls)
            {
                SaveControlOption(Cr,OpID);
            }
            SaveControlOption(ChkFields, OpID);
            SaveControlOption(ChkOptions, OpID);
            SaveControlOption(ChkReportSources, OpID);
            SaveControlOption(eTv, OpID);
        }
        /// <summary>
        /// Mirrors LoadControlOptions; for the grid type name it saves eTv.
        /// </summary>
        private void SaveControlOption(Control Cr, string OpID)
        {
            var TypeName = Cr.GetType().Name;
            if (TypeName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(131616))
                SaveThisControl((XtrSearchData)Cr, OpID);
            else if (TypeName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390366))
                SaveThisControl((StyledCheckBoxes)Cr, OpID);
            else if (TypeName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390402))
                SaveThisControl((EnterComboData)Cr, OpID);
            else if (TypeName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(390434))
                SaveThisControl(eTv, OpID);
        }
        /// <summary>
        /// One record with code 34 is written for the grid, GetNumber supplies OpRowID, and then
        /// one code 35 record is written for each visible column, with its Key and a flag that is
        /// always 1. Each group adds one record holding the Key of the grouped column found through
        /// ColIndex, which the loader reads back as PropertyValue.
        /// </summary>
        private void SaveThisControl(ObdavoReportGrid Cr, string OpID)
        {
            SpFun.InsertValues(34, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391170), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "", true);
            var OpRowID = SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391216), DataAccessingType.ReturnData).ToInt();
            foreach (iGCol Clmn in Cr.Details.Cols)
            {
                if (Clmn.Visible)
                {
                    SpFun.InsertValues(35, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391272), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpRowID.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391382) + Clmn.Key.CString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9982) + Convert.ToByte(Clmn.Visible).ToString(), true);
                }
            }
            for (int i = 0; i < eTv.Details.GroupObject.Count; i++)
            {
                SpFun.InsertValues(35, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpRowID.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391482) + eTv.Details.Cols[eTv.Details.GroupObject[i].ColIndex].Key.CString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "", true);
            }
        }
        /// <summary>
        /// The selected index is written as a number; a value of -1 would be stored and reloaded as
        /// -1 through CInt.
        /// </summary>
        private void SaveThisControl(EnterComboData Cr, string OpID)
        {
            SpFun.InsertValues(34, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391170), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "", true);
            var OpRowID = SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391216), DataAccessingType.ReturnData).ToInt();
            SpFun.InsertValues(35, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512), OpRowID.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391594) + Cr.SelectedIndex + "", true);
        }
        /// <summary>
        /// An empty Value writes nothing, so on load the control keeps whatever value it already
        /// has.
        /// </summary>
        private void SaveThisControl(XtrSearchData Cr, string OpID)
        {
            if (Cr.Value.Length > 0)
            {
                SpFun.InsertValues(34, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391170), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "", true);
                var OpRowID = SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391216), DataAccessingType.ReturnData).ToInt();
                SpFun.InsertValues(35, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpRowID.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391616) + QuoteText(Cr.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "", true);
            }
        }
        /// <summary>
        /// Only checked items get a record, and their flag is always 1; the loader unchecks every
        /// item without one.
        /// </summary>
        private void SaveThisControl(StyledCheckBoxes Cr, string OpID)
        {
            SpFun.InsertValues(34, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391170), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + Cr.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "", true);
            var OpRowID = SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391216), DataAccessingType.ReturnData).ToInt();
            foreach (ListViewItem Itm in Cr.Items)
            {
                if (Itm.Checked)
                {
                    SpFun.InsertValues(35, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + OpRowID.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + Itm.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + Convert.ToByte(Itm.Checked).ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "", true);
                }
            }
        }
        /// <summary>
        /// After confirmation the command built with the selected option's Value runs, the list is
        /// reloaded and the fixed first entry is selected.
        /// </summary>
        private void BtDeleteSavedOptions_Click(object sender, EventArgs e)
        {
            if (SpFun.BooleanMessege(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222304)))
            {
                DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222376) + CmbCurOptions.Value + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + "");
                LoadSavedOptions();
                CmbCurOptions.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Re-saves the current controls under the id of the selected entry.
        /// </summary>
        private void BtSaveOptions_Click(object sender, EventArgs e)
        {
            SaveOption(CmbCurOptions.Value);
        }
        private void TbConsts_Click(object sender, EventArgs e)
        {
            CmbStart.Visible = _showCmb;
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
