/*
 * Presents a report as three grids inside a horizontal split container: a header grid and a
 * details grid share the top panel, and a footer grid fills the bottom panel. The constructor
 * builds the grids, and PrepareMe must be called before use because it styles them and wires the
 * focus, key, selection and grouping handlers. Focus events record which grid is current, and
 * ForeColor works on that grid's selection. Selection changes write a count and sum either to an
 * outside label or to the footer's first cell. After the details grid is grouped, every group
 * row's text is rebuilt with its counts and column totals. The AddFooterValue overloads lay out
 * labelled values in the footer in one of two layouts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.ViewData.ObdavoReportView;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using l2vD8Fitdl8qSVEp19;
using Dalratra.Forms.Inherits;

namespace Dalratra.Controls.ViewData
{
    /// <summary>
    /// A split container that holds the three report grids and keeps the footer's contents,
    /// grouping labels and selection totals up to date.
    /// </summary>
    public class ObdavoReportGrid : ObdavoSplitContainer
    {
        

        /// <summary>
        /// When set, footer values added through AddFooterValue(double, string, string) are also
        /// passed to this form for its preview.
        /// </summary>
        public FinalReport MyReportForm;

        /// <summary>
        /// Changed only by the GotFocus handlers wired in PrepareMe, so until then CurrentGrid is
        /// always Details.
        /// </summary>
        private GridReportCurrentGrid _crntGrid = GridReportCurrentGrid.Details;
        public iGrid CurrentGrid
        {
            get{
                // The default branch is reached only by a value outside the three enum members.
                switch (_crntGrid)
                    {
                        case GridReportCurrentGrid.Header:
                            return Header;
                        case GridReportCurrentGrid.Details:
                            return Details;
                        case GridReportCurrentGrid.Footer:
                            return Footer;
                        default:
                            return null;
                }
            }
        }

        private bool _footerVisible = true;
        /// <summary>
        /// Setting this shows or collapses the bottom panel. ShowFooter drives the same panel from
        /// its own field, so whichever was set last decides.
        /// </summary>
        public bool FooterVisible
        {
            get { return _footerVisible; }
            set
        {
            _footerVisible = value;
            Panel2Collapsed = !_footerVisible;
        }
        }
        public bool WithF3 = false;
        public ReportHeader Header;
        public ReportFooter Footer;
        public ReportGrid Details;
        private bool _showFooter = true;

        /// <summary>
        /// Reads and sets the text colour of the selection in the focused grid, not of the
        /// container itself.
        /// </summary>
        public System.Drawing.Color ForeColor
        {
            get
            {
                // Black is returned when there is no current grid or nothing in it is selected.
                System.Drawing.Color returnVal = System.Drawing.Color.Black;

                if (CurrentGrid != null)
                {
                    // Selected rows are checked before single cells, so the first selected row's
                    // colour takes precedence.
                    if (CurrentGrid.SelectedRows.Count > 0)
                        return CurrentGrid.SelectedRows[0].CellStyle.ForeColor;
                    else if (CurrentGrid.SelectedCells.Count > 0)
                        return CurrentGrid.SelectedCells[0].ForeColor;
                }
                return returnVal;
            }
            set
            {
                if (CurrentGrid != null)
                {
                    // Both selected rows and selected cells are coloured, so a mixed selection is
                    // covered completely.
                    for (int cnt = 0; cnt < CurrentGrid.SelectedRows.Count; cnt++)
                    {
                        CurrentGrid.SelectedRows[cnt].CellStyle.ForeColor = value;
                    }
                    for (int cnt = 0; cnt < CurrentGrid.SelectedCells.Count; cnt++)
                    {
                        CurrentGrid.SelectedCells[cnt].ForeColor = value;
                    }
                }
            }
        }

        public bool ShowFooter
        {
            get { return _showFooter; }
            set
        {
            // While ForbiddenShowFooter is true, the setter does nothing and the footer keeps its
            // current state.
            if (ForbiddenShowFooter) return;
            _showFooter = value;
            Panel2Collapsed = !_showFooter;
        }
        }
        public bool ForbiddenShowFooter = false;

        /// <summary>
        /// Far gives right-aligned text, and every other alignment value gives left-aligned text.
        /// </summary>
        public iGCol AddHeaderCol(string Ky, string Trm, TxAlType Wl)
        {
            iGCol rtn = AddHeaderCol(Ky, Trm);
            if (Wl == TxAlType.Far)
                rtn.CellStyle.TextAlign = iGContentAlignment.MiddleRight;
            else
                rtn.CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            return rtn;
        }

        public iGRow AddMainTitle(string Txt, string MainFld, System.Drawing.Color FClr)
        {
            return AddMainTitle(Txt, MainFld, FClr, "");
        }


        /// <summary>
        /// Adds one row to the details grid, writes Txt into column MainFld and colours the whole
        /// row with FClr.
        /// </summary>
        public iGRow AddMainTitle(string Txt, string MainFld, System.Drawing.Color FClr, string MainValue)
        {
            // An empty MainFld falls back to the same column that receives MainValue. In that case
            // MainValue, when given, overwrites Txt.
            if (MainFld.Length == 0) MainFld = s2NN.HJX9hZNBe;
            iGRow rtn = Details.Rows.Add();
            rtn.Cells[MainFld].Value = Txt;
            if (MainValue.Length > 0)
                rtn.Cells[s2NN.HJX9hZNBe].Value = MainValue;
            rtn.CellStyle.ForeColor = FClr;
            return rtn;
        }

        public iGCol AddHeaderCol(string Ky, string Trm)
        {
            // The column caption is the translated term. The header widths are recomputed right
            // away so the new column fits.
            iGCol rtn = Header.Cols.Add(Ky, Translator.Term(Trm));
            Header.SetColsWidth();
            return rtn;
        }

        /// <summary>
        /// The footer height used by InitializeMe, PrepareMe and FooterHeight. It is 40 unless
        /// changed.
        /// </summary>
        int _ftrHeight = 40;
        void LocalPrepare()
        {
            #region Prepare Header
            // Header and Footer are created before the check below, so they exist even when
            // Details does not.
            Header = new ReportHeader();
            Footer = new ReportFooter();
            // When the program is not loaded, Details stays null and InitializeMe is skipped.
            // Members that use Details without a check would then fail, and only ShowTotals and
            // RecalcThis guard against this.
            if (!ProgramProperties.ProgramLoaded) return;
            Details = new ReportGrid();
            Header.Name = "FuSigMoa4";
            Footer.Name = "FuSigMoa87";
            Details.Name = "FuSigMoa5";
            InitializeMe();
            Details.SelectionMode = iGSelectionMode.MultiExtended;
            #endregion
        }

        /// <summary>
        /// Reports false and ignores writes while Details has not been created.
        /// </summary>
        public bool ShowTotals
        {
            get
            {
                if (Details != null)
                    return Details.ShowTotals;
                else
                    return false;
            }
            set
            {
                if (Details != null)
                    Details.ShowTotals = value;
            }
        }

        public ObdavoReportGrid()
        {
            // A horizontal orientation stacks the panels vertically, so Panel1 (header and
            // details) sits above Panel2 (footer).
            this.Orientation = System.Windows.Forms.Orientation.Horizontal;
            LocalPrepare();
        }
        public bool HeaderVisible
        {
            get { return Header.Visible; }
            set
        {
            Header.Visible = value;
        }
        }
        public int FooterHeight
        {
            get { return _ftrHeight; }
            set
        {
            _ftrHeight = value;
            Footer.Height = _ftrHeight;
        }
        }

        /// <summary>
        /// Places the grids in the split panels and hooks group-row creation. It assumes Header,
        /// Footer and Details all exist.
        /// </summary>
        public void InitializeMe()
        {
            Header.Dock = DockStyle.Top;
            Header.Height = 50;

            Footer.Dock = DockStyle.Fill;
            Footer.Height = _ftrHeight;

            Details.Dock = DockStyle.Fill;
            Details.RowHeader.Visible = true;
            Details.RowHeader.Width = 15;
            // Header and Details are both in Panel1. Header must be docked first so it takes the
            // top strip, and Details fills what is left.
            Panel1.Controls.Add(Header);
            Panel2.Controls.Add(Footer);
            Panel1.Controls.Add(Details);
            Details.RecalcCol1 = true;
            // WinForms docks the control at the back of the z-order first, so sending Header to
            // the back makes it claim the top before Details fills the rest.
            Header.SendToBack();
            Footer.SendToBack();
            Details.AfterAutoGroupRowCreated += Body_AfterAutoGroupRowCreated;
        }

        /// <summary>
        /// Passes the details grid's RecalcCol through, but only after the program is loaded.
        /// Otherwise it reads the default value and ignores writes.
        /// </summary>
        public CalcCol RecalcThis
        {
            get
            {
                if (ProgramProperties.ProgramLoaded) return Details.RecalcCol;
                return default(CalcCol);
            }
            set
            { if (ProgramProperties.ProgramLoaded) Details.RecalcCol = value;}
        }
        public bool AutoPrepareGroups = false;
        /// <summary>
        /// Styles each auto-created group row when AutoPrepareGroups is on: height 22, red text at
        /// level 0 and green text at level 1. Deeper levels keep their default colour.
        /// </summary>
        private void Body_AfterAutoGroupRowCreated(object sender, iGAfterAutoGroupRowCreatedEventArgs e)
        { 
            if(!AutoPrepareGroups) return;
            Details.Rows[e.AutoGroupRowIndex].Height = 22;
            if (Details.Rows[e.AutoGroupRowIndex].Level == 0)
                Details.Rows[e.AutoGroupRowIndex].CellStyle.ForeColor = System.Drawing.Color.Red;
            if (Details.Rows[e.AutoGroupRowIndex].Level == 1)
                Details.Rows[e.AutoGroupRowIndex].CellStyle.ForeColor = System.Drawing.Color.Green;
        }

        /// <summary>
        /// Groups the details grid, then restyles the group levels if automatic group styling is
        /// enabled.
        /// </summary>
        public void Group()
        {
            Details.Group();
            if (AutoPrepareGroups)
                ResetGrps();
        }

        /// <summary>
        /// Gives each group-level style the grid's background colour, requests custom background
        /// drawing and centres the text.
        /// </summary>
        public void ResetGrps()
        {
            foreach (iGCellStyle CS in Details.GroupRowLevelStyles)
            {
                CS.BackColor = Details.BackColor;
                CS.CustomDrawFlags = iGCustomDrawFlags.Background;
                CS.TextAlign = iGContentAlignment.MiddleCenter;
            }
        }
        /// <summary>
        /// The shorter AddCol overloads default to left alignment and an empty format string.
        /// </summary>
        public iGCol AddCol(string CKey, string Txt, int Wd)
        {         
            return AddCol(CKey, Txt, Wd,"");
        }  
        public iGCol AddCol(string CKey, string Txt, int Wd, string Frmt)
        {         
            return AddCol(CKey,Txt,Wd, iGContentAlignment.MiddleLeft,Frmt);
        }

        public iGCol AddCol(string CKey, string Txt, int Wd, iGContentAlignment ClAl, string Frmt)
        { 
            // The details grid creates the column. Only its text alignment is set here.
            iGCol rtn = Details.AddColumn(CKey, Txt, Wd, Frmt);
            rtn.CellStyle.TextAlign = ClAl;
            return rtn;
        }
        
        public Control AddMenu(string BName, string BText)
        {            
            return Details.AddMenuItem(BName, BText, true);
        }


        private string _countField="";
        public string CountField
        {
            get { return _countField; }
            set
            {
                _countField = value;
            }
        }

        private string _totalField1="";
        public string TotalField1
        {
            get { return _totalField1; }
            set
            {
                _totalField1 = value;
            }
        }


        /// <summary>
        /// Finishes setting up all three grids and wires every event handler. Each call attaches
        /// the handlers again, so calling it twice makes each handler run twice per event.
        /// </summary>
        public void PrepareMe()
        {
            Details.DefaultRow.Height = 22;
            Header.PrepareMe();
            Header.AutoFillColumnSize = true;
            Header.SetColsWidth();

            Footer.PrepareMe();
            Footer.AutoFillColumnSize = true;
            Footer.SetColsWidth();

            Details.PrepareMe();
            Header.ReadOnly = true;
            Details.ReadOnly = true;
            Details.SelectionMode = iGSelectionMode.MultiExtended;
            Footer.ReadOnly = true;
            Footer.GridLines.ExtendMode = iGGridLinesMode.None;
            Footer.GridLines.Mode = iGGridLinesMode.None;
                        
            Header.BackColor = ProgramProperties.StyleFormColor;
            Footer.BackColor = ProgramProperties.StyleFormColor;
            // This single column and the row added next form the Footer.Cells[0, 0] cell that
            // Details_SelectionChanged writes its sum into.
            Footer.Cols.Add("FuSigMoa44", 150);
            Footer.Rows.Add();
            Details.AfterContentsGrouped += Details_AfterContentsGrouped;
            // Subscribing here gives the KeyDown event at least one handler, so Grid_KeyDown can
            // invoke it directly.
            KeyDown += ObdavoReportGrid_KeyDown;
            // Key presses in any of the three grids are raised again through this control's own
            // KeyDown event, with the grid as the sender.
            Footer.KeyDown += Grid_KeyDown;
            Header.KeyDown += Grid_KeyDown;
            Details.KeyDown += Grid_KeyDown;
            Footer.Height = _ftrHeight;
            Footer.HScrollBar.Visibility = iGScrollBarVisibility.Hide;
            Footer.RowHeader.Visible = false;
            Footer.RowHeader.Width = 0;
            Details.SelectionChanged += Details_SelectionChanged;
            RightToLeftChanged += ObdavoReportGrid_RightToLeftChanged;
            Header.GotFocus += Header_GotFocus;
            Details.GotFocus += Details_GotFocus;
            Footer.GotFocus += Footer_GotFocus;
            // Limits the top panel to 450 pixels when the control is taller than that, which
            // leaves the remaining height to the footer.
            if (this.Height > 450)
                SplitterDistance = 450;
        }

        /// <summary>
        /// This handler and the two below record the last focused grid for CurrentGrid and
        /// ForeColor.
        /// </summary>
        void Footer_GotFocus(object sender, EventArgs e)
        {
            _crntGrid = GridReportCurrentGrid.Footer;
        }

        void Details_GotFocus(object sender, EventArgs e)
        {
            _crntGrid = GridReportCurrentGrid.Details;
        }

        void Header_GotFocus(object sender, EventArgs e)
        {
            _crntGrid = GridReportCurrentGrid.Header;
        }

        /// <summary>
        /// Copies the container's RightToLeft setting onto the footer whenever it changes.
        /// </summary>
        void ObdavoReportGrid_RightToLeftChanged(object sender, EventArgs e)
        {
            Footer.RightToLeft = this.RightToLeft;
        }

        void ObdavoReportGrid_KeyDown(object sender, KeyEventArgs e)
        {
            //jsut catch event
        }
        /// <summary>
        /// Declared here, so consumers receive the key events forwarded from the grids by
        /// Grid_KeyDown.
        /// </summary>
        public event KeyEventHandler KeyDown;

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDown(sender, e);
        }
        public Control PutSumIn = null;//label
        /// <summary>
        /// Row (or column) indices used by AddFooterValue for the term and the value. CurFwIx, when
        /// 0 or more, makes the Row0TermRow1Value layout reuse that column instead of adding a new
        /// one.
        /// </summary>
        public int CurFtr0 = 0;
        public int CurFtr1 = 1;
        public int CurFwIx = -1;
        /// <summary>
        /// Created on first use. It records every term and value passed to AddFooterValue(string,
        /// string), whatever the footer layout.
        /// </summary>
        public List<TowStringsValue> TempFooterValues = null;
        ReportGridFooterValues _footervaluesType = ReportGridFooterValues.None;

        /// <summary>
        /// Shows live totals for the selected detail cells, either on the PutSumIn control or in
        /// the footer's first cell.
        /// </summary>
        private void Details_SelectionChanged(object sender, EventArgs e)
        {//for footer
            // With a label, only cells in visible rows with expanded parents are counted. With no
            // selection, the label keeps its previous text.
            if (PutSumIn != null)
            {
                if (Details.SelectedCells.Count > 0)
                {
                    int CntVal = 0;
                    Double SelSum = 0;
                    foreach (iGCell gc in Details.SelectedCells)
                    {
                        if (gc.Row.VisibleParentExpanded && gc.Row.Visible)
                        {
                            // Numeric values are rounded to five decimals before adding, so
                            // 1.234567 adds 1.23457. Other values are converted with EnCoding.Val.
                            // For example, selecting 2.5 and 3 gives a count of 2 and a sum of
                            // 5.5.
                            if (SpFun.IsPureNumber(gc.Value))
                                SelSum += Math.Round(Convert.ToDouble(gc.Value), 5);
                            else
                                SelSum += EnCoding.Val(gc.Value);
                            CntVal++;
                        }
                    }
                    PutSumIn.Text = ProgramLanguage.Term("s4fmAfii6CEQMhEE5t_dMw") + ":" + CntVal.ToString() + s2NN.WAU + ProgramLanguage.Term("2yizwVba7UqOInYMN__6Jg") + ":" + SelSum.ToString(DatabaseProperties.ValuesFormat);
                }
            }
            else
            {
                // This path needs at least one footer column and row. After NewPrepare has emptied
                // the footer, the sum is not written.
                if (Footer.Cols.Count > 0 && Footer.Rows.Count > 0)
                {
                    if (Details.SelectedCells.Count > 0)
                    {
                        Double SelSum = 0;
                        // In this path every selected cell is summed, hidden rows included, and no
                        // count is shown.
                        foreach (iGCell gc in Details.SelectedCells)
                        {
                            SelSum += EnCoding.Val(gc.Value);
                        }
                        if (PutSumIn != null)
                            PutSumIn.Text = SelSum.ToString(DatabaseProperties.ValuesFormat);
                        else
                            Footer.Cells[0, 0].Value = SelSum.ToString(DatabaseProperties.ValuesFormat);
                    }
                    else
                    {

                        // An empty selection resets the displayed sum to zero in the values
                        // format.
                        if (PutSumIn != null)
                            PutSumIn.Text = (0).ToString(DatabaseProperties.ValuesFormat);
                        else
                            Footer.Cells[0, 0].Value = (0).ToString(DatabaseProperties.ValuesFormat);
                    }
                }
                // Only in the footer path, the current cell follows the first selected cell.
                if (Details.SelectedCells.Count > 0)
                    Details.CurCell = Details.SelectedCells[0];
            }
        }

        /// <summary>
        /// Resets the details grid to one narrow, unsortable but selectable key column with no
        /// rows, and freezes that column.
        /// </summary>
        public void ClearCols()
        {
            Details.Cols.Clear();
            iGCol FirstCol = Details.Cols.Add(s2NN.YRZgqXBgG, ProgramLanguage.Term(s2NN.YRZgqXBgG), 1);
            FirstCol.SortType = iGSortType.None;
            FirstCol.CellStyle.Selectable = iGBool.True;
            Details.Rows.Clear();
            Details.FrozenArea.ColCount = 1;
        }

        /// <summary>
        /// Removes the grouping and regroups so the details grid shows the ungrouped state, then
        /// empties the header and footer completely.
        /// </summary>
        public void NewPrepare()
        {
            Details.GroupObject.Clear();
            Details.Group();
            Header.Rows.Clear();
            Header.Cols.Clear();
            Footer.Rows.Clear();
            Footer.Cols.Clear();
        }

        /// <summary>
        /// Translates the term and forwards to the overload below.
        /// </summary>
        public iGCol AddFooterValue(string Trm, double Vlue, string Frmt)
        {
            return AddFooterValue(Vlue, Translator.Term(Trm), Frmt);
        }

        /// <summary>
        /// Wraps the single value in a list. FooterValuesType must be one of the two layouts,
        /// because with None no cell is returned for the preview call to use.
        /// </summary>
        public iGCol AddFooterValue(double Vlue, string Txt, string Frmt)
        {
            List<double> vlues = new List<double>();
            vlues.Add(Vlue);
            iGCell newCell = AddFooterValue(Txt, vlues, Frmt);
            if (MyReportForm != null)
                MyReportForm.AddPreviewFooterValue(Txt, Vlue.ToString(Frmt), newCell.RowIndex, newCell.ColIndex);
            return newCell.Col;
        }
        /// <summary>
        /// Places a term and an already formatted value in the footer according to
        /// FooterValuesType. The term is translated here, and the method returns the value cell, or
        /// null for the None layout.
        /// </summary>
        public iGCell AddFooterValue(string Trm, string Vlue)
        {
            if (TempFooterValues == null) TempFooterValues = new List<TowStringsValue>();
            TempFooterValues.Add(new TowStringsValue(Trm, Vlue));
            switch (_footervaluesType)
            {
                case ReportGridFooterValues.Row0TermRow1Value:
                    // With fewer than two rows, the footer is wiped and rebuilt with exactly two
                    // rows: row CurFtr0 holds terms and row CurFtr1 holds values.
                    if (Footer.Rows.Count < 2) { Footer.Rows.Clear(); Footer.Cols.Clear(); Footer.Rows.Add(); Footer.Rows.Add(); }
                    // Without a fixed column index, each call appends a new column, so terms run
                    // left to right. With CurFwIx set, repeated calls overwrite the same column.
                    iGCol NewHdg0 = CurFwIx > -1 ? Footer.Cols[CurFwIx] : Footer.Cols.Add(s2NN.LidftPAMF + Footer.Cols.Count.ToString(), Trm);
                    NewHdg0.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
                    NewHdg0.Cells[CurFtr0].Value = ProgramLanguage.Term(Trm);
                    NewHdg0.Cells[CurFtr1].AuxValue = NewHdg0.Cells[CurFtr1].Value = Vlue;
                    return NewHdg0.Cells[CurFtr1];

                case ReportGridFooterValues.Col0TermCol1Value:
                    // In this layout each call adds a row. The term goes in column CurFtr0 and the
                    // value goes in the last column.
                    if (Footer.Rows.Count < 1) { Footer.Rows.Clear(); Footer.Cols.Clear(); }
                    if (Footer.Cols.Count < 1)
                    {
                        // An empty footer gets two 200-wide columns, so by default the term is in
                        // column 0 and the value in column 1.
                        Footer.Cols.Add(s2NN.LidftPAMF + Footer.Cols.Count.ToString(s2NN.RIUSInAF)).Width = 200;
                        Footer.Cols.Add(s2NN.LidftPAMF + Footer.Cols.Count.ToString(s2NN.RIUSInAF)).Width = 200;
                    }
                    iGRow newrow = Footer.Rows.Add();

                    newrow.Cells[CurFtr0].Value = ProgramLanguage.Term(Trm);
                    while (2 > Footer.Cols.Count) Footer.Cols.Add();
                    newrow.Cells[Footer.Cols.Count - 1].AuxValue = newrow.Cells[Footer.Cols.Count - 1].Value = Vlue;
                    return newrow.Cells[Footer.Cols.Count - 1];
            }

            return null;
        }

        /// <summary>
        /// Works like the string overload but takes numbers. The value cell's AuxValue keeps the
        /// raw double and its Value holds the text formatted with Frmt. Trm is used as given,
        /// without translation.
        /// </summary>
        public iGCell AddFooterValue(string Trm, List<double> Vlue, string Frmt)
        {
            switch (_footervaluesType)
            {
                case ReportGridFooterValues.Row0TermRow1Value:
                    if (Footer.Rows.Count < 2) { Footer.Rows.Clear(); Footer.Cols.Clear(); Footer.Rows.Add(); Footer.Rows.Add(); }
                    iGCol NewHdg0 = CurFwIx > -1 ? Footer.Cols[CurFwIx] : Footer.Cols.Add(s2NN.LidftPAMF + Footer.Cols.Count.ToString(), Trm);
                    NewHdg0.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
                    NewHdg0.Cells[CurFtr0].Value = Trm;
                    // Uses the value at index CurFtr0 if the list is long enough, otherwise the
                    // first value. Vlue must therefore hold at least one element.
                    int CurIx = CurFtr0 < Vlue.Count ? CurFtr0 : 0;
                    NewHdg0.Cells[CurFtr1].AuxValue = Vlue[CurIx];
                    NewHdg0.Cells[CurFtr1].Value = Vlue[CurIx].ToString(Frmt);
                    return NewHdg0.Cells[CurFtr1];

                case ReportGridFooterValues.Col0TermCol1Value:
                    if (Footer.Rows.Count < 1) { Footer.Rows.Clear(); Footer.Cols.Clear(); }
                    if (Footer.Cols.Count < 1)
                    {
                        Footer.Cols.Add(s2NN.LidftPAMF + Footer.Cols.Count.ToString(s2NN.RIUSInAF)).Width = 200;
                        Footer.Cols.Add(s2NN.LidftPAMF + Footer.Cols.Count.ToString(s2NN.RIUSInAF)).Width = 200;
                    }
                    iGRow newrow = Footer.Rows.Add();

                    // The term always goes in column 0, and value i goes in column i+1. Columns
                    // are added as needed, so three values need four columns.
                    newrow.Cells[0].Value = Trm;
                    for (int i = 0; i < Vlue.Count; i++)
                    {
                        //add new cell
                        if (i + 2 > Footer.Cols.Count) Footer.Cols.Add();
                        //add value
                        newrow.Cells[1 + i].AuxValue = Vlue[i];
                        newrow.Cells[1 + i].Value = Vlue[i].ToString(Frmt);
                    }
                    // Returns the last value cell. For an empty list, this is the term cell in
                    // column 0.
                    return newrow.Cells[Vlue.Count];
            }

            return null;
        }

        public ReportGridFooterValues FooterValuesType
        {
            get { return _footervaluesType; }
            set
            {
                _footervaluesType = value;
            }
        }

        public iGCol AddFooterCol(string nKy)
        {
            return (Footer.Cols.Add(nKy));
        }

        /// <summary>
        /// Each regrouping of the details grid rebuilds the group-row texts.
        /// </summary>
        void Details_AfterContentsGrouped(object sender, EventArgs e)
        {
            RecalcForGroup();
        }

        private bool clcBlnce = false;
        /// <summary>
        /// When true, group rows show the difference between the CalcCol1 and CalcCol2 sums instead
        /// of each sum separately.
        /// </summary>
        public bool WithBalance
        {
            get { return clcBlnce; }
            set { clcBlnce = value; }
        }



        /// <summary>
        /// Value1 is the details column key to total and Value2 is the numeric format used to show
        /// that total.
        /// </summary>
        public TowStringsValue CalcCol1
        {
            get { return clcCol1; }
            set { clcCol1 = value; }
        }

        public TowStringsValue CalcCol2
        {
            get { return clcCol2; }
            set { clcCol2 = value; }
        }
        TowStringsValue clcCol1;
        TowStringsValue clcCol2;
        /// <summary>
        /// Running sums and a row count for one grouping level, indexed by level inside
        /// RecalcForGroup.
        /// </summary>
        struct TtlRow
        {
            public double Clc1;
            public double Clc2;
            public int Cnt;
        };

        /// <summary>
        /// Adds one detail row's values to its own level and to every shallower level, so parent
        /// groups include their subgroups. For example, Lvl 2 with Clc1 10 adds 10 and one count to
        /// entries 0, 1 and 2.
        /// </summary>
        private void AddCnt(int Lvl, ref List<TtlRow> Lst, double Clc1, double Clc2)
        {
            // Grows the list with zeroed entries until index Lvl exists.
            while (Lvl + 1 > Lst.Count)
            {
                TtlRow NNEW;
                NNEW.Clc1 = 0;
                NNEW.Clc2 = 0;
                NNEW.Cnt = 0;
                Lst.Add(NNEW);
            }
            for (int i = Lvl; i > -1; i--)
            {
                // List items are struct copies, so each entry is replaced with a new value built
                // by SetValues rather than changed in place.
                Lst[i] = SetValues(Lst[i].Clc1 + Clc1, Lst[i].Clc2 + Clc2, Lst[i].Cnt + 1);
            }

        }
        private TtlRow SetValues(double Clc1, double Clc2, int Cnt)
        {
            TtlRow NNEW;
            NNEW.Cnt = Cnt;
            NNEW.Clc1 = Clc1;
            NNEW.Clc2 = Clc2;
            return NNEW;
        }
        /// <summary>
        /// Zeroes the entry for Lvl and every deeper level, while shallower levels keep
        /// accumulating.
        /// </summary>
        private void ClearUntilLvl(int Lvl, ref List<TtlRow> Lst)
        {
            for (int i = Lvl; i < Lst.Count; i++)
            {
                Lst[i] = SetValues(0.0, 0.0, 0);
            }
        }

        /// <summary>
        /// Returns the text in column Clw of the first normal (non-group) row at or after Rw, or an
        /// empty string if there is none.
        /// </summary>
        private string ColTxt(int Clw, int Rw)
        {
            for (int i = Rw; i < Details.Rows.Count; i++)
            {
                if (Details.Rows[i].Type == iGRowType.Normal)
                    return SpFun.CString(Details.Cells[i, Clw].Value);
            }
            return "";
        }

        string _CntTrm = "";
        /// <summary>
        /// Caches the translated count label. An empty translation is looked up again on each use.
        /// </summary>
        string TrmCnt
        {
            get
            {
                if (_CntTrm == "")
                    _CntTrm = ProgramLanguage.Term("s4fmAfii6CEQMhEE5t_dMw");
                return _CntTrm;
            }
        }
        /// <summary>
        /// Rewrites each group row's text as the group column's caption and value, followed by the
        /// row count and either the balance or the per-column sums for that group.
        /// </summary>
        public void RecalcForGroup()
        {
            if (Details.GroupObject.Count == 0) return;
            List<TtlRow> Rslts = new List<TtlRow>();
            bool bCalc1 = !CalcCol1.Value1.NoText();
            bool bCalc2 = !CalcCol2.Value1.NoText();
            bool bBlnc = clcBlnce;
            // Nothing is rewritten unless balance mode or at least one calculation column is set.
            if (bBlnc || bCalc2 || bCalc1)
            {
                double dC1 = 0.0;
                double dC2 = 0.0;
                // Walks from the bottom up, so every row inside a group has been added to Rslts
                // before that group's header row is reached.
                for (int i = Details.Rows.Count - 1; i > -1; i--)
                {
                    // Rows keyed as totals and rows in the details grid's balance colour are left
                    // out of both the sums and the relabelling.
                    if (SpFun.CString(Details.Rows[i].Key) != s2NN.TotalKy && Details.Rows[i].CellStyle.ForeColor != Details.ExpectColorFromBalance)
                    {
                        if (Details.Rows[i].Type == iGRowType.Normal)
                        {
                            // A calculation column that is not set keeps contributing 0.0, because
                            // its variable is never assigned.
                            if (bCalc1) dC1 = SpFun.CNumber(Details.Cells[i, CalcCol1.Value1].Value);
                            if (bCalc2) dC2 = SpFun.CNumber(Details.Cells[i, CalcCol2.Value1].Value);
                            AddCnt(Details.Rows[i].Level, ref Rslts, dC1, dC2);
                        }
                        else
                        {
                            // The caption of the column this group level groups by starts the
                            // label.
                            string sTxt = SpFun.CString(Details.Cols[Details.GroupObject[Details.Rows[i].Level].ColIndex].Text);

                            if (Details.Rows.Count > i + 1)
                            {
                                // The row just below a group row is one level deeper, so that
                                // level minus one is the group's own index in Rslts. It holds
                                // everything added since the last group at this level was cleared.
                                sTxt += ":" + ColTxt(Details.GroupObject[Details.Rows[i].Level].ColIndex, i + 1);
                                if (Rslts.Count > 0)
                                    if (Rslts[Details.Rows[i + 1].Level - 1].Cnt > 0)
                                        sTxt += s2NN.iIesKD3myQ + TrmCnt + ":" + Rslts[Details.Rows[i + 1].Level - 1].Cnt.ToString() + s2NN.lqad;
                                // In balance mode, the label shows Clc1 minus Clc2 in CalcCol1's
                                // format. For example, 150 and 40 show 110.
                                if (bBlnc && Rslts.Count > 0)
                                    sTxt += s2NN.S0_nua4hhUCHeEmU6Vo_vHQaZO041fbVNyNExulkrk37WciJ + Translator.Term(s2NN.uRehegWUy93TJF6X4X8isA) + s2NN.iIesKD3myQ
                                        + (Rslts[Details.Rows[i + 1].Level - 1].Clc1 - Rslts[Details.Rows[i + 1].Level - 1].Clc2).ToString(CalcCol1.Value2)
                                        + s2NN.lqad;
                                else if (Rslts.Count > 0)
                                {
                                    // Otherwise each set calculation column adds its caption and
                                    // its sum, rounded to four decimals and shown in that column's
                                    // format.
                                    if (bCalc1) sTxt += s2NN.S0_nua4hhUCHeEmU6Vo_vHQaZO041fbVNyNExulkrk37WciJ + Details.Cols[CalcCol1.Value1].Text + s2NN.iIesKD3myQ
                                            + Math.Round(Rslts[Details.Rows[i + 1].Level - 1].Clc1, 4).ToString(CalcCol1.Value2)
                                            + s2NN.lqad;
                                    if (bCalc2) sTxt += s2NN.S0_nua4hhUCHeEmU6Vo_vHQaZO041fbVNyNExulkrk37WciJ + Details.Cols[CalcCol2.Value1].Text + s2NN.iIesKD3myQ
                                            + Math.Round(Rslts[Details.Rows[i + 1].Level - 1].Clc2, 4).ToString(CalcCol2.Value2)
                                            + s2NN.lqad;
                                }
                            }
                            // A group row that is the last row gets only the column caption,
                            // because the label is extended only when a row follows.
                            Details.Rows[i].RowTextCell.Value = sTxt;
                            // Zeroes this level and deeper so the next group above at the same
                            // level starts from nothing, while parent levels keep their running
                            // totals.
                            ClearUntilLvl(Details.Rows[i].Level, ref Rslts);
                        }
                    }
                }
            }

        }
    }
}
