/*
 * Locks lookup fields to the user group's defaults, links bills to a payment entry and saves a
 * data form automatically. GroupLockDataEntry copies each group default ID into its lookup control
 * and keeps that control's Enabled state pinned to a stored flag through EnabledChanged handlers.
 * RelatedBillButtonLocker opens a bill picker from a button and fills either a grid row or a
 * single value-and-account pair with the bill's open amount. The amount is converted through the
 * form's currency and rate controls. DataFormAutoSave runs the form's update-or-insert command on
 * each value change once the form has been shown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using System.Data;
using Dalratra.Classes.Database;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Warehouses;
using static Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools;
using Dalratra.Forms.Tools.Messages;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses{
    public class GroupLockDataEntry{
        DataForm Frm;
        XtrSearchData CrCost, CrProject, CrBranch, CrStore, CrCashAc, CrCurrency;
        XtrSearchData CrCost2, CrProject2, CrBranch2;
        /// <summary>
        /// Each flag starts false, is set in the constructor and is read by the EnabledChanged
        /// handlers as the Enabled state to restore.
        /// </summary>
        bool EnableCost, EnableProject, EnableBranch, EnableStores, EnableAccounts, EnableCurrency;

        public GroupLockDataEntry(DataForm _frm, XtrSearchData _cost, XtrSearchData _project, XtrSearchData _branch, XtrSearchData _store, XtrSearchData _cashAc, XtrSearchData _currency){
            EnableCost = EnableProject = EnableBranch = EnableStores = EnableAccounts = EnableCurrency = false;

            Frm = _frm;

            // Each control is handled only when it is supplied and the group has an ID for it.
            // Enabled and the flag both take whether the assigned default reads back as empty.
            // When the flag is false, the attached handler writes the flag back into Enabled on
            // every later change, which keeps the field locked.
            CrCost = _cost; 
            if(CrCost != null)
                if(!SpFun.NoText(Database.UserProperties.Group.CostID)){
                    CrCost.DefaultValue = Database.UserProperties.Group.CostID;
                    CrCost.Enabled = EnableCost = SpFun.NoText(CrCost.DefaultValue);
                    if(!EnableCost) CrCost.EnabledChanged += new EventHandler(CrCost_EnabledChanged);
                }

            CrProject = _project;
            if(CrProject != null)
                if(!SpFun.NoText(Database.UserProperties.Group.ProjectID)){
                    CrProject.DefaultValue = Database.UserProperties.Group.ProjectID;
                    CrProject.Enabled = EnableProject = SpFun.NoText(CrProject.DefaultValue);
                    if(!EnableProject)CrProject.EnabledChanged += new EventHandler(CrProject_EnabledChanged);
                }

            CrBranch = _branch;
            if(CrBranch != null)
                if(!SpFun.NoText(Database.UserProperties.Group.BranchID)){
                    CrBranch.DefaultValue = Database.UserProperties.Group.BranchID;
                    CrBranch.Enabled = EnableBranch = SpFun.NoText(CrBranch.DefaultValue);
                    if(!EnableBranch)CrBranch.EnabledChanged += new EventHandler(CrBranch_EnabledChanged);
                }

            CrStore = _store;
            if(CrStore != null)
                if(!SpFun.NoText(Database.UserProperties.Group.StoreID)){
                    CrStore.DefaultValue = Database.UserProperties.Group.StoreID;
                    CrStore.Enabled = EnableStores = SpFun.NoText(CrStore.DefaultValue);
                    if(!EnableStores)CrStore.EnabledChanged += new EventHandler(CrStore_EnabledChanged);
                }

            CrCashAc = _cashAc;
            if(CrCashAc != null)
                if(!SpFun.NoText(Database.UserProperties.Group.CashAcID)){
                    CrCashAc.DefaultValue = Database.UserProperties.Group.CashAcID;
                    CrCashAc.Enabled = EnableAccounts = SpFun.NoText(CrCashAc.DefaultValue);
                    if(!EnableAccounts)CrCashAc.EnabledChanged += new EventHandler(CrCashAc_EnabledChanged);
                }

            CrCurrency = _currency;
            if(CrCurrency != null)
                if(!SpFun.NoText(Database.UserProperties.Group.CurrencyID)){
                    CrCurrency.DefaultValue = Database.UserProperties.Group.CurrencyID;
                    CrCurrency.Enabled = EnableCurrency = SpFun.NoText(CrCurrency.DefaultValue);
                    if(!EnableCurrency)CrCurrency.EnabledChanged += new EventHandler(CrCurrency_EnabledChanged);
                }
        }

        /// <summary>
        /// Setting these five flags to true makes the handlers turn any later Enabled change on
        /// those controls back to enabled. The currency flag keeps its value.
        /// </summary>
        public void ForceEnableControls(){
            EnableCost = EnableProject = EnableBranch = EnableStores = EnableAccounts = true;
        }

        /// <summary>
        /// Handles a second set of cost, project and branch controls. Each control's Enabled state
        /// comes from its own default, but whether a handler is attached depends on the flags the
        /// constructor set. A flag left false because the first control was null also causes a
        /// handler to be attached.
        /// </summary>
        public void PrepareControls2(XtrSearchData _cost, XtrSearchData _project, XtrSearchData _branch){
            CrCost2 = _cost; 
            if (CrCost2 != null)
                if (!SpFun.NoText(Database.UserProperties.Group.CostID)){
                    CrCost2.DefaultValue = Database.UserProperties.Group.CostID;
                    CrCost2.Enabled = SpFun.NoText(CrCost2.DefaultValue);
                    if (!EnableCost) CrCost2.EnabledChanged += new EventHandler(CrCost2_EnabledChanged);
                }

            CrProject2 = _project;
            if (CrProject2 != null)
                if (!SpFun.NoText(Database.UserProperties.Group.ProjectID)){
                    CrProject2.DefaultValue = Database.UserProperties.Group.ProjectID;
                    CrProject2.Enabled = SpFun.NoText(CrProject2.DefaultValue);
                    if (!EnableProject) CrProject2.EnabledChanged += new EventHandler(CrProject2_EnabledChanged);
                }

            CrBranch2 = _branch;
            if (CrBranch2 != null)
                if (!SpFun.NoText(Database.UserProperties.Group.BranchID)){
                    CrBranch2.DefaultValue = Database.UserProperties.Group.BranchID;
                    CrBranch2.Enabled = SpFun.NoText(CrBranch2.DefaultValue);
                    if (!EnableBranch) CrBranch2.EnabledChanged += new EventHandler(CrBranch2_EnabledChanged);
                }
        }

        /// <summary>
        /// Each handler forces Enabled back to the stored flag, so the flag, not the caller,
        /// decides the final state.
        /// </summary>
        void CrCurrency_EnabledChanged(object sender, EventArgs e){CrCurrency.Enabled = EnableCurrency;}
        void CrCashAc_EnabledChanged(object sender, EventArgs e){CrCashAc.Enabled = EnableAccounts;}
        void CrStore_EnabledChanged(object sender, EventArgs e){CrStore.Enabled = EnableStores;}
        void CrBranch_EnabledChanged(object sender, EventArgs e){CrBranch.Enabled = EnableBranch;}
        void CrProject_EnabledChanged(object sender, EventArgs e){CrProject.Enabled = EnableProject;}
        void CrCost_EnabledChanged(object sender, EventArgs e){CrCost.Enabled = EnableCost;}
        void CrBranch2_EnabledChanged(object sender, EventArgs e){CrBranch2.Enabled = EnableBranch;}
        void CrProject2_EnabledChanged(object sender, EventArgs e){CrProject2.Enabled = EnableProject;}
        void CrCost2_EnabledChanged(object sender, EventArgs e){CrCost2.Enabled = EnableCost;}
    }

    /// <summary>
    /// Works in one of two modes. With a grid, bill amounts go into rows. With a value control and
    /// an account lookup, one amount and account are set. Currency and rate controls are required
    /// in both modes because LoadRelatedBill reads them.
    /// </summary>
    public class RelatedBillButtonLocker{
        /// <summary>
        /// Passed to the bill picker in Btn_Click.
        /// </summary>
        public Boolean ForBond = false;
        XtrDataButton Btn;
        DataForm Frm;
        /// <summary>
        /// Caption shown while the button holds no bill.
        /// </summary>
        String EmptTxt = "";
        XtrSearchData SrhCr;
        XtrDataNumber NmbRate;
        XtrEnterDataGrid Tv = null;
        EntryGridLocker GLoc = null;
        public event EventHandler AfterRelating;
        public void SetEntryGridLocker(EntryGridLocker ClK){GLoc = ClK;}

        XtrDataNumber NmbValue = null;
        XtrSearchData SrhAc = null;
        Boolean CheckGroupPolicy = true;
        /// <summary>
        /// When false, choosing a bill only sets the button's value and writes no amounts.
        /// </summary>
        public Boolean AutoSetPayment = true;
        public RelatedBillButtonLocker(DataForm Fm, XtrDataButton Bn, XtrSearchData _CurrencyCr, XtrDataNumber _RateCr, XtrEnterDataGrid Grd){
            Tv = Grd;
            LocalPrepare(Fm, Bn, _CurrencyCr, _RateCr, true);
        }
        public RelatedBillButtonLocker(DataForm Fm, XtrDataButton Bn, XtrSearchData _CurrencyCr, XtrDataNumber _RateCr, XtrEnterDataGrid Grd, Boolean _checkGroupPolicy){
            Tv = Grd;
            LocalPrepare(Fm, Bn, _CurrencyCr, _RateCr, _checkGroupPolicy);
        }

        public RelatedBillButtonLocker(DataForm Fm, XtrDataButton Bn, XtrSearchData _CurrencyCr, XtrDataNumber _RateCr, XtrDataNumber _CrValue, XtrSearchData _SrhAc){
            SrhAc = _SrhAc;NmbValue = _CrValue;
            LocalPrepare(Fm, Bn, _CurrencyCr, _RateCr, true);
        }
        public RelatedBillButtonLocker(DataForm Fm, XtrDataButton Bn, XtrSearchData _CurrencyCr, XtrDataNumber _RateCr, XtrDataNumber _CrValue, XtrSearchData _SrhAc, Boolean _checkGroupPolicy){
            SrhAc = _SrhAc; NmbValue = _CrValue;
            LocalPrepare(Fm, Bn, _CurrencyCr, _RateCr, _checkGroupPolicy);
        }

        /// <summary>
        /// AutoOpenCard is turned off so a click goes to Btn_Click and the bill picker.
        /// </summary>
        void LocalPrepare(DataForm Fm, XtrDataButton Bn, XtrSearchData _CurrencyCr, XtrDataNumber _RateCr, Boolean _checkGroupPolicy){
            CheckGroupPolicy = _checkGroupPolicy;
            Btn = Bn;Btn.AutoOpenCard = false;
            Frm = Fm;
            SrhCr = _CurrencyCr; NmbRate = _RateCr;
            Btn.ValueChanged += new EventHandler(Btn_ValueChanged);
            EmptTxt = Fm.Term("1257.Link&Map") + "...";
            Btn.Text = EmptTxt;
            Btn.Click += new EventHandler(Btn_Click);
        }
        /// <summary>
        /// Splits the button's space with a new button. With a width of 200, the original becomes
        /// 98 and the new one, also 98 wide, starts 5 pixels after it.
        /// </summary>
        public void AddSplitPayment(){
            Btn.Width = Btn.Width / 2 - 2;
            XtrButton nBt = new XtrButton();
            nBt.Text = Frm.Term("4752.SplitPayment");
            nBt.Anchor = Btn.Anchor;
            nBt.Size = Btn.Size;
            nBt.Location = new System.Drawing.Point(Btn.Width + Btn.Left + 5, Btn.Top);
            Frm.Controls.Add(nBt);
            nBt.Click += new EventHandler(nBt_Click);
        }
        /// <summary>
        /// Spreads an entered amount over the grid's linked bills in row order, capping each bill
        /// at what is left. With 100 entered and bills owing 60 and 70, the first row gets 60, the
        /// second is capped to 40, and any further rows get 0 on both sides. A value that is zero
        /// or negative does nothing.
        /// </summary>
        void nBt_Click(object sender, EventArgs e){
            Double Vl = Classes.SpFun.CNumber(Classes.SpFun.InpuBox(Dalratra.Forms.Tools.Institutions.Firm.GetInfo("FIRMNAME"), Frm.Term("4752.SplitPayment"), Frm.Term("2291.ByCard"), Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue);
            if (Vl <= 0) return;
            String Det = Frm.Term("1047476.ReceiptPayment") + " " + Vl.ToString(DatabaseProperties.ValuesFormat) + " " + Frm.Term("4752.SplitPayment");
            double Bl = 0;
            for (int i = 0; i < Tv.Rows.Count; i++){
                if (!Classes.SpFun.NoText(Tv["RelB", i])){
                    // The detail text is written only while some of the amount remains, so rows
                    // reached after it runs out keep their detail.
                    if (Vl > 0) Tv["Detail", i] = Det;
                    Bl = LoadRelatedBill(Classes.SpFun.CString(Tv["RelB", i]), "", Vl, i, true);
                    // The capped value's size never exceeds the remaining amount, so the remainder
                    // stays at or above zero.
                    if (Bl < 0) Bl *= -1;
                    Vl -= Bl;
                }
            }
        }

        private void Btn_Click(object sender, EventArgs e){
            // The picker returns a flag and a list of bill IDs plus a source database name in
            // Text. Every chosen bill is loaded, then AfterRelating is raised once.
            ListStringBooleanCardType ar = new FrmSetBondForBill(CheckGroupPolicy).SelectBill(Frm, Btn.Value, null,false,ForBond,null);
            if (ar.Bool){
                foreach (String s in ar.Value) LoadRelatedBill(s, ar.Text);
                if (AfterRelating != null) AfterRelating(sender, e);
            }
        }
        
        /// <summary>
        /// Returns the first row with no PBondID, or the last row if all are filled. Returns -1
        /// when there is no grid or the grid has no rows.
        /// </summary>
        int GetNewBondEmptyRow(){
            if (Tv == null) return -1;
            for (int i = 0; i < Tv.Rows.Count; i++)
                if (SpFun.NoText(Tv["PBondID", i])) return i;
            return Tv.Rows.Count - 1;
        }

        void LoadRelatedBill(String BillID, String SrcDB) { LoadRelatedBill(BillID, SrcDB, 0, -1, false); }

        /// <summary>
        /// Compares case-insensitively against the RelB aux values in a bill or bond form's grid.
        /// On a match, the user's answer to the message decides the result. Otherwise, and for
        /// other form types, it returns true.
        /// </summary>
        bool CheckExists(String BillID) {
            BillID = BillID.ToLowerInvariant();
            XtrEnterDataGrid grd = null;
            if (Frm is FrmBill) grd = ((FrmBill)Frm).EGDetails;
            else if (Frm is FrmBond) grd = ((FrmBond)Frm).EGrd;
            if (grd != null) {
                for (int i = 0; i < grd.Rows.Count; i++) {
                   if (grd.Cells[i,"RelB"].AuxValue != null) {
                        if (grd.Cells[i,"RelB"].AuxValue.ToString().ToLowerInvariant() == BillID) {
                            return SpFun.BooleanMessege(DateTracking.MSG("Bill is Exists"));
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the bill's signed open amount after any cap, or 0 when the bill is declined,
        /// empty or AutoSetPayment is off. When SrcDB is not empty, it becomes a prefix on every
        /// table name.
        /// </summary>
        Double LoadRelatedBill(String BillID, String SrcDB, Double LmtValue, Int32 nRw, Boolean ForceLimit){
            if (!CheckExists(BillID)) return 0;
            String TbN = SrcDB;
            if (!SpFun.NoText(TbN)) TbN += ".";
            // The button value is set before the early return, so the bill is linked even when no
            // amounts are written.
            Btn.Value = BillID;

            if (SpFun.NoText(BillID) || !AutoSetPayment) {
                return 0;
            }

            if (nRw < 0) nRw = GetNewBondEmptyRow();
            // Doubles single quotes so the ID can sit inside a quoted SQL literal.
            String SqlBillID = BillID.Replace("'", "''");

            String ACID = SpFun.GetString("SELECT LinkID FROM " + TbN + "BillsType WHERE CustumerSerial<>0 AND " +
                "CustumerSerial IN(SELECT CustumerSerial FROM " + TbN + "XBill WHERE FBillNumber='" + SqlBillID + "')", DataAccessingType.TSQL);

            // The bill total takes the opposite sign of its summed AValue. For a total of 500, a
            // negative sum gives +500 and a positive sum gives -500. A zero sum makes the value 0.
            Double BillValue = DatabaseValues.BillTotal (BillID, SrhCr.Value, NmbRate.Value, SrcDB) * Math.Sign(SpFun.GetNumber("SELECT SUM(AValue) FROM " + TbN + "VWACBRel WHERE " + TbN + "VWACBRel.BillNo ='"+ SqlBillID + "'" , DataAccessingType.TSQL)) * -1;
            Double BillPayment = DatabaseValues.BillPayments(BillID, SrhCr.Value, NmbRate.Value, SrcDB);

            // Payments reduce the value toward zero on either side. With payments of 200, +500
            // becomes 300 and -500 becomes -300.
            BillValue = BillValue - BillPayment * (BillValue < 0 ? -1 : 1);

            // The cap works on size on both sides. With a limit of 40, 300 becomes 40 and -300
            // becomes -40.
            if (ForceLimit){
                if (BillValue > 0){
                    if (BillValue > LmtValue) BillValue = LmtValue;                
                }else if (BillValue < 0){
                    LmtValue *= -1;
                    if (BillValue < LmtValue) BillValue = LmtValue;                
                }
            }

            // In value-and-account mode, only the size is written, together with the bill type's
            // link account.
            if (NmbValue != null){
                if (BillValue < 0) BillValue = BillValue * -1;
                NmbValue.Value = BillValue;
                SrhAc.Value = ACID;
            }else if (Tv != null){                
                // A positive value goes to Debt and a negative one to Loan as a positive size. A
                // zero amount is written only under a cap, as 0 on both sides.
                if (BillValue > 0){
                    Tv["PBondID", nRw] = ACID;
                    Tv["Debt", nRw] = BillValue;
                }else if (BillValue < 0){
                    Tv["PBondID", nRw] = ACID;
                    Tv["Loan", nRw] = BillValue * -1;
                }else if (ForceLimit){
                    Tv["PBondID", nRw] = ACID;
                    Tv["Loan", nRw] = Tv["Debt", nRw] = BillValue;
                }
                
                if (!SpFun.NoText(BillID)) Tv["RelB", nRw] = BillID;

                // The invoice information goes on the first row's bAuxInfo cell, whatever row was
                // filled.
                if (Tv.Cols.KeyExists("bAuxInfo")){
                    var Aux = JSonClass.GetGeneralInfos(22, BillID, SrcDB);
                    Tv.Cells[0, "bAuxInfo"].Value = ProgramLanguage.Term("5125.InvoiceInformation");
                    Tv.Cells[0,"bAuxInfo"].AuxValue = Aux;
                }

                // Card details are filled only when the row has no CrPayID yet and a grid locker
                // was supplied.
                if (Tv.Cols.KeyExists("CrPayID")){
                    if (SpFun.NoText(Tv["CrPayID", nRw]))
                        if (GLoc != null) GLoc.SetCreditCardInfo(nRw);
                }
                // BreakForInternalTasks is raised only for the duration of the RelB after-change
                // call and cleared right after it.
                Tv.BreakForInternalTasks = true;
                Tv.SetAfterCellValueChanged(nRw, "RelB");
                Tv.BreakForInternalTasks = false;
            }

            // AccountCode, CostID and ProjectID from the bill header are copied into the same row.
            // The reader is read only when there is a grid.
            TBReader tbs = SpFun.GetTBReader("SELECT * FROM " + TbN + "Bill WHERE " + TbN + "Bill.BillNumber='" + SqlBillID + "'", DataAccessingType.TSQL);
            if (Tv != null && tbs.Read()){
                foreach (String fnm in new String[] { "AccountCode", "CostID", "ProjectID" }){
                    Tv[fnm, nRw] = tbs[fnm];
                }
            }

            return BillValue;
        }

        /// <summary>
        /// Builds the caption from the bill's summary or name, falling back to the other when the
        /// preferred one is empty. Outside the second language it prefers XSummery, and in the
        /// second language it prefers XName. The account code follows a colon. An empty value
        /// restores the placeholder.
        /// </summary>
        private void Btn_ValueChanged(object sender, EventArgs e){
            if (Btn.Value.Length > 0){
                TBReader tb = SpFun.GetTBReader("SELECT Summery,XSummery,Name,XName,AccountCode FROM Bill WHERE BillNumber='" + Btn.Value.Replace("'", "''") + "'",DataAccessingType.TSQL);
                if (tb.Read()){
                    if (!ProgramLanguage.IsSecondLang)
                        Btn.Text = SpFun.NoText(tb["XSummery"]) ? tb.GetString("XName") : tb.GetString("XSummery");
                    else
                        Btn.Text = SpFun.NoText(tb["XName"]) ? tb.GetString("XSummery") : tb.GetString("XName");
                    Btn.Text += ":" + tb.GetString("AccountCode");
                }
            }else{
                Btn.Text = EmptTxt;
            }
        }
    }
    /// <summary>
    /// ValueChanged is hooked only once the form is shown, so values set during the initial load do
    /// not trigger a save.
    /// </summary>
    public class DataFormAutoSave{
        FormDataEntryXtra Frm;
        public DataFormAutoSave(FormDataEntryXtra _frm) {
            Frm = _frm;
            Frm.Shown += new EventHandler(Frm_Shown);
        }

        /// <summary>
        /// Guards against re-entry when the save itself raises ValueChanged.
        /// </summary>
        bool InCalc = false;
        void Frm_Shown(object sender, EventArgs e){
            Frm.ValueChanged += new EventHandler(Frm_ValueChanged);
        }

        void Frm_ValueChanged(object sender, EventArgs e){
            if (InCalc) return;
            InCalc = true;
            // Changes made while the form is saving or showing a record are skipped, and the guard
            // is released before returning.
            if (Frm.InSaveData || Frm.InShowData) { InCalc = false; return; }
            DataEntryMethods.RunFormCommand(Frm, FormCommand.RecordUpdate_Insert, true);
            InCalc = false;
        }
    }
}
