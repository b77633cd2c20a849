/*
 * Runs a point-of-sale bill entry form on top of FormDataEntryXtra, with header number and search
 * fields around a detail grid, EGDetails, whose cells keep their computed amounts in AuxValue. The
 * constructor wires grid and form events. Once the form is shown, settings read from MyOrd and
 * BillOrd decide the rounding step, the toggle buttons, the payment-versus-discount fields, and
 * whether NmbTax takes NmbLcTax's place. Each loaded record sets grid editability, print access
 * and totals. RecalcTotals is the central step: it sums grid columns into the header fields, can
 * redo tax and rounding, then refreshes the title, remaining value and customer display, and
 * raises TotalsRecalculated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.DataEntry.Warehouses.POSItems;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra;


namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>
    /// نقاط البيع
    /// </summary>
    public partial class POS : FormDataEntryXtra
    {
        #region FormComponent

        private System.ComponentModel.IContainer components = null;
        public XtrDataDate InDate;
        public Controls.VSControls.ObdavoSplitContainer POSButtonsPanel;
        public Controls.XtraControls.XtrRibbon.XtrButtonsGroup GrItems;
        public Controls.XtraControls.XtrRibbon.XtrButtonsGroup GrGroups;
        public Controls.XtraControls.XtrRibbon.XtrButtonsGroup GrPrints;
        public Controls.XtraControls.XtrRibbon.XtrButton BtnPayments;
        public XtrDataNumber NmbOrderNumber;
        public Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        public Controls.XtraControls.XtrRibbon.XtrButton BtAddQty;
        public Controls.XtraControls.XtrRibbon.XtrButton BtDeleteQty;
        public Controls.Ribbon.ObdavoLabel LpNetTotal;
        public Controls.Ribbon.ObdavoLabel LpDiscRatio;
        public Controls.Ribbon.ObdavoLabel LpDisc;
        public Controls.XtraControls.XtrRibbon.XtrButton BtOpenCash;
        internal Controls.GenaralControls.SpDropDown BtRBill;
        public Controls.XtraControls.XtrRibbon.XtrButton BtReturn;
        internal XtrSearchData SrhBrnch;
        internal XtrSearchData SrhPrjct;
        public PaymentsDetailsButton BtPayments;
        public Controls.GenaralControls.SpDropDown BtnExtraCommands;
        public XtrDataNumber NmbTax;
        public XtrDataText TxNote4;
        public XtrDataText TxNote5;
        private XtrDataTime xtrDataTime1;
        public XtrEnterDataGrid EGDetails;
        public BillsTools MyBillsTools;
        public XtrDataCombo CmbTables;
        public XtrDataCombo CmbPayMethod;
        public XtrDataText TxNote3;
        public XtrDataText TxNote2;
        public XtrDataText TxNotes;
        public XtrSearchData SrhAgAccount;
        public XtrSearchData SrhCreditCard;
        public XtrSearchData SrhCostCenter;
        public XtrSearchData SrhAgent;
        public XtrDataNumber NmbNetTotal;
        public XtrDataNumber NbDiscRatio;
        public XtrDataNumber NmbDisc;
        public XtrDataNumber NmbDs;
        public XtrDataNumber NmbTotal;
        public XtrDataNumber NmbLcTax;
        public XtrDataNumber NmbEx;
        public XtrDataNumber NmbRent;
        public XtrDataNumber NmbDownPayment;
        internal XtrSearchData SrhCurrency;
        internal XtrDataNumber NmbRate;
        internal XtrDataToggleButton BtTg1;
        internal XtrDataToggleButton BtTg2;
        public XtrDataNumber xtrDataNumber1;
        public XtrSearchData SrhStore;
        public XtrDataNumber TxBlnce;
        public XtrDataDate xtrDataDate1;
        internal XtrDataDate EdDoneIN;
        internal SecurityComboBox securityComboBox1;

        public XtrDataNumber NmbRound;
        private XtrSearchData SrhCashAccount;

        #endregion

        #region properties

        public bool MultiPOS = false;
        public double LocalAdminTax;
        public double TaxRatio;
        private BalanceProperties BlncProperties;
        private OGrid NegativeItems;
        public bool PrintCanceled;
        private bool PutTotalInTitle;
        internal bool ShowRoundTools;
        /// <summary>
        /// IntKey is cast to RoundType and Value is the rounding step, both passed to
        /// SpFun.GetRound when rounding the local admin tax; (0, 0) is the starting pair.
        /// </summary>
        private IntAndDouble TaxRound = new IntAndDouble(0, 0);
        private string OpCurrnecy = "";
        private double OpRate = 1;
        #endregion

        #region Properties

        private string FormTitle = "";

        /// <summary>
        /// النقد للعميل
        /// </summary>
        public double MoneyForCustomer
            => Math.Abs(NmbNetTotal.Value) - NmbRent.Value - NmbDs.Value - NmbDownPayment.Value;
        public bool ShowPrintingButtons = true;

        private bool ViewForPrintOnInsert = false;
        private bool ViewForPrintOnUpdate = false;

        public event EventHandler TotalsRecalculated;
        public event EventHandler ExtraNotify;

        #endregion

        #region Variables

        /// <summary>
        /// نوع السعر
        /// </summary>
        public PriceType MnPrice = PriceType.AgentPrice;
        public PriceType myPriceType = PriceType.AgentPrice;
        public PriceType myPriceType2 = PriceType.AgentPrice;
        public TBReader MyOrd;
        public TBReader BillOrd;
        private bool ShowTotals = false;
        private int MySide = 0;
        private bool WithCodes = false;
        private bool ShowNameB = false;
        private string QtyTxt = "";
        private string ItmTxt = "";
        private string PostToBill = "";
        private string PostToBill2 = "";
        private string MyInstlmntBnd = "";
        private string BalanceBrcodeStart = "";
        private string CshAc = "";
        private string ExpsAc = "";
        private XtrPaymentButtonRelate PaymentTools = new XtrPaymentButtonRelate();
        private string RelatedBond = "";
        private double DefDs = 0;
        private bool RatioAdded = true;
        private string DefCashAccount = "";
        private string DefBankAccount = "";
        private bool IsRestaurant = false;
        private System.Data.DataView CodeDv;
        private InheritsXtra.RelatedClasses.AddAgentAccountLoc AgntLocker;
        private string PrintButtun = "";
        private CreditAccountLoc AgLoc = null;
        private bool _cancelPrintCurrentAction = false;
        /// <summary>
        /// Rounding step for the net total, taken from BillOrd "Btn4.4" when the form is shown; 0
        /// turns rounding off and leaves NmbRound at 0.
        /// </summary>
        private double BillRound = 0;
        private XtrPostedToggleButton ClPst = null;
        private bool _autoPrintOnUpdate = false;
        private bool _autoPrintOnInsert = false;
        private BillTaxTools TaxTools = null;
        private List<IntStringBoolean> PrintingsTypes;
        private string Tmp = "";
        private double TmpQty = 0;
        private bool CheckForBalance = false;
        private bool CheckForMinLimit = false;
        private bool OpenDrower = false;
        private POSType MyType = POSType.Normal;
        private string BillType = "";
        private string BillType2 = "";
        private bool InInsertNegativeItems = false;
        private bool SetExtraBillNumber = true;
        private int _prIx = -1;
        private int _qtIx = -1;
        private bool MegreDoublicatedItems = false;
        private bool TaxForEachPrice = false;
        private bool InSetRat = false;
        private string BndTp = "";
        private string PayedToAc = "";
        private bool InSave = false;
        private string POSCaption = "";
        private string NetTotalFunction = "";
        private string ReturnedBillID = "";

        private Control BtCach = null;
        private Control BtnPay = null;
        internal bool ShowPaymentsControls = true;
        /// <summary>
        /// Reset to true on every record load, and set to false when BtTg2 is pressed while the
        /// general setting "Truck.1" is off.
        /// </summary>
        private bool AllowUpdate = true;
        private bool EnableCashAc = false;
        public bool DisableUnitFind = false;
        /// <summary>
        /// When true, RecalcTotals returns at once, so several grid changes can be made without
        /// recomputing the header each time.
        /// </summary>
        private bool PauseRecalc = false;
        #endregion

        /// <summary>
        /// Only rows that have an item id open the related-items dialog; the dialog gets the cell's
        /// value, its aux value and the item id, and the cell stores the dialog's two results in
        /// the same pair of fields.
        /// </summary>
        private void ShowRelatedItems(int Rw)
        {
            if (!SpFun.NoText(EGDetails["DcGtId", Rw]))
            {
                TowStringsValue Related = new FrmRelatedItems().ShowMe(EGDetails.Cells[Rw, "DcRelatedItems"].Value.CString(),
                    EGDetails.Cells[Rw, "DcRelatedItems"].AuxValue.CString(), EGDetails["DcGtId", Rw].CString());
                EGDetails.Cells[Rw, "DcRelatedItems"].Value = Related.Value1;
                EGDetails.Cells[Rw, "DcRelatedItems"].AuxValue = Related.Value2;
            }
        }

        public POS()
        {
            InitializeComponent();
            this.ShowRoundTools = true;
            // Runs for every instance, before the ProgramLoaded check.
            EGDetails.ActiveNotFoundEventWhenPosting = true;

            // Sorting, security type, print images and most event wiring happen only once the
            // program is loaded; the card-type and cell handlers below are always attached.
            if (ProgramProperties.ProgramLoaded)
            {
                EGDetails.ColumnsSort = new[] { "DcGtId" };
                MyObjects.Items.Add(new RelatedObject(ObjectType.ConditionsForPrint, ICardType.ItemsGroups, EGDetails, "GtText"));
                DesignButtons = false;
                this.CardSecurityType = global::Dalratra.CardSecurityType.Bill;
                this.BtnPrint.DefaultSmallImage = Classes.ProgramResource.BTPrint1;

                this.GrPrints.DefaultButtonSize = new System.Drawing.Size(165, 40);

                this.Shown += POS_Shown;
                EGDetails.BeforeRowDeleted += this.EGDetails_BeforeRowDeleted;
                this.DataWillBeInserted += POS_DataWillBeInserted;
                this.DataNeedToRecalc += this.POS_DataNeedToRecalc;
            }

            CardTypeChanged += this.POS_CardTypeChanged;
            EGDetails.CurCellChanged += EGDetails_CurCellChanged;
            EGDetails.BeforeCellEdit += EGDetails_BeforeCellEdit;
        }

     

        private void EGDetails_BeforeCellEdit(Controls.EnterDataXtra.XtrEnterDataGrid sender,
            Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            SetTempQty();
        }

        private void EGDetails_CurCellChanged(object sender, EventArgs e) => SetTempQty();

        /// <summary>
        /// Sets the DcQty column's NumberParametr1 and MyBillsTools.TmpQty together: -1 while BtTg2
        /// is pressed, otherwise 0. It runs on every current-cell change and before every cell
        /// edit, and does nothing when there is no current cell.
        /// </summary>
        private void SetTempQty()
        {
            if (EGDetails.CurCell == null) return;
            var c = (XtrColInformations)EGDetails.Cols["DcQty"].Tag;


            if (this.BtTg2.Pressed)
            {
                MyBillsTools.TmpQty = -1;
                c.NumberParametr1 = MyBillsTools.TmpQty;
            }
            else
            {
                MyBillsTools.TmpQty = 0;
                c.NumberParametr1 = MyBillsTools.TmpQty;
            }


            // The changed column info is assigned back to the column's Tag.
            EGDetails.Cols["DcQty"].Tag = c;
        }

        /// <summary>
        /// Copies CardType2 into BoolParametr2 of each of the six price, discount, extra and tax
        /// columns, so those column settings follow the card type.
        /// </summary>
        private void POS_CardTypeChanged(object sender, EventArgs e)
        {
            foreach (var VCol in new[] { "itmbuyprice", "DcPrice", "DcDis", "DcDs", "DcExtra", "DcTax" })
            {
                var Col = (XtrColInformations)EGDetails.Cols[VCol].Tag;
                Col.BoolParametr2 = CardType2;
                EGDetails.Cols[VCol].Tag = Col;
            }
        }

     

        private void POS_DataNeedToRecalc(object sender, System.EventArgs e)
        {
            RecalcTotals();
        }

     

        private void EGDetails_BeforeRowDeleted(object sender, Dalratra.Controls.EnterData.CancelRowEventArgs e)
        {
            //تاكد ان لا يسمح بحذف ملحقات التصنيع
            if (EGDetails.Rows[e.RowIndex].CellStyle.ReadOnly == EvteRio.Windows.iGridLib.iGBool.True) e.Cancel = true;
        }

        /// <summary>
        /// Moves NmbTax into NmbLcTax's position, size and label, shows NmbTax instead, and
        /// subscribes to ValueChanged so NmbTax is recomputed after every form value change.
        /// POS_Shown calls it once.
        /// </summary>
        public void LocalTaxFieldPrepare()
        {
            NmbTax.Location = NmbLcTax.Location;
            NmbTax.MinimumSize = NmbLcTax.Size;
            NmbTax.Size = NmbLcTax.Size;
            NmbTax.LabelText = NmbLcTax.LabelText;
            NmbTax.LabelAreaWidthTemplate = NmbLcTax.LabelAreaWidthTemplate;
            NmbLcTax.Visible = false;
            NmbTax.Visible = true;
            NmbTax.Anchor = NmbLcTax.Anchor;
            NmbTax.BringToFront();
            this.ValueChanged += POS_ValueChanged;
        }

        private void POS_ValueChanged(object sender, EventArgs e)
        {
            ResitTaxvalue();
        }


        internal bool SearchInVariableUnitsCods;

        private bool EnterAfterCellRowCalculation = false;
        private bool AddItemsOnly = false;
        private bool AcceptChangePrice = true;
        /// <summary>
        /// Selects the tax-inclusive branch in ResitTaxvalue and RecalcTotals, where prices already
        /// contain tax and NmbTotal is shown net of it.
        /// </summary>
        private bool TaxInludeInValue = false;

        /// <summary>
        /// With tax included, NmbTax equals NmbLcTax. Otherwise the DcTax column total is added,
        /// for example 15 from the rows plus 2 local gives 17.
        /// </summary>
        private void ResitTaxvalue()
        {
            NmbTax.Value = TaxInludeInValue ?
                NmbLcTax.Value :EGDetails.GetTotal("DcTax") + NmbLcTax.Value;

        }

        private void POS_Shown(object sender, EventArgs e)
        {
            // The window is maximised only when the program is loaded, the form has no MDI parent
            // and setting 174 of MyOrd is true.
            if (ProgramProperties.ProgramLoaded && this.MdiParent == null)
                if (Dalratra.Classes.SpFun.CBoolean(MyOrd[174]))
                    this.WindowState = FormWindowState.Maximized;
            BtTg2.Visible = BtTg1.Visible = MyOrd.GetBoolean("Btn2.2");
            PutTotalInTitle = MyOrd.GetBoolean("Btn3.2");


            // The cash button stays disabled unless the bond type, the cash account and the
            // paid-to account are all non-empty.
            BtCach.Enabled = BndTp.Length > 0 && CshAc.Length > 0 && PayedToAc.Length > 0;
            // Rounding turns on only when ShowRoundTools is set, BillOrd field 72 has text and
            // "Btn4.4" is above zero.
            if (ShowRoundTools && !Dalratra.Classes.SpFun.NoText(BillOrd[72]) && BillOrd.GetDouble("Btn4.4") > 0)
            {
                BillRound = BillOrd.GetDouble("Btn4.4");
                NmbRound.Visible = true;
            }
            // The two toggles are compared case-insensitively; when they match, the second one is
            // cleared and hidden, leaving a single toggle.
            if (BtTg1.Value.ToLowerInvariant() == BtTg2.Value.ToLowerInvariant()) { BtTg2.Value = ""; this.BtTg2.Visible = false; }

            // Records whether the agent account field is enabled at this point, before later
            // changes.
            EnableCashAc = this.SrhAgAccount.Enabled;
            LocalTaxFieldPrepare();
            // "Btn5.1" swaps the payments button for the discount amount and ratio fields. The
            // same setting also gates the tax and rounding part of RecalcTotals.
            if (MyOrd.GetBoolean("Btn5.1"))
            {
                BtPayments.Visible = false;
                NmbDisc.Visible = LpDisc.Visible = NbDiscRatio.Visible = LpDiscRatio.Visible = true;
            }
        }

        /// <summary>
        /// Rows become read-only unless the matching edit level (posted or unposted) is exactly 1.
        /// BeforeRowDeleted then refuses to delete any read-only row.
        /// </summary>
        private void EGDetails_RowLoaded(XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
            if (IsPosted && !(AccessLevel.EditItemsForPosted == 1))
            {
                EGDetails.Rows[e.RowIndex].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            }
            else if (!IsPosted && !(AccessLevel.EditItemsForUnPosted == 1))
            {
                EGDetails.Rows[e.RowIndex].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            }
        }

        /// <summary>
        /// A record without CurrentGuide text is treated as new and always editable. Otherwise
        /// level 3 for the record's posted state blocks editing of the whole grid.
        /// </summary>
        private bool AllowEditItems()
        {
            if (CurrentGuide.NoText())
                return true;
            return IsPosted ? AccessLevel.EditItemsForPosted != 3 :
                AccessLevel.EditItemsForUnPosted != 3;
        }

        private void POSXtr_DataRecordLoaded(object sender, EventArgs e)
        {
            BtPayments.LoadData();
            AllowUpdate = true;
            EGDetails.ReadOnly = !AllowEditItems();

            RecalcTotals();
            // The ratio comes from SpFun.Ratio of discount to total times 100; any result that is
            // not positive is stored as 0.
            double TmpRatio = SpFun.Ratio(NmbDisc.Value, NmbTotal.Value) * 100;
            if (TmpRatio > 0) NbDiscRatio.Value = TmpRatio;
            else NbDiscRatio.Value = 0;

            // Print buttons are enabled only when PrintingUnSaved is below 1 and the printing
            // level for the record's posted state is at least CurrentSecurity. Otherwise they keep
            // their previous state.
            if (AccessLevel.PrintingUnSaved < 1)
            {
                if ((IsPosted && AccessLevel.Printing >= CurrentSecurity) ||
                    (!IsPosted && AccessLevel.PrintingUnPosted >= CurrentSecurity))
                {
                    foreach (Control Ctrl in GrPrints.Controls)
                        Ctrl.Enabled = true;
                }
            }
            CmbTables.Text = MyReader.GetString("tables");
            // A record loaded with BtTg2 pressed cannot be updated unless the general setting
            // "Truck.1" is on.
            if (BtTg2.Pressed && !DatabaseProperties.GeneralProperties.GetBoolean("Truck.1")) AllowUpdate = false;
            ResitTaxvalue();
            // Cleared last so that the recalculation and field writes above do not leave the
            // freshly loaded record marked as changed.
            DataChanged = false;
        }
        public void RemoveControl(Control Cr)
        {
            Cr.Parent.Controls.Remove(Cr);

        }


        /// <summary>
        /// First sums each row's AuxValue from fixed columns into local totals and writes them to
        /// the header. Title, remaining value and TotalsRecalculated follow. Only when MyOrd
        /// "Btn5.1" is set does it go on to recompute tax from TaxRatio and LocalAdminTax, apply
        /// bill rounding, and rebuild the net total.
        /// </summary>
        internal void RecalcTotals()
        {
            if (PauseRecalc) return;
            // Reset so a failure later in the method leaves "0" rather than an earlier value.
            ExtraToSave["DcTax"] = "0";
            double TmpTotal = 0;
            double TmpDisc = 0;
            double TmpExtra = 0;
            double TmpDescRatio = 0;
            double TmpCost = 0;
            double TmpNetCost = 0;
            double TmpOutPut = 0;
            int ItmColIx = EGDetails.Cols["DcIndex"].Index;

            int DiscColIx = EGDetails.Cols["DcDs"].Index;
            int ExtraColIx = EGDetails.Cols["DcExtra"].Index;
            int TaxColIx = EGDetails.Cols["DcTax"].Index;
            int TotalColIx = EGDetails.Cols["DcQty"].Index;
            int ItemColIx = EGDetails.Cols["DcGtId"].Index;
            int CostColIx = EGDetails.Cols["DcTotal"].Index;
            int OutPutColIx = EGDetails.Cols["DcOutputQty"].Index;
            int c = 0;
            // Each accumulator reads a fixed column: TmpTotal from DcIndex, TmpOutPut from DcDs,
            // TmpDisc from DcExtra, TmpExtra from DcTax, TmpCost from DcTotal, TmpDescRatio from
            // DcOutputQty and TmpNetCost from DcQty. c counts rows whose DcGtId aux value has
            // text.
            for (int I = 0; I < EGDetails.Rows.Count; I++)
            {
                TmpTotal += EGDetails.Cells[I, ItmColIx].AuxValue.CNumber();
                TmpOutPut += EGDetails.Cells[I, DiscColIx].AuxValue.CNumber();
                TmpDisc += EGDetails.Cells[I, ExtraColIx].AuxValue.CNumber();
                TmpExtra += EGDetails.Cells[I, TaxColIx].AuxValue.CNumber();
                TmpCost += EGDetails.Cells[I, CostColIx].AuxValue.CNumber();
                TmpDescRatio += EGDetails.Cells[I, OutPutColIx].AuxValue.CNumber();
                TmpNetCost += EGDetails.Cells[I, TotalColIx].AuxValue.CNumber();
                if (!SpFun.NoText(EGDetails.Cells[I, ItemColIx].AuxValue)) c++;
            }
            //بما أن السعر يتضمن الضريبة
            // في حال كانت الضريبة تتضمن القيمة
            //نحفظ المبلغ الاجمالي للفاتورة بدون الضريبة
            if (TaxInludeInValue)
            {
                // NmbTotal is first set to the DcIndex sum and then overwritten: net total
                // (DcOutputQty sum) minus local tax (DcTax plus DcTotal sums).
                NmbTotal.Value = TmpTotal;
                NmbLcTax.Value = TmpExtra + TmpCost;
                NmbNetTotal.Value = TmpDescRatio;
                NmbTotal.Value = NmbNetTotal.Value - NmbLcTax.Value;
            }
            else
            {
                NmbNetTotal.Value = TmpDescRatio;
                NmbLcTax.Value = TmpCost;
                NmbEx.Value = TmpExtra;
                NmbTotal.Value = TmpTotal;
            }

            // Formatted with thousands separators and up to ten decimals; negatives are written in
            // parentheses.
            ExtraToSave["DcTax"] = TmpCost.ToString("#,0.##########;(#,0.##########)");
            NmbDs.Value = TmpOutPut;
            NbDiscRatio.Value = SpFun.Ratio(NmbDisc.Value, NmbTotal.Value) * 100;

            SetTitleTotal();
            SetRestValue();
            // Raised with a null sender and null arguments. Listeners see the totals before the
            // "Btn5.1" adjustments below.
            if (TotalsRecalculated != null) TotalsRecalculated.Invoke(null, null);
           
            
            // Without "Btn5.1" the plain column totals stand, and no rounding or customer display
            // update happens.
            if (!MyOrd.GetBoolean("Btn5.1")) return;
            var MyDiscount = NmbDisc.Value;
            // For the second card type the discount is negated here, which only affects the tax
            // base. It is made positive again before the net total is built.
            if (CardType2) MyDiscount *= -1;
            // Row discounts, totals and tax are turned into magnitudes, so negative (returned)
            // quantities give the same tax base. TmpDisc is left signed.
            if (TmpOutPut < 0) TmpOutPut *= -1;

            if (TmpTotal < 0) TmpTotal *= -1;
            if (TmpExtra < 0) TmpExtra *= -1;
            // The tax base is total minus row discounts minus header discount. If TaxRatio is 0 or
            // less, the DcTax sum is used as the tax instead, plus the rounded admin share.
            if (TaxRatio > 0)
            {

                if (TaxInludeInValue)
                {
                    TmpExtra = ((TmpTotal - (TmpOutPut + MyDiscount)) * TaxRatio / 100);
                    ExtraToSave["DcTax"] = TmpExtra.ToString("#,0.##########;(#,0.##########)");
                    // The local admin tax is LocalAdminTax percent of the computed tax, rounded
                    // with TaxRound, and added on top.
                    TmpExtra += SpFun.GetRound(TmpExtra * LocalAdminTax / 100, TaxRound.Value, (RoundType)TaxRound.IntKey);

                    // With tax inside the price, NmbLcTax becomes what remains of total minus
                    // discount after removing the tax and the pre-tax base, base divided by (1 +
                    // ratio).
                    NmbLcTax.Value = TmpTotal - MyDiscount - (TmpExtra + ((TmpTotal - (TmpOutPut + MyDiscount)) / ((TaxRatio / 100) + 1)));
                }
                else
                {
                    // Worked case: total 100, row discounts 10, no header discount, ratio 15 gives
                    // base 90 and tax 13.5; with LocalAdminTax 0, NmbLcTax is 13.5.
                    TmpExtra = ((TmpTotal - (TmpOutPut + MyDiscount)) * TaxRatio / 100);
                    ExtraToSave["DcTax"] = TmpExtra.ToString("#,0.##########;(#,0.##########)");
                    NmbLcTax.Value = TmpExtra + SpFun.GetRound(TmpExtra * LocalAdminTax / 100, TaxRound.Value, (RoundType)TaxRound.IntKey);
                }
            }
            else NmbLcTax.Value = TmpExtra + SpFun.GetRound(TmpExtra * LocalAdminTax / 100, TaxRound.Value, (RoundType)TaxRound.IntKey);
            NmbTotal.Value = TmpTotal;//هنا تفك التضمين
            NmbDs.Value = TmpOutPut;
            NmbEx.Value = TmpDisc;

            // Passes the DcQty sum and the count of rows that have an item id.
            SetHeadTotals(TmpNetCost, c);
            if (MyDiscount < 0) MyDiscount *= -1;
            // Continuing the example with DcExtra 0 gives 100 - 10 + 0 + 13.5 - 0 = 103.5 before
            // rounding.
            double TmpLast = NmbTotal.Value - NmbDs.Value + NmbEx.Value + NmbLcTax.Value - MyDiscount;

            // While a record is being displayed, NmbRound keeps its loaded value and is not
            // recomputed.
            if (!InShowData)
            {
                // Rounds up to the next multiple of BillRound: with step 5, 103.5 % 5 = 3.5, so
                // NmbRound is 1.5 and the net becomes 105. An exact multiple or a negative amount
                // gives 0.
                if (BillRound > 0 && TmpLast % BillRound > 0)
                {
                    NmbRound.Value = BillRound - (NmbTotal.Value - NmbDs.Value + NmbEx.Value + NmbLcTax.Value - MyDiscount) % BillRound;
                }
                else NmbRound.Value = 0;

            }

            if (TaxInludeInValue)
            {
                // Tax is already inside NmbTotal here, so it is not added again. NmbTotal is then
                // reduced by the tax for display.
                NmbNetTotal.Value =   NmbTotal.Value + NmbRound.Value - NmbDs.Value + NmbEx.Value - MyDiscount;
                NmbTotal.Value -= NmbLcTax.Value;
            }
            else
                NmbNetTotal.Value =  NmbTotal.Value + NmbRound.Value - NmbDs.Value + NmbEx.Value + NmbLcTax.Value - MyDiscount;

            // Sends quantity, price and DcIndex of the current row (row 0 when no cell is
            // current), joined by line breaks, together with the net total text, to
            // DatabaseVoids.PrintToCus. It only does so when the grid has rows.
            if (EGDetails.Rows.Count > 0)
            {
                int CurRow = 0;
                if (EGDetails.CurCell != null) CurRow = EGDetails.CurCell.RowIndex;

                DatabaseVoids.PrintToCus(EGDetails["DcQty", CurRow].CString() + "\r\n"
                    + EGDetails["DcPrice", CurRow].CString() + "\r\n" + EGDetails["DcIndex", CurRow].CString(), NmbNetTotal.Text);
            }
            // Called again so the title and remaining value reflect the adjusted net total rather
            // than the plain column sums.
            SetTitleTotal();
            SetRestValue();
        }
    }
}
