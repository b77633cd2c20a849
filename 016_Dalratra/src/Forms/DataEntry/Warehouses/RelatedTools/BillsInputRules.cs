/*
 * Blocks saving of item-movement forms when a detail row's item demands a dimension that the row
 * leaves empty, and caches tax methods and their settings. ItemsInputRules attaches to one of four
 * forms and hooks that form's BeforeDataSave event once the form is shown. On save, it checks each
 * grid row against flag columns read from that row's Items record. TaxMethodTools loads the
 * tax-method list once, on first need. Each public getter first syncs the stored settings to the
 * value in an attached combo, or to the last loaded ID.
 */
using System;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using System.ComponentModel;
using System.Collections.Generic;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Warehouses;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools {
    public class ItemsInputRules {
        /// <summary>
        /// Each pair holds a flag column on the Items record (Value1) and the grid column that must
        /// then be filled (Value2).
        /// </summary>
        private List<TowStringsValue> RequiredFields;
        private DataForm Frm;
        private XtrEnterDataGrid EGDetails;
        /// <summary>
        /// FirstPrepare runs last because it needs Frm to subscribe to Shown.
        /// </summary>
        public ItemsInputRules(EntryStockTransfer _frm) {
            this.Frm = null;
            this.EGDetails = null;
            this.RequiredFields = null;
            this.Frm = _frm;
            this.EGDetails = _frm.EGDetails;
            this.FirstPrepare();
        }
        public ItemsInputRules(StockTransfare _frm) {
            this.Frm = null;
            this.EGDetails = null;
            this.RequiredFields = null;
            this.Frm = _frm;
            this.EGDetails = _frm.EGDetails;
            this.FirstPrepare();
        }
        public ItemsInputRules(FrmBill _frm) {
            this.Frm = null;
            this.EGDetails = null;
            this.RequiredFields = null;
            this.Frm = _frm;
            this.EGDetails = _frm.EGDetails;
            this.FirstPrepare();
        }
        public ItemsInputRules(POS _frm) {
            this.Frm = null;
            this.EGDetails = null;
            this.RequiredFields = null;
            this.Frm = _frm;
            this.EGDetails = _frm.EGDetails;
            this.FirstPrepare();
        }
        private void FirstPrepare() {
            this.RequiredFields = new List<TowStringsValue>();
            this.RequiredFields.Add(new TowStringsValue("FldClasses", "ClassID"));
            this.RequiredFields.Add(new TowStringsValue("FldPeriods", "PeriodID"));
            this.RequiredFields.Add(new TowStringsValue("FldUnits", "UnitID"));
            this.RequiredFields.Add(new TowStringsValue("FldProjects", "ProjectID"));
            this.RequiredFields.Add(new TowStringsValue("FldLabel", "LabelID"));
            this.RequiredFields.Add(new TowStringsValue("FldEntities", "EntityID"));
            // The save check is attached only once the form is shown, not at construction.
            this.Frm.Shown += new EventHandler(Frm_Shown);
        }
        private void Frm_Shown(object sender, EventArgs e) {
            this.LocalPrepare();
        }
        private void LocalPrepare() {
            this.Frm.BeforeDataSave += new CancelEventHandler(Frm_BeforeDataSave);
        }
        private void Frm_BeforeDataSave(object sender, CancelEventArgs e) {
            // If an earlier handler has already cancelled the save, this check is skipped.
            if (e.Cancel)
                return;
            e.Cancel = !this.AllowSavingData();
        }
        /// <summary>
        /// The check stops at the first violation. For example, if an item's FldUnits is true and
        /// row 3 has an empty UnitID, a message appears and false is returned. An empty grid
        /// returns true.
        /// </summary>
        private Boolean AllowSavingData() {
            String ItemID="";
            TBReader r=null;
            long itemNumber;
            for (int i=0;i<this.EGDetails.Rows.Count;i++){
                ItemID=SpFun.CString(this.EGDetails["ItemID",i]);
                // Blank or non-numeric ItemID cells are skipped, so those rows never block saving.
                if (!ItemID.NoText() && long.TryParse(ItemID.Trim(), out itemNumber)) {
                    r=SpFun.GetTBReader("Select * from Items where ItemID="+itemNumber.ToString()+";",DataAccessingType.Memory);
                    // Rows whose item has no Items record pass without checks.
                    if (r.Read())
                        foreach(TowStringsValue tsv in this.RequiredFields)
                            if (r.GetBoolean(tsv.Value1) && SpFun.NoText(this.EGDetails[tsv.Value2,i])) {
                                // The message names the column by its header text and adds that
                                // row's ItemID value.
                                SpFun.MsgBox(ProgramLanguage.Term("It is not allowed to record the movement without")+
                                    " "+this.EGDetails.Cols[tsv.Value2].Text+
                                    " "+ProgramLanguage.Term("For the line number")+
                                    " "+SpFun.CString(this.EGDetails.Cells[i,"ItemID"].Value)
                                );
                                return false;
                            }
                }
            }
            return true;
        }
    }
    public class TaxMethodTools {
        /// <summary>
        /// These defaults (all flags true, ratio 0) apply until LoadID finds a matching method.
        /// </summary>
        private bool _itemsTax=true;
        private bool _billTax=true;
        private bool _checkConditions=true;
        private bool _deductTaxWhenExempt = true;
        private double _billTaxRatio=0;
        private String CurrentID="";
        private XtrDataCombo TxCr=null;
        private List<TaxSingleClass> Items=null;
        /// <summary>
        /// The cleared flags stay cleared until a different ID is loaded, because LoadID returns
        /// early for the current ID. DeductTaxWhenExempt and the ratio are left unchanged.
        /// </summary>
        public void DisableAll() {
            this._billTax=this._itemsTax=this._checkConditions=false;
        }
        public bool ItemsTax {
            get {
                this.CheckTaxMethods();
                return this._itemsTax;
            }
        }
        public bool BillTax {
            get {
                this.CheckTaxMethods();
                return this._billTax;
            }
        }
        public bool CheckConditions {
            get {
                this.CheckTaxMethods();
                return this._checkConditions;
            }
        }
        public bool DeductTaxWhenExempt {
            get {
                this.CheckTaxMethods();
                return this._deductTaxWhenExempt;
            }
        }
        public double BillTaxRatio {
            get {
                this.CheckTaxMethods();
                return this._billTaxRatio;
            }
        }
        /// <summary>
        /// Until an ID has been loaded, CurrentID is empty, so this returns an empty
        /// TaxSingleClass.
        /// </summary>
        public TaxSingleClass CurrentMethod {
            get {
                this.CheckTaxMethods();
                return this[this.CurrentID];
            }
        }
        public TaxMethodTools() {}
        /// <summary>
        /// The list is filled on the first read and never reloaded.
        /// </summary>
        public List<TaxSingleClass> TaxMethods {
            get {
                this.PrepareMethods();
                return this.Items;
            }
        }
        /// <summary>
        /// Once a combo is attached, its value takes the place of CurrentID as the source for
        /// CheckTaxMethods.
        /// </summary>
        public void PrepareMe(XtrDataCombo _txCr) {
            this.TxCr = _txCr;
            this.TxCr.SelectedIndexChanged+=new EventHandler(TxCr_SelectedIndexChanged);
        }
        private void TxCr_SelectedIndexChanged(object sender, EventArgs e) {

        }
        public void CheckTaxMethods() {
            String _txID=this.CurrentID;;
            if (this.TxCr != null)
                _txID=this.TxCr.Value;;
            // A blank ID keeps the settings already stored.
            if (_txID.NoText())
                return;
            this.LoadID(_txID);
        }
        public void PrepareMethods() {
            if (this.Items == null) {
                this.Items=new List<TaxSingleClass>();
                TBReader r = SpFun.GetTBReader("Select * from vewTaxMethods_WithChecks_ZE",DataAccessingType.Memory);
                while (r.Read())
                    this.Items.Add(new TaxSingleClass(r));
            }
        }
        public void LoadID(String _txID) {
            if (_txID.NoText())
                return;
            // CurrentID is stored lowercase, so an ID that differs only in case hits the early
            // return. A match needs CardID to equal this lowercase form.
            _txID=_txID.ToLowerInvariant();
            if (_txID==this.CurrentID)
                return;
            this.PrepareMethods();
            foreach (TaxSingleClass tx in this.Items) {
                // If no method matches, all fields and CurrentID stay unchanged.
                if (tx.CardID==_txID) {
                    this._billTax=tx.BillTax;
                    this._billTaxRatio=tx.BillTaxRatio;
                    this._checkConditions=tx.CheckConditions;
                    this._itemsTax=tx.ItemsTax;
                    this._deductTaxWhenExempt=tx.DeductTaxWhenExempt;
                    this.CurrentID=_txID;
                    return;
                }
            }
        }
        public TaxSingleClass this[String TxID] {
            get {                
                // Blank or unknown IDs give a new empty TaxSingleClass rather than null.
                if (TxID.NoText())
                    return new TaxSingleClass();
                TxID=TxID.ToLowerInvariant();
                foreach (TaxSingleClass tx in this.TaxMethods) {
                    if (TxID==tx.CardID)
                        return tx;
                }
                return new TaxSingleClass();
            }
        }
    }
}
