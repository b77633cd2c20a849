/*
 * Shows a modal price-picking dialog: GetPrice stores Agnt, Itm and Unt, shows the form, and
 * returns Rt after the dialog closes. FormWillBeLoad sets up the columns through PrepareTools. The
 * Shown handler then fills the header fields and unit combos and calls LoadData, which rebuilds
 * the grid from a query built from those fields and the selected units. Changing either unit combo
 * reloads the grid. Accepting copies four values of the current row into Rt, each multiplied by
 * that row's rate column; with no current row the accept is cancelled and Rt keeps its prior
 * contents.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;
using static l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class FrmGetPriceAgent : FormOKCancel
    {
        #region Definitions
        private String Agnt;
        private String Itm;
        /// <summary>
        /// Unit filter for LoadData. A value above zero adds a unit condition to the query, while 0
        /// and the -1 combo entry leave it out.
        /// </summary>
        private Int32 Unt;
        /// <summary>
        /// Result returned by GetPrice. Slots 0 to 3 are written only by AcceptSelection, so a
        /// cancelled dialog returns the collection as the constructor created it or as it was last
        /// filled.
        /// </summary>
        private IntAndDoubleCollection Rt;
        #endregion

        #region Designer
        private IContainer components = null;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        private XtrSearchData SrhAgent;
        private XtrSearchData SrhItem;
        private XtrDataCombo CmbUnit;
        private XtrDataCombo CmbVUnit;
        #endregion

        #region Constructors
        /// <summary>
        /// The fields get empty defaults before InitializeComponent, and GetPrice overwrites them
        /// before the form is shown.
        /// </summary>
        public FrmGetPriceAgent()
        {
            Agnt = "";
            Itm = "";
            Unt = 0;
            Rt = new IntAndDoubleCollection();
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Blocks in ShowMeAsDialog until the dialog closes. The Shown handler is attached here so
        /// that LocalPrepare runs only after the caller's values are stored in the fields.
        /// </summary>
        public IntAndDoubleCollection GetPrice(String fAgnt, String fItm, Int32 fUnt)
        {
            Agnt = fAgnt;
            Itm = fItm;
            Unt = fUnt;
            Shown += new EventHandler(FrmGetPriceAgent_Shown);
            ShowMeAsDialog();
            return Rt;
        }
        #endregion

        #region Eventers
        private void FrmGetPriceAgent_Shown(Object sender, EventArgs e)
        {
            LocalPrepare();
        }
        #endregion

        #region Tools
        /// <summary>
        /// Adds the grid columns. Their keys are the same ones LoadData writes and AcceptSelection
        /// reads, so a key changed here must change there too. variableUnits picks which column of
        /// each pair is visible: under VariableUnits the columns set to variableUnits show and
        /// those set to !variableUnits hide, and the reverse holds otherwise.
        /// </summary>
        private void PrepareTools()
        {
            Boolean variableUnits = DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits;
            Tv.AddTextColumn(qZdWvqGMnV(542996));
            Tv.AddDateColumn(qZdWvqGMnV(127180), qZdWvqGMnV(24082), 90, false, DatabaseProperties.ShortDateFormat);
            Tv.AddNumber(qZdWvqGMnV(102444), qZdWvqGMnV(102444), false, 90, "", "", null, qZdWvqGMnV(103728), 0d, "");
            Tv.AddNumber(qZdWvqGMnV(94244), qZdWvqGMnV(94244), false, 90, "", "", null, DatabaseProperties.QuantityFormat, 0d, "").Visible = !variableUnits;
            Tv.AddNumber(qZdWvqGMnV(1720050), qZdWvqGMnV(94244), false, 90, "", "", null, DatabaseProperties.QuantityFormat, 0d, "").Visible = variableUnits;
            Tv.AddNumber(qZdWvqGMnV(178656), qZdWvqGMnV(353980), false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "").Visible = !variableUnits;
            Tv.AddNumber(qZdWvqGMnV(1720064), variableUnits ? qZdWvqGMnV(353980) : qZdWvqGMnV(457814), false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "");
            // The header is built from translated terms and fixed fragments, and the unit mode
            // chooses the first term.
            Tv.AddNumber(qZdWvqGMnV(178756),
                (variableUnits ? Term(qZdWvqGMnV(353980)) : Term(qZdWvqGMnV(457814))) + qZdWvqGMnV(23904) + Term(qZdWvqGMnV(1720110)) + qZdWvqGMnV(23956),
                false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "");
            Tv.AddNumber(qZdWvqGMnV(484826), qZdWvqGMnV(668656), false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "").Visible = !variableUnits;
            Tv.AddNumber(qZdWvqGMnV(512390), qZdWvqGMnV(1056546), false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "");
            Tv.AddNumber(qZdWvqGMnV(1720140),
                variableUnits ? qZdWvqGMnV(668656) : Term(qZdWvqGMnV(668656)) + qZdWvqGMnV(23904) + Term(qZdWvqGMnV(1720172)) + qZdWvqGMnV(23956),
                false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "").Visible = variableUnits;
            Tv.AddNumber(qZdWvqGMnV(203092), qZdWvqGMnV(354396), false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "");
            Tv.AddNumber(qZdWvqGMnV(456776), qZdWvqGMnV(353906), false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "");
            Tv.AddNumber(qZdWvqGMnV(1720202), qZdWvqGMnV(353906), false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "").Visible = variableUnits;
            Tv.AddNumber(qZdWvqGMnV(1720236), qZdWvqGMnV(457992), false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "").Visible = !variableUnits;
            Tv.AddNumber(qZdWvqGMnV(178736),
                Term(qZdWvqGMnV(457992)) + qZdWvqGMnV(23904) + Term(qZdWvqGMnV(1720110)) + qZdWvqGMnV(23956),
                false, 90, "", "", null, DatabaseProperties.ValuesFormat, 0d, "").Visible = !variableUnits;
            Tv.AddNumber(qZdWvqGMnV(101636), qZdWvqGMnV(101636), false, 90, "", "", null, DatabaseProperties.RateFormat, 0d, "");
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. A null value gives an empty string.
        /// </summary>
        private static String SqlText(Object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// Runs once the form is visible. It shows Agnt and Itm in the read-only search fields and
        /// fills CmbUnit with three fixed units plus a -1 entry. It fills CmbVUnit from a per-item
        /// query, then picks its initial value with a second query.
        /// </summary>
        private void LocalPrepare()
        {
            SrhAgent.Value = Agnt;
            SrhItem.Value = Itm;
            CmbUnit.AddItem(1, qZdWvqGMnV(431586));
            CmbUnit.AddItem(2, qZdWvqGMnV(431610));
            CmbUnit.AddItem(3, qZdWvqGMnV(431636));
            CmbUnit.AddItem(-1, qZdWvqGMnV(248490));
            // The handler is attached before SetValue(Unt), so any change event from that call
            // already runs CmbUnit_SelectedIndexChanged and LoadData.
            CmbUnit.SelectedIndexChanged += new EventHandler(CmbUnit_SelectedIndexChanged);
            CmbUnit.Editable = false;
            CmbUnit.SetValue(Unt);
            Tv.CurCellChanged += new EventHandler(Tv_CurCellChanged);
            Tv.CellDoubleClick += new iGCellDoubleClickEventHandler(Tv_CellDoubleClick);
            // Accept stays disabled until Tv_CurCellChanged sees a current cell.
            BtAccept.Enabled = false;
            TBReader Rdr = SpFun.GetTBReader(qZdWvqGMnV(1720274) + SqlText(Itm) + qZdWvqGMnV(12), DataAccessingType.OneRow);
            while (Rdr.Read())
                CmbVUnit.AddItem(Rdr.GetString(qZdWvqGMnV(1246)), Rdr.GetString(qZdWvqGMnV(94404)), null);
            CmbVUnit.SetValue(SpFun.GetString(qZdWvqGMnV(1057696) + SqlText(Itm) + qZdWvqGMnV(12), DataAccessingType.OneRow));
            // VariableUnits shows only CmbVUnit, Unit shows only CmbUnit, and any other mode shows
            // both.
            switch (DatabaseProperties.UnitUsage)
            {
                case yUnitUsage.VariableUnits:
                    CmbUnit.Visible = false;
                    CmbVUnit.Visible = true;
                    break;
                case yUnitUsage.Unit:
                    CmbUnit.Visible = true;
                    CmbVUnit.Visible = false;
                    break;
                default:
                    CmbUnit.Visible = true;
                    CmbVUnit.Visible = true;
                    break;
            }
            // Final load, with the unit values now set on the combos.
            LoadData();
        }

        /// <summary>
        /// Copies the picked unit into Unt before reloading. The -1 entry converts to a value not
        /// above zero, so LoadData drops the unit filter.
        /// </summary>
        private void CmbUnit_SelectedIndexChanged(Object sender, EventArgs e)
        {
            Unt = SpFun.CInt(CmbUnit.Value);
            LoadData();
        }

        private void Tv_CellDoubleClick(Object sender, iGCellDoubleClickEventArgs e)
        {
            SetAccepted();
        }

        private void Tv_CurCellChanged(Object sender, EventArgs e)
        {
            // Keeps Accept in step with whether a cell is current, matching the check
            // AcceptSelection makes.
            BtAccept.Enabled = (Tv.CurCell != null);
        }

        /// <summary>
        /// Rebuilds the grid from scratch. The query quotes CmbVUnit's value when it has text and
        /// inserts extra fragments only under VariableUnits. It embeds Agnt and Itm through SqlText
        /// and appends a unit condition only when Unt is above zero.
        /// </summary>
        private void LoadData()
        {
            Tv.Rows.Clear();
            String s = qZdWvqGMnV(1720354) +
                (SpFun.NoText(CmbVUnit.Value) ? qZdWvqGMnV(0) : qZdWvqGMnV(12) + SqlText(CmbVUnit.Value) + qZdWvqGMnV(12)) +
                qZdWvqGMnV(1720794) +
                (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits ? qZdWvqGMnV(1721276) : "") +
                qZdWvqGMnV(1721410) +
                (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits ? qZdWvqGMnV(954070) : "") +
                qZdWvqGMnV(1722578) +
                SqlText(Agnt) + qZdWvqGMnV(1724110) + SqlText(Itm) + qZdWvqGMnV(12) +
                (Unt > 0 ? qZdWvqGMnV(1724168) + Unt.ToString() : "") +
                qZdWvqGMnV(1724206);
            TBReader dr = SpFun.GetTBReader(s, DataAccessingType.OneRow);
            // The row count comes from the reader first, then each row is filled at the reader's
            // CurrentRowIndex, so grid order follows reader order.
            Tv.Rows.Count = dr.Count;
            Tv.SetRowsNumbers();
            while (dr.Read())
            {
                // In the second language the first column is read through dr.IsNull with two field
                // names rather than one field.
                if (ProgramLanguage.IsSecondLang)
                    Tv[qZdWvqGMnV(542996), dr.CurrentRowIndex] = dr.IsNull(qZdWvqGMnV(100868), qZdWvqGMnV(204040));
                else
                    Tv[qZdWvqGMnV(542996), dr.CurrentRowIndex] = dr[qZdWvqGMnV(204040)];
                Tv[qZdWvqGMnV(127180), dr.CurrentRowIndex] = dr[qZdWvqGMnV(127180)];
                Tv[qZdWvqGMnV(102444), dr.CurrentRowIndex] = dr[qZdWvqGMnV(102444)];
                Tv[qZdWvqGMnV(94244), dr.CurrentRowIndex] = dr[qZdWvqGMnV(94244)];
                Tv[qZdWvqGMnV(178656), dr.CurrentRowIndex] = dr[qZdWvqGMnV(178656)];
                // Some grid columns take their value from a field with a different key, as here
                // and on the next two lines.
                Tv[qZdWvqGMnV(484826), dr.CurrentRowIndex] = dr[qZdWvqGMnV(1724264)];
                Tv[qZdWvqGMnV(512390), dr.CurrentRowIndex] = dr[qZdWvqGMnV(1724292)];
                Tv[qZdWvqGMnV(203092), dr.CurrentRowIndex] = dr[qZdWvqGMnV(1724314)];
                Tv[qZdWvqGMnV(178736), dr.CurrentRowIndex] = dr[qZdWvqGMnV(178736)];
                Tv[qZdWvqGMnV(101636), dr.CurrentRowIndex] = dr[qZdWvqGMnV(101636)];
                Tv[qZdWvqGMnV(456776), dr.CurrentRowIndex] = dr[qZdWvqGMnV(456776)];
                Tv[qZdWvqGMnV(178756), dr.CurrentRowIndex] = dr[qZdWvqGMnV(178756)];
                Tv[qZdWvqGMnV(1720050), dr.CurrentRowIndex] = dr[qZdWvqGMnV(1720050)];
                Tv[qZdWvqGMnV(1720202), dr.CurrentRowIndex] = dr[qZdWvqGMnV(1720202)];
                Tv[qZdWvqGMnV(1720236), dr.CurrentRowIndex] = dr[qZdWvqGMnV(1720236)];
                Tv[qZdWvqGMnV(1720064), dr.CurrentRowIndex] = dr[qZdWvqGMnV(1720064)];
                Tv[qZdWvqGMnV(1720140), dr.CurrentRowIndex] = dr[qZdWvqGMnV(1720140)];
            }
        }
        /// <summary>
        /// Returns false when no cell is current. Otherwise each of the four slots gets the row's
        /// cell times Rat, the rate column; for example a cell of 12 with a rate of 2.5 stores 30.
        /// </summary>
        private Boolean AcceptSelection()
        {
            if (Tv.CurCell == null)
                return false;
            Int32 R = Tv.CurCell.RowIndex;
            Double Rat = SpFun.CNumber(Tv[qZdWvqGMnV(101636), R]);
            Rt[0] = SpFun.CNumber(Tv[qZdWvqGMnV(178656), R]) * Rat;
            Rt[1] = SpFun.CNumber(Tv[qZdWvqGMnV(484826), R]) * Rat;
            Rt[2] = SpFun.CNumber(Tv[qZdWvqGMnV(512390), R]) * Rat;
            Rt[3] = SpFun.CNumber(Tv[qZdWvqGMnV(203092), R]) * Rat;
            return true;
        }

        /// <summary>
        /// Cancelling the accept keeps the dialog open when AcceptSelection finds no current row.
        /// </summary>
        private void FrmGetPriceAgent_Accepted(Object sender, CancelEventArgs e)
        {
            if (!AcceptSelection())
                e.Cancel = true;
        }

        /// <summary>
        /// Attached in InitializeComponent, so it can also fire while LocalPrepare fills or sets
        /// CmbVUnit.
        /// </summary>
        private void CmbVUnit_SelectedIndexChanged(Object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Columns are created here, before Shown, so they exist when LoadData first writes to
        /// them.
        /// </summary>
        private void FrmGetPriceAgent_FormWillBeLoad(Object sender, EventArgs e)
        {
            PrepareTools();
        }

        #region Designer Methods
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid as read-only with no adding or deleting of rows. Both search fields
        /// are disabled and read-only for display, and CmbVUnit starts hidden until LocalPrepare
        /// decides. It also wires Accepted and FormWillBeLoad.
        /// </summary>
        private void InitializeComponent()
        {
            Tv = new XtrEnterDataGrid();
            xGrid1DefaultCellStyle = new iGCellStyle();
            xGrid1DefaultColHdrStyle = new iGColHdrStyle();
            xGrid1RowTextColCellStyle = new iGCellStyle();
            SrhAgent = new XtrSearchData();
            SrhItem = new XtrSearchData();
            CmbUnit = new XtrDataCombo();
            CmbVUnit = new XtrDataCombo();
            ((ISupportInitialize)Errp).BeginInit();
            ((ISupportInitialize)Tv).BeginInit();
            SuspendLayout();
            //
            // Tv
            //
            Tv.AfectRowSaveEvent = false;
            Tv.AllowAddRows = false;
            Tv.AllowDeleteRows = false;
            Tv.AllowRemoveSeparateCol = true;
            Tv.AllowUserToSortData = true;
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tv.AutoLoadData = true;
            Tv.AutoRecalculate = true;
            Tv.AutoSaveData = true;
            Tv.BackColorEvenRows = Color.LemonChiffon;
            Tv.BackColorOddRows = Color.White;
            Tv.BorderStyle = iGBorderStyle.Sunken;
            Tv.ClearOnNew = true;
            Tv.Color_CurrentCell = Color.Empty;
            Tv.Color_HoverCell = Color.Empty;
            Tv.CurrencyField = "";
            Tv.CustomShowSource = "";
            Tv.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            Tv.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            Tv.EndEditByArrows = true;
            Tv.IsNeeded = true;
            Tv.Location = new Point(12, 60);
            Tv.MainField = "";
            Tv.MinRowsCount = 0;
            Tv.Name = qZdWvqGMnV(105910);
            Tv.NeedToSetChange = true;
            Tv.ProcessEnter = false;
            Tv.ProcessTab = false;
            Tv.ReadOnly = true;
            Tv.RecordGuideField = "";
            Tv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            Tv.SaveinTable = "";
            Tv.SelectionMode = iGSelectionMode.MultiExtended;
            Tv.ShowControlsInAllCells = false;
            Tv.ShowNumbers = true;
            Tv.ShowUnifyWidthMenu = true;
            Tv.Size = new Size(974, 332);
            Tv.TabIndex = 3;
            Tv.UniqueRowKey = false;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            //
            // SrhAgent
            //
            SrhAgent.ClearOnNew = true;
            SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhAgent.DefaultValue = "";
            SrhAgent.Enabled = false;
            SrhAgent.Id = qZdWvqGMnV(1724332);
            SrhAgent.IsNeeded = false;
            SrhAgent.IsUnique = false;
            SrhAgent.LabelAreaWidthTemplate = qZdWvqGMnV(105584);
            SrhAgent.LabelText = qZdWvqGMnV(93792);
            SrhAgent.LabelTip = "";
            SrhAgent.Location = new Point(10, 6);
            SrhAgent.MaxLength = 256;
            SrhAgent.Name = qZdWvqGMnV(242770);
            SrhAgent.ReadOnly = true;
            SrhAgent.RelatedLabel = null;
            SrhAgent.SaveInField = "";
            SrhAgent.SearchAutoType = ICardType.AgentsCards;
            SrhAgent.SearchCondition = "";
            SrhAgent.SearchType = SearchType.Normal;
            SrhAgent.Size = new Size(259, 21);
            SrhAgent.TabIndex = 4;
            SrhAgent.Text = qZdWvqGMnV(3296);
            SrhAgent.TextEditorWidth = 190;
            SrhAgent.Value = "";
            SrhAgent.ValueEquation = "";
            SrhAgent.Word = qZdWvqGMnV(93792);
            //
            // SrhItem
            //
            SrhItem.ClearOnNew = true;
            SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhItem.DefaultValue = "";
            SrhItem.Enabled = false;
            SrhItem.Id = qZdWvqGMnV(1724408);
            SrhItem.IsNeeded = false;
            SrhItem.IsUnique = false;
            SrhItem.LabelAreaWidthTemplate = qZdWvqGMnV(105584);
            SrhItem.LabelText = qZdWvqGMnV(204994);
            SrhItem.LabelTip = "";
            SrhItem.Location = new Point(10, 33);
            SrhItem.MaxLength = 256;
            SrhItem.Name = qZdWvqGMnV(130594);
            SrhItem.ReadOnly = true;
            SrhItem.RelatedLabel = null;
            SrhItem.SaveInField = "";
            SrhItem.SearchAutoType = ICardType.Items;
            SrhItem.SearchCondition = "";
            SrhItem.SearchType = SearchType.Normal;
            SrhItem.Size = new Size(259, 21);
            SrhItem.TabIndex = 4;
            SrhItem.Text = qZdWvqGMnV(3296);
            SrhItem.TextEditorWidth = 190;
            SrhItem.Value = "";
            SrhItem.ValueEquation = "";
            SrhItem.Word = qZdWvqGMnV(204994);
            //
            // CmbUnit
            //
            CmbUnit.CharsList = "";
            CmbUnit.ClearOnNew = false;
            CmbUnit.DataValue = null;
            CmbUnit.DefaultValue = null;
            CmbUnit.DisplayMemberIsTerm = false;
            CmbUnit.DrawMode = DrawMode.Normal;
            CmbUnit.DroppedDown = false;
            CmbUnit.Editable = false;
            CmbUnit.FormatInfo = null;
            CmbUnit.FormatString = "";
            CmbUnit.FormattingEnabled = false;
            CmbUnit.Id = qZdWvqGMnV(1724484);
            CmbUnit.IsNeeded = false;
            CmbUnit.LabelAreaWidthTemplate = qZdWvqGMnV(105584);
            CmbUnit.LabelText = qZdWvqGMnV(94392);
            CmbUnit.Location = new Point(330, 6);
            CmbUnit.Name = qZdWvqGMnV(455344);
            CmbUnit.OrderField = qZdWvqGMnV(23232);
            CmbUnit.ReserveWord = "";
            CmbUnit.SaveInField = "";
            CmbUnit.SearchCondition = "";
            CmbUnit.Size = new Size(259, 21);
            CmbUnit.Sorted = false;
            CmbUnit.SourceStatement = "";
            CmbUnit.TabIndex = 5;
            CmbUnit.TextEditorWidth = 240;
            CmbUnit.ValueMemberType = XtrValueMemberType.Number;
            CmbUnit.ValueType = XtrComboValueType.ValueMember;
            CmbUnit.Word = qZdWvqGMnV(94392);
            //
            // CmbVUnit
            //
            CmbVUnit.CharsList = "";
            CmbVUnit.ClearOnNew = false;
            CmbVUnit.DataValue = null;
            CmbVUnit.DefaultValue = null;
            CmbVUnit.DisplayMemberIsTerm = false;
            CmbVUnit.DrawMode = DrawMode.Normal;
            CmbVUnit.DroppedDown = false;
            CmbVUnit.Editable = false;
            CmbVUnit.FormatInfo = null;
            CmbVUnit.FormatString = "";
            CmbVUnit.FormattingEnabled = false;
            CmbVUnit.Id = qZdWvqGMnV(1724560);
            CmbVUnit.IsNeeded = false;
            CmbVUnit.LabelAreaWidthTemplate = qZdWvqGMnV(105584);
            CmbVUnit.LabelText = qZdWvqGMnV(94392);
            CmbVUnit.Location = new Point(330, 33);
            CmbVUnit.Name = qZdWvqGMnV(1724636);
            CmbVUnit.OrderField = qZdWvqGMnV(23232);
            CmbVUnit.ReserveWord = "";
            CmbVUnit.SaveInField = "";
            CmbVUnit.SearchCondition = "";
            CmbVUnit.Size = new Size(259, 21);
            CmbVUnit.Sorted = false;
            CmbVUnit.SourceStatement = "";
            CmbVUnit.TabIndex = 5;
            CmbVUnit.TextEditorWidth = 240;
            CmbVUnit.ValueMemberType = XtrValueMemberType.Number;
            CmbVUnit.ValueType = XtrComboValueType.ValueMember;
            CmbVUnit.Visible = false;
            CmbVUnit.Word = qZdWvqGMnV(94392);
            CmbVUnit.SelectedIndexChanged += new EventHandler(CmbVUnit_SelectedIndexChanged);
            //
            // FrmGetPriceAgent
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(995, 440);
            Controls.Add(CmbVUnit);
            Controls.Add(CmbUnit);
            Controls.Add(SrhAgent);
            Controls.Add(Tv);
            Controls.Add(SrhItem);
            Font = new Font(qZdWvqGMnV(106784), 8.5f);
            Name = qZdWvqGMnV(1724656);
            Text = qZdWvqGMnV(1171816);
            Word = qZdWvqGMnV(1171816);
            Accepted += new CancelEventHandler(FrmGetPriceAgent_Accepted);
            FormWillBeLoad += new EventHandler(FrmGetPriceAgent_FormWillBeLoad);
            Controls.SetChildIndex(SrhItem, 0);
            Controls.SetChildIndex(Tv, 0);
            Controls.SetChildIndex(SrhAgent, 0);
            Controls.SetChildIndex(CmbUnit, 0);
            Controls.SetChildIndex(CmbVUnit, 0);
            ((ISupportInitialize)Errp).EndInit();
            ((ISupportInitialize)Tv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
