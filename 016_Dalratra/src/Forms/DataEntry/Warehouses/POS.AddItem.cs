/*
 * Runs the item grid of a point-of-sale entry form. It reacts to payment-method changes, adds or
 * removes item quantities, checks totals and dates before saving, prepares a new record, loads
 * restaurant tables and records a cash closing. AddItem is the central path. The plus and minus
 * quantity buttons call it with the current row's item. It finds or reuses a row, checks stock,
 * changes the quantity and drops rows that reach zero, then recalculates the row and the totals.
 * The shared flags PauseRecalc, AcceptChangePrice, BreakDateChange and InSetRat are raised around
 * these steps.
 */
using System;
using System.Linq;
using System.Text;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Dalratra.Properties;
using Dalratra.Classes;
using System.ComponentModel;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra.Events;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.Tools;
using Dalratra.Forms.Tools.Messages;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>
    /// the old form used in selling goods.
    /// </summary>
    public partial class POS : FormDataEntryXtra
    {


        /// <summary>
        /// Chooses the accounts and controls that match the payment method. The agent lock is keyed
        /// on the selected index, while the switch is keyed on the list value. The new-record
        /// handler calls this method directly with null arguments to apply its defaults.
        /// </summary>
        private void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
AgntLocker.Active = CmbPayMethod.SelectedIndex == 1;

            SrhAgent.IsNeeded = AgntLocker.Active;
            SrhCreditCard.Visible = BtnPayments.Visible = false;
            SrhAgAccount.Enabled = EnableCashAc;
            switch (SpFun.CInt(CmbPayMethod.Value))
            {
                case 1:
                    // While a saved record is being shown, the stored account is kept and not
                    // replaced with defaults.
                    if (!InShowData)
                    {

                        // The user's cash account is used, with the group's cash account and then
                        // DefCashAccount passed to IsEmpty as the alternatives.
                        SrhAgAccount.Value = (DatabaseProperties.CurrentUser.CashAccount).IsEmpty(UserProperties.Group.CashAcID.IsEmpty(DefCashAccount));
                        // When the group sets the cash account, the field is locked after being
                        // filled.
                        if (UserProperties.Group.SetCashAc)
                        {
                            SrhAgAccount.Enabled = false;
                        }
                    }
                    break;
                case 2:
                AgntLocker.RecalcForAgent();

                    // The payments button appears only when an installment bond value is present.
                    if (ShowPaymentsControls) BtnPayments.Visible = MyInstlmntBnd.Length > 0;
NmbDownPayment.Visible = true;
                    break;
                case 3:
                    if (!InShowData)
                        SrhAgAccount.Value = DefBankAccount;
                    if (ShowPaymentsControls)
                        SrhCreditCard.Visible = true;
                    break;
                case 4:
AgntLocker.Active = true;

                    AgntLocker.RecalcForAgent();
                    if (!InShowData)
                        if (RelatedBond.Length > 0) {

                            // Opens the related bond form. A null result breaks out of the switch,
                            // but the credit-card requirement and SetRestValue still run after it.
                            Form BillBond = (Form)DatabaseVoids.RunCommand(103336, 0, RelatedBond, "");
                            if (BillBond == null) break;
                            string TT = BillBond.GetType().Name;
                            // Only a POSNew form receives the handed-over data. For example, a net
                            // total of 500 with a down payment of 200 passes 300 as the value.
                            if (TT == "POSNew")
                            {
                                StringAndDouble BndInfo = new StringAndDouble();
                                // The agent's account is looked up only when an agent is chosen,
                                // otherwise an empty text is passed.
                                BndInfo.Txt = SrhAgent.Value.Length > 0 ? DatabaseValues.AgentAccount(SrhAgent.Value) : "";
                                BndInfo.Value =
                                    NmbNetTotal.Value - NmbDownPayment.Value;
                                ((SingleNotePaper)BillBond).TempValue = BndInfo;
                            }
                            // The bond form becomes owned by this form, so WinForms keeps it above
                            // this form and closes it with it.
                            AddOwnedForm(BillBond);
                    }
                    break;
            }
            SrhCreditCard.IsNeeded = SrhCreditCard.Visible;
            SetRestValue();
        }

        /// <summary>
        /// Turns a row into a return line while the multi-POS return toggle BtTg2 is pressed. Only
        /// a positive quantity is negated, for example 3 becomes -3, so a row that is already
        /// negative is not flipped back on later calls from AddItem.
        /// </summary>
        private void SetItemState(int Rw) {

            if (MultiPOS && BtTg2.Pressed) {

                if (EGDetails[ColQty.SafeDbName, Rw].CNumber() > 0) {
                    EGDetails[ColQty.SafeDbName, Rw] = -EGDetails[ColQty.SafeDbName, Rw].CNumber();
                    SetAsReturn(Rw);
                    EnterAfterCellRowCalculation = true;
                }
            }
            
        }

        /// <summary>
        /// Level 1 is the marker AddItem reads to subtract quantities instead of adding them. Cells
        /// are coloured from column 1 onward, and only when the pressed colour is set and has a
        /// name longer than one character.
        /// </summary>
        private void SetAsReturn(int Rw) {
            EGDetails.Rows[Rw].Level = 1;
            if (BtTg2.PresedColor != Color.Empty && BtTg2.PresedColor.Name.Length > 1)
            {
                for (int i = 1; i < EGDetails.Cols.Count; i++)
                    EGDetails.Rows[Rw].Cells[i].BackColor = BtTg2.PresedColor;
            }
        }

        /// <summary>
        /// Returns the first row with no item. When merging is on or Mns is true, a later row
        /// holding the same item wins and is returned at once. For example, with rows [A, empty,
        /// B], merging on and item B, the result is 2. With no empty row and no match, the result
        /// is 0.
        /// </summary>
        internal int ReadyRow(bool Mns,string Itm) {
            bool TestForEmpty = true;
            int RowIndex = 0;
            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                if (TestForEmpty && EGDetails.Cells[i, ColItem.SafeDbName].AuxValue.NoText()) {
                    TestForEmpty = false;
                    RowIndex = i;
                    
                }
                else if (MegreDoublicatedItems || Mns)
                {
                    if (EGDetails.Cells[i, ColItem.SafeDbName].AuxValue.CString() == Itm)
                    {
                        RowIndex = i;
                        return RowIndex;
                    }
                }

            }

            return RowIndex;
        }

        /// <summary>
        /// Disables every print control while the user may not print unsaved documents.
        /// </summary>
        private void CheckPrinting()
        {
            if (AccessLevel.PrintingUnSaved < 1)
            {
                foreach (Control C in GrPrints.Controls)
                    C.Enabled = false;

            }
        }

        /// <summary>
        /// Use this command to add item as from barcode or pos mouse. it can add by row index or by value of the item
        /// 
        /// </summary>
        /// <param name="Itm">the item to select in code</param>
        /// <param name="Ctn">the quantity</param>
        /// <param name="AndGotoNextCell">specifies that the cursor will move to the next row cell</param>
        /// <param name="ItmDx">the item row index</param>
        /// <returns></returns>
        public int AddItem(string Itm, int Ctn, bool AndGotoNextCell, int ItmDx) { return AddItem(Itm, Ctn, AndGotoNextCell, ItmDx, 0); }

        /// <summary>
        /// Use this command to add item as from barcode or pos mouse. it can add by row index or by value of the item
        /// </summary>
        /// <param name="Itm">the item to select in code</param>
        /// <param name="Ctn">the quantity</param>
        /// <param name="AndGotoNextCell">specifies that the cursor will move to the next row cell</param>
        /// <param name="ItmDx">the item row index</param>
        /// <param name="nUnt">the unit of item</param>
        /// <returns></returns>
        public int AddItem(string Itm, int Ctn, bool AndGotoNextCell, int ItmDx, int nUnt)
        {
            // Returns -1 when editing is not allowed, when no row is found, when a failed stock
            // check is not overridden by the MinusOut permission, or when the row is removed.
            // Otherwise it returns the row index.
            if (!AllowEditItems())
                return -1;
            PauseRecalc = true;
            AcceptChangePrice = true;

            // A negative index means search by item. CheckNewRow first makes sure an empty row
            // exists to fall back on.
            if (ItmDx < 0) {
                XtrGridTools.CheckNewRow(EGDetails);
                bool TestForEmpty = true;
                for (int i = 0; i < EGDetails.Rows.Count; i++) {
                    // The first empty row is remembered, but the loop continues so that a matching
                    // row further down can replace it.
                    if(TestForEmpty && EGDetails.Cells[i,ColItem.SafeDbName].AuxValue.NoText()) {
                        TestForEmpty = false;
                        ItmDx = i;
                    }
                    else if(EGDetails[ColQty.SafeDbName, i].CNumber() > 0 && ((MegreDoublicatedItems || Ctn <0) && EGDetails.Cells[i, ColItem.SafeDbName].AuxValue.CString() == Itm && (nUnt == 0 || EGDetails.Cells[i, ColQUNT.SafeDbName].AuxValue.CInt() == nUnt) && !EGDetails.Cells[i, ColReturn.SafeDbName].Value.CBoolean())) {
                       
                        // A row matches only if it has a positive quantity, merging is on or Ctn
                        // is negative, it holds the same item and the same unit (or nUnt is 0),
                        // and it is not flagged as a return. With merging off, scanning an item
                        // twice fills a new row, while Ctn = -1 finds the existing row to
                        // decrease.
                        ItmDx = i;
                        break;
                    }
                }
            }

           
            if(ItmDx < 0) return -1;

            // The stock check runs only when MySide is negative. The amount checked is the unit
            // factor times the row's quantity plus spare, plus Ctn. For example, a factor of 12, a
            // quantity of 2, a spare of 0 and Ctn 1 give 25.
            if (MySide < 0)
            {
                if (DatabaseVoids.CheckItmQuantity(MySide, Itm,
                    DatabaseValues.GetItemFactor(EGDetails[ColItem.SafeDbName, ItmDx].CString(), EGDetails[ColQUNT.SafeDbName, ItmDx].CInt(), 1) *
                    (EGDetails[ColQty.SafeDbName, ItmDx].CNumber() +
                     EGDetails[ColSpare.SafeDbName, ItmDx].CNumber()) + Ctn, CheckForBalance, CheckForMinLimit,
                    SrhStore.Value, EGDetails[ColQUNT.SafeDbName, ItmDx].CInt(), false, Name) > 0)
                {
                    // Flags are reset before the possible early return. With the MinusOut
                    // permission the add goes on and PauseRecalc is raised again.
                    PauseRecalc = false;
                    AcceptChangePrice = true;

                    if (AccessLevel.MinusOut < 1)
                        return -1;
                    else

                        PauseRecalc = true;
                }
            }

            bool RowRemoved = false;
            // A row already holding this item and unit has its quantity changed. Otherwise only a
            // positive Ctn may place the item in the row.
            if (EGDetails.Cells[ItmDx, ColItem.SafeDbName].AuxValue.CString() == Itm && (nUnt == 0 || EGDetails.Cells[ItmDx, ColQUNT.SafeDbName].AuxValue.CInt() == nUnt) && !EGDetails.Cells[ItmDx, ColReturn.SafeDbName].AuxValue.CBoolean())
            {
                // Return rows hold negative quantities, so Ctn is subtracted. For example, -3
                // becomes -4 with Ctn 1, and -2 with Ctn -1.
                if (EGDetails.Rows[ItmDx].Level > 0)
                    EGDetails[ColQty.SafeDbName, ItmDx] = EGDetails[ColQty.SafeDbName, ItmDx].CNumber() - Ctn;
                else
                    EGDetails[ColQty.SafeDbName, ItmDx] = EGDetails[ColQty.SafeDbName, ItmDx].CNumber() + Ctn;
                // A quantity of zero deletes the row. RowRemoved then skips the per-row state and
                // recalculation, because ItmDx no longer points at this line.
                if (EGDetails[ColQty.SafeDbName, ItmDx].CNumber() == 0)
                {
                    EGDetails.RemoveRow(ItmDx);
                    RowRemoved = true;
                }
            }
            else if (Ctn > 0)
            {
                if (EGDetails[ColItem.SafeDbName, ItmDx].CString() != Itm)
                {
                    EGDetails[ColItem.SafeDbName, ItmDx] = Itm;



                    // The unit or price-list picker opens only when unit finding is not disabled
                    // and the grid's ChangeUnitAccess property is true.
                    if (!DisableUnitFind && EGDetails.GetExtraProperties("ChangeUnitAccess").CBoolean())
                    {
                        // When the minor card column is visible, price-list entries are offered;
                        // otherwise the item's units are.
                        ICardType CT = EGDetails.Cols[ColMinorCard.SafeDbName].Visible ? ICardType.PriceListD2 : ICardType.ItemUnits;
                        string[] Res = new FrmRecordSelector().ShowMe(CT,Itm,myPriceType);
                        // A null or empty result, such as a cancelled picker, leaves the unit and
                        // price as they are.
                        if (Res != null && Res.Length > 0)
                        {
                            if (CT == ICardType.ItemUnits)
                                EGDetails[ColQUNT.SafeDbName, ItmDx] = Res[0];
                            else
                            {

                                // Both the item price and the base price are set from the chosen
                                // minor card at the current rate.
                                EGDetails[ColMinorCard.SafeDbName, ItmDx] = Res[0];
                                EGDetails[ColItemPrice.SafeDbName, ItmDx] = EGDetails[ColBaseItemPrice.SafeDbName, ItmDx] =
                                    DatabaseValues.VariableUnitPrice(EGDetails[ColItem.SafeDbName, ItmDx].CString(), Res[0],
                                        PriceType.None, "", "", "", "", ""
                                        , "", "", "", "", NmbRate.Value);
                            }

                        }
                    }
                    // KeyExists is checked first, so the column lookup is only done when the
                    // column is defined.
                    if (EGDetails.Cols.KeyExists(ColSubItems.SafeDbName) && EGDetails.Cols[ColSubItems.SafeDbName].Visible)
                        ShowRelatedItems(ItmDx);
                }
            }
            if (!RowRemoved)
                SetItemState(ItmDx);
            EGDetails.InRecalcRow = false;
            MyBillsTools.BreackCheckForPermissions = true;
            if (!RowRemoved)
            {
                XtrGridTools.RecalcRow(ItmDx, (XtrColInformations)EGDetails.Cols[ColQty.SafeDbName].Tag, EGDetails);
                EGDetails.AffectAfterValueChanged(ItmDx, EGDetails.Cols[ColWHOUSE.SafeDbName].Index);
            }
            MyBillsTools.BreackCheckForPermissions = false;
            // Runs again so that the grid keeps an empty row after a row is filled or removed.
            XtrGridTools.CheckNewRow(EGDetails);
            if (AndGotoNextCell)
                SetNewCurCell();
            SetLocalRation();
            // The pause is lifted before RecalcTotals, so the totals are computed once, for the
            // whole change.
            PauseRecalc = false;
            RecalcTotals();
            Voids.PlaySound(1);
            AcceptChangePrice = true;

            return RowRemoved ? -1 : ItmDx;

        }

        /// <summary>
        /// For each row that has an item, turns negative values in the listed quantity, price,
        /// discount, extra and tax columns positive. For example, a discount of -5 becomes 5.
        /// </summary>
        private void CheckMinusItems() {
            double Neg = 0;
            for (int i = 0; i < EGDetails.Rows.Count; i++) {
                if (!EGDetails[ColItem.SafeDbName, i].NoText()) {
                    foreach (string CN in new string[] {ColQty.SafeDbName,ColWHOUSE.SafeDbName,ColBaseItemPrice.SafeDbName,ColDiscount.SafeDbName,
                        ColExtraValue.SafeDbName,"ExtraTotalValue",ColDefaultVat.SafeDbName, ColDiscountValue.SafeDbName,ColTaxValue.SafeDbName}) {
                        Neg = EGDetails.Cells[i, CN].AuxValue.CNumber();
                        if (Neg < 0)
                        {
                            EGDetails.Cells[i, CN].AuxValue = Neg *-1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Totals are recalculated first, so that every limit below uses current figures.
        /// </summary>
        private void POSNew_BeforeDataSave(object sender, CancelEventArgs e)
        {
            SetLocalRation();
            RecalcTotals();

            if (!Statics.IsAdminGroup)
            {
                // For users outside the admin group, the extra amount may not exceed a percentage
                // of the total, taken from the posted or unposted limit. For example, a total of
                // 1000 at 5 percent allows at most 50.
                double TestR = IsPosted ? AccessLevel.TotalExtraRatio : AccessLevel.UnPostedTotalExtraRatio;
                double Ratio = NmbTotal.Value * (TestR /100);
                // The limit is made positive, so a negative total still gives a usable bound.
                if (Ratio < 0) Ratio = Ratio * -1;
                if (NmbEx.Value > Ratio)
                {
                    SpFun.MsgBox(1343586);
                    e.Cancel = true;
                    return;
                }
                TestR = IsPosted ? AccessLevel.TotalDiscountRatio : AccessLevel.UnPostedTotalDiscountRatio;
                Ratio = NmbTotal.Value * (TestR / 100);
                if (Ratio < 0) Ratio = Ratio * -1;
                // The two discount fields are added and rounded to two decimals before they are
                // compared with the discount limit.
                if (Math.Round(NmbDs.Value + NmbDisc.Value, 2) > Ratio)
                {
                    SpFun.MsgBox(1343710);
                    e.Cancel = true;
                    return;
                }
            }
            // A date other than today needs confirmation. When the date is today, it is refreshed
            // to the current time while BreakDateChange is raised.
            if (InDate.Value.Date != SpFun.Now().Date)
            {
                e.Cancel = !SpFun.BooleanMessege(1343922);
                if (e.Cancel) return;
            }
            else
            {
                BreakDateChange = true;
                InDate.Value = SpFun.Now();
            }


            if (!CheckReturnedItems())
            {
                e.Cancel = true;
                return;
            }
            BreakDateChange = true;
            InDate.RefreshTime();
            // Each later check runs only if all the earlier ones passed.
            e.Cancel = !MyBillsTools.AllowSave();
            if (!e.Cancel)
                e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
            BreakDateChange = false;
            if (!e.Cancel)
                e.Cancel = !PublicMessages.ChangesAllowedForAccount(SrhAgAccount.Value,NmbNetTotal.Value,InDate.Value);
        }

        /// <summary>
        /// Prepares a new record. It looks for the first visible column by display order, starting
        /// from order 1, and puts the cursor in row 0 there. If no column is visible, it falls back
        /// to column 0.
        /// </summary>
        private void POSNew_DataRecordNew(object sender, EventArgs e)
        {
            CheckPOSNumber();

            EGDetails.ReadOnly = false;
            EGDetails.Select();
            int Defaulitm = 0;
            for (int i = 1; i < EGDetails.Cols.Count;i++)
            {
                if (EGDetails.Cols.FromOrder(i).Visible)
                {
                    Defaulitm = EGDetails.Cols.FromOrder(i).Index;
                    break;
                }
            }
            EGDetails.CurCell = EGDetails.Cells[0, Defaulitm];
            // Applies the payment defaults before DataChanged is cleared, so those defaults do not
            // count as user edits.
            CmbPayMethod_SelectedIndexChanged(null, null);
            DataChanged = false;
            CardType2 = false;
            NbDiscRatio.Text = "";
            SetHeadTotals(0, 0);
            LoadCashTools();

            if (AccessLevel.PrintingUnSaved < 1)
            {
                foreach (Control C in GrPrints.Controls)
                    C.Enabled = false;

            }
            ResitTaxvalue();
            // The record is filled from another bill only when the BILLREADFROMBILL option is set.
            if(BillOrd.GetBoolean("BILLREADFROMBILL"))
                ReadFromBill();

        }

        private void NmbDisc_ValueChanged(object sender, EventArgs e)
        {
            // InSetRat makes any call that arrives during this recalculation do nothing.
            if (!InShowData && !InSetRat)
            {
                InSetRat = true;
                RecalcTotals();
                InSetRat = false;
            }
        }

        private void POSNew_DataWillBeDeleted(object sender, EventArgs e)
        {
            DatabaseValues.CheckDeletedBill(CurrentGuide);
        }

        private void LoadRestorent()
        {
            // Tables are loaded only when the POSType setting is 2.
            IsRestaurant = SpFun.CInt(MyOrd["POSType"]) == 2;
            if (IsRestaurant)
            {
                PrepareTables();
            }

        }

        private void PrepareTables()
        {
            // The settings key is built from the form's Name. The text read from the settings is
            // then used as the name of the table that holds the codes.
            string Tabls = "RESTORENTTABLES_" + Name;
            Tabls = SpFun.GetString("SELECT POSTABLES FROM POSPROPERTIS WHERE POSSOURCE = '" + Tabls.Replace("'", "''") +"'",DataAccessingType.System);
            try
            {
                CmbTables.Items.Add("");
            }
            catch { }
            // The codes are read only when the returned name is longer than five characters. A
            // blank first entry is always added, and the combo is shown and made non-editable
            // either way.
            if (Tabls.Length > 5)
            {
                if (!CmbTables.Visible) CmbTables.Visible = true;
                DataTable T1 = SpFun.GetTable("SELECT TBLCODE AS TBL FROM " + Tabls + " ORDER BY TBLCODE", DataAccessingType.System);
                foreach (DataRow Rw in T1.Rows)
                {
                    try
                    {
                        CmbTables.Items.Add(Rw[0].CString());
                    }
                    catch { }
                }
            }
            CmbTables.Visible = true;
             CmbTables.Editable = false;
        }

    /// <summary>
    /// If ColMinorCard is among the sorted columns (compared case-insensitively), the cursor jumps
    /// to the first row with no item. Otherwise it moves to the next cell only when the current
    /// row's quantity is positive.
    /// </summary>
    public void SetNewCurCell() {
            if (Statics.InDesignMode) return;
            EGDetails.Select();
            bool F1 = false;
            foreach (string S1 in EGDetails.ColumnsSort)
            {
                if (S1.ToLowerInvariant() == ColMinorCard.SafeDbName.ToLowerInvariant())
                {
                    F1 = true;
                    break;
                }
            }
            if (F1)
            {
                for (int i = 0; i < EGDetails.Rows.Count; i++)
                {
                    if (EGDetails.Cells[i, ColItem.SafeDbName].AuxValue.NoText())
                    {
                        EGDetails.CurCell = EGDetails.Cells[i, ColItem.SafeDbName];
                        break;
                    }

                }
                return;
            }
            if (EGDetails.CurCell != null && EGDetails.GetNumber(EGDetails.CurCell.RowIndex, ColQty.SafeDbName) > 0)
                XtrGridTools.SelectNextCell(EGDetails);
        }

        private void BtAddQty_Click(object sender, EventArgs e)
        {
            // With no current cell, the cursor is placed at row 0, column 1.
            if (EGDetails.CurCell.NoText())
                EGDetails.SetCurCell(0, 1);
            int Row = EGDetails.CurCell.RowIndex;
            // Walks up to the nearest row that has an item, stopping at row 0.
            while (EGDetails[ColItem.SafeDbName, Row].NoText() && Row > 0)
                Row--;
            string Itm = EGDetails[ColItem.SafeDbName, Row].CString();
            if (Itm.Length > 0)
            {
                if (EGDetails.Rows[Row].CellStyle.ReadOnly == iGBool.True)
                    return;
                // Passing the row index skips AddItem's search and adds one to that row.
                AddItem(Itm, 1, false, Row);
            }
        }

        private void BtDeleteQty_Click(object sender, EventArgs e)
        {
            if (EGDetails.CurCell.NoText())
                EGDetails.SetCurCell(0, 1);
            int Row = EGDetails.CurCell.RowIndex;
            while (EGDetails[ColItem.SafeDbName, Row].NoText() && Row > 0)
                Row--;
            string Itm = EGDetails[ColItem.SafeDbName, Row].CString();
            if (Itm.Length > 0)
            {
                if (EGDetails.Rows[Row].CellStyle.ReadOnly == iGBool.True)
                    return;
                // Decreases that row by one. A row that reaches zero is removed inside AddItem.
                AddItem(Itm, -1, false, Row);
            }
        }

        /// <summary>
        /// open the cash importing or exporting to a cash box
        /// </summary>
        private void BtOpenCash_Click(object sender, EventArgs e)
        {
            DatabaseVoids.OpenCashBox();
        }

        /// <summary>
        /// Records a cash closing for the amount the user enters. Nothing is saved unless the
        /// entered value is positive.
        /// </summary>
        private void CloseCash1()
        {
            string P1 = SpFun.InpuBox(1127522, "",103728, Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue;
            double POSTotal = P1.Val();
            if (POSTotal > 0)
            {
                string NEWDiss = DatabaseProperties.CurrentUser.DefaultCostCenter;
                NEWDiss = NEWDiss.NoText() ? "" : "'" + NEWDiss.Replace("'", "''") + "'";

                // The next document number is one more than the highest stored for the BndTp
                // model.
                int CRN = (int)SpFun.GetNumber("SELECT MAX(DOCORDERID) FROM INLIST WHERE DOCSAVEMODEL  = '" + BndTp + "'", DataAccessingType.Company) + 1;
                string CashGuide = Guid.NewGuid().ToString();
                string Description = Translator.Term(1127574).Replace("'", "''");
                SpFun.InsertValues(10,
                                   "ITEMGUID, DOCORDERID, DOCSAVEMODEL, DOCUTCSTAMP, DOCCURRENCY, INCASHAC, DOCRATE, DESCRIPTN, SEGMENTCODE, DISTR",
                                   "'" + CashGuide + "'," + CRN + ",'" + BndTp + "'," + SpFun.TodayValue() + ",'" + OpCurrnecy + "'," + CshAc + "," + OpRate +
                                   ",'" + Description + "','" + this.Name + "'," + NEWDiss, false);


                // The detail stores the amount converted by OpRate as well as the raw amount. Cost
                // center, project and branch are quoted when set and left empty when not.
                SpFun.InsertValues(38,
                                   "MASTERGUID,OBJECTUN,FILTERUN,TXTB3,OBJECTGUID,OUTCASHAC,OUTD7,INTD7,INR4,INB1,INT5,CSDIST,DOCCSP"
                              , "'" + CashGuide + "','" + PayedToAc + "','" + OpCurrnecy + "'," +
                              POSTotal * OpRate + "," + POSTotal + ",'" + Description + "'," + ((SrhCostCenter.DefaultValue.NoText()) ? "" : "'" + SrhCostCenter.DefaultValue + "'") + "," + ((SrhPrjct.DefaultValue.NoText()) ? "" : "'" + SrhPrjct.DefaultValue + "'") + "," + ((SrhBrnch.DefaultValue.NoText()) ? "" : "'" + SrhBrnch.DefaultValue + "'"), true);
               // After the entry is checked, the cash tools and the later bills are reloaded, so
               // they include the new closing.
               DatabaseValues.CheckBondEntry(CashGuide);
                LoadCashTools();
                UpdateLeaterBills();
            }

        }



    }

}
