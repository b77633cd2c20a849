/*
 * Shows the records of one data-entry card in a read-only grid, lets the user hide rows that do
 * not match typed text, and runs configured automatic missions over chosen rows. LocalPrepare
 * reads the card definition from the remote database and uses it to set the grid's table, main
 * field, columns, extra conditions and the searchable field list. ReloadData then builds the show
 * statement, fills the grid, regroups it and restores the previous cell. Text typed in Tx restarts
 * a two-second timer, and when it fires FindText sets each row's visibility. Base-class events are
 * wired in the constructor so the host can ask for the selected row key, substitute parameters and
 * request reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Explorer;
using Dalratra.Forms.InheritsXtra;
using StringAndBool = StaticClasses.StringAndBool;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class ListViewLoader: MenuActionsFormLoader
    {
        /// <summary>
        /// Debounce timer: each text change restarts it, and its tick stops it and runs one search.
        /// </summary>
        private System.Windows.Forms.Timer FndTmr;
        private string ShowStatement = "";
        /// <summary>
        /// Column name, with " Desc" appended when OrderType is 1; ReloadData qualifies it with
        /// SaveinTable in the ORDER BY.
        /// </summary>
        private string OrderField = "";
        /// <summary>
        /// Either a FROM-clause fragment or a value list for the main field; ReloadData turns it
        /// into an Exists condition, and an empty value adds none.
        /// </summary>
        private string CardMainGuide = "";
        private bool OrderISDesc = false;
        private System.ComponentModel.IContainer components = null;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        internal StyledCheckBoxes TvFields;
        private XtrDataText Tx;
        private ObdavoLabel obdavoLabel2;

        public ListViewLoader()
        {
            this.InitializeComponent();
            PropertyLoad += FrmBoxViewLoader_PropertyLoad;
            ParamsCalled += FrmBoxViewLoader_ParamsCalled;
            ValueCalled += FrmBoxViewLoader_ValueCalled;
            DataReload += FrmBoxViewLoader_DataReload;
            FormWillBeLoad += ListViewLoader_FormWillBeLoad;
            DataPropertyLoad += ListViewLoader_DataPropertyLoad;
            
                // These run after InitializeComponent, so they override the designer values of ""
                // and false.
                Tv.RecordGuideField = @"fldGuide";
                Tv.AfectRowSaveEvent = true;
            FndTmr = new Timer();
            FndTmr.Interval = 2000;
            Size = Size;
            // Replaces the 27x27 minimum size set by the designer.
            TabMain.MinimumSize = new Size(286, 338);
            FndTmr.Tick += FndTmr_Tick;
            Tv.GroupBox.Visible = true;
            NeedToClearCustomize += ListViewLoader_NeedToClearCustomize;
            AutoExecuteMissionsCalled += ListViewLoader_AutoExecuteMissionsCalled;
        }

        /// <summary>
        /// Runs every mission in AutoExecuteAfterRefresh once per row index from GetExecuteIDS, one
        /// row per progress step. BreakRecallData stays true during the run and is cleared on the
        /// last step, which also reloads the data, or when the progress form closes.
        /// </summary>
        void ListViewLoader_AutoExecuteMissionsCalled(object sender, EventArgs e)
        {
            if (AutoExecuteAfterRefresh == null) return;
            List<int> ExecRows = GetExecuteIDS();
            int CurRw = 0;
            if (ExecRows.Count > 0)
            {
                BreakRecallData = true;
                ProgressForm pf = new ProgressForm();
                pf.CurrentStepChanged += delegate(object s, EventArgs t)
                {
                    // An index past the current row count is skipped but still counted, so the run
                    // still ends after ExecRows.Count steps. A -1 index leaves the current cell
                    // unchanged and the missions still run.
                    if (CurRw < ExecRows.Count && ExecRows[CurRw] < Tv.Rows.Count)
                    {
                        if (ExecRows[CurRw] >= 0)
                            Tv.CurCell = Tv.Cells[ExecRows[CurRw], 1];
                        foreach (Strings6Int3 st in AutoExecuteAfterRefresh)
                        {
                            ExecuteAutoMission(st);
                        }
                    }
                    // With ExecRows {0, 4}, step one runs on row 0 and step two on row 4. CurRw
                    // then becomes 2 and ReloadData is called.
                    CurRw++;
                    if (CurRw >= ExecRows.Count)
                    {
                        BreakRecallData = false;
                        ReloadData();
                    }
                    
                };
                pf.FormClosed += delegate(object s, FormClosedEventArgs t)
                {
                    BreakRecallData = false;
                };
                pf.StartProgress(@"اجرای خودکار", ExecRows.Count);
            }
            
        }

        /// <summary>
        /// Gathers the distinct limiter codes (Number2) of the missions and the first non-empty row
        /// condition (Value5), then maps each code to row indexes. Code 1 selects every row, or
        /// only rows passing the condition. Code 2 selects the first row, code 3 the last row, and
        /// code 10 the last row or -1 on an empty grid. IndexOf checks keep the indexes unique, and
        /// other codes add nothing.
        /// </summary>
        private List<int> GetExecuteIDS()
        {
            List<int> result = new List<int>();
            List<int> LimiterCods = new List<int>();
            string RowExecution = "";
            foreach (Strings6Int3 st in AutoExecuteAfterRefresh)
            {
                // Scanning stops at the first mission with code 1, so Value5 of later missions is
                // never read.
                if (SpFun.NoText(RowExecution) && !SpFun.NoText(st.Value5))
                    RowExecution = st.Value5;
                if (LimiterCods.IndexOf(st.Number2) < 0)
                {
                    // Code 1 discards the others: codes [2, 3, 1] leave LimiterCods as [1].
                    if (st.Number2 == 1)
                    {
                        LimiterCods.Clear();
                        LimiterCods.Add(st.Number2);
                        break;
                    }
                    LimiterCods.Add(st.Number2);
                }
                
            }
            foreach (int LmCod in LimiterCods)
            {
                switch (LmCod)
                {
                    case 1:
                        for (int i = 0; i < Tv.Rows.Count; i++)
                        {
                            if (!SpFun.NoText(RowExecution))
                            {
                                // The condition is expanded for row i and evaluated as a scalar
                                // select on the local database. A result above zero keeps the row.
                                string stm = StatementsTools.ReplaceParams(Tv, RowExecution, i);
                                stm = @"select " + stm + @" from SetSingle";
                                if (SpFun.GetNumber(stm, DataAccessingType.Local) > 0)
                                    result.Add(i);
                            }
                            else
                                result.Add(i);
                        }
                        break;
                    case 2:
                        if (Tv.Rows.Count > 0 && result.IndexOf(0) < 0)
                            result.Add(0);
                        break;
                    case 3:
                        if (Tv.Rows.Count > 0)
                            if (result.IndexOf(Tv.Rows.Count - 1) < 0)
                                result.Add(Tv.Rows.Count - 1);
                        break;
                    // Same as code 3, except that an empty grid yields -1, which the mission run
                    // treats as no row.
                    case 10:
                        if (Tv.Rows.Count > 0)
                        {
                            if (result.IndexOf(Tv.Rows.Count - 1) < 0)
                                result.Add(Tv.Rows.Count - 1);
                        }
                        else
                        {
                            if (result.IndexOf(-1) < 0)
                                result.Add(-1);
                        }
                        break;
                }
            }
            
            return result;
        }

        private void ListViewLoader_NeedToClearCustomize(object sender, EventArgs e)
        {
            Tv.GroupObject.Clear();
        }

        /// <summary>
        /// The sender is a reader positioned on one property row, and property names are matched
        /// case-insensitively. For example, "fldDate" with OrderType 1 becomes "fldDate Desc" and
        /// later "Order By Table.fldDate Desc".
        /// </summary>
        private void ListViewLoader_DataPropertyLoad(object sender, EventArgs e)
        {
            if (sender is TBReader)
            {
                TBReader dr = (TBReader) sender;
                switch (dr.GetString(@"TabPropertyName").ToLowerInvariant())
                {
                    case @"orderfield":
                        OrderField = dr.GetString(@"PropertyValue");
                        if (dr.GetInt(@"OrderType") == 1)
                            OrderField += @" Desc";
                        break;
                    case @"datacondition":
                        AddCondition(dr.GetString(@"PropertyValue"), @"And"); 
                        break;
                    case @"cardid":
                        CardID = dr.GetString(@"PropertyValue");
                        break;
                }
            }
        }

        private void ListViewLoader_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalPrepare();
        }

        public void ShowMe(string Gd)
        {
            CurrentGuide = Gd;
            ShowMe();
        }

        /// <summary>
        /// Loads the form without showing it and then prepares the grid directly.
        /// </summary>
        public void LoadAsHiden(string Gd)
        {
            CurrentGuide = Gd;
            InternalLoad();
            LocalPrepare();
        }
        /// <summary>
        /// Looks up the card by CardID. Its type gives the save table and main field through
        /// GetFormToGrid. A trueness row of property type 1 on that field supplies CardMainGuide.
        /// For the two transfer types, that value is an ID that is swapped for the header's guide.
        /// Columns come from SequentialQuestions in fldOrder order.
        /// </summary>
        private void LocalPrepare()
        {
            Tv.DefaultRow.Sortable = true;
            //**********Fill General Properties
            TBReader dr = SpFun.GetTBReader(@"Select * From DataInputCard Where fldID='" + CardID + @"'", DataAccessingType.Remote);
            // When the card row is missing, the grid, conditions and field list are left
            // unprepared.
            if (!dr.Read()) return;
            ICardType FormType = (ICardType)dr.GetInt(@"fldType");
            ThreeStringsValues DetailsProperty = SpFun.GetFormToGrid(FormType);
            Tv.SaveinTable = DetailsProperty.Value1;
            Tv.MainField = DetailsProperty.Value2;
            dr = SpFun.GetTBReader(@"Select fldFrom From DataInputCardTrueness Where fldParentCardID='" + CardID + @"' And fldPropertyType=1 and TargetMode = 0 And PropertyField='" + DetailsProperty.Value2 + @"'", DataAccessingType.Remote);
            if (dr.Read())
            {
                CardMainGuide = dr.GetString(0);
                if (!(SpFun.NoText(CardMainGuide)) && (FormType == ICardType.TransferWithEntry || FormType == ICardType.StockTransfer) )
                {
                    CardMainGuide = SpFun.GetString(@"Select fldGuide from SetDeedsHeader Where fldID = " + CardMainGuide + @"", DataAccessingType.Accounting);
                }
            }
            GridLoader gl = new GridLoader(Tv);
            gl.PrepareGrid(@"Select * from SequentialQuestions Where fldParentCardID='" + CardID + @"' Order by fldOrder");
            // The union tags trueness fields with 0 so the switch can tell them apart. Only those
            // rows become And conditions, and property rows from this query are ignored.
            foreach (DataRow r in SpFun.GetTable(@"select PropertyField As PropertyValue, 0 As TabPropertyName from DataInputCardTrueness Where fldParentCardID ='"+CardID+@"' UNION SElect PropertyValue, TabPropertyName from DataInputCardProperty Where ParentTabID = '"+CardID+@"'", DataAccessingType.Remote).Rows)
            {
                switch (SpFun.CString(r[@"TabPropertyName"]).ToLowerInvariant())
                {
                    case @"0":
                        AddCondition(SpFun.CString(r[@"PropertyValue"]), @"And"); 
                        break;
                }
            }
            ShowStatement = XtrGridTools.GetShowStatement(Tv);
            foreach (iGCol ic in Tv.Cols)
            {
                if (ic.Tag is XtrColInformations)
                    TvFields.AddChoice(ic.Key, false, SpFun.CString(ic.Text));
            }
        }

        void ListViewLoader_FormLoaded(object sender, EventArgs e)
        {
            // Mirrors TxFind into Tx, whose TextChanged then starts the debounced search.
            TxFind.TextChanged += TxFind_TextChanged;
        }

        private void TxFind_TextChanged(object sender, EventArgs e)
        {
            this.Tx.Text = TxFind.Text;
        }

        private void FrmBoxViewLoader_DataReload(object sender, EventArgs e)
        {
            ReloadData();
        }
        private void FrmBoxViewLoader_ValueCalled(ref StringAndBool e)
        {
            //return Guide in e.StringValue
            e.StringValue = SelectedValue;
        }

        /// <summary>
        /// Replaces the selected-guide placeholder with the quoted row key, or with an empty string
        /// when no row is selected. Other parameters are then filled from the current row, or from
        /// -1 when there is no current cell.
        /// </summary>
        private void FrmBoxViewLoader_ParamsCalled(ref StringAndBool e)
        {
            int CurCell = -1;
            if (Tv.CurCell != null)
                CurCell = Tv.CurCell.RowIndex;
            e.StringValue = e.StringValue.Replace(RandomConstants._SelectedGuideValue, 
                SpFun.NoText(SelectedValue) 
                ? "" : "'" + SelectedValue + "'");
            e.StringValue = StatementsTools.ReplaceParams(Tv, e.StringValue, CurCell );
        }

        private void FrmBoxViewLoader_PropertyLoad(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// IntKey holds the column and IntValue holds the row.
        /// </summary>
        private IntAndInt _OldCell = new IntAndInt(0,0);
        /// <summary>
        /// Clamps the remembered cell to the reloaded grid. With row 7, column 3 remembered and 5
        /// rows × 2 columns loaded, the column resets to 1 and the row steps down to 4. On an empty
        /// grid no cell is set.
        /// </summary>
        private void SetOldCell()
        {
            if (_OldCell.IntKey >= Tv.Cols.Count && Tv.Cols.Count > 1)
                _OldCell.IntKey = 1;
            if (Tv.Rows.Count > 0)
            {
                while (_OldCell.IntValue > 0 && _OldCell.IntValue >= Tv.Rows.Count)
                    _OldCell.IntValue--;
            }
            if (_OldCell.IntKey < Tv.Cols.Count && _OldCell.IntValue < Tv.Rows.Count)
                Tv.CurCell = Tv.Cells[_OldCell.IntValue,_OldCell.IntKey];
        }
        /// <summary>
        /// The current cell is remembered before the DataNotReady check, so it is saved even when
        /// the reload is skipped.
        /// </summary>
        private void ReloadData()
        {
            if (Tv.CurCell != null)
                _OldCell = new IntAndInt(Tv.CurCell.ColIndex, Tv.CurCell.RowIndex);
            else
                _OldCell = new IntAndInt(1,0);
            if (DataNotReady) return;
            IntAndInt? IC = null;
            if (Tv.CurCell != null)
                IC = new IntAndInt(Tv.CurCell.RowIndex, Tv.CurCell.ColIndex);
            string ShowStm = Tv.ShowStatement;
            string DataWord = "";
            // A fragment containing the limiter constant or " Where " past position 0, or " order
            // by ", is used as a FROM source. Otherwise it is a value list: "'a','b'" gives
            // Exists(Select * From T Where F in('a','b')).
            if (CardMainGuide.Length > 0)
            {
                if (!(CardMainGuide.IndexOf(RandomConstants._limiterSelect_) <= 0
                    && CardMainGuide.IndexOf(@" Where ") <= 0)
                    || CardMainGuide.IndexOf(@" order by ") > 0)
                    DataWord = @" And Exists(Select * From " + CardMainGuide + @")";
                else
                    DataWord = @" And Exists(Select * From " + Tv.SaveinTable +
                               @" Where " + Tv.MainField + @" in(" + CardMainGuide + @"))";
            }
            // CustomDataCondition receives only the card-guide part, before the user condition is
            // appended.
            CustomDataCondition = DataWord;
            if (DataCndt.Length > 0)
            {
                // The user-condition result is written back into DataCndt, so the rewritten text
                // is what the next reload starts from.
                DataCndt = DatabaseValues.GetCurrentUserCondition(DataCndt);
                    if (DataWord.Length > 0)
                        DataWord += " And ";
                DataWord += @" Exists(Select * From " + DataCndt + ")";
            }                
            // The leading " And " (5 characters) is stripped: " And Exists(x)" becomes "Where
            // Exists(x)".
            if (DataWord.Length > 0)
                ShowStm += @" Where " + (DataWord.StartsWith(@" And ") ? DataWord.Substring(5) : DataWord);
            if (OrderField.Length > 0)
                ShowStm += @" Order By " + Tv.SaveinTable + @"." + OrderField;
            if (OrderISDesc)
                ShowStm += @" Desc";
            // Grouping is reapplied after filling, and only then is the old cell restored.
            XtrGridTools.ShowGridData(Tv, SpFun.GetTable(ShowStm, DataAccessingType.Local));
            Tv.Group();
            SetOldCell();
        }

        /// <summary>
        /// Row key of the current cell, or "" when there is none.
        /// </summary>
        private string SelectedValue
        {
            get
            {
                if (Tv.CurCell != null)
                   return Tv.CurCell.RowKey;
                else
                    return "";
            }
        }
        /// <summary>
        /// Checked fields or, when none are checked, every listed field, each paired with its
        /// column type cast to a byte. Only the all-items branch skips items with an empty name.
        /// </summary>
        private List<StringAndInt> Flds
        {
            get
            {
                List<StringAndInt> result = new List<StringAndInt>();
                if (TvFields.CheckedItems.Count > 0)
                {
                    foreach (ListViewItem lvi in TvFields.CheckedItems)
                    {
                        iGCol ic = Tv.Cols[lvi.Name];
                        if (ic.Tag is XtrColInformations)
                            result.Add(new StringAndInt(ic.Key, (byte)((XtrColInformations)ic.Tag).ColType));
                    }
                }
                else
                {
                    foreach (ListViewItem lvi in TvFields.Items)
                    {
                        if (SpFun.NoText(lvi.Name))
                            continue;
                        iGCol ic = Tv.Cols[lvi.Name];
                        if (ic.Tag is XtrColInformations)
                            result.Add(new StringAndInt(ic.Key, (byte)((XtrColInformations)ic.Tag).ColType));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// The text is lowercased, normalised by NetText and split on single spaces. A row stays
        /// visible when any field matches.
        /// </summary>
        private void FindText()
        {
            if (Flds.Count < 1) return;
            string[] Shs = SpFun.NetText(Tx.Text.ToLowerInvariant()).Split(' ');
            for (int i = 0; i < Tv.Rows.Count; i++)
                Tv.Rows[i].Visible = InItem(i, Shs);
        }
        private bool InItem(int Tm, string[] Sh)
        {
            foreach (StringAndInt si in Flds)
            {
                switch (si.Value) 
                {
                    // Types 1 and 6 compare the cell's AuxValue numerically with the whole text's
                    // value, not with the split words.
                    case 1:
                    case 6:
                        if (!SpFun.NoNumber(Tv.Cells[Tm, si.Txt].AuxValue) && SpFun.CNumber(Tv.Cells[Tm, si.Txt].AuxValue) == EnCoding.Val(Tx.Text)) 
                            return true;
                        break;
                    default:
                        // Other types need every word as a lowercase substring of the cell text.
                        // "ab cd" matches "abXcd" but not "abX", and the empty word left by a
                        // doubled space matches anything.
                        if (InTexts(SpFun.CString(Tv.Cells[Tm, si.Txt].Value), Sh))
                            return true;
                        break;
                }
            }
            return false;
        }
        private bool InTexts(string R, string[] Lst)
        {
            foreach (string st in Lst)
            {
                if (!(InText(R, st)))
                    return false;
            }
            return true;
        }
        private bool InText(string nIT, string R)
        {
            if (nIT.ToLowerInvariant().IndexOf(R) > -1)
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// Each change restarts the timer, so the search runs two seconds after the last edit.
        /// Empty text stops the timer and clears BreakRecallData without searching.
        /// </summary>
        private void Tx_TextChanged(object sender, EventArgs e)
        {
            FndTmr.Stop();
            BreakRecallData = !SpFun.NoText(Tx.Text);
            if (BreakRecallData)
                FndTmr.Start();
        }

        void FndTmr_Tick(object sender, EventArgs e)
        {
            FndTmr.Stop();
            FindText();
        }

        private void Tx_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter searches at once. The timer is not stopped, so a pending tick searches again.
        /// </summary>
        private void Tx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                FindText();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Tv is read-only with no row adding or deleting and multi-row selection.
        /// Tx's key and text events are wired here, and TvFields shows checkboxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.TvFields = new StyledCheckBoxes();
            this.Tx = new XtrDataText();
            this.obdavoLabel2 = new ObdavoLabel();
            this.TbOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // TabMain
            // 
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.IsExpand = false;
            this.TabMain.Location = new System.Drawing.Point(631, 148);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Size = new System.Drawing.Size(27, 495);
            // 
            // TbOptions
            // 
            this.TbOptions.Controls.Add(this.obdavoLabel2);
            this.TbOptions.Controls.Add(this.Tx);
            this.TbOptions.Controls.Add(this.TvFields);
            this.TbOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions.Size = new System.Drawing.Size(286, 374);
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = false;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(0, 148);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.ReadOnly = true;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(631, 495);
            this.Tv.TabIndex = 15;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // TvFields
            // 
            this.TvFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvFields.CheckBoxes = true;
            this.TvFields.DefaultValue = new string[0];
            this.TvFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvFields.LineAfter = -1;
            this.TvFields.LineBefore = -1;
            this.TvFields.Location = new System.Drawing.Point(6, 89);
            this.TvFields.Name = "TvFields";
            this.TvFields.RightToLeftLayout = true;
            this.TvFields.SaveInField = "";
            this.TvFields.Size = new System.Drawing.Size(273, 278);
            this.TvFields.TabIndex = 37;
            this.TvFields.UseCompatibleStateImageBehavior = false;
            this.TvFields.Value = "";
            this.TvFields.ValueType = IValueType.String;
            this.TvFields.View = System.Windows.Forms.View.Details;
            // 
            // Tx
            // 
            this.Tx.CharsList = "";
            this.Tx.ClearOnNew = true;
            this.Tx.Id = "00000000-0000-0000-0000-000000000001";
            this.Tx.IsNeeded = false;
            this.Tx.IsUnique = false;
            this.Tx.LabelAreaWidthTemplate = "Label";
            this.Tx.LabelText = "Text";
            this.Tx.Location = new System.Drawing.Point(11, 36);
            this.Tx.MaxLength = 256;
            this.Tx.Name = "Tx";
            this.Tx.RelatedLabel = null;
            this.Tx.ReserveWord = "";
            this.Tx.SaveInField = "";
            this.Tx.Size = new System.Drawing.Size(263, 22);
            this.Tx.TabIndex = 38;
            this.Tx.TextEditorWidth = 184;
            this.Tx.ValueEquation = "";
            this.Tx.Word = "Text";
            this.Tx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tx_KeyPress);
            this.Tx.TextChanged += new System.EventHandler(this.Tx_TextChanged);
            this.Tx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tx_KeyDown);
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "00000000-0000-0000-0000-000000000002";
            this.obdavoLabel2.Location = new System.Drawing.Point(5, 65);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(273, 20);
            this.obdavoLabel2.TabIndex = 39;
            this.obdavoLabel2.Text = "Fields";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "Fields";
            // 
            // ListViewLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(658, 643);
            this.Controls.Add(this.Tv);
            this.Name = "ListViewLoader";
            this.FormLoaded += new System.EventHandler(this.ListViewLoader_FormLoaded);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.TbOptions.ResumeLayout(false);
            this.TbOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
