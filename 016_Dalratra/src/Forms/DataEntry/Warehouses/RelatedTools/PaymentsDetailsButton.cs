/*
 * A ribbon button that opens the payment details dialog for a bill or POS form and keeps the
 * payments it returns. It finds its parent form lazily through FindForm. From whichever of FrmBill
 * or POS that form is, it reads currency, rate, discount, taxes, pay method and item grid, using
 * neutral values for other forms. On click it passes these to FrmPaymentDetails.ShowMe. If the
 * change is accepted, the result replaces MyData, LoadData updates the caption and pushes tax and
 * net total back to the form, and ValueChanged is raised. SaveData and LoadData() store and reload
 * payments under the form's current guide.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>
    /// Button to handle opening the payments details form for Pos and Bills
    /// </summary>
    public class PaymentsDetailsButton : XtrButton
    {
        /// <summary>
        /// Wraps NmbNet, which the constructor leaves null; the click handler reads NmbNet.Value,
        /// so this must be assigned before the button is clicked.
        /// </summary>
        public Controls.EnterDataXtra.XtrDataNumber NmbNetTotal { get => NmbNet; set => NmbNet = value; }
        public List<TowStringsValue> _getGeneralFields;
        public List<TowStringsValue> GetGeneralFields
        {
            get
            {
                // Fetched once from a new FrmPaymentDetails. The second element of each pair is
                // translated through ProgramLanguage.Term only when the list has more than 3
                // entries. A shorter list stays untranslated and is checked again on the next
                // read.
                if (_getGeneralFields == null) _getGeneralFields = new FrmPaymentDetails().GetGeneralFields();
                if (!GeneralFieldsLoaded && _getGeneralFields.Count > 3)
                {
                    GeneralFieldsLoaded = true;
                    for (int f = 0; f < _getGeneralFields.Count; f++) _getGeneralFields[f] = new TowStringsValue(_getGeneralFields[f].Value1, ProgramLanguage.Term(_getGeneralFields[f].Value2));
                }
                return _getGeneralFields;
            }
        }
        private bool GeneralFieldsLoaded;
        private Controls.EnterDataXtra.XtrDataNumber NmbNet;
        public string DefaultNotes;
        private string _valueField;
        private string _valueFieldRate;
        private string _crrField;
        private InheritsXtra.DataForm _myFrm;
        public PaymentDetailsBox MyData;
        /// <summary>
        /// Cash account which will be used when the payment is a cash payment
        /// </summary>
        public string CashAcc;
        /// <summary>
        /// Transaction side: 1: add, -1: reduce
        /// </summary>
        public int TransactionSide;
        /// <summary>
        /// Return top value
        /// </summary>
        public double Value
        {
            get
            {
                string Crr = CurrentCurrency;
                double Rate = CurrentRate;
                double n = 0;
                // Currency conversion applies only when a currency, a currency field name and a
                // positive rate are all present. Otherwise the result is the plain total of the
                // "Total" column.
                if (SpFun.NoText(Crr) == false && SpFun.NoText(_crrField) == false && Rate > 0)
                {
                    // Rows in the current currency or with no currency add their value field
                    // unchanged. Rows in any other currency add their rate-field value combined
                    // with Rate through SpFun.Ratio.
                    DataTable dtbl = MyData.GetTable(CurrencyField + "=''" + Crr + "'' or " + CurrencyField + " is Null");
                    if (dtbl != null) foreach (DataRow Rw in dtbl.Rows) n += SpFun.CNumber(Rw[_valueField]);
                    dtbl = MyData.GetTable(CurrencyField + "<>''" + Crr + "''");
                    if (dtbl != null) if (dtbl != null) foreach (DataRow Rw in dtbl.Rows) n += SpFun.Ratio(Rw[_valueFieldRate], Rate);
                }
                else n = MyData.Total(ValueField);
                return n;
            }
        }
        /// <summary>
        /// Get the currency field
        /// </summary>
        public string CurrencyField { get { return _crrField; } }
        /// <summary>
        /// Get the value field
        /// </summary>
        public string ValueField { get { return _valueField; } }
        /// <summary>
        /// Get the value field in currency
        /// </summary>
        public string ValueFieldRate { get { return _valueFieldRate; } }
        /// <summary>
        /// Current currency
        /// </summary>
        private string CurrentCurrency
        {
            get
            {
                // Empty string when the form has no currency control, which also makes Value skip
                // conversion.
                if (MyFrm.CardCurrency != null) return MyFrm.CardCurrency.Value; else return "";
            }
        }
        /// <summary>
        /// Current guide
        /// </summary>
        private string CurrentGuide
        {
            get
            {
                return (MyFrm.CurrentGuide);
            }
        }
        /// <summary>
        /// Get parent form
        /// </summary>
        private InheritsXtra.DataForm MyFrm
        {
            get
            {
                // Casts the found form to DataForm and caches it. A null result is not cached, so
                // lookup repeats until the button is on a form.
                if (_myFrm == null) _myFrm = (InheritsXtra.DataForm)FindForm(); return _myFrm;
            }
        }
        /// <summary>
        /// Current rate
        /// </summary>
        private double CurrentRate
        {
            get
            {
                // Falls back to a rate of 1 when the form has no rate control.
                if (MyFrm.CardRate != null) return MyFrm.CardRate.Value; else return 1;
            }
        }
        /// <summary>
        /// Current discount
        /// </summary>
        public double BillDiscount
        {
            get
            {
                // Same pattern as the members below: FrmBill and POS each supply their own
                // control, and any other form gives 0.
                if (MyFrm is FrmBill) return ((FrmBill)MyFrm).NmbDisc.Value;
                else if (MyFrm is POS) return ((POS)MyFrm).NmbDisc.Value;
                else return 0;
            }
        }
        /// <summary>
        /// Current resit. taxes
        /// </summary>
        public double BillItemsTax
        {
            get
            {
                if (MyFrm is FrmBill) return ((FrmBill)MyFrm).EGDetails.GetTotal("LeiTVA");
                else if (MyFrm is POS) return ((POS)MyFrm).EGDetails.GetTotal("LeiTVA");
                else return 0;
            }
        }
        /// <summary>
        /// Current extra tax ratio
        /// </summary>
        public double BillTaxRatio
        {
            get
            {
                if (MyFrm is FrmBill) return ((FrmBill)MyFrm).TaxRatio;
                else if (MyFrm is POS) return ((POS)MyFrm).TaxRatio;
                else return 0;
            }
        }
        /// <summary>
        /// Currently rounded taxes
        /// </summary>
        public double BillTaxRound
        {
            get
            {
                if (MyFrm is FrmBill) return ((FrmBill)MyFrm).TaxRatio;
                else if (MyFrm is POS) return ((POS)MyFrm).TaxRatio;
                else return 0;
            }
        }
        /// <summary>
        /// Is Tax in total
        /// </summary>
        public bool TaxInTotal
        {
            get
            {
                // FrmBill uses its TaxInludeInValue flag, while POS reads the "in_cu_tva" option
                // of its bill settings.
                if (MyFrm is FrmBill) return ((FrmBill)MyFrm).TaxInludeInValue;
                else if (MyFrm is POS) return ((POS)MyFrm).BillOrd.GetBoolean("in_cu_tva");
                else return false;
            }
        }
        /// <summary>
        /// Current payement method type (0: cash , 1: card, 2: cash + card, 3: none, 4: other)
        /// </summary>
        public int PayMethodType
        {
            get
            {
                // The pay method combo value is converted with SpFun.CInt; forms other than
                // FrmBill or POS report 0.
                if (MyFrm is FrmBill) return SpFun.CInt(((FrmBill)MyFrm).CmbPayMethod.Value);
                else if (MyFrm is POS) return SpFun.CInt(((POS)MyFrm).CmbPayMethod.Value);
                else return 0;
            }
        }
        /// <summary>
        /// Total before extra tax
        /// </summary>
        public double TotalValueBeforeExtraTax
        {
            get
            {
                // Each row adds CValue + CTransp − DiscLei, plus LeiTVA only when tax is not in
                // the total, and each cell prefers AuxValue over Value. For CValue 100, CTransp
                // 10, LeiTVA 19 and DiscLei 5, a row gives 124, or 105 with tax in total. Other
                // forms give 0.
                double n = 0;
                if (MyFrm is FrmBill)
                {
                    Controls.EnterDataXtra.XtrEnterDataGrid ecd = ((FrmBill)MyFrm).EGDetails;
                    for (int f = 0; f < ecd.Rows.Count; f++)
                    {
                        n += SpFun.CNumber(SpFun.IsNull(ecd.Cells[f, "CValue"].AuxValue, ecd.Cells[f, "CValue"].Value)) +
                            SpFun.CNumber(SpFun.IsNull(ecd.Cells[f, "CTransp"].AuxValue, ecd.Cells[f, "CTransp"].Value)) +
                            (TaxInTotal ? 0 : SpFun.CNumber(SpFun.IsNull(ecd.Cells[f, "LeiTVA"].AuxValue, ecd.Cells[f, "LeiTVA"].Value))) -
                            SpFun.CNumber(SpFun.IsNull(ecd.Cells[f, "DiscLei"].AuxValue, ecd.Cells[f, "DiscLei"].Value));
                    }
                }
                else if (MyFrm is POS)
                {
                    Controls.EnterDataXtra.XtrEnterDataGrid ecd = ((POS)MyFrm).EGDetails;
                    for (int f = 0; f < ecd.Rows.Count; f++)
                    {
                        n += SpFun.CNumber(SpFun.IsNull(ecd.Cells[f, "CValue"].AuxValue, ecd.Cells[f, "CValue"].Value)) +
                            SpFun.CNumber(SpFun.IsNull(ecd.Cells[f, "CTransp"].AuxValue, ecd.Cells[f, "CTransp"].Value)) +
                            (TaxInTotal ? 0 : SpFun.CNumber(SpFun.IsNull(ecd.Cells[f, "LeiTVA"].AuxValue, ecd.Cells[f, "LeiTVA"].Value))) -
                            SpFun.CNumber(SpFun.IsNull(ecd.Cells[f, "DiscLei"].AuxValue, ecd.Cells[f, "DiscLei"].Value));
                    }
                }
                return n;
            }
        }
        /// <summary>
        /// Rounded value
        /// </summary>
        public double RoundValue;
        /// <summary>
        /// Sets payment column names to "Total", "ValTotal" and "Valuta", sets the transaction side
        /// to add (1), and hooks the click handler.
        /// </summary>
        public PaymentsDetailsButton() : base()
        {
            GeneralFieldsLoaded = false;
            NmbNet = null;
            DefaultNotes = "";
            _valueField = "Total";
            _valueFieldRate = "ValTotal";
            _crrField = "Valuta";
            _myFrm = null;
            CashAcc = "";
            TransactionSide = 1;
            RoundValue = 0;
            odTerm = _fpTerm = "";
            MyData = new PaymentDetailsBox();
            Click += PaymentsDetailsButton_Click;
        }
        /// <summary>
        /// Returns the bill details table
        /// </summary>
        public Controls.EnterDataXtra.XtrEnterDataGrid BillItemsTable
        {
            get
            {
                if (MyFrm is FrmBill) return ((FrmBill)MyFrm).EGDetails;
                else if (MyFrm is POS) return ((POS)MyFrm).EGDetails;
                else return null;
            }
        }
        /// <summary>
        /// Gets the controls avalaibale to the bill
        /// </summary>
        private iBillFeatures BillFeature
        {
            get
            {
                if (MyFrm is FrmBill)
                {
                    // A short bill reports Short in place of its configured Features.
                    if (((FrmBill)MyFrm).IsShortBill) return iBillFeatures.Short;
                    else return((FrmBill)MyFrm).Features;
                }
                else if (MyFrm is POS) return iBillFeatures.POS;
                else return iBillFeatures.None;
            }
        }
        private bool ShowDiscountsMethods
        {
            get
            {
                if(MyFrm is FrmBill)
                {
                    FrmBill FrBl = (FrmBill)MyFrm;
                    // On FrmBill the discount methods show when the "discount_method_cst_1" option
                    // is set or "discount_method" is non-zero; every other form shows them.
                    return FrBl.MyOrd.GetBoolean("discount_method_cst_1") || FrBl.MyOrd.GetInt("discount_method") != 0;
                }
                else return true;
            }
        }
        /// <summary>
        /// Open the payments details form
        /// </summary>
        private void PaymentsDetailsButton_Click(object sender, EventArgs e)
        {
            FrmPaymentDetails gdPy = new FrmPaymentDetails();
            gdPy.SrhCuurency = MyFrm.CardCurrency;
            gdPy.DtInDate = MyFrm.DataDateControl;
            // Refreshes the cached general fields from this dialog instance.
            _getGeneralFields = gdPy.GetGeneralFields();
            gdPy.DefaultNotes = DefaultNotes;
            gdPy.SrhCashAccount.Value = CashAcc;
            if (MyFrm is POS)
            {
                // Card type 2 on a POS makes the dialog calculate on the reducing side (-1).
                if (((POS)MyFrm).CardType2) gdPy.CalculatinSide = -1;
                gdPy.DiscountAfterTotal = ((POS)MyFrm).BillOrd.GetBoolean("discount_after_total");
            }
            else if (MyFrm is FrmBill)
            {
                gdPy.DiscountAfterTotal = ((FrmBill)MyFrm).MyOrd.GetBoolean("discount_after_total");
            }
            // A MyData with fewer than 3 columns is replaced by payments loaded for an empty guide
            // before it is passed to the dialog.
            if (MyData.Columns.Count < 3) MyData = DatabaseValues.GetBillPayments("");
            // Discount is rounded to 8 decimals before it is handed over; NmbNet must not be null
            // here.
            PaymentDetailsBox bl = gdPy.ShowMe(MyData, CurrentGuide, TransactionSide, CurrentCurrency, CurrentRate, TotalValueBeforeExtraTax, RoundValue, Math.Round(BillDiscount, 8), BillItemsTable, BillTaxRatio, BillTaxRound,TaxInTotal, PayMethodType,BillFeature,ShowDiscountsMethods,NmbNet.Value);
            // If the dialog change is not accepted, MyData, the caption and the form stay as they
            // were and no event is raised.
            if (bl.ChangeAccepted)
            {
                MyData = bl;
                LoadData(MyData);
                if (ol != null) ol(this, null);
            }
        }
        /// <summary>
        /// Saves current data to database
        /// </summary>
        public void SaveData()
        {
            // Nothing is written when there are no payment rows.
            if (MyData.Count > 0) DatabaseValues.SaveBillPayments(MyData, CurrentGuide);
        }
        /// <summary>
        /// Load current data from database
        /// </summary>
        public void LoadData()
        {
            LoadData(DatabaseValues.GetBillPayments(CurrentGuide));
        }
        /// <summary>
        /// Load data from database
        /// </summary>
        ///<param name="Rd">Payments value</param>
        public void LoadData(PaymentDetailsBox Rd)
        {
            MyData = Rd;
            // Rows with IsRound=1 drive the caption. When the first has a positive value, the
            // caption shows the FPTerm label and that value formatted with ValuesFormat. The
            // method then returns early, so ResitTaxes is not called in that case.
            DataTable Dt = MyData.GetTable("IsRound=1");
            if (Dt.Rows.Count > 0)
            {
                if (SpFun.CNumber(Dt.Rows[0][_valueField]) > 0)
                {
                    SetText(FPTerm + ": " + SpFun.CNumber(Dt.Rows[0][_valueField]).ToString(DatabaseProperties.ValuesFormat) + " ");
                    return;
                }
            }
            // Restores the original caption and pushes the box's new tax, new net total and tax
            // ratio to the parent bill or POS form.
            SetText("");
            ResitTaxes(Rd.NewTax, Rd.NewNetTotal, Rd.TaxRatio);
        }
        /// <summary>
        /// Resit taxes and discounts
        /// </summary>
        public void ResitTaxes(double nNewTax, double nNewNetTotal, double nTaxRatio)
        {
            // Forms other than FrmBill or POS are left untouched.
            if (MyFrm is FrmBill)
            {
                ((FrmBill)MyFrm).ResitTax_Discounts(nNewTax, nNewNetTotal, nTaxRatio);
            }
            else if (MyFrm is POS)
            {
                ((POS)MyFrm).ResitTax_Discounts(nNewTax, nNewNetTotal, nTaxRatio);
            }
        }
        /// <summary>
        /// Raised when the payments are changed
        /// </summary>
        public event EventHandler ValueChanged
        {
            // Handlers are stored in ol, which the click handler raises only after an accepted
            // change; direct LoadData calls do not raise it.
            add
            {
                ol += value;
            }
            remove
            {
                ol -= value;
            }
        }
        private EventHandler ol;
        /// <summary>
        /// Rounding term
        /// </summary>
        private string FPTerm { get { if (SpFun.NoText(_fpTerm)) _fpTerm = ProgramLanguage.Term("Guvern"); return _fpTerm; } }
        /// <summary>
        /// Set new text
        /// </summary>
        ///<param name="Txt">New text</param>
        private void SetText(string Txt)
        {
            // The first call captures the caption current at that moment as odTerm, so a later
            // empty Txt restores that caption.
            if (SpFun.NoText(odTerm)) odTerm = Text;
            if (Txt.Length > 0) Text = Txt; else Text = odTerm;
        }
        string odTerm, _fpTerm;
    }
}
