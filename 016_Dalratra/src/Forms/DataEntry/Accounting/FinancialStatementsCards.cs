/*
 * Defines a data-entry form with header fields and an editable grid in which each row gets a
 * numeric id and may carry a script. Three form events drive it: FormWillBeLoad builds the grid
 * columns, FormLoaded fills the combo boxes, and BeforeDataSave can cancel a save. While the user
 * edits, a row that gains text but has no id is given the next free id. Starting an edit in one
 * particular column rebuilds the script column's parameter list from the rows above and from a
 * server table. Before saving, blank rows with an id are dropped, and a blank row that still holds
 * a script stops the save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using l2vD8Fitdl8qSVEp19;

namespace Dalratra.Forms.DataEntry.Accounting
{
    public class FinancialStatementsCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        private IContainer components = null;
        private SecurityComboBox securityComboBox1;
        private XtrDataText xtrDataText2;
        private XtrDataText xtrDataText1;
        private XtrDataNumber NmbBondNumber;
        private XtrEnterDataGrid Tv;
        private XtrDataCombo CmbPrice;
        private XtrDataText xtrDataText3;
        private XtrDataCombo CmbType;
        private XtrDataCombo CmbInventoryBalance;
        private XtrDataCombo CmbInventoryPreviousBalance;

        public FinancialStatementsCards()
        {
            InitializeComponent();
            KeysToSave[Str(107154)] = Str(117340);
            SecurityCardName = Str(750);
        }

        /// <summary>
        /// Every key, caption and field name in this form is looked up by number through this
        /// helper, so ids must match what mEqmoE9UxRmX9ogcto.qZdWvqGMnV returns for them.
        /// </summary>
        private static string Str(int id)
        {
            return mEqmoE9UxRmX9ogcto.qZdWvqGMnV(id);
        }

        private void FinancialStatementsCards_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.AddTextColumn(Str(108094), Str(107220), 150, false);
            Tv.AddSearchColumn(Str(109002), Str(101270), false, ICardType.AllAccounts);
            // The script column starts with GetParams(0), so its first list holds no row entries,
            // only the fixed ones and those from the server table.
            XtrGridTools.AddScriptCol(Tv, Str(107464), Str(4752), Str(838444), 150, false, GetParams(0));
            List<TowStringsValue> sides = new List<TowStringsValue>();
            sides.Add(new TowStringsValue(Str(103728), Term(Str(542))));
            sides.Add(new TowStringsValue(Str(240242), Term(Str(101622)) + (ProgramProperties.IsRightToLeft ? Str(1028570) : Str(432210)) + Term(Str(1796758))));
            sides.Add(new TowStringsValue(Str(744), Term(Str(101648)) + (ProgramProperties.IsRightToLeft ? Str(1028570) : Str(432210)) + Term(Str(1583628))));
            XtrGridTools.AddComo(Tv, Str(107874), Str(1796770), 100, sides, false);
            XtrGridTools.AddComo(Tv, Str(21706), Str(164142), 120, GetFields(), true);
            Tv.AddNumber(Str(838480), Str(541306), false, "", "", Str(103728));
            Tv.AddSearchColumn(Str(20594), Str(254008), false, ICardType.StoresAllWithMain);
            Tv.AddSearchColumn(Str(20524), Str(93834), false, ICardType.CostCentersAllWithMain);
            Tv.AddSearchColumn(Str(20552), Str(328), false, ICardType.ProjectsAllWithMain);
            Tv.AddSearchColumn(Str(20574), Str(346), false, ICardType.BranchesAllWithMain);
            // This is the row-id column that NewID fills and that GetParams and ReadyToSave read.
            Tv.AddNumber(Str(234288), Str(459230), true, "", "", Str(103728)).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.NotSet;
            Tv.AddSearchColumn(Str(700980), Str(330908), false, ICardType.AllAccounts);
            Tv.AddBoolean(Str(886588), Str(176222)).Visible = false;
            // These handlers are attached only after the columns exist, because both read cells by
            // column key.
            Tv.BeforeCellEdit += new CellEventHandler(Tv_BeforeCellEdit);
            Tv.CellValueChanged += new CellEventHandler(Tv_CellValueChanged);
        }

        private List<TowStringsValue> GetFields()
        {
            List<TowStringsValue> fields = new List<TowStringsValue>();
            fields.Add(new TowStringsValue(Str(103728), Str(43454)));
            fields.Add(new TowStringsValue(Str(317730), Str(317730)));
            fields.Add(new TowStringsValue(Str(481292), Str(481292)));
            return fields;
        }

        private void Tv_BeforeCellEdit(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Only an edit in the column whose lowercased key matches triggers a rebuild; edits in
            // other columns keep the current list.
            string key = Tv.Cols[e.ColIndex].Key.ToLowerInvariant();
            if (key != Str(1796808)) return;
            PrepareFunctionParams(e.RowIndex);
        }

        /// <summary>
        /// Swaps a fresh list into the script column's Tag only when ObjectValue1 already holds a
        /// list, then assigns the info back to Tag so the grid sees the new list.
        /// </summary>
        private void PrepareFunctionParams(int Rw)
        {
            XtrColInformations info = (XtrColInformations)Tv.Cols[Str(107464)].Tag;
            if (!(info.ObjectValue1 is List<TowStringsValue>)) return;
            info.ObjectValue1 = GetParams(Rw);
            Tv.Cols[Str(107464)].Tag = info;
        }

        /// <summary>
        /// Builds the parameter list in a fixed order: two fixed entries, one per grid row above
        /// Rw, two per server-table row, then five fixed entries. Example: Rw = 2 with 3 server
        /// rows gives 2 + 2 + 6 + 5 = 15 entries. The server table is queried on every call.
        /// </summary>
        private List<TowStringsValue> GetParams(int Rw)
        {
            List<TowStringsValue> parameters = new List<TowStringsValue>();
            parameters.Add(new TowStringsValue(Str(838444), Term(Str(1796832))));
            parameters.Add(new TowStringsValue(Str(838222), Term(Str(101676))));
            for (int row = 0; row < Rw; row++)
            {
                // Each entry's key wraps the row's id between two fixed strings; its caption is
                // the row's text cell, or through SpFun.IsNull the search cell's text when that is
                // null.
                parameters.Add(new TowStringsValue(Str(319948) + SpFun.CString(Tv[Str(234288), row]) + Str(319954), SpFun.CString(SpFun.IsNull(Tv[Str(108094), row], Tv.Cells[row, Str(109002)].Text))));
            }
            foreach (DataRow dr in SpFun.GetTable(Str(838090), DataAccessingType.Server).Rows)
            {
                parameters.Add(new TowStringsValue(Str(319948) + SpFun.CString(dr[Str(1246)]) + Str(838202), Term(Str(534348)) + Str(24234) + SpFun.CString(dr[Str(319988)])));
                parameters.Add(new TowStringsValue(Str(319948) + SpFun.CString(dr[Str(1246)]) + Str(838212), Term(Str(1796866)) + Str(24234) + SpFun.CString(dr[Str(319988)])));
            }
            parameters.Add(new TowStringsValue(Str(838262), Str(1796922)));
            parameters.Add(new TowStringsValue(Str(838288), Str(1796944)));
            parameters.Add(new TowStringsValue(Str(838376), Term(Str(101270))));
            parameters.Add(new TowStringsValue(Str(838344), Term(Str(101622))));
            parameters.Add(new TowStringsValue(Str(838310), Term(Str(101648))));
            return parameters;
        }

        private void Tv_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Fires on any cell change, but assigns an id only when the row has none yet and at
            // least one of its two name cells holds text, so existing ids never change here.
            if (SpFun.NoNumber(Tv[Str(234288), e.RowIndex]) && (!SpFun.NoText(Tv[Str(108094), e.RowIndex]) || !SpFun.NoText(Tv[Str(109002), e.RowIndex])))
            {
                Tv[Str(234288), e.RowIndex] = NewID();
            }
        }

        /// <summary>
        /// Returns the largest id in the grid plus one, cast to int. Example: ids 1, 4, 2 and
        /// blanks give 5; a grid with no ids gives 1.
        /// </summary>
        private int NewID()
        {
            int maxId = 0;
            int id = 0;
            for (int row = 0; row < Tv.Rows.Count; row++)
            {
                id = (int)SpFun.CNumber(Tv[Str(234288), row]);
                if (id > maxId) maxId = id;
            }
            maxId++;
            return maxId;
        }

        private void FinancialStatementsCards_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // Setting Cancel stops the save whenever ReadyToSave finds a problem.
            e.Cancel = !ReadyToSave();
        }

        private bool ReadyToSave()
        {
            // Walks rows from the bottom up so RemoveAt does not shift rows that are still to be
            // checked.
            for (int row = Tv.Rows.Count - 1; row >= 0; row--)
            {
                if (SpFun.NoText(Tv[Str(108094), row]) && SpFun.NoText(Tv[Str(109002), row]))
                {
                    if (SpFun.NoText(Tv[Str(107464), row]))
                    {
                        // A row with no name text and no script is removed only if it has an id;
                        // rows without an id stay.
                        if (!SpFun.NoNumber(Tv[Str(234288), row])) Tv.Rows.RemoveAt(row);
                    }
                    else
                    {
                        // A script on a row with neither name filled is refused: a tip is shown at
                        // that row and the scan stops at once.
                        ShowTip(Tv, new Point(0, Tv.Rows[row].Y), Term(Str(104314)));
                        return false;
                    }
                }
            }
            return true;
        }

        private int InvSide
        {
            get
            {
                // Reads the inventory balance combo as an int, which is 1 or -1 given the items
                // added in FormLoaded.
                return SpFun.CInt(CmbInventoryBalance.Value);
            }
        }

        private void FinancialStatementsCards_FormLoaded(object sender, EventArgs e)
        {
            foreach (DataRow price in DatabaseValues.PricesTable(false).Rows)
            {
                CmbPrice.AddItem(price[Str(23232)], Term(SpFun.CString(price[Str(111078)])));
            }
            // Selects the first price; this assumes PricesTable returned at least one row.
            CmbPrice.SelectedIndex = 0;
            CmbPrice.Editable = false;
            // The two type items, valued 1 and -1, use the same two terms with their suffixes
            // swapped.
            CmbType.AddItem(1, Term(Str(101622)) + Str(3296) + Term(Str(1786842)) + (ProgramLanguage.IsRightToLeft ? Str(1028570) : Str(432210)) + Term(Str(101648)) + Str(3296) + Term(Str(1786862)), (Image)null);
            CmbType.AddItem(-1, Term(Str(101622)) + Str(3296) + Term(Str(1786862)) + (ProgramLanguage.IsRightToLeft ? Str(1028570) : Str(432210)) + Term(Str(101648)) + Str(3296) + Term(Str(1786842)), (Image)null);
            CmbType.Editable = false;
            CmbType.SelectedIndex = 0;
            CmbInventoryBalance.AddItem(1, Str(1786842));
            CmbInventoryBalance.AddItem(-1, Str(1786862));
            CmbInventoryBalance.SelectedIndex = 0;
            CmbInventoryPreviousBalance.AddItem(1, Str(1786842));
            CmbInventoryPreviousBalance.AddItem(-1, Str(1786862));
            CmbInventoryPreviousBalance.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and sets their layout and binding properties, and subscribes the
        /// three form events named above; Begin/EndInit and Suspend/ResumeLayout make the settings
        /// apply as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            securityComboBox1 = new SecurityComboBox();
            xtrDataText2 = new XtrDataText();
            xtrDataText1 = new XtrDataText();
            NmbBondNumber = new XtrDataNumber();
            Tv = new XtrEnterDataGrid();
            CmbPrice = new XtrDataCombo();
            xtrDataText3 = new XtrDataText();
            CmbType = new XtrDataCombo();
            CmbInventoryBalance = new XtrDataCombo();
            CmbInventoryPreviousBalance = new XtrDataCombo();
            ((ISupportInitialize)Errp).BeginInit();
            ((ISupportInitialize)Tv).BeginInit();
            this.SuspendLayout();
            BtnClose.Location = new Point(738, 431);
            BtnDelete.Location = new Point(644, 431);
            BtnUpdate.Location = new Point(550, 431);
            BtnNew.Location = new Point(456, 431);
            BtnInsert.Location = new Point(362, 431);
            BtnPrint.Location = new Point(265, 431);
            // securityComboBox1
            securityComboBox1.DrawMode = DrawMode.Normal;
            securityComboBox1.DroppedDown = false;
            securityComboBox1.Editable = false;
            securityComboBox1.FormatInfo = null;
            securityComboBox1.FormatString = "";
            securityComboBox1.FormattingEnabled = false;
            securityComboBox1.Id = Str(1796962);
            securityComboBox1.ItemHeight = 23;
            securityComboBox1.LabelAreaWidthTemplate = Str(105584);
            securityComboBox1.LabelText = Str(99844);
            securityComboBox1.Location = new Point(241, 9);
            securityComboBox1.Name = Str(99864);
            securityComboBox1.Size = new Size(169, 21);
            securityComboBox1.Sorted = false;
            securityComboBox1.TabIndex = 46;
            securityComboBox1.TabStop = false;
            securityComboBox1.TextEditorWidth = 87;
            // xtrDataText2
            xtrDataText2.ActivateAltAction = false;
            xtrDataText2.CharsList = "";
            xtrDataText2.ClearOnNew = true;
            xtrDataText2.Id = Str(1797038);
            xtrDataText2.IsNeeded = false;
            xtrDataText2.IsUnique = true;
            xtrDataText2.LabelAreaWidthTemplate = Str(104786);
            xtrDataText2.LabelText = Str(93508);
            xtrDataText2.LabelTip = "";
            xtrDataText2.Location = new Point(392, 39);
            xtrDataText2.MaxLength = 256;
            xtrDataText2.Name = Str(100532);
            xtrDataText2.RelatedLabel = null;
            xtrDataText2.ReserveWord = "";
            xtrDataText2.SaveInField = Str(100868);
            xtrDataText2.Size = new Size(365, 21);
            xtrDataText2.TabIndex = 44;
            xtrDataText2.TextEditorWidth = 290;
            xtrDataText2.ValueEquation = "";
            xtrDataText2.Word = Str(93508);
            // xtrDataText1
            xtrDataText1.ActivateAltAction = false;
            xtrDataText1.CharsList = "";
            xtrDataText1.ClearOnNew = true;
            xtrDataText1.Id = Str(1797114);
            xtrDataText1.IsNeeded = true;
            xtrDataText1.IsUnique = true;
            xtrDataText1.LabelAreaWidthTemplate = Str(104786);
            xtrDataText1.LabelText = Str(106930);
            xtrDataText1.LabelTip = "";
            xtrDataText1.Location = new Point(7, 39);
            xtrDataText1.MaxLength = 256;
            xtrDataText1.Name = Str(100398);
            xtrDataText1.RelatedLabel = null;
            xtrDataText1.ReserveWord = "";
            xtrDataText1.SaveInField = Str(106910);
            xtrDataText1.Size = new Size(365, 21);
            xtrDataText1.TabIndex = 45;
            xtrDataText1.TextEditorWidth = 290;
            xtrDataText1.ValueEquation = "";
            xtrDataText1.Word = Str(106930);
            // NmbBondNumber
            NmbBondNumber.ActivateAltAction = false;
            NmbBondNumber.AllowNegative = true;
            NmbBondNumber.AllowPart = false;
            NmbBondNumber.AutoNumber = true;
            NmbBondNumber.CharsList = "";
            NmbBondNumber.ClearOnNew = true;
            NmbBondNumber.DefaultValue = 0d;
            NmbBondNumber.FormatCostom = Str(103728);
            NmbBondNumber.FormatType = IFormatetype.Custom;
            NmbBondNumber.Id = Str(1797190);
            NmbBondNumber.IsNeeded = true;
            NmbBondNumber.IsUnique = true;
            NmbBondNumber.LabelAreaWidthTemplate = Str(104786);
            NmbBondNumber.LabelText = Str(92668);
            NmbBondNumber.LabelTip = "";
            NmbBondNumber.Location = new Point(7, 9);
            NmbBondNumber.MaxLength = 256;
            NmbBondNumber.Name = Str(1071762);
            NmbBondNumber.RelatedLabel = null;
            NmbBondNumber.ReserveWord = "";
            NmbBondNumber.SaveInField = Str(106886);
            NmbBondNumber.Size = new Size(222, 21);
            NmbBondNumber.TabIndex = 43;
            NmbBondNumber.TabStop = false;
            NmbBondNumber.Text = Str(744);
            NmbBondNumber.TextEditorWidth = 153;
            NmbBondNumber.UseGroupStartNumber = false;
            NmbBondNumber.Value = 1d;
            NmbBondNumber.ValueEquation = "";
            NmbBondNumber.Word = Str(92668);
            // Tv
            Tv.AfectRowSaveEvent = true;
            Tv.AllowAddRows = true;
            Tv.AllowDeleteRows = true;
            Tv.AllowRemoveSeparateCol = true;
            Tv.AllowUserToSortData = true;
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tv.AutoLoadData = true;
            Tv.AutoRecalculate = true;
            Tv.AutoSaveData = true;
            Tv.BackColorEvenRows = Color.LemonChiffon;
            Tv.BackColorOddRows = Color.White;
            Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            Tv.ClearOnNew = true;
            Tv.Color_CurrentCell = Color.Empty;
            Tv.Color_HoverCell = Color.Empty;
            Tv.CurrencyField = "";
            Tv.CustomShowSource = "";
            Tv.EndEditByArrows = true;
            Tv.Header.Height = 20;
            Tv.IsNeeded = false;
            Tv.Location = new Point(7, 160);
            Tv.MainField = Str(106864);
            Tv.MinRowsCount = 100;
            Tv.Name = Str(105910);
            Tv.NeedToSetChange = true;
            Tv.ProcessEnter = false;
            Tv.ProcessTab = false;
            Tv.RecordGuideField = Str(253798);
            Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            Tv.SaveinTable = Str(1200308);
            Tv.ShowControlsInAllCells = false;
            Tv.ShowNumbers = true;
            Tv.Size = new Size(821, 264);
            Tv.TabIndex = 47;
            Tv.UniqueRowKey = false;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            // CmbPrice
            CmbPrice.ClearOnNew = false;
            CmbPrice.DataValue = null;
            CmbPrice.DefaultValue = null;
            CmbPrice.DisplayMemberIsTerm = false;
            CmbPrice.DrawMode = DrawMode.Normal;
            CmbPrice.DroppedDown = false;
            CmbPrice.Editable = false;
            CmbPrice.FormatInfo = null;
            CmbPrice.FormatString = "";
            CmbPrice.FormattingEnabled = false;
            CmbPrice.Id = Str(1797266);
            CmbPrice.IsNeeded = false;
            CmbPrice.LabelAreaWidthTemplate = Str(104786);
            CmbPrice.LabelText = Str(111136);
            CmbPrice.Location = new Point(7, 69);
            CmbPrice.Name = Str(154166);
            CmbPrice.OrderField = Str(23232);
            CmbPrice.ReserveWord = "";
            CmbPrice.SaveInField = Str(107874);
            CmbPrice.SearchCondition = "";
            CmbPrice.Size = new Size(276, 21);
            CmbPrice.Sorted = false;
            CmbPrice.SourceStatement = "";
            CmbPrice.TabIndex = 48;
            CmbPrice.TextEditorWidth = 257;
            CmbPrice.ValueMemberType = XtrValueMemberType.Number;
            CmbPrice.ValueType = XtrComboValueType.ValueMember;
            CmbPrice.Word = Str(111136);
            // xtrDataText3
            xtrDataText3.ActivateAltAction = false;
            xtrDataText3.CharsList = "";
            xtrDataText3.ClearOnNew = true;
            xtrDataText3.Id = Str(1797342);
            xtrDataText3.IsNeeded = false;
            xtrDataText3.IsUnique = false;
            xtrDataText3.LabelAreaWidthTemplate = Str(104786);
            xtrDataText3.LabelText = Str(99302);
            xtrDataText3.LabelTip = "";
            xtrDataText3.Location = new Point(10, 129);
            xtrDataText3.MaxLength = 256;
            xtrDataText3.Name = Str(100666);
            xtrDataText3.RelatedLabel = null;
            xtrDataText3.ReserveWord = "";
            xtrDataText3.SaveInField = Str(99302);
            xtrDataText3.Size = new Size(816, 21);
            xtrDataText3.TabIndex = 49;
            xtrDataText3.TextEditorWidth = 741;
            xtrDataText3.ValueEquation = "";
            xtrDataText3.Word = Str(99302);
            // CmbType
            CmbType.ClearOnNew = false;
            CmbType.DataValue = null;
            CmbType.DefaultValue = null;
            CmbType.DisplayMemberIsTerm = false;
            CmbType.DrawMode = DrawMode.Normal;
            CmbType.DroppedDown = false;
            CmbType.Editable = false;
            CmbType.FormatInfo = null;
            CmbType.FormatString = "";
            CmbType.FormattingEnabled = false;
            CmbType.Id = Str(1797418);
            CmbType.IsNeeded = false;
            CmbType.LabelAreaWidthTemplate = Str(104786);
            CmbType.LabelText = Str(697004);
            CmbType.Location = new Point(392, 69);
            CmbType.Name = Str(107856);
            CmbType.OrderField = Str(23232);
            CmbType.ReserveWord = "";
            CmbType.SaveInField = Str(234288);
            CmbType.SearchCondition = "";
            CmbType.Size = new Size(313, 21);
            CmbType.Sorted = false;
            CmbType.SourceStatement = "";
            CmbType.TabIndex = 48;
            CmbType.TextEditorWidth = 225;
            CmbType.ValueMemberType = XtrValueMemberType.Number;
            CmbType.ValueType = XtrComboValueType.ValueMember;
            CmbType.Word = Str(697004);
            // CmbInventoryBalance
            CmbInventoryBalance.ClearOnNew = false;
            CmbInventoryBalance.DataValue = null;
            CmbInventoryBalance.DefaultValue = null;
            CmbInventoryBalance.DisplayMemberIsTerm = false;
            CmbInventoryBalance.DrawMode = DrawMode.Normal;
            CmbInventoryBalance.DroppedDown = false;
            CmbInventoryBalance.Editable = false;
            CmbInventoryBalance.FormatInfo = null;
            CmbInventoryBalance.FormatString = "";
            CmbInventoryBalance.FormattingEnabled = false;
            CmbInventoryBalance.Id = Str(1797494);
            CmbInventoryBalance.IsNeeded = false;
            CmbInventoryBalance.LabelAreaWidthTemplate = Str(104786);
            CmbInventoryBalance.LabelText = Str(534348);
            CmbInventoryBalance.Location = new Point(7, 99);
            CmbInventoryBalance.Name = Str(1797570);
            CmbInventoryBalance.OrderField = Str(23232);
            CmbInventoryBalance.ReserveWord = "";
            CmbInventoryBalance.SaveInField = Str(837930);
            CmbInventoryBalance.SearchCondition = "";
            CmbInventoryBalance.Size = new Size(276, 21);
            CmbInventoryBalance.Sorted = false;
            CmbInventoryBalance.SourceStatement = "";
            CmbInventoryBalance.TabIndex = 50;
            CmbInventoryBalance.TextEditorWidth = 257;
            CmbInventoryBalance.ValueMemberType = XtrValueMemberType.Number;
            CmbInventoryBalance.ValueType = XtrComboValueType.ValueMember;
            CmbInventoryBalance.Word = Str(534348);
            // CmbInventoryPreviousBalance
            CmbInventoryPreviousBalance.ClearOnNew = false;
            CmbInventoryPreviousBalance.DataValue = null;
            CmbInventoryPreviousBalance.DefaultValue = null;
            CmbInventoryPreviousBalance.DisplayMemberIsTerm = false;
            CmbInventoryPreviousBalance.DrawMode = DrawMode.Normal;
            CmbInventoryPreviousBalance.DroppedDown = false;
            CmbInventoryPreviousBalance.Editable = false;
            CmbInventoryPreviousBalance.FormatInfo = null;
            CmbInventoryPreviousBalance.FormatString = "";
            CmbInventoryPreviousBalance.FormattingEnabled = false;
            CmbInventoryPreviousBalance.Id = Str(1797612);
            CmbInventoryPreviousBalance.IsNeeded = false;
            CmbInventoryPreviousBalance.LabelAreaWidthTemplate = Str(104786);
            CmbInventoryPreviousBalance.LabelText = Str(1796866);
            CmbInventoryPreviousBalance.Location = new Point(392, 99);
            CmbInventoryPreviousBalance.Name = Str(1797688);
            CmbInventoryPreviousBalance.OrderField = Str(23232);
            CmbInventoryPreviousBalance.ReserveWord = "";
            CmbInventoryPreviousBalance.SaveInField = Str(837906);
            CmbInventoryPreviousBalance.SearchCondition = "";
            CmbInventoryPreviousBalance.Size = new Size(313, 21);
            CmbInventoryPreviousBalance.Sorted = false;
            CmbInventoryPreviousBalance.SourceStatement = "";
            CmbInventoryPreviousBalance.TabIndex = 51;
            CmbInventoryPreviousBalance.TextEditorWidth = 206;
            CmbInventoryPreviousBalance.ValueMemberType = XtrValueMemberType.Number;
            CmbInventoryPreviousBalance.ValueType = XtrComboValueType.ValueMember;
            CmbInventoryPreviousBalance.Word = Str(1796866);
            // FinancialStatementsCards
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(834, 461);
            this.Controls.Add(CmbInventoryPreviousBalance);
            this.Controls.Add(CmbInventoryBalance);
            this.Controls.Add(xtrDataText3);
            this.Controls.Add(CmbType);
            this.Controls.Add(CmbPrice);
            this.Controls.Add(Tv);
            this.Controls.Add(securityComboBox1);
            this.Controls.Add(xtrDataText2);
            this.Controls.Add(xtrDataText1);
            this.Controls.Add(NmbBondNumber);
            this.Name = Str(750);
            SaveInTable = Str(21690);
            this.Text = Str(29902);
            Word = Str(29902);
            BeforeDataSave += new CancelEventHandler(FinancialStatementsCards_BeforeDataSave);
            FormLoaded += new EventHandler(FinancialStatementsCards_FormLoaded);
            FormWillBeLoad += new EventHandler(FinancialStatementsCards_FormWillBeLoad);
            this.Controls.SetChildIndex(BtnClose, 0);
            this.Controls.SetChildIndex(BtnPrint, 0);
            this.Controls.SetChildIndex(BtnDelete, 0);
            this.Controls.SetChildIndex(BtnUpdate, 0);
            this.Controls.SetChildIndex(BtnNew, 0);
            this.Controls.SetChildIndex(BtnInsert, 0);
            this.Controls.SetChildIndex(NmbBondNumber, 0);
            this.Controls.SetChildIndex(xtrDataText1, 0);
            this.Controls.SetChildIndex(xtrDataText2, 0);
            this.Controls.SetChildIndex(securityComboBox1, 0);
            this.Controls.SetChildIndex(Tv, 0);
            this.Controls.SetChildIndex(CmbPrice, 0);
            this.Controls.SetChildIndex(CmbType, 0);
            this.Controls.SetChildIndex(xtrDataText3, 0);
            this.Controls.SetChildIndex(CmbInventoryBalance, 0);
            this.Controls.SetChildIndex(CmbInventoryPreviousBalance, 0);
            ((ISupportInitialize)Errp).EndInit();
            ((ISupportInitialize)Tv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
