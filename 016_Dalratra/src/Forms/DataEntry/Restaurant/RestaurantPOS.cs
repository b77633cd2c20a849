/*
 * Runs a restaurant point-of-sale form built on DataForm. LocalPrepare loads the POS type row and
 * its bill type row, and applies per-type button fonts and sizes. It also builds the currency
 * quick-pay buttons and fills ExtraToSave with the default account, currency and cash settings.
 * Each currency click adds to a per-currency row in PTv and to PayedValue, whose setter keeps the
 * change field NmbRest in step. Clicking a row in a split-bill table moves one unit back to the
 * main grid Tv. After a successful insert or update, PrepareSavedBill deletes the linked
 * restaurant order, but only when SppTp is in its second state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;

namespace Dalratra.Forms.DataEntry.Restaurant
{
    public partial class RestaurantPOS : DataForm
    {
        /// <summary>
        /// Ord holds the guide row, POSRd the POS type row named after this form, and BillRd the
        /// type row named by POSRd's cBill column; LocalPrepare fills them in that order and stops
        /// at the first one that is not found.
        /// </summary>
        private TBReader Ord, POSRd, BillRd;
        private string LastGroup = "";
        private string MyID = "";
        private Boolean Showprices = true;
        private Font ItemNameFont, QtyFont, DetailsFont;
        private Color ItemNameColor, QtyColor, DetailsColor;
        public PriceType MnPrice = PriceType.EndUserPrice;
        /// <summary>
        /// Holds up to two void categories, each stored as (title, guid option, empty string), and
        /// added only when both the guid option and its title are set.
        /// </summary>
        private List<ThreeStringsValues> VoidCategories = null;
        private List<TowStringsValue> VoidC1 = null;
        private bool LocalLoaded = false;
        public bool TaxInludeInValue = false;
        private FormWindowState LastWindowState = FormWindowState.Normal;
        private Timer TmrSize = null;
        private int _tmpQty = 0;
        private TowStringsValueCollection Trms;
        private int _tmpCr = 0;
        private bool CloseAfterSave = false;
        private TBReader _pmntsDt = null;
        private StringAndObjectCollection Properties;
        private bool _rdOly = false;
        private bool _inVoid = false;
        private FrmRestaurantTablesView Sltr;
        private int _curSplit = 1;
        private string BndTp = "";
        private string CshAc = "";
        private string PayedToAc = "";
        private string OpCurrnecy = "";
        private double OpRate = 0;
        private double TmpPmnt = 0;
        private bool DnmpIsSelected = false;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup GrGroups;
        private NumberButtons numberButtons1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup GrItems;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup GrItemDetails;
        private DataListDetailsView Tv;
        private SpSearchData SrhCostCenter;
        private ObdavoLabel obdavoLabel1;
        private XtrSearchData SrhItem;
        private Elegant.Ui.Label Lpl;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtNew;
        private XtrDataNumber NmbOrder;
        private ObdavoGroupBox GrDetails;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCloseOrder;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrint;
        private XtrDataTime DTm;
        private ObdavoLabel obdavoLabel2;
        private ObdavoSplitContainer SpButtons;
        private ObdavoSplitContainer GrInfo;
        private XtrSearchData SrhAgent;
        private ObdavoLabel obdavoLabel5;
        private DataListDetailsView ATv;
        private ObdavoLabel obdavoLabel4;
        private XtrDataDate EdInDate;
        private XtrDataNumber NmbDownPayment;
        private ObdavoGroupBox GrCr;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup GrCurrencies;
        private XtrDataNumber NmbRest;
        private ObdavoGroupBox GrPayments;
        private DataListDetailsView PTv;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPayMethod;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCancelRecord;
        private XtrDataNumber xtrDataNumber2;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSplit;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtBack;
        public SpSplitSearshButton SppTp;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton BtPosted;
        private SplitTablePanel SpSplitBill;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCloseCash;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;

        /// <summary>
        /// Builds the fixed fonts from the form's own font name, so item names, quantities and
        /// details keep one family at sizes 11, 9 and 8. It also wires both save events to
        /// PrepareSavedBill.
        /// </summary>
        public RestaurantPOS()
        {
            InitializeComponent();
            ItemNameFont = new Font(this.Font.Name, 11);
            QtyFont = new Font(this.Font.Name, 9);
            DetailsFont = new Font(this.Font.Name, 8);
            ItemNameColor = Color.MidnightBlue;
            QtyColor = Color.DarkGreen;
            DetailsColor = Color.Black;
            Trms = new TowStringsValueCollection();
            GrCurrencies.BorderStyle = BorderStyle.None;
            // In right-to-left layouts the pay-method button is anchored to the left edge instead
            // of the default anchoring.
            if (ProgramLanguage.IsRightToLeft) BtPayMethod.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left ;
            this.Properties = new StringAndObjectCollection();
            SecurityType = SecurityType.ByLevel;
            DataInsertedSuccessfully += new System.EventHandler(RestaurantPOS_DataInsertedSuccessfully);
            DataUpdateSuccessfully += new System.EventHandler(RestaurantPOS_DataUpdateSuccessfully);
            // Links the split-bill panel to the main details grid Tv; Cr_RowMouseDown relies on
            // the same row keys existing in Tv.
            SpSplitBill.CloneGrid = Tv;
            SpSplitBill.NewTableAdded += new ExtraSplitTableEventHandler(SpSplitBill_NewTableAdded);
        }

        #region Split Bill
        /// <summary>
        /// Only split tables whose control is a DataListDetailsView get the read-only and row-click
        /// behavior and the save-on-button hook; other tables are left untouched.
        /// </summary>
        void SpSplitBill_NewTableAdded(ExtraSplitTable Cr)
        {
            if (Cr.MyControl is DataListDetailsView)
            {
                SplitBillAdded((DataListDetailsView)Cr.MyControl);
                Cr.ButtonClicked += new EventHandler(Cr_ButtonClicked);
            }
        }

        /// <summary>
        /// The button on any split table saves the whole form, not just that table.
        /// </summary>
        void Cr_ButtonClicked(object sender, EventArgs e)
        {
            SaveData();
        }

        private void SplitBillAdded(DataListDetailsView Cr)
        {
            // Split tables are read-only, so their quantities change only through Cr_RowMouseDown.
            Cr.ReadOnly = true;
            Cr.RowMouseDown += new MouseEventHandler(Cr_RowMouseDown);
        }

        /// <summary>
        /// Moves at most one unit of the clicked row back to the matching row in Tv, found through
        /// the same Key. With Qty 3 the split row drops to 2 and Tv gains 1; with Qty 0.5 only 0.5
        /// moves.
        /// </summary>
        void Cr_RowMouseDown(object sender, MouseEventArgs e)
        {
            SpDetailsView D = (SpDetailsView)sender;
            double f = 1;
            if (f > D.GetDouble("Qty")) f = D.GetDouble("Qty");
            Tv[D.Key]["Qty"] = Tv[D.Key].GetDouble("Qty") + f;
            D["Qty"] = D.GetDouble("Qty") - f;
            // The split table's total is refreshed by walking up to the enclosing ExtraSplitTable,
            // if there is one.
            Control C = SpFun.FindParentByType(D , typeof(ExtraSplitTable));
            if (C is ExtraSplitTable) ((ExtraSplitTable)C).SetTotal();
            // A row whose quantity reaches zero is removed from its split view, so emptied rows do
            // not stay on screen.
            if (D.GetDouble("Qty") <= 0)
            {
                D.MyDetailsView.Controls.Remove(D); 
            }
            D.ResitView();
            Tv[D.Key].ResitView();
        }
        #endregion

        void RestaurantPOS_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            PrepareSavedBill();
        }

        void RestaurantPOS_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            PrepareSavedBill();
        }

        /// <summary>
        /// Applies only when SppTp is in the Button2 state and its value names a table. It reads
        /// cBill from that table for the current record's guid, and deletes the matching
        /// XtraRestaurantOrders row when the number is positive. A zero or missing bill number
        /// deletes nothing.
        /// </summary>
        private void PrepareSavedBill()
        {
            if (SppTp.CurrentState == SelectedState.Button2)
            {
                String Gd = SppTp.Value;
                if (!SpFun.NoText(Gd))
                {
                    // The guid is quote-escaped before being placed inside the SQL literal, as are
                    // the other string values this class builds into queries.
                    int Or = (int)SpFun.GetNumber("SELECT cBill FROM " + Gd + " WHERE Guid = '" + SpFun.CString(CurrentGuide).Replace("'", "''") + "'", DataAccessingType.Default);
                    if (Or > 0) DataFunctions.ExcuteThis("DELETE FROM XtraRestaurantOrders WHERE cROrd = " + Or.ToString());
                }
            }
        }

        public void PublicPrepare()
        {
            SppTp.Text = obdavoLabel5.Text;
        }

        private void LocalPrepare()
        {
            // Every lookup is keyed by this form's Name, so the form's Name decides which POS
            // configuration is loaded.
            Ord = SpFun.GetTBReader("SELECT Top 1 * FROM XtraRestaurantPOSGuides WHERE ActionName = '" + this.Name.Replace("'", "''") + "'", DataAccessingType.FromPrimery);
            // If the guide, POS type or bill type row is missing, the method returns early. No
            // buttons, defaults or grid preparation are then set up.
            if (!Ord.Read()) return;
            MyID = SpFun.GetString("SELECT Top 1 TableName FROM XtraRestaurantPOSGuides WHERE ActionName = '" + this.Name.Replace("'", "''") + "'", DataAccessingType.FromPrimery);
            POSRd = SpFun.GetTBReader("SELECT Top 1 * FROM XtraRestaurantPOSTypes WHERE Name = '" + this.Name.Replace("'", "''") + "'", DataAccessingType.FromPrimery);
            if (!POSRd.Read()) return;
            BillRd = SpFun.GetTBReader("SELECT Top 1 * FROM XtraRestaurantPOSTypes WHERE Name = '" + (POSRd.GetString("cBill") ?? "").Replace("'", "''") + "'", DataAccessingType.FromPrimery);
            if (!BillRd.Read()) return;
            TaxInludeInValue = BillRd.GetBoolean("TaxInludeInValue");

            var BTCs = SpFun.GetTBReader("SELECT * FROM XtraSettingsRestaurantCurrencyButtons ORDER BY PlaceV", DataAccessingType.FromSecundary);
            while (BTCs.Read())
            {
                // Each currency button's Tag carries the currency code (useCr) and its face amount
                // (Total), which BtCurrencyClicked_Click reads back. Buttons keep the PlaceV
                // order.
                var Lvl = new StringAndDouble(BTCs.GetString("useCr"), BTCs.GetDouble("Total"));
                var Bt = GrCurrencies.AddButton(Guid.NewGuid().ToString(), BTCs.GetString("Title"), Color.Empty);
                Bt.Tag = Lvl;
                Bt.Click += new EventHandler(BtCurrencyClicked_Click);
            }
            // The credit card button is added after the currency buttons, so it appears last in
            // GrCurrencies.
            AddQuickButton("Credit Card", GrCurrencies, Color.DarkOrange).Click += new EventHandler(RestaurantPOS_CreditCard_Click);

            // Each default is built by combining the POS type column with the bill type column
            // through SpFun.IsNull. Every value is stored under two ExtraToSave keys.
            String Vl = SpFun.CString(SpFun.IsNull(POSRd["DefaultAccount"], BillRd["DefaultAccount"]));
            ExtraToSave["Account"] = Vl;
            ExtraToSave["AccountTo"] = Vl;
            Vl = SpFun.CString(SpFun.IsNull(POSRd["Currency"], BillRd["Currency"]));
            ExtraToSave["CurrencyRate"] = Vl;
            ExtraToSave["SaleCurrency"] = Vl;
            Vl = SpFun.CString(SpFun.IsNull(POSRd["CashIn"], BillRd["CashIn"]));
            ExtraToSave["DecimalBills"] = Vl;
            ExtraToSave["CashAccount"] = Vl;
            // Without an account, currency or cash account, saving is disabled for the whole
            // session and the user is warned once.
            if (SpFun.NoText(ExtraToSave["Account"]) || SpFun.NoText(ExtraToSave["CurrencyRate"]) || SpFun.NoText(ExtraToSave["CashAccount"]))
            {
                SpFun.MsgBox(Term("Form_Can_Not_Recognize_Currency_Format"));
                BtSave.Enabled = false;
            }
            else
            {
                Properties["CharOrders"] = DatabaseValues.CurrencyRate(ExtraToSave["CurrencyRate"]);
            }

            String Str = DatabaseProperties.GetGuidOption("XtraRestaurantPosCtr_SalesAndAddCenter");
            // The cost-center options narrow the two SppTp search states. Condition_2 uses the
            // sales-and-add center and Condition_1 the sales center, and each is set only when its
            // option has a value.
            if (!SpFun.NoText(Str)) SppTp.Condition_2 = "costcenter = '" + Str.Replace("'", "''") + "'";

            Str = DatabaseProperties.GetGuidOption("XtraRestaurantPosCtr_SalesCostCenter");
            if (!SpFun.NoText(Str)) SppTp.Condition_1 = "costcenter = '" + Str.Replace("'", "''") + "'";

            VoidCategories = new List<ThreeStringsValues>();
            Str = DatabaseProperties.GetGuidOption("XtraRestaurantPosSett_Void1");
            String St1 = DatabaseProperties.GetXtrStrinOption("XtraRestaurantPosSett_Void1Title");
            if (!SpFun.NoText(Str) && !SpFun.NoText(St1)) VoidCategories.Add(new ThreeStringsValues(St1, Str, ""));
            Str = DatabaseProperties.GetGuidOption("XtraRestaurantPosSett_Void2");
            St1 = DatabaseProperties.GetXtrStrinOption("XtraRestaurantPosSett_Void2Title");
            if (!SpFun.NoText(Str) && !SpFun.NoText(St1)) VoidCategories.Add(new ThreeStringsValues(St1, Str, ""));

            // The posted toggle starts from the inverse of the POS type's IsSaved flag.
            ControlsLibraries.PrepareXtrPostedToggleButton(BtPosted, !POSRd.GetBoolean("IsSaved"), this, "XtraOpposite_UnsavedForm", "XtraOpposite_SavedForm", null);
            BndTp = SpFun.CString(POSRd["ProfitModel"]);
            CshAc = SpFun.CString(POSRd["CashIn"]);
            PayedToAc = SpFun.GetString("SELECT TOP 1 company FROM XtraRestaurantPOSTypes WHERE Name = '" + (POSRd.GetString("cType") ?? "").Replace("'", "''") + "'", DataAccessingType.FromPrimery);
            OpCurrnecy = SpFun.CString(SpFun.IsNull(POSRd["Currency"], BillRd["Currency"]));
            OpRate = DatabaseValues.CurrencyRate(OpCurrnecy);

            TBReader Cls = SpFun.GetTBReader("SELECT [Button] ,[GroupType] ,[GroupData] FROM XtraRestaurantPOSButtons WHERE PosType = '" + (POSRd.GetString("cType") ?? "").Replace("'", "''") + "'", DataAccessingType.FromSecundary);
            while (Cls.Read())
            {
                Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup CG = null;
                String[] Aa;
                // A Button value of "groups" styles GrGroups. Any other value, including an empty
                // one, styles GrItems.
                switch (Cls.GetString("Button").ToLowerInvariant())
                {
                    case "groups":
                        CG = GrGroups;
                        break;
                    default:
                        CG = GrItems;
                        break;
                }
                Aa = new String[0];
                // Only "font" and "defaultsize" rows have an effect; other group types are read
                // and ignored.
                switch (Cls.GetString("GroupType").ToLowerInvariant())
                {
                    case "font":
                        // Font data is "name;size;bold;italic" and needs at least four parts. For
                        // example "Tahoma;12;1;1" gives Tahoma 12 in Bold plus Italic, and a blank
                        // name or a size of zero or less leaves the font unchanged.
                        Aa = Cls.GetString("GroupData").Split(';');
                        if (Aa.Length > 3)
                        {
                            String St = Aa[0];
                            float Nm = (float)SpFun.CNumber(Aa[1]);
                            bool B1 = SpFun.CInt(Aa[2]) > 0;
                            bool B2 = SpFun.CInt(Aa[3]) > 0;
                            if (!SpFun.NoText(St) && Nm > 0)
                            {
                                FontStyle E1 = FontStyle.Regular;
                                if (B1) E1 = FontStyle.Bold;
                                else E1 = FontStyle.Regular;
                                if (B2)
                                {
                                    if (E1 == FontStyle.Bold) E1 |= FontStyle.Italic;
                                    else E1 = FontStyle.Italic;
                                }
                                CG.Font = new System.Drawing.Font(St, Nm, E1);
                            }
                        }
                        break;
                    case "defaultsize":
                        // Size data needs two parts, and both must be positive or the row is
                        // skipped. The two numbers are passed to Size in the order they are
                        // stored.
                        Aa = Cls.GetString("GroupData").Split(';');
                        if (Aa.Length > 1)
                        {
                            int Ht = SpFun.CInt(Aa[0]);
                            int Wd = SpFun.CInt(Aa[1]);
                            if (Ht > 0 && Wd > 0)
                            {
                                CG.DefaultButtonSize = new Size(Ht, Wd);
                            }
                        }
                        break;
                }
            }

            PublicPrepare();
            PrepareGrid();
        }

        void RestaurantPOS_CreditCard_Click(object sender, EventArgs e)
        {
            // The credit card dialog's result is passed straight to AddPaymentMethod.
            AddPaymentMethod (new FrmSelectCredit().ShowMe());
        }

        /// <summary>
        /// The button is always added to GrCurrencies, and its caption is the translated term.
        /// </summary>
        private Control AddQuickButton(String BtTrm, Control MainCr, Color BClr)
        {
            return GrCurrencies.AddButton(Guid.NewGuid().ToString(), Term(BtTrm), BClr);
        }

        /// <summary>
        /// Every assignment, including +=, writes NmbDownPayment and then recalculates the change,
        /// so the change field is never stale after a payment.
        /// </summary>
        private double PayedValue
        {
            get {return NmbDownPayment.Value;}
            set {
                NmbDownPayment.Value = value;
                RecalcChange();
            }
        }

        /// <summary>
        /// Change is the paid amount minus the Value of the "TotalBill" row. For example, 50 paid
        /// against 42.5 shows 7.5, and a short payment shows a negative value.
        /// </summary>
        private void RecalcChange()
        {
            NmbRest.Value = NmbDownPayment.Value - SpFun.CNumber(ATv["TotalBill"]["Value"]);
        }

        private double DefRate
        {
            get {return 1;}
        }

        /// <summary>
        /// Loaded on first use and cached. If the database default is empty, it is fetched again on
        /// the next read.
        /// </summary>
        private String DefCurrency
        {
            get
            {
                if (SpFun.NoText(_dfCurrency)) _dfCurrency = DatabaseProperties.DefaultCurrency;
                return _dfCurrency;
            }
        }
        private String _dfCurrency = "";

        /// <summary>
        /// Adds one currency button's amount to that currency's payment row, keyed
        /// "&lt;currency&gt;_Class", so repeated clicks accumulate in a single row. A button with
        /// no currency code is assigned the default currency, and this is written back into its
        /// Tag.
        /// </summary>
        private void BtCurrencyClicked_Click(object sender, EventArgs e)
        {
            StringAndDouble D = (StringAndDouble)((Control)sender).Tag;
            if (SpFun.NoText(D.Txt)) D.Txt = DefCurrency;
            double Vl = D.Value;
            String St = D.Txt + "_Class";
            if (!PTv.RowExists(St))
            {
                PTv.AddRow().Name = St;
            }
            // A pending multiplier is consumed once. Entering 3 and then clicking a 20 button adds
            // 60 and resets the multiplier, so the next click adds a single 20.
            if (TmpCr > 0)
            {
                Vl = Vl * TmpCr;
                TmpCr = 0;
            }
            PTv[St]["Total"] = SpFun.CNumber(PTv[St]["Total"]) + Vl;
            PTv[St]["Curr"] = D.Txt;
            // The row records its amount in the button's currency with a rate of 1; conversion
            // happens only for the total paid below.
            PTv[St]["CurrRate"] = 1;
            // The amount added to PayedValue goes through SpFun.Ratio with the currency's rate and
            // DefRate, which is always 1.
            Vl = Vl * SpFun.Ratio(DatabaseValues.CurrencyRate(D.Txt), DefRate);
            PTv[St].ResitView();
            PayedValue += Vl;
        }
    }
}
