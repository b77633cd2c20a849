/*
 * Adds a tax-method combo box to a bill form or a POS form, fills it with the tax methods from the
 * database and passes the selected method to the form's BillsTools through CheckTaxMethod. The
 * combo is built in the constructor, but references to the form's grid, selectors, date and rate
 * controls are copied only once, when a two-second timer fires. Until then those fields stay null.
 * RelateToBillTolls must be called after construction so that Btls is set before SetTax runs. When
 * a loaded tax method applies bill or item tax after a method that applied neither, the unit
 * prices of every filled grid row are recomputed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Drawing;

using System.Management;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using VelviVan;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Elegant.Ui;


namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class BillTaxTools
    {
        FormDataEntryXtra mFrm;
        /// <summary>
        /// Stays true until CheckVariables has copied the form's controls, and Btls_TaxMethodLoaded
        /// ignores loads while it is true.
        /// </summary>
        bool FirstLoad = true;
        XtrEnterDataGrid _tv = null;
        XtrSearchData SrhAgent;
        XtrSearchData Crr;
        XtrSearchData SrhCo;
        XtrSearchData SrhPr;
        XtrSearchData SrhBr;
        XtrSearchData SrhSt;
        XtrDataDate EDt;
        /// <summary>
        /// Copied from BillsTools.myPriceType on the first CheckVariables run and used for every
        /// later repricing, so a later change to myPriceType is not seen here.
        /// </summary>
        PriceType Prc = PriceType.None;
        XtrDataNumber NmbRate;
        Timer Tmr = null;
        BillsTools _billTools = null;
        int CurCommand = 0;
        /// <summary>
        /// Copies the form's controls once. FrmBill and POS expose the same controls under partly
        /// different names, such as SrhProject and SrhPrjct. Any other form type copies nothing,
        /// but it still ends the first load.
        /// </summary>
        void CheckVariables()
        {
            if (!FirstLoad)
                return;
            if (Cmb == null)
            {
                FirstLoad = false;
                return;
            }
            if (mFrm is FrmBill)
            {
                FrmBill Frm = (FrmBill) mFrm;
                _tv = Frm.EGDetails;
                _billTools = Frm.MyBillsTools;
                SrhAgent = Frm.SrhAgent;
                Crr = Frm.SrhCurrency;
                SrhCo = Frm.SrhCostCenter;
                SrhPr = Frm.SrhProject;
                SrhBr = Frm.SrhBranch;
                SrhSt = Frm.SrhStore;
                EDt = Frm.InDate;
                Prc = _billTools.myPriceType;
                NmbRate = Frm.NmbRate;
            }
            else if (mFrm is POS)
            {
                POS Frm = (POS) mFrm;
                _tv = Frm.EGDetails;
                _billTools = Frm.MyBillsTools;
                SrhAgent = Frm.SrhAgent;
                Crr = Frm.SrhCurrency;
                SrhCo = Frm.SrhCostCenter;
                SrhPr = Frm.SrhPrjct;
                SrhBr = Frm.SrhBrnch;
                SrhSt = Frm.SrhStore;
                EDt = Frm.InDate;
                Prc = _billTools.myPriceType;
                NmbRate = Frm.NmbRate;
            }
            FirstLoad = false;
        }
        XtrEnterDataGrid EGDetails
        {
            get {
                return _tv;
            }
        }
        BillsTools MyBillTools
        {
            get {
                return _billTools;
            }
        }
        /// <summary>
        /// Tax-method selector. Its value is saved in the TaxMethod field and is read by SetTax and
        /// TaxSelected.
        /// </summary>
        XtrDataCombo Cmb;
        TaxMethodTools Itms = new TaxMethodTools();

        /// <summary>
        /// Places the combo where TxNote2 was. TxNote2 then takes the slot of TxNote3, which is
        /// hidden, and TxNote3 is moved to the height of NmbPointOfSale.
        /// </summary>
        void PrepareFrmBill(FrmBill Frm)
        {
            Cmb.Location = Frm.TxNote2.Location;
            Cmb.Size = Frm.SrhAgent.Size;
            Cmb.Word = "Taxes";
            Cmb.LabelAreaWidthTemplate = Frm.TxNote2.LabelAreaWidthTemplate;
            Cmb.SaveInField = "TaxMethod";
            Cmb.Name = "cmbIntTaxMethod";
            Frm.Controls.Add(Cmb);
            Frm.TxNote3.Visible = false;
            Frm.TxNote2.Location = Frm.TxNote3.Location;
            Frm.TxNote2.Size = Frm.TxNote3.Size;
            Frm.TxNote3.Top = Frm.NmbPointOfSale.Top;
            SetTimer(1);
        }
        /// <summary>
        /// Creates the timer on first use. Each call restarts it, so CheckVariables runs two
        /// seconds after the most recent call.
        /// </summary>
        void SetTimer(int cmd)
        {
            if (Tmr == null) {
                Tmr = new Timer();
                Tmr.Tick += Tmr_Tick;
                Tmr.Interval = 2000;
            }
            CurCommand = cmd;
            Tmr.Start();
        }
        void Tmr_Tick(object sender, EventArgs e)
        {
            int cID = CurCommand;
            Tmr.Stop();
            CheckVariables();
        }
        /// <summary>
        /// On POS the combo takes TxNote3's place but stays hidden. It still carries the tax method
        /// and is still added to the form.
        /// </summary>
        void PrepareFrmBill(POS Frm)
        {
            Cmb.Location = Frm.TxNote3.Location;
            Cmb.Size = Frm.TxNote3.Size;
            Cmb.Word = "Taxes";
            Cmb.LabelAreaWidthTemplate = Frm.TxNote3.LabelAreaWidthTemplate;
            Cmb.SaveInField = "TaxMethod";
            Cmb.Name = "cmbIntTaxMethod";
            Cmb.Visible = false;
            Frm.Controls.Add(Cmb);
            SetTimer(1);
        }
        /// <summary>
        /// True when the combo holds a value that SpFun.NoText does not treat as empty, and false
        /// before the combo exists.
        /// </summary>
        public bool TaxSelected
        {
            get {
                if (Cmb != null)
                    return !Dalratra.Classes.SpFun.NoText(Cmb.Value);
                return false;
            }
        }

        /// <summary>
        /// Fills the combo before the first item is selected. SelectedIndexChanged is attached only
        /// in Frm_Shown, so the selection made here does not call SetTax while Btls is still null.
        /// </summary>
        public BillTaxTools(FormDataEntryXtra _frm)
        {
            Cmb = new XtrDataCombo();
            mFrm = _frm;
            if (mFrm is FrmBill)
                PrepareFrmBill((FrmBill) mFrm);
            else if (mFrm is POS)
                PrepareFrmBill((POS) mFrm);

            Itms = Dalratra.Classes.DatabaseValues.GetTaxMethods();
            foreach (TaxSingleClass zItm in Itms.TaxMethods)
                Cmb.AddItem(zItm.CardID, zItm.CardName);
            Cmb.DefaultValue = BillOrd["TaxMethod"];
            mFrm.DataRecordNew += Frm_DataRecordNew;
            if (Cmb.Items.Count > 0)
                Cmb.SelectedIndex = 0;
            Cmb.Editable = false;
            Cmb.ValueType = XtrComboValueType.ValueMember;
            Cmb.ValueMemberType = XtrValueMemberType.String;
            mFrm.Shown += Frm_Shown;
            // Both DataRecordNew handlers run on a new record in the order they were attached:
            // SetTax first, then NeedToCheckPrices is cleared.
            _frm.Shown += _frm_Shown;
            _frm.DataRecordNew += _frm_DataRecordNew;
        }

        void _frm_DataRecordNew(object sender, EventArgs e)
        {
            NeedToCheckPrices = false;
        }

        /// <summary>
        /// Only FrmBill gets the combo added to its DrpBl panel, once the form is shown.
        /// </summary>
        void _frm_Shown(object sender, EventArgs e)
        {
            if (mFrm is FrmBill)
                ((FrmBill)mFrm).DrpBl.AddControl(Cmb);
        }

        /// <summary>
        /// The form's MyOrd reader, which supplies the combo's default TaxMethod. It is null for
        /// any form other than FrmBill or POS.
        /// </summary>
        Dalratra.Classes.TBReader BillOrd
        {
            get {
                if (mFrm is FrmBill)
                    return ((FrmBill) mFrm).MyOrd;
                else if (mFrm is POS)
                    return ((POS) mFrm).MyOrd;
                return null;
            }
        }
        BillsTools Btls;
        /// <summary>
        /// Links the taxing logic to the combo, listens for tax-method loads and applies the
        /// current selection at once.
        /// </summary>
        public void RelateToBillTolls(BillsTools _billTools)
        {
            Btls = _billTools;
            Btls.Taxing.PrepareMe(Cmb);
            Btls.TaxMethodLoaded += Btls_TaxMethodLoaded;
            SetTax();
        }

        /// <summary>
        /// A load with no bill or item tax arms NeedToCheckPrices. The next load that does apply
        /// tax then reprices the grid once the first load is over. A new record clears the flag
        /// again.
        /// </summary>
        private void Btls_TaxMethodLoaded(object sender, EventArgs e)
        {
            if (!FirstLoad) {
                if (Btls.Taxing.BillTax || Btls.Taxing.ItemsTax) {
                    if (NeedToCheckPrices)
                        ResitPrices();
                } else
                    NeedToCheckPrices = true;
            }
        }

        void Frm_Shown(object sender, EventArgs e)
        {
            Cmb.SelectedIndexChanged += Cmb_SelectedIndexChanged;
        }
        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            SetTax();
        }

        void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTax();
        }

        void SetTax()
        {
            Btls.CheckTaxMethod(Cmb.Value);
        }

        bool NeedToCheckPrices = false;
        /// <summary>
        /// Recomputes the UnitPrice of every row whose ItemName is filled. It returns without
        /// change before CheckVariables has found the grid, or when the rate is zero.
        /// </summary>
        void ResitPrices()
        {
            if (EGDetails == null)
                return;
            double curRate = NmbRate.Value;
            // A zero rate would make the division below infinite.
            if (curRate == 0)
                return;

            XtrColInformations Cic = (XtrColInformations) EGDetails.Cols["UnitPrice"].Tag;
            for (int i = 0; i < EGDetails.Rows.Count; i++) {
                if (!Dalratra.Classes.SpFun.NoText(EGDetails["ItemName", i])) {
                    // With variable units, pricing is left to BillsTools.SetPrice using the saved
                    // price type. The loop stops at the first such row if no BillsTools was found.
                    if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits) {
                        if (MyBillTools == null)
                            return;
                        MyBillTools.TempPriceType = Prc;
                        MyBillTools.SetPrice(i);
                    } else {
                        // The database price is converted by the form's rate. For example, a price
                        // of 150 at a rate of 1.5 is stored as 100. The row is then recalculated
                        // and the change is announced as a UnitPrice edit.
                        EGDetails["UnitPrice", i] = Dalratra.Classes.DatabaseValues.ItemPrice(Dalratra.Classes.SpFun.CString(EGDetails["ItemName", i]),
                                                    SrhAgent.Value, Dalratra.Classes.SpFun.CInt(EGDetails["UnitID", i]),
                                                    Prc, "", 0, EDate, CostID, ProjectID, BranchID, StoreID, true,
                                                    DatabaseProperties.GeneralProperties.GetBoolean("EnableLotBatchConfiguration") ? Dalratra.Classes.SpFun.CString(EGDetails["LotBatch", i]) : "") / curRate;
                        XtrGridTools.RecalcRow(i, Cic, EGDetails);
                        EGDetails.SetAfterCellValueChanged(i, "UnitPrice");
                    }
                }
            }
        }
        /// <summary>
        /// Returns 0 when no date control was found.
        /// </summary>
        private double EDate
        {
            get {
                if (EDt != null)
                    return Dalratra.Classes.SpFun.GetDateValue(EDt.Value.Date) + 0.999;
                return 0;
            }
        }
        /// <summary>
        /// Each filter passes the selector's value only when its feature is enabled and the control
        /// was found; otherwise it is empty. The same holds for ProjectID, BranchID and StoreID.
        /// </summary>
        private string CostID
        {
            get {
                if (DatabaseProperties.GeneralProperties.GetBoolean("EnableCostCenterConfiguration") && SrhCo != null)
                    return SrhCo.Value;
                else
                    return "";
            }
        }
        private string ProjectID
        {
            get {
                if (DatabaseProperties.GeneralProperties.GetBoolean("EnableProjectConfiguration") && SrhPr != null)
                    return SrhPr.Value;
                else
                    return "";
            }
        }
        private string BranchID
        {
            get {
                if (DatabaseProperties.GeneralProperties.GetBoolean("EnableBranchConfiguration") && SrhBr != null)
                    return SrhBr.Value;
                else
                    return "";
            }
        }
        private string StoreID
        {
            get {
                if (DatabaseProperties.GeneralProperties.GetBoolean("EnableStoreConfiguration") && SrhSt != null)
                    return SrhSt.Value;
                else
                    return "";
            }
        }
        /// <summary>
        /// Reads the LotBatch of the grid's current row, or returns empty when lot tracking is off
        /// or there is no current cell.
        /// </summary>
        private string PatchCode
        {
            get {
                if (DatabaseProperties.GeneralProperties.GetBoolean("EnableLotBatchConfiguration")) {
                    if (EGDetails.CurCell != null)
                        return Dalratra.Classes.SpFun.CString(EGDetails["LotBatch", EGDetails.CurCell.RowIndex]);
                }
                return "";
            }
        }
    }
}
