/*
 * Runs a data-entry form whose header holds an auto number, two store searches (SrhFromStore,
 * SrhToStore), a cost-center search and two dates, and whose EGDetails grid holds item rows.
 * FormWillBeLoad calls LoadOptions before LoadGrid, so the option flags and the balance-barcode
 * prefix are set before the grid columns and handlers exist. Grid events check each row's item,
 * unit and quantity through DatabaseVoids.CheckItmQuantity against the SrhFromStore store. When
 * AccessLevel.MinusOut is below 1, a failing edit is undone by removing the row or resetting the
 * cell. After insert or update, DatabaseValues.CheckTransfareBill runs on CurrentGuide; after a
 * delete or a confirmed load error, DeleteBill runs a command on the same guide.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class StockTransfare2 : FormDataEntryXtra
    {
        #region Fields
        /// <summary>
        /// Reader that LoadOptions fills with one row for this form's Name. It is read once there
        /// and not touched again in this class.
        /// </summary>
        TBReader MyOrd;
        /// <summary>
        /// Passed as the second argument to DatabaseValues.CheckTransfareBill after every
        /// successful insert or update.
        /// </summary>
        string ContraType = StringTable.Get(257582);
        /// <summary>
        /// Set by LoadOptions to the negation of an allow-operation check. When true, the quantity
        /// checks ask DatabaseVoids.CheckItmQuantity to test the balance, and a failing item entry
        /// may remove its row.
        /// </summary>
        bool CheckForBalance = true;
        /// <summary>
        /// Set by LoadOptions the same way as CheckForBalance and passed through to every
        /// CheckItmQuantity call as its min-limit flag.
        /// </summary>
        bool CheckForMinLimit = true;
        /// <summary>
        /// When true, BeforeCellNotFoundSearch tries one last reader query after its three lookup
        /// steps have all returned nothing.
        /// </summary>
        bool WithCodes = true;
        /// <summary>
        /// When true, the name looked up for an item is written into a grid column; while false,
        /// the lookup still runs but its result is dropped.
        /// </summary>
        bool ShowNameB = false;
        /// <summary>
        /// Prefix that marks a balance barcode, loaded from DatabaseProperties in LoadOptions.
        /// While it is empty, BeforeCellNotFoundSearch skips barcode splitting.
        /// </summary>
        string BalanceBrcodeStart = "";

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate InDate;
        /// <summary>
        /// Detail grid saved through its own SaveinTable. Every row check in this class reads and
        /// writes its cells by column key.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGDetails;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        /// <summary>
        /// The store used by every quantity check, either directly or as the fallback for a row's
        /// hidden store column; Statics_InfoWillShow also publishes it.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhFromStore;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhToStore;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        #endregion

        #region  Constructor

        public StockTransfare2()
        {
            // InitializeComponent runs first and sets Name from the designer, so the assignment
            // below overwrites it and copies the same string into KeysToSave, which FormLoaded
            // later compares against.
            InitializeComponent();
            // Form Name
            Name = KeysToSave[StringTable.Get(106864)] = StringTable.Get(301132);
            CardSecurityType = global::Dalratra.CardSecurityType.Bill;
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            // Hooks a static event, so every open instance of this form writes its own store value
            // when that event fires.
            Statics.InfoWillShow += Statics_InfoWillShow;
            // Adds a grid context-menu item whose click runs ShowItemActv for the current row.
            EGDetails.AddMenuItem(StringTable.Get(1342594), ProgramLanguage.Term(StringTable.Get(29594))).Click += ShowItemActv;
            EGDetails.AfterCellValueChanged += EGDetails_AfterCellValueChanged;
        }

        /// <summary>
        /// Validates a row after a cell edit, using different undo steps for the item, unit and
        /// quantity columns.
        /// </summary>
        private void EGDetails_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            int R = e.RowIndex;
            string Fld = EGDetails.Cols[e.ColIndex].Key;
            if (Fld == StringTable.Get(222182))
            {
                // An empty item cell needs no check; this also covers rows being cleared.
                if (SpFun.NoText(EGDetails[StringTable.Get(222182), R])) return;
                if (CheckItmQuantity(R)) return;
                // A row whose item fails the check is removed only when both the balance check is
                // on and the user's MinusOut level is below 1. Otherwise the row stays as entered.
                if (CheckForBalance == true && AccessLevel.MinusOut < 1) EGDetails.RemoveRow(R);
            }
            else if (Fld == StringTable.Get(94392))
            {
                // unit
                if (!CheckItmQuantity(R))
                {
                    // A failing unit change is reset to unit 1 rather than to the previous value.
                    if (AccessLevel.MinusOut < 1)
                        EGDetails[e.ColIndex, R] = 1;
                }
            }
            else if (Fld == StringTable.Get(94244) || Fld == StringTable.Get(456776))
            {
                // qty
                if (!CheckItmQuantity(R))
                {
                    // Covers both number columns the check reads; on failure, the edited cell is
                    // zeroed.
                    if (AccessLevel.MinusOut < 1)
                        EGDetails[e.ColIndex, R] = 0;
                }
            }
        }

        /// <summary>
        /// Returns true when the row passes. The row's 1663270 number is scaled by the unit factor,
        /// and DatabaseVoids.CheckItmQuantity must return 0 for that amount. For example, factor 12
        /// and number 3 check 36 base units. A number of 0 or below returns true without any
        /// database call, so rows with no amount never fail here.
        /// </summary>
        private bool CheckItmQuantity(int Rw)
        {
            int itmUnit = SpFun.CInt(EGDetails[StringTable.Get(94392), Rw]);
            // The third argument 1 is passed to GetItemFactor alongside the item code and unit.
            double FU = DatabaseValues.GetItemFactor(SpFun.CString(EGDetails[StringTable.Get(222182), Rw]), itmUnit, 1);
            if (EGDetails.GetNumber(Rw, StringTable.Get(1663270)) > 0) return DatabaseVoids.CheckItmQuantity(-1
                , SpFun.CString(EGDetails[StringTable.Get(222182), Rw])
               , FU * (EGDetails.GetNumber(Rw, StringTable.Get(1663270)) > 0 ? EGDetails.GetNumber(Rw, StringTable.Get(1663270)) : 1)
               , CheckForBalance && AccessLevel.MinusOut < 1, CheckForMinLimit
               , SpFun.CString(SpFun.IsNull(EGDetails[StringTable.Get(20594), Rw], SrhFromStore.Value))
               , itmUnit
               , false, Name) == 0;
            else return true;
        }

        /// <summary>
        /// Context-menu action that runs command 57708 for the current row's item code.
        /// </summary>
        private void ShowItemActv(object sender, EventArgs e)
        {
            if (EGDetails.CurCell != null)
            {
                // Returns at once for rows whose row style ReadOnly is iGBool.False, so the
                // command runs only for rows not marked that way.
                if (EGDetails.CurCell.Row.CellStyle.ReadOnly == EvteRio.Windows.iGridLib.iGBool.False) return;
                string actv = SpFun.CString(EGDetails[StringTable.Get(222182), EGDetails.CurCell.RowIndex]);
                if (actv.Length > 0) DatabaseVoids.RunCommand(StringTable.Get(57708), 0, actv, "");
            }
        }

        /// <summary>
        /// Resolves text typed into the item column that the grid search did not find. It tries a
        /// balance-barcode split, then three lookups, then an optional code query. On the first hit
        /// it writes the resolved code into the cell and cancels the default not-found handling.
        /// </summary>
        private void EGDetails_BeforeCellNotFoundSearch(XtrEditableGrid sender, CancelCellEventArgs e)
        {
            string Fld = EGDetails.Cols[e.ColIndex].Key;
            if (Fld != StringTable.Get(222182)) return;
            // Records which lookup matched: 1, 2 or 3 for the three queries in order, with the
            // code query also counting as 1. It is later stored on the unit column.
            byte useKey = 0;
            string sq = SpFun.CString(EGDetails.Cells[e.RowIndex, e.ColIndex].Value);
            // Single quotes are doubled because the text is spliced into SQL string literals.
            string sqSql = sq.Replace("'", "''");
            string prSk = "", prSp = "";
            // The text must be longer than the prefix plus six characters before splitting is
            // tried, so the middle part is never empty.
            if (BalanceBrcodeStart.Length > 0 && sq.Length > 6 + BalanceBrcodeStart.Length)
            {
                if (sq.StartsWith(BalanceBrcodeStart))
                {
                    // Drops the prefix and the last six characters. For example, a 2-character
                    // prefix and 13 typed characters give Substring(2, 5), that is, positions 2 to
                    // 6.
                    prSk = sq.Substring(BalanceBrcodeStart.Length, (sq.Length - (BalanceBrcodeStart.Length + 6))).Replace("'", "''");
                    prSp = SpFun.GetString(StringTable.Get(1056192) + (prSk) + StringTable.Get(1056284) + (prSk) + StringTable.Get(12), DataAccessingType.String);
                    if (prSp.Length > 0) useKey = 1;
                    else
                    {
                        prSp = SpFun.GetString(StringTable.Get(1056316) + (prSk) + StringTable.Get(12), DataAccessingType.String);
                        if (prSp.Length > 0) useKey = 2;
                        else
                        {
                            prSp = SpFun.GetString(StringTable.Get(1056410) + (prSk) + StringTable.Get(12), DataAccessingType.String);
                            if (prSp.Length > 0) useKey = 3;
                        }
                    }
                }
            }
            // Runs when the barcode split was skipped or found nothing; the same three lookups are
            // repeated with the full typed text.
            if (SpFun.NoText(prSp))
            {
                prSp = SpFun.GetString(StringTable.Get(1056192) + (sqSql) + StringTable.Get(12), DataAccessingType.String);
                if (prSp.Length > 0) useKey = 1;
                else
                {
                    prSp = SpFun.GetString(StringTable.Get(1056316) + (sqSql) + StringTable.Get(12), DataAccessingType.String);
                    if (prSp.Length > 0) useKey = 2;
                    else
                    {
                        prSp = SpFun.GetString(StringTable.Get(1056410) + (sqSql) + StringTable.Get(12), DataAccessingType.String);
                        if (prSp.Length > 0) useKey = 3;
                    }
                }
            }
            if (WithCodes && SpFun.NoText(prSp))
            {
                // Last attempt, made only when WithCodes is set; just the first returned row is
                // used.
                TBReader tmpRd = SpFun.GetTBReader(StringTable.Get(1342952) + (sqSql) + StringTable.Get(9166), DataAccessingType.String);
                if (tmpRd.Read())
                {
                    // CancelTempChange is set so that the next quantity recalculation in
                    // CellCouseRecalc resets TempForRowValueChanged to -1 instead of pointing it
                    // at this row.
                    EGDetails.CancelTempChange = true;
                    prSp = SpFun.CString(tmpRd[StringTable.Get(222182)]);
                    useKey = 1;
                    List<string> w = new List<string>();
                    w.Add(sq);
                    // The row Tag keeps the original typed text, and the cell keyed 140004
                    // receives the list count, which is always 1 here.
                    EGDetails.Rows[e.RowIndex].Tag = w;
                    EGDetails.Cells[e.RowIndex, StringTable.Get(140004)].Value = w.Count;
                    EGDetails.CancelTempChange = true;
                    EGDetails.TempForRowValueChanged = -1;

                }
            }
            if (prSp.Length > 0)
            {
                // Cancelling stops the grid's own not-found handling, because the cell is filled
                // directly on the next line.
                e.Cancel = true;
                EGDetails[e.ColIndex, e.RowIndex] = prSp;
                if (useKey > 0)
                {
                    // The unit column's tag is read, changed and written back so that the column
                    // carries the useKey of the last match.
                    XtrColInformations xcl = (XtrColInformations)EGDetails.Cols[StringTable.Get(94392)].Tag;
                    xcl.NumberParametr1 = useKey;
                    EGDetails.Cols[StringTable.Get(94392)].Tag = xcl;
                }
            }
        }

        /// <summary>
        /// Fills defaults after an item or quantity change and re-checks the quantity against
        /// SrhFromStore only.
        /// </summary>
        private void EGDetails_ValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
            string Fld = EGDetails.Cols[e.ColIndex].Key;
            if (Fld == StringTable.Get(222182))
            {
                // A default unit is filled only when the unit cell is empty and an item is
                // present, so a unit the user picked earlier is kept.
                if (SpFun.NoNumber(EGDetails[StringTable.Get(94392), e.RowIndex]) && !SpFun.NoText(EGDetails[StringTable.Get(222182), e.RowIndex])) EGDetails[StringTable.Get(94392), e.RowIndex] = DatabaseValues.ItemDefaultUint(EGDetails.GetString(e.RowIndex, StringTable.Get(222182)));
                if (SpFun.NoText(EGDetails[StringTable.Get(222182), e.RowIndex])) return;
                string nm = SpFun.GetString(StringTable.Get(1343136) + (EGDetails[StringTable.Get(222182), e.RowIndex]).ToString().Replace("'", "''") + StringTable.Get(12), DataAccessingType.String);
                if (ShowNameB && nm.Length > 0) EGDetails[StringTable.Get(109614), e.RowIndex] = nm;
                // A new item with a zero quantity starts at 1.
                if (!SpFun.NoText(EGDetails[StringTable.Get(222182), e.RowIndex]) && SpFun.CNumber(EGDetails[StringTable.Get(94244), e.RowIndex]) == 0) EGDetails[StringTable.Get(94244), e.RowIndex] = 1;
            }
            else if (Fld == StringTable.Get(94244))
            {
                // qty
                if (SpFun.NoText(EGDetails.Cells[e.RowIndex, StringTable.Get(222182)].AuxValue)) return;
                // Here a result above 0 means failure, which is the opposite sense of
                // CheckItmQuantity's true/false. The unit factor is not applied.
                if (DatabaseVoids.CheckItmQuantity(-1
                    , SpFun.CString(EGDetails[StringTable.Get(222182), e.RowIndex])
                    , SpFun.CNumber(EGDetails[StringTable.Get(94244), e.RowIndex])
                    , CheckForBalance, CheckForMinLimit
                    , SrhFromStore.Value
                    , SpFun.CInt(EGDetails[StringTable.Get(94392), e.RowIndex])
                    , false, Name) > 0)
                {
                    // With MinusOut below 1, the rejected quantity is replaced by 0.
                    if (AccessLevel.MinusOut < 1)
                        EGDetails[e.ColIndex, e.RowIndex] = 0;
                }
            }
        }

        /// <summary>
        /// Recalculates one cell by key. On a failing item it removes the row, on a failing
        /// quantity it zeroes the cell, and on a passing quantity it updates the grid's pending-row
        /// marker.
        /// </summary>
        private void CellCouseRecalc(int Rw, int Clx)
        {
            string Fld = EGDetails.Cols[Clx].Key;
            if (Fld == StringTable.Get(222182))
            {
                //Discribe  
                if (!SpFun.NoText(EGDetails[StringTable.Get(222182), Rw]))
                {
                    if (DatabaseVoids.CheckItmQuantity(-1, SpFun.CString(EGDetails[StringTable.Get(222182), Rw]), SpFun.CNumber(EGDetails[StringTable.Get(94244), Rw]), CheckForBalance, CheckForMinLimit, SrhFromStore.Value, SpFun.CInt(EGDetails[StringTable.Get(94392), Rw]), false, Name) == 0)
                    {
                        string nm = SpFun.GetString(StringTable.Get(1343136) + (EGDetails[StringTable.Get(222182), Rw]).ToString().Replace("'", "''") + StringTable.Get(12), DataAccessingType.String);
                        // When a name is found, the item cell's value, not the name, is copied
                        // into the 1663318 column.
                        if (ShowNameB && nm.Length > 0) EGDetails[StringTable.Get(1663318), Rw] = EGDetails.Cells[Rw, StringTable.Get(222182)].Value;
                    }
                    else
                    {
                        // The return after the removal stops any further use of Rw, since the
                        // index no longer refers to the same row.
                        if (AccessLevel.MinusOut < 1)
                            EGDetails.RemoveRow(Rw);
                        return;
                    }
                }
            }
            else if (Fld == StringTable.Get(94244))
            {
                // qty
                if (SpFun.NoText(EGDetails.Cells[Rw, StringTable.Get(222182)].AuxValue)) return;
                if (DatabaseVoids.CheckItmQuantity(-1, SpFun.CString(EGDetails[StringTable.Get(222182), Rw]), SpFun.CNumber(EGDetails[StringTable.Get(94244), Rw]), CheckForBalance, CheckForMinLimit, SrhFromStore.Value, SpFun.CInt(EGDetails[StringTable.Get(94392), Rw]), false, Name) > 0)
                {
                    if (AccessLevel.MinusOut < 1)
                        EGDetails[Clx, Rw] = 0;
                }
                else
                {
                    // A passing quantity marks this row in TempForRowValueChanged unless
                    // BeforeCellNotFoundSearch has just set CancelTempChange, in which case the
                    // marker is set to -1.
                    if (!EGDetails.CancelTempChange)
                    {
                        EGDetails.TempForRowValueChanged = Rw;
                    }
                    else
                    {
                        EGDetails.TempForRowValueChanged = -1;
                    }
                    // The cancel flag applies to one recalculation only and is cleared every time.
                    EGDetails.CancelTempChange = false;
                }
            }
        }

        /// <summary>
        /// Must run before LoadGrid. It sets the title, barcode prefix, check flags and save
        /// handlers, and the default currency saved with the record.
        /// </summary>
        private void LoadOptions()
        {
            Text = DatabaseValues.BillName(Name);
            MyOrd = SpFun.GetTBReader(StringTable.Get(1121798) + (Name) + StringTable.Get(12), DataAccessingType.Static);
            // Advances the reader to its first row; the result of Read is not checked.
            MyOrd.Read();
            BalanceBrcodeStart = DatabaseProperties.BalanceBarcodeStartWith;
            this.DataInsertedSuccessfully += StockTransfareXtr_DataInsertedSuccessfully;
            this.DataUpdateSuccessfully += StockTransfareXtr_DataUpdateSuccessfully;
            EGDetails.CellValueChanged += EGDetails_CellValueChanged;
            // Binds the toggle button to this form and securityComboBox1 through the shared
            // library helper.
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, true, this, securityComboBox1);
            // An allowed operation turns the check off; the false argument is passed through as
            // given.
            CheckForBalance = !DatabaseValues.OperationIsAllowedAllow(StringTable.Get(1174162), false);
            CheckForMinLimit = !DatabaseValues.OperationIsAllowedAllow(StringTable.Get(1174070), false);
            // ExtraToSave carries the default currency as an extra field saved with the record.
            ExtraToSave[StringTable.Get(102764)] = DatabaseProperties.DefaultCurrency;
        }

        private void StockTransfareXtr_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Runs the same check as the insert handler, so an edited record is re-checked exactly
            // like a new one.
            DatabaseValues.CheckTransfareBill(CurrentGuide, ContraType, true);
        }

        private void StockTransfareXtr_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckTransfareBill(CurrentGuide, ContraType, true);
        }

        /// <summary>
        /// Builds the grid columns: five extra columns tied to the item column, the item search,
        /// quantity and unit, four hidden number columns, text and date columns, and a hidden
        /// per-row store search.
        /// </summary>
        private void LoadGrid()
        {
            XtrGridTools.AddExtraCol(EGDetails, StringTable.Get(432040), StringTable.Get(432060), StringTable.Get(1663340), StringTable.Get(222182));
            XtrGridTools.AddExtraCol(EGDetails, StringTable.Get(432082), StringTable.Get(432102), StringTable.Get(1663356), StringTable.Get(222182));
            XtrGridTools.AddExtraCol(EGDetails, StringTable.Get(1663372), StringTable.Get(111016), StringTable.Get(1663398), StringTable.Get(222182));
            XtrGridTools.AddExtraCol(EGDetails, StringTable.Get(100868), StringTable.Get(93508), StringTable.Get(1663414), StringTable.Get(222182));
            XtrGridTools.AddExtraCol(EGDetails, StringTable.Get(99746), StringTable.Get(24094), StringTable.Get(116664), StringTable.Get(222182), ValueColType.Double);
            // The last argument links the item search to the unit column, which AddItemUnitCol in
            // turn ties back to the item column.
            EGDetails.AddSearchColumn(StringTable.Get(222182), StringTable.Get(204994), true, ICardType.Items, 200, StringTable.Get(94392));
            EGDetails.AddNumber(StringTable.Get(94244), StringTable.Get(94244), true, 125, "", "", null, DatabaseProperties.QuantityFormat, 0, "");
            EGDetails.AddItemUnitCol(StringTable.Get(94392), StringTable.Get(94392), false, 100, StringTable.Get(222182), "");
            EGDetails.AddNumber(StringTable.Get(6894), StringTable.Get(6894), false, "", "", DatabaseProperties.QuantityFormat).Visible = false;
            EGDetails.AddNumber(StringTable.Get(119260), StringTable.Get(1032750), false, "", "", DatabaseProperties.QuantityFormat).Visible = false;
            EGDetails.AddNumber(StringTable.Get(119276), StringTable.Get(119276), false, "", "", DatabaseProperties.QuantityFormat).Visible = false;
            EGDetails.AddNumber(StringTable.Get(4752), StringTable.Get(119212), false, "", "", DatabaseProperties.QuantityFormat).Visible = false;
            EGDetails.AddTextColumn(StringTable.Get(102738));
            EGDetails.AddTextColumn(StringTable.Get(109614), StringTable.Get(92750), 150, false);
            EGDetails.AddDateColumn(StringTable.Get(143568), StringTable.Get(139644), 125, false, DatabaseProperties.ShortDateFormat);
            EGDetails.AddTextColumn(StringTable.Get(251930), StringTable.Get(253984), 100, false);

            // Hidden per-row store; CheckItmQuantity passes it with SrhFromStore.Value as the
            // alternative.
            EGDetails.AddSearchColumn(StringTable.Get(20594), StringTable.Get(254008), false, ICardType.Stores).Visible = false;

            EGDetails.CellValueChanged += EGDetails_CellValueChanged;
        }

        /// <summary>
        /// When an item is set and the quantity cell is empty, the quantity starts at 1.
        /// </summary>
        private void EGDetails_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string Fld = EGDetails.Cols[e.ColIndex].Key;
            if (Fld == StringTable.Get(222182))
            {
                if (SpFun.NoNumber(EGDetails[StringTable.Get(94244), e.RowIndex])) EGDetails[StringTable.Get(94244), e.RowIndex] = 1;
            }
        }

        #endregion

        #region Evente

        /// <summary>
        /// Fixed order: LoadOptions before LoadGrid.
        /// </summary>
        private void StockTransfareXtr_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadOptions();
            LoadGrid();
        }

        // Form Loaded
        void StockTransfare_FormLoaded(object sender, EventArgs e)
        {
            // Only guides longer than five characters are checked. The record's stored value is
            // compared case-insensitively with this form's key, and on a mismatch CurrentGuide is
            // replaced by a second lookup on the same guide.
            if (CurrentGuide.Length > 5)
            {
                string guideSql = CurrentGuide.Replace("'", "''");
                string kk = SpFun.GetString(StringTable.Get(1080932) + (guideSql) + StringTable.Get(12), DataAccessingType.String).ToUpper();
                if (kk != KeysToSave[StringTable.Get(106864)].ToUpper())
                {
                    CurrentGuide = SpFun.GetString(StringTable.Get(1663430) + (guideSql) + StringTable.Get(12), DataAccessingType.String);
                }
            }
            // Expiry-date tools are added only if the date column is still visible after loading.
            if (EGDetails.Cols[StringTable.Get(143568)].Visible) XtrGridTools.AddExpiryDateTools(EGDetails);
        }

        private void DeleteBill()
        {
            // The guide appears twice in the command, and it is escaped once for both uses.
            string guideSql = SpFun.CString(CurrentGuide).Replace("'", "''");
            DataFunctions.ExcuteThis(StringTable.Get(101394) + guideSql + StringTable.Get(1272710) + guideSql + StringTable.Get(12));
        }
        // Error In Load Data
        void StockTransfare_ErrorInLoadData(object sender, EventArgs e)
        {
            // Only after the user confirms are the record's rows deleted and the form's opening
            // cancelled before closing.
            if (SpFun.BooleanMessege(StringTable.Get(1663530)))
            {
                DeleteBill();
                CancelOpenForm = true;
                Close();
            }
        }

        // Data Deleted Successfully
        void StockTransfare_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            // Runs the same command as the load-error path, after the base delete has succeeded.
            DeleteBill();
        }

        // Data Record New
        void StockTransfare_DataRecordNew(object sender, EventArgs e)
        {
            // Each new record starts with the current time from SpFun.Now.
            InDate.Value = SpFun.Now();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; everything else is left to the base
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Inzialization
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.InDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.EGDetails = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhFromStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhToStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(548, 481);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(454, 481);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(360, 481);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(266, 481);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(172, 481);
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(454, 451);
            this.BtnPrint.Size = new System.Drawing.Size(184, 23);
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = StringTable.Get(103728);
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            ((Elegant.Ui.Control)(this.xtrDataNumber1)).Id = StringTable.Get(1663642);
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.xtrDataNumber1.LabelText = StringTable.Get(23840);
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = StringTable.Get(297590);
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = StringTable.Get(102444);
            this.xtrDataNumber1.Size = new System.Drawing.Size(198, 21);
            this.xtrDataNumber1.TabIndex = 4;
            this.xtrDataNumber1.TabStop = false;
            this.xtrDataNumber1.Text = StringTable.Get(744);
            this.xtrDataNumber1.TextEditorWidth = 129;
            this.xtrDataNumber1.Value = 1;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = StringTable.Get(23840);
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.securityComboBox1)).Id = StringTable.Get(1663718);
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = StringTable.Get(135002);
            this.securityComboBox1.LabelText = StringTable.Get(99844);
            this.securityComboBox1.Location = new System.Drawing.Point(468, 40);
            this.securityComboBox1.Name = StringTable.Get(99864);
            this.securityComboBox1.Size = new System.Drawing.Size(166, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 19;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 84;
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.InDate.DateType = Dalratra.IDateType.Miladi;
            this.InDate.DateValue = 44101D;
            this.InDate.DefaultValue = new System.DateTime(0L);
            ((Elegant.Ui.Control)(this.InDate)).Id = StringTable.Get(1663794);
            this.InDate.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.InDate.LabelText = StringTable.Get(24082);
            this.InDate.Location = new System.Drawing.Point(10, 40);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = StringTable.Get(258486);
            this.InDate.OnlyDate = false;
            this.InDate.SaveInField = StringTable.Get(127180);
            this.InDate.Size = new System.Drawing.Size(198, 21);
            this.InDate.TabIndex = 20;
            this.InDate.Text = StringTable.Get(1346250);
            this.InDate.TextEditorWidth = 129;
            this.InDate.Value = new System.DateTime(2020, 9, 29, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = StringTable.Get(24082);
            // 
            // EGDetails
            // 
            this.EGDetails.AfectRowSaveEvent = false;
            this.EGDetails.AllowAddRows = true;
            this.EGDetails.AllowDeleteRows = true;
            this.EGDetails.AllowUserToSortData = true;
            this.EGDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EGDetails.AutoLoadData = true;
            this.EGDetails.AutoSaveData = true;
            this.EGDetails.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGDetails.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Office2007;
            this.EGDetails.ClearOnNew = true;
            this.EGDetails.CurrencyField = "";
            this.EGDetails.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EGDetails.Header.Height = 20;
            this.EGDetails.IsNeeded = true;
            this.EGDetails.Location = new System.Drawing.Point(7, 127);
            this.EGDetails.MainField = StringTable.Get(106864);
            this.EGDetails.MinRowsCount = 1000;
            this.EGDetails.Name = StringTable.Get(217308);
            this.EGDetails.NeedToSetChange = true;
            this.EGDetails.ProcessEnter = false;
            this.EGDetails.ProcessTab = false;
            this.EGDetails.RecordGuideField = "";
            this.EGDetails.SaveinTable = StringTable.Get(178624);
            this.EGDetails.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRange;
            this.EGDetails.ShowControlsInAllCells = false;
            this.EGDetails.ShowNumbers = true;
            this.EGDetails.Size = new System.Drawing.Size(631, 321);
            this.EGDetails.TabIndex = 18;
            this.EGDetails.TreeCol = null;
            this.EGDetails.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.EGDetails.UseProgramStyle = true;
            this.EGDetails.WindowKey = "";
            this.EGDetails.Word = StringTable.Get(49390);
            this.EGDetails.BeforeCellNotFoundSearch += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CancelCellEventHandler(this.EGDetails_BeforeCellNotFoundSearch);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.xtrDataText1)).Id = StringTable.Get(1663870);
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.xtrDataText1.LabelText = StringTable.Get(99302);
            this.xtrDataText1.Location = new System.Drawing.Point(10, 100);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = StringTable.Get(100398);
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = StringTable.Get(99302);
            this.xtrDataText1.Size = new System.Drawing.Size(627, 21);
            this.xtrDataText1.TabIndex = 22;
            this.xtrDataText1.TextEditorWidth = 558;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = StringTable.Get(99302);
            // 
            // SrhFromStore
            // 
            this.SrhFromStore.ClearOnNew = true;
            this.SrhFromStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhFromStore.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhFromStore)).Id = StringTable.Get(1663946);
            this.SrhFromStore.IsNeeded = true;
            this.SrhFromStore.IsUnique = false;
            this.SrhFromStore.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.SrhFromStore.LabelText = StringTable.Get(1664022);
            this.SrhFromStore.Location = new System.Drawing.Point(10, 70);
            this.SrhFromStore.MaxLength = 256;
            this.SrhFromStore.Name = StringTable.Get(1664046);
            this.SrhFromStore.RelatedLabel = null;
            this.SrhFromStore.SaveInField = StringTable.Get(217848);
            this.SrhFromStore.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.SrhFromStore.SearchCondition = "";
            this.SrhFromStore.Size = new System.Drawing.Size(263, 21);
            this.SrhFromStore.TabIndex = 21;
            this.SrhFromStore.Text = StringTable.Get(3296);
            this.SrhFromStore.TextEditorWidth = 194;
            this.SrhFromStore.Value = "";
            this.SrhFromStore.ValueEquation = "";
            this.SrhFromStore.Word = StringTable.Get(1664022);
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EdDoneIN.DateType = Dalratra.IDateType.Miladi;
            this.EdDoneIN.DateValue = 44101D;
            this.EdDoneIN.DefaultValue = new System.DateTime(0L);
            this.EdDoneIN.Enabled = false;
            ((Elegant.Ui.Control)(this.EdDoneIN)).Id = StringTable.Get(1664074);
            this.EdDoneIN.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.EdDoneIN.LabelText = StringTable.Get(1071626);
            this.EdDoneIN.Location = new System.Drawing.Point(216, 9);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = StringTable.Get(1071644);
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.SaveInField = StringTable.Get(299212);
            this.EdDoneIN.Size = new System.Drawing.Size(172, 21);
            this.EdDoneIN.TabIndex = 23;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = StringTable.Get(1346250);
            this.EdDoneIN.TextEditorWidth = 115;
            this.EdDoneIN.Value = new System.DateTime(2020, 9, 29, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = StringTable.Get(1071626);
            // 
            // SrhToStore
            // 
            this.SrhToStore.ClearOnNew = true;
            this.SrhToStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhToStore.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhToStore)).Id = StringTable.Get(1664150);
            this.SrhToStore.IsNeeded = true;
            this.SrhToStore.IsUnique = false;
            this.SrhToStore.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.SrhToStore.LabelText = StringTable.Get(1664226);
            this.SrhToStore.Location = new System.Drawing.Point(332, 70);
            this.SrhToStore.MaxLength = 256;
            this.SrhToStore.Name = StringTable.Get(1664246);
            this.SrhToStore.RelatedLabel = null;
            this.SrhToStore.SaveInField = StringTable.Get(320932);
            this.SrhToStore.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.SrhToStore.SearchCondition = "";
            this.SrhToStore.Size = new System.Drawing.Size(259, 21);
            this.SrhToStore.TabIndex = 21;
            this.SrhToStore.Text = StringTable.Get(3296);
            this.SrhToStore.TextEditorWidth = 190;
            this.SrhToStore.Value = "";
            this.SrhToStore.ValueEquation = "";
            this.SrhToStore.Word = StringTable.Get(1664226);
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            ((Elegant.Ui.Control)(this.BtBrowse)).Id = StringTable.Get(1664270);
            this.BtBrowse.Location = new System.Drawing.Point(61, 452);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = StringTable.Get(99654);
            this.BtBrowse.Size = new System.Drawing.Size(103, 51);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 44;
            this.BtBrowse.Text = StringTable.Get(99674);
            this.BtBrowse.Word = StringTable.Get(99674);
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = StringTable.Get(99706);
            this.enterImageData1.Location = new System.Drawing.Point(7, 452);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = StringTable.Get(99712);
            this.enterImageData1.SaveInField = StringTable.Get(99746);
            this.enterImageData1.Size = new System.Drawing.Size(51, 51);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 45;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = StringTable.Get(99674);
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Id = StringTable.Get(1664346);
            this.xtrToggleButton1.Location = new System.Drawing.Point(264, 452);
            this.xtrToggleButton1.Name = StringTable.Get(1072340);
            this.xtrToggleButton1.Size = new System.Drawing.Size(183, 22);
            this.xtrToggleButton1.TabIndex = 46;
            this.xtrToggleButton1.Word = "";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Id = StringTable.Get(1664422);
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.SrhCostCenter.LabelText = StringTable.Get(93834);
            this.SrhCostCenter.Location = new System.Drawing.Point(216, 40);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = StringTable.Get(518644);
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = StringTable.Get(304);
            this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new System.Drawing.Size(207, 21);
            this.SrhCostCenter.TabIndex = 47;
            this.SrhCostCenter.Text = StringTable.Get(3296);
            this.SrhCostCenter.TextEditorWidth = 138;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = StringTable.Get(93834);
            // 
            // StockTransfareXtr
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardDateControl = this.EdDoneIN;
            this.ClientSize = new System.Drawing.Size(644, 511);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.EGDetails);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.SrhToStore);
            this.Controls.Add(this.SrhFromStore);
            this.Controls.Add(this.xtrDataNumber1);
            this.DataDateControl = this.InDate;
            this.Name = StringTable.Get(1664498);
            this.PostedField = StringTable.Get(126090);
            this.SaveInTable = StringTable.Get(312746);
            this.Text = StringTable.Get(41046);
            this.Word = StringTable.Get(41046);
            this.FormWillBeLoad += new System.EventHandler(this.StockTransfareXtr_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.StockTransfare_FormLoaded);
            this.ErrorInLoadData += new System.EventHandler(this.StockTransfare_ErrorInLoadData);
            this.DataRecordNew += new System.EventHandler(this.StockTransfare_DataRecordNew);
            this.DataDeletedSuccessfully += new System.EventHandler(this.StockTransfare_DataDeletedSuccessfully);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.SrhFromStore, 0);
            this.Controls.SetChildIndex(this.SrhToStore, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.EGDetails, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion



        /// <summary>
        /// Publishes the selected SrhFromStore store into a static field just before information is
        /// shown.
        /// </summary>
        private void Statics_InfoWillShow(object snd, EventArgs ev)
        {
            Statics.TempKeyForInformations = SrhFromStore.Value;
        }
    }
}
