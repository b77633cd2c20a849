/*
 * Manages the extra options of the bill type editor: the rules that tie option checkboxes
 * together, the tree of linked bill groups, and three side tables for extra fees, points and
 * relation exceptions. Group links are saved by deleting every link row for CurrentGuide and
 * inserting one row per checked node at any depth; loading filters those rows for each node
 * instead. CheckExtraConsts gives each side table its columns if it has none and binds its save
 * key to CurrentGuide, and it runs before every load, delete and save, so CurrentGuide must be set
 * first. Before an update, the stored record is compared with the price-related options to set
 * NeedToResitPrices, which SaveExtraData acts on and then clears.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Tools.RelatedForms;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmBillsTypes : FormDataEntryXtra
    {
        #region "Methods"
        private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // A change to any item in the view, whether it is checked or unchecked, checks the
            // PriceVat field. Nothing here ever unchecks it.
            ChkFields.Items[PriceVat].Checked = true;
        }

        private void PnlOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The InFexPnlOptions flag stays raised while the switch runs, so a call that arrives
            // during that time, such as one caused by the Checked assignments below, is ignored.
            // This stops the options that uncheck each other from bouncing back and forth.
            if (!InFexPnlOptions)
            {
                this.InFexPnlOptions = true;
                // The barcode combo is made visible on every item change, and only the ImagesType
                // case can hide it again. For example, checking ImagesType hides it and clears its
                // value, and unchecking ImagesType shows it with no value.
                CmbBarcodeType.Visible = true;
                switch (e.Item.Name)
                {
                    case (XtraPrint.ImagesType):
                        CmbBarcodeType.Visible = !e.Item.Checked;
                        if (!CmbBarcodeType.Visible )
                            CmbBarcodeType.SetValue("");
                        break ;
                    case (BCDOptions.CansrlFollowingPricesFifoBatches):
                        // This follows the option's current state in ChkOptions, so the caption is
                        // shown while the option is checked and hidden when it is not.
                        TxDiscountCaption.Visible = ChkOptions[BCDOptions.CansrlFollowingPricesFifoBatches].Checked;
                        break;
                    case (BCDOptions.ByEndDateBatches):
                        // This case and the cases below only react to a check. Unchecking an
                        // option never checks another one. ByEndDateBatches and PlatformFee each
                        // switch off CansellFollowingPrices, but that rule works in one direction
                        // only.
                        if (e.Item.Checked)
                            ChkOptions[BCDOptions.CansellFollowingPrices].Checked = false;
                        break;
                    case (BCDOptions.ByCostPricesAlways):
                        // ByCostPricesAlways and ByBatcNo exclude each other. The key lookup comes
                        // first because ByBatcNo may be missing from the list.
                        if (e.Item.Checked)
                            if(ChkOptions.Items.IndexOfKey (BCDOptions.ByBatcNo)>-1)
                                ChkOptions[BCDOptions.ByBatcNo].Checked = false;
                        break;
                    case (BCDOptions.ByBatcNo):
                        if (e.Item.Checked)
                            ChkOptions[BCDOptions.ByCostPricesAlways].Checked = false;
                        break;
                    case (BCDOptions.LimitInNetPrice):
                        // LimitInNetPrice and ByExpiryDateBatches exclude each other in the same
                        // way, and ByExpiryDateBatches is checked for presence before it is
                        // touched.
                        if (e.Item.Checked)
                            if (ChkOptions.Items.IndexOfKey(BCDOptions.ByExpiryDateBatches) > -1)
                                ChkOptions[BCDOptions.ByExpiryDateBatches].Checked = false;
                        break;
                    case (BCDOptions.ByExpiryDateBatches):
                        if (e.Item.Checked)
                            ChkOptions[BCDOptions.LimitInNetPrice].Checked = false;
                        break;
                    case (BCDOptions.PlatformFee):
                        if (e.Item.Checked)
                            ChkOptions[BCDOptions.CansellFollowingPrices].Checked = false;
                        break;

                }
                this.InFexPnlOptions = false;
            }
        }

        private void ChkContinuousInventory_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox drives three settings: both search fields become required and the group
            // box is enabled only while continuous inventory is checked.
            this.SrhCntuCost.IsNeeded = this.SrhCntuStore.IsNeeded = this.GrCntuInv.Enabled = this.ChkContinuousInventory.Checked;
        }

        //------------------------------GROUPS---------------------------
        private void NewBillGroups()
        {
            // InCheck stays raised for the whole bulk uncheck and is lowered once every tree has
            // been cleared.
            Gps.InCheck = true ;
            for (int i = 0; i < Gps.Nodes.Count; i++)
                NewBillGroups(Gps.Nodes[i]);
            Gps.InCheck = false;
        }

        private void NewBillGroups(TreeNode Nd)
        {
            // This clears the node and then goes depth first through its children, so nodes at
            // every depth end up unchecked.
            Nd.Checked = false;
            for (int i = 0; i < Nd.Nodes.Count; i++)
                NewBillGroups(Nd.Nodes[i]);
        }

        private void SaveBillGroup()
        {
            // Saving replaces the links instead of merging them: every existing link for this bill
            // type is deleted before the checked nodes are written again, so a node that is now
            // unchecked loses its row. The query rebuild runs last so that it sees the new set of
            // links.
            DataFunctions.ExcuteThis ("Delete from BillTypesGroupsLink where BlTpGp_Type=" + CurrentGuide + ";");
            for (int i = 0; i < Gps.Nodes.Count; i++)
                SaveBillGroup(Gps.Nodes[i]);
            DatabaseVoids.BuildNewBillsQry(CurrentGuide);
        }

        private void SaveBillGroup(TreeNode Nd)
        {
            // The node's Name is used as the group id. Children are visited even when their parent
            // is unchecked, so a checked child under an unchecked parent still gets a row.
            if (Nd.Checked)
                DataFunctions.ExcuteThis("Insert into BillTypesGroupsLink (BlTpGp_Gp,BlTpGp_Type)values (" + Nd.Name + "," + CurrentGuide + ");");
            for (int i = 0; i < Nd.Nodes.Count; i++)
                SaveBillGroup(Nd.Nodes[i]);
        }

        private void ShowCurrentGroups()
        {
            Gps.InCheck = true;
            // The link rows are read with one query. Each node then narrows the same view with a
            // filter instead of querying again.
            System.Data.DataTable dt = SpFun.GetTable ("Select BlTpGp_Gp from BillTypesGroupsLink where BlTpGp_Type=" + CurrentGuide + ";", DataAccessingType.SqlServer);
            System.Data.DataView dv = new DataView (dt);
            for (int i = 0; i < Gps.Nodes.Count; i++)
                ShowCurrentGroups(Gps.Nodes[i], dt, dv);
            Gps.InCheck = false;
            SrhPrnt.Enabled = true;
            // This loads the stored parent value for this bill type and re-enables the search so
            // it can be edited.
            SrhPrnt.Value = SpFun.GetString ("Select BlTp_BPrntTrGp from BillTypes where BlTp_Tp=" + CurrentGuide + ";", DataAccessingType.Text);
        }

        private void ShowCurrentGroups(TreeNode Nd, System.Data.DataTable Dt, System.Data.DataView Dv)
        {
            // For example, a node named 12 sets the filter BlTpGp_Gp=12, and the node is checked
            // only if at least one link row matches. The filter is replaced on every node, so no
            // filter carries over between nodes.
            Dv.RowFilter = "BlTpGp_Gp=" + Nd.Name;
            Nd.Checked = Dv.ToTable().Rows.Count > 0;
            for (int i = 0; i < Nd.Nodes.Count; i++)
                ShowCurrentGroups(Nd.Nodes[i], Dt, Dv);
        }
        #endregion

        #region "Layout"
        private void Btn_Click(object sender, EventArgs e)
        {
            // The column editor's result is kept only when it reports BoolValue as true. Otherwise
            // ColsValues stays as it was.
            BoolAnd5StringsInt x = new FrmEditCols().ShowMe(ICardType.NormalBills, CurrentGuide);
            if (x.BoolValue)
                ColsValues = x;
        }
        #endregion

        #region " Extra Options "
        private void CmbBillMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the discount caption and any higher index shows it. Index 2 also shows
            // the extra values button and switches off both tax options. Moving away from index 2
            // does not switch those options back on.
            TxDiscountCaption.Visible = CmbBillMethod.SelectedIndex > 0;
            BtExtraValues.Visible = CmbBillMethod.SelectedIndex==2;
            if (CmbBillMethod.SelectedIndex == 2)
            {
                ChkBooleanOption10.Checked = ChkTotalIncludeTax.Checked = false;
            }
        }

        private SpDetailsColCollection ExtraFields
        {
            get
            {
                // The field layout is built once and cached in Fws, and later reads return the
                // same collection. The cost kind combo offers three rows with ids -1, 1 and 2, and
                // their labels are translated.
                if (Fws == null)
                {
                    Fws = new SpDetailsColCollection(ICardType.NormalBills, "");
                    Fws.AddSearchCol(AccountGuid, Account, true, ICardType.NormalAccounts);
                    yDataTable YDt = new yDataTable();
                    YDt[0, DBID] = -1;
                    YDt[0, Nm] = ProgramLanguage.Term (ExpensePercent);
                    YDt[1, DBID] = 1;
                    YDt[1, Nm] = ProgramLanguage.Term (Fees);
                    YDt[2, DBID] = 2;
                    YDt[2, Nm] = ProgramLanguage.Term (ObligationPercent);
                    Fws.AddCombo(CostKind, Nm, true,YDt,DBID,Nm);
                    Fws.AddNumber(EachObligationPercent, EachObligationPercent, true, "", "", DatabaseProperties.ValuesFormat);
                    Fws.AddCheckCol(ConsiderExcludeTaxPriceForExtraFees, DoConsiderExcludeTaxPriceForExtraFees);
                    Fws.AddCheckCol(DiscountPriorityByExtraCostPointsPriority, ThereIsDiscountPriorityByExtraCostPointsPriority);
                    Fws.AddNumber(MaxExtraFeesInDiscountValue, MaxExtraFeesInDiscountInPercent, false, "", "", DatabaseProperties.ValuesFormat);
                }
                return Fws;
            }
        }
        #region "Extra Points"
        private SpDetailsColCollection PointsFields
        {
            get
            {
                // This uses the same build-once pattern as ExtraFields: two required number
                // fields, cached in PntFws.
                if (PntFws == null)
                {
                    PntFws = new SpDetailsColCollection(ICardType.NormalBills, "");
                    PntFws.AddNumber(MinPoints, MinimumPointsForExtraFee, true);
                    PntFws.AddNumber(MaxPoints, MaximumPointsForExtraFees, true);
                }
                return PntFws;
            }
        }
        #endregion
        #region "Layout & Value"
        private void BtExtraValues_Click(object sender, EventArgs e)
        {
            // The dialog edits ExtrasTable using the ExtraFields layout. The table is replaced
            // only when the user accepts, so a cancel leaves the earlier data in place.
            DataBoxResault x = SpFun.EnterData(ExtrasTable, ExtraFields, EnterData);
            if (x.Accepted)
                ExtrasTable = x.Data;
        }

        private void DeleteExtraData()
        {
            // CheckExtraConsts runs first so that all three tables exist and are keyed to the
            // current record before their rows are deleted.
            CheckExtraConsts();
            ExtrasTable.SaveTools.DeleteData();
            PointsTable.SaveTools.DeleteData();
            RtlExceptionsTable.SaveTools.DeleteData();
        }

        private void LoadExtraData()
        {
            CheckExtraConsts();
            ExtrasTable.SaveTools.ShowData();
            PointsTable.SaveTools.ShowData();
            RtlExceptionsTable.SaveTools.ShowData();
        }

        private void SaveExtraData()
        {
            CheckExtraConsts();
            ExtrasTable.SaveTools.ReSave();
            PointsTable.SaveTools.ReSave();
            RtlExceptionsTable.SaveTools.ReSave();
            // The cost price recalculation runs only when CheckBeforeSave has set the flag. The
            // flag is then reset, so later saves skip the recalculation until a price option
            // changes again.
            if (NeedToResitPrices)
            {
                DatabaseVoids.ResitCostPrices();
                NeedToResitPrices = false;
            }
        }

        private void CheckExtraConsts()
        {
            // Columns are created only when the table is null or has no columns. A table that
            // already has columns keeps them and keeps its rows.
            if (ExtrasTable == null || ExtrasTable.Cols.Count == 0)
            {
                ExtrasTable = new yDataTable();
                ExtrasTable.AddColumn(AccountGuid, Account, OptionType.DataSearch, true);
                ExtrasTable.AddColumn(CostKind, Nm, OptionType.DataSearch);
                ExtrasTable.AddColumn (EachObligationPercent, EachObligationPercent, OptionType.Number);
                ExtrasTable.AddColumn(ConsiderExcludeTaxPriceForExtraFees, DoConsiderExcludeTaxPriceForExtraFees, OptionType.Boolean);
                ExtrasTable.AddColumn(DiscountPriorityByExtraCostPointsPriority, ThereIsDiscountPriorityByExtraCostPointsPriority, OptionType.Boolean);
                ExtrasTable.AddColumn(MaxExtraFeesInDiscountValue, MaxExtraFeesInDiscountInPercent, OptionType.Number);
            }
            ExtrasTable.Name = ExtraValues;
            // The save values are cleared and added again on every call, so they always hold the
            // CurrentGuide of the moment and not one from an earlier record.
            ExtrasTable.SaveTools.Clear();
            ExtrasTable.SaveTools.AddExtraValueToSave(IDCol, CurrentGuide);

            if (PointsTable == null || PointsTable.Cols.Count == 0)
            {
                PointsTable = new yDataTable();
                PointsTable.AddColumn(MinPoints, MinimumPointsForExtraFee, OptionType.Number,true);
                PointsTable.AddColumn(MaxPoints, MaximumPointsForExtraFees, OptionType.Number,true);
            }
            PointsTable.Name = BillsTypesPoints;
            PointsTable.SaveTools.Clear();
            PointsTable.SaveTools.AddExtraValueToSave(IDCol, CurrentGuide);
            if (RtlExceptionsTable == null || RtlExceptionsTable.Cols.Count == 0)
            {
                RtlExceptionsTable = new yDataTable();
                RtlExceptionsTable.AddColumn(RtlExceptionsIDs, RtlExceptionsIDs, OptionType.Number,true);
                RtlExceptionsTable.AddColumn(ExceptNotPaid, ExceptNotPaid, OptionType.Boolean);
                RtlExceptionsTable.AddColumn(ExceptPaid, ExceptPaid, OptionType.Boolean);
            }
            RtlExceptionsTable.Name = BillsTypesRelationExceptions;
            RtlExceptionsTable.SaveTools.Clear();
            RtlExceptionsTable.SaveTools.AddExtraValueToSave(IDCol, CurrentGuide);
            // Relation exceptions are also saved with CardType set to 1, on top of the record key.
            RtlExceptionsTable.SaveTools.AddExtraValueToSave(CardType, 1);

        }

        #endregion
        #endregion

        #region "Before Save"
        private void FrmBillsTypes_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            // An insert is cancelled only when AllowData rejects it.
            if (!AllowData())
            {
                e.Cancel = true;
            }
        }

        private void FrmBillsTypes_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            // An update is never cancelled here. This only sets the recalculation flag and queues
            // the side tables.
            CheckBeforeSave(CurrentGuide);
        }

        private void CheckBeforeSave(string Gd)
        {
            // This reads the stored row for Gd. If no row comes back, the flag is left as it is,
            // but the tables are still queued.
            TBReader MyTBReader = SpFun.GetTBReader("Select * from " + DB + " where " + IDCol + "=" + Gd + ";", DataAccessingType.Text);
            if (MyTBReader.Read())
            {
                // The flag is set when any of four settings differs from the stored row: FIFO auto
                // calculation, CansellFollowingPrices, ChkTotalIncludeTax compared with
                // TotalAndVatCalulateAfter, and ChkBooleanOption10 compared with
                // CanIncludeTaxPriceInBill. For example, if FIFO was stored as true and is now
                // unchecked, the flag is set. This method never clears it.
                if (!(ChkOptions[BCDOptions.AutoculationByFifo].Checked == MyTBReader.GetBoolean(BCDOptions.AutoculationByFifo) &&
                    ChkOptions[BCDOptions.CansellFollowingPrices].Checked == MyTBReader.GetBoolean(BCDOptions.CansellFollowingPrices) &&
                    ChkTotalIncludeTax.Checked == MyTBReader.GetBoolean(BCDOptions.TotalAndVatCalulateAfter)) ||
                    !(ChkBooleanOption10.Checked == MyTBReader.GetBoolean(BCDOptions.CanIncludeTaxPriceInBill)))
                {
                    NeedToResitPrices = true;
                }
            }
            // The list is cleared first so that repeated updates do not queue the tables twice.
            // Each table is queued under the Name that CheckExtraConsts gave it, so all three
            // tables must already exist.
            ObjectsToSave.Clear();
            ObjectsToSave.Add(new ObjectValue(ValueType.Table, ExtrasTable.Name, ExtrasTable));
            ObjectsToSave.Add(new ObjectValue(ValueType.Table, PointsTable.Name, PointsTable));
            ObjectsToSave.Add(new ObjectValue(ValueType.Table, RtlExceptionsTable.Name, RtlExceptionsTable));

        }
        #endregion

        private void BtPoints_Click(object sender, EventArgs e)
        {
            // This works the same way as the extra values button, but on PointsTable with the
            // PointsFields layout.
            DataBoxResault x = SpFun.EnterData(PointsTable, PointsFields, EnterData);
            if (x.Accepted)
                PointsTable = x.Data;
        }

        private void ChkOfficialInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the official invoice option locks the bill type combo at 4 and shows the
            // extra text. Unchecking hides the text, and outside record display it also unlocks
            // the combo, sets it to 3 and clears ChkBooleanOption14. While a record is being
            // shown, the loaded values are left alone.
            xtrDataText3.Visible = false;
            if (ChkOfficialInvoice.Checked)
            {
                CmbBillTp.Enabled = false;
                xtrDataText3.Visible = true;
                CmbBillTp.SetValue(4);
            }
            else
            {
                if (!InShowData)
                {
                    CmbBillTp.Enabled = true;
                    ChkBooleanOption14.Checked = false;
                    CmbBillTp.SetValue(3);
                }
            }
            
        }
        #region "Relations special Actions"
        private void BtRelationsExceptions_Click(object sender, EventArgs e)
        {
            DataBoxResault x = SpFun.EnterData(RtlExceptionsTable, BillStaticTools.GetRelationsExceptionsFields(ICardType.NormalBills), EnterData);
            if (x.Accepted)
                RtlExceptionsTable = x.Data;
        }
        #endregion
        #region "Side"
        private void CmbSide_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This does nothing until the form is ready.
            if (!FormReady) return;

            // The loop removes every item with this key, duplicates included, so none is left
            // before it may be added again.
            int Ind = ChkOptions.Items.IndexOfKey(PrintWithZeroPrice);
            while (Ind >= 0)
            {
                ChkOptions.Items.RemoveAt(Ind);
                Ind = ChkOptions.Items.IndexOfKey(PrintWithZeroPrice);
            }
            // The choice is added back, unchecked, only when the side value is below zero. For
            // example, a side of -1 shows the option and a side of 0 removes it. Re-adding it
            // throws away any earlier check.
            if (SpFun.CInt(CmbSide.Value) < 0)
            {
                ChkOptions.AddChoice(PrintWithZeroPrice, WithoutPrices, false);
            }
        }
        #endregion
        private bool AllowData()
        {
            // Bill kind 1 is refused only when LockByContryRules is on. The error is shown on the
            // kind combo and the method returns false. Every other case is allowed.
            if (DatabaseProperties.LockByContryRules)
            {
                if (SpFun.CInt(CmbBillKind.Value) == 1)
                {
                    ShowError(CmbBillKind);
                    return false;
                }
            }
            return true;
        }
        #region "Show Data"

        private void FrmBillsTypes_Shown(object sender, EventArgs e)
        {
        }

        private void FrmBillsTypes_DataRecordLoaded(object sender, EventArgs e)
        {

        }
        #endregion

        private void Rdu3_CheckedChanged(object sender, EventArgs e)
        {
            // Both controls are shown only while Rdu3 is checked.
            CmbOrderBillStyle.Visible = ChkOrderOption1.Visible = Rdu3.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose. The base class
            // still runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
