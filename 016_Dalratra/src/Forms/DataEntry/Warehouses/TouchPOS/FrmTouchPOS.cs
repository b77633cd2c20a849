/*
 * A touch point-of-sale data-entry form: LocalPrepare reads the POS and bill configuration rows,
 * builds the payment buttons in GrCurrencies and styles the item button groups. Each currency
 * button click adds to a payment row in PTv and to PayedValue, and RecalcChange shows paid minus
 * the Taxes row total in NmbRest. Split-bill tables are clones of Tv, and clicking a row in one
 * moves quantity back to Tv. After any successful insert or update, PrepareSavedBill deletes the
 * table's stored TouchPOSBills row.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using System.ComponentModel;
using System.Drawing;
using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;
using System.Threading;
using System.Media;

namespace Dalratra.Forms.DataEntry.Warehouses.TouchPOS
{
    public partial class FrmTouchPOS : DataForm
    {

        /// <summary>
        /// Ord, POSRd and BillRd are filled in LocalPrepare in that order, and each later query
        /// needs the earlier reader to have returned a row.
        /// </summary>
        TBReader Ord;
        TBReader POSRd;
        TBReader BillRd;
        private string LastGroup = "";
        string MyID = "";
        bool Showprices = true;
        //Color 
        private Font ItemNameFont;
        private Font QtyFont;
        private Font DetailsFont;
        private Color ItemNameColor;
        private Color QtyColor;
        private Color DetailsColor;
        public PriceType MnPrice = PriceType.EndUserPrice;
        /// <summary>
        /// Holds up to two void entries of account, guid and an empty third value. An entry is
        /// added only when both its option values are set.
        /// </summary>
        List<ThreeStringsValues> VoidCategories = null;
        List<TowStringsValue> VoidC1 = null;



        string _dfCurrency = "";
        bool LocalLoaded = false;
        public bool TaxInludeInValue = false;
        private FormWindowState LastWindowState = FormWindowState.Normal;
        private System.Windows.Forms.Timer TmrSize = null;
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

        private IContainer components = null;
        private XtrButtonsGroup GrGroups;
        private NumberButtons numberButtons1;
        private XtrButtonsGroup GrItems;
        private XtrButtonsGroup GrItemDetails;
        private DataListDetailsView Tv;
        private SpSearchData SrhCostCenter;
        private ObdavoLabel obdavoLabel1;
        private XtrSearchData SrhItem;
        private Elegant.Ui.Label Lpl;
        private XtrButton BtSave;
        private XtrButton BtNew;
        private XtrDataNumber NmbOrder;
        private ObdavoGroupBox GrDetails;
        private XtrButton BtCloseOrder;
        private XtrButton BtPrint;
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
        private XtrButtonsGroup GrCurrencies;
        private XtrDataNumber NmbRest;
        private ObdavoGroupBox GrPayments;
        private DataListDetailsView PTv;
        private XtrButton BtPayMethod;
        private XtrButton BtCancelRecord;
        private XtrDataNumber xtrDataNumber2;
        private XtrButton BtSplit;
        private XtrButton BtBack;
        public SpSplitSearshButton SppTp;
        private XtrToggleButton BtPosted;
        private SplitTablePanel SpSplitBill;
        private XtrButton BtCloseCash;
        private XtrButton BtClose;

        /// <summary>
        /// Fonts and colors are fixed sizes and shades of the form's own font. The last two lines
        /// make SpSplitBill copy Tv's layout and hook every new split table.
        /// </summary>
        public FrmTouchPOS()
        {
            InitializeComponent();
            ItemNameFont = new Font(Font.Name, 11);
            QtyFont = new Font(Font.Name, 9);
            DetailsFont = new Font(Font.Name, 8);
            ItemNameColor = Color.MidnightBlue;
            QtyColor = Color.DarkGreen;
            DetailsColor = Color.Black;
            Trms = new TowStringsValueCollection();
            GrCurrencies.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // In right-to-left languages the pay-method button is anchored to the left edge
            // instead of its designer default.
            if (ProgramLanguage.IsRightToLeft) BtPayMethod.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            SecurityType = SecurityType.ByLevel;
            Properties = new StringAndObjectCollection();
            // Insert and update both end in PrepareSavedBill, so the saved table's pending bill is
            // cleared either way.
            DataInsertedSuccessfully += RestaurantPOS_DataInsertedSuccessfully;
            DataUpdateSuccessfully += RestaurantPOS_DataUpdateSuccessfully;
            SpSplitBill.CloneGrid = Tv;
            SpSplitBill.NewTableAdded += SpSplitBill_NewTableAdded;
        }

        /// <summary>
        /// Only split tables whose control is a DataListDetailsView get the row-moving and save
        /// handlers; other controls are left unhooked.
        /// </summary>
        void SpSplitBill_NewTableAdded(ExtraSplitTable Cr)
        {
            if (Cr.MyControl is DataListDetailsView)
            {
                SplitBillAdded((DataListDetailsView)Cr.MyControl);
                Cr.ButtonClicked += Cr_ButtonClicked;
            }
        }

        /// <summary>
        /// A split table's own button saves the whole form, not just that table.
        /// </summary>
        private void Cr_ButtonClicked(object sender, EventArgs e)
        {
            SaveData();
        }


        private void SplitBillAdded(DataListDetailsView Cr)
        {
            // Split grids are read-only, so rows leave them only through Cr_RowMouseDown.
            Cr.ReadOnly = true;
            Cr.RowMouseDown += Cr_RowMouseDown;
        }

        /// <summary>
        /// Each click moves at most one unit back to Tv. If the split row holds 0.5, Qty becomes
        /// 0.5, Tv gains 0.5, and the split row drops to 0 and is removed.
        /// </summary>
        private void Cr_RowMouseDown(object sender, MouseEventArgs e)
        {
            SpDetailsView MyItem = (SpDetailsView)sender;
            double Qty = 1;
            if (Qty > MyItem.GetDouble("Qty")) Qty = MyItem.GetDouble("Qty");
            Tv[MyItem.Key]["Qty"] = Tv[MyItem.Key].GetDouble("Qty") + Qty;
            MyItem["Qty"] = MyItem.GetDouble("Qty") - Qty;
            // The enclosing ExtraSplitTable, when found, recalculates its total after the move.
            Control ItsPrt = SpFun.FindParentByType(MyItem, typeof(ExtraSplitTable));
            if (ItsPrt is ExtraSplitTable) ((ExtraSplitTable)ItsPrt).SetTotal();
            if (MyItem.GetDouble("Qty") <= 0) MyItem.MyDetailsView.Controls.Remove(MyItem);
            MyItem.ResitView();
            Tv[MyItem.Key].ResitView();
        }

        void RestaurantPOS_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            PrepareSavedBill();
        }

        void RestaurantPOS_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            PrepareSavedBill();
        }

        /// <summary>
        /// Null becomes an empty string, and each apostrophe is doubled so the value fits inside a
        /// quoted SQL literal; it's becomes it''s.
        /// </summary>
        private static string SqlText(string Val)
        {
            if (Val == null) return "";
            return Val.Replace("'", "''");
        }

        private void PrepareSavedBill()
        {
            // Runs only when the table selector is in its Button2 state and holds a table number.
            // The bill matching that table and CurrentGuide is deleted only when its BillID is
            // positive.
            if (SppTp.CurrentState == SelectedState.Button2)
            {
                string TableNo = SppTp.Value;
                if (!TableNo.NoText())
                {
                    int BillID = SpFun.GetNumber("SELECT BillID FROM TouchPOSBills WHERE Table_No='" + SqlText(TableNo) + "' AND Posted=" + CurrentGuide + ";", DataAccessingType.ServerWithUsing).CInt();
                    if (BillID > 0) DataFunctions.ExcuteThis("DELETE FROM TouchPOSBills WHERE BillID=" + BillID.ToString());
                }
            }
        }

        public void PublicPrepare()
        {
            SppTp.Text = obdavoLabel5.Text;
        }

        /// <summary>
        /// Each failed Read ends preparation early, leaving the later buttons, accounts and grid
        /// setup undone.
        /// </summary>
        void LocalPrepare()
        {

            Ord = SpFun.GetTBReader("SELECT Orders FROM ObdavoComponents WHERE ComponentName='" + this.Name + "';", DataAccessingType.ServerMemoryWithCachSupportWithUsing);
            if (!Ord.Read()) return;
            MyID = SpFun.GetString("SELECT SubCategory FROM ObdavoComponents WHERE ComponentName='" + this.Name + "';", DataAccessingType.ServerWithUsing);
            POSRd = SpFun.GetTBReader("SELECT * FROM POSName WHERE ID='" + this.Name + "';", DataAccessingType.ServerMemoryWithCachSupportWithUsing);
            if (!POSRd.Read()) return;
            BillRd = SpFun.GetTBReader("SELECT * FROM POSName WHERE ID='" + POSRd.GetString("BillID") + "';", DataAccessingType.ServerMemoryWithCachSupportWithUsing);
            if (!BillRd.Read()) return;
            TaxInludeInValue = BillRd.GetBoolean("MyType");
            // The sort key is GrID as text, so 10 sorts before 9. Every group row becomes a button
            // in GrCurrencies, tagged with its Golbal_Id and Value.
            TBReader Rd = SpFun.GetTBReader("SELECT * FROM POSGroups ORDER BY CONVERT(nvarchar(150),'') + CONVERT(nvarchar(150),GrID) ;", DataAccessingType.ServerMemoryWithCachSupport);
            while (Rd.Read())
            {
                StringAndDouble Dp = new StringAndDouble(Rd.GetString("Golbal_Id"), Rd.GetDouble("Value"));
                Control Cr = GrCurrencies.AddButton(Guid.NewGuid().ToString(), Rd.GetString("GroupName"), Color.Empty);
                Cr.Tag = Dp;
                Cr.Click += BtCurrencyClicked_Click;
            }
            // A final button, taking its text from Term, opens the credit selection form and adds
            // the chosen payment method.
            Control LsTp = AddQuickButton("782", GrCurrencies, Color.DarkOrange);
            LsTp.Click += RestaurantPOS_CreditCard_Click;



            // Each chained assignment writes one value under two keys. The POS row's column is
            // passed first and the bill row's second to SpFun.IsNull.
            ExtraToSave["Cash_Account"] = ExtraToSave["BackGroundTp"] = SpFun.IsNull(POSRd["BackGroundTp"], BillRd["BackGroundTp"]).CString();
            ExtraToSave["Cash_Currency"] = ExtraToSave["Currency_Name"] = SpFun.IsNull(POSRd["Currency_Name"], BillRd["Currency_Name"]).CString();
            ExtraToSave["ClTp"] = ExtraToSave["Cash_Center"] = SpFun.IsNull(POSRd["ClTp"], BillRd["ClTp"]).CString();

            // If the cash account, currency or center is blank, saving is disabled. Otherwise the
            // currency rate is stored in Properties.
            if ((ExtraToSave["BackGroundTp"].NoText()) || (ExtraToSave["Currency_Name"].NoText()) || ExtraToSave["ClTp"].NoText())
            {
                "Cash Account Is Not Well Defined".MsgBox();
                BtSave.Enabled = false;
            }
            else
                Properties["CurrencyRate"] = DatabaseValues.CurrencyRate(ExtraToSave["Currency_Name"]);
            string cStr = DatabaseProperties.GetGuidOption("TouchPOS1_Id");

            // These options, when set, add PO exclusions to the two selector conditions.
            if (!cStr.NoText()) SppTp.Condition_2 = "AND PO<>'" + cStr + "'";
            cStr = DatabaseProperties.GetGuidOption("MainCenter_Id");
            if (!cStr.NoText()) SppTp.Condition_1 = "AND PO<>'" + cStr + "'";



            VoidCategories = new List<ThreeStringsValues>();

            string gd = "";
            gd = DatabaseProperties.GetGuidOption("VoidA1_Id");
            string db = DatabaseProperties.GetXtrStrinOption("VoidA1_Acc");
            if (!gd.NoText() && !db.NoText()) VoidCategories.Add(new ThreeStringsValues(db, gd, ""));
            gd = DatabaseProperties.GetGuidOption("VoidB1");
             db = DatabaseProperties.GetXtrStrinOption("VoidB1_acc");
             if (!gd.NoText() && !db.NoText()) VoidCategories.Add(new ThreeStringsValues(db, gd, ""));


            // The toggle starts from the negation of the POS row's Posted flag.
            ControlsLibraries.PrepareXtrPostedToggleButton(BtPosted, ! POSRd.GetBoolean("Posted"), this, "12", "13", null);
            BndTp = SpFun.CString(POSRd["BandTp"]);
            CshAc = SpFun.CString(POSRd["ClTp"]);
            // The paid-to account is the Acc row whose SubCategory equals the POS row's BillID.
            PayedToAc = SpFun.GetString("SELECT Accid FROM Acc WHERE SubCategory='" + POSRd.GetString("BillID") + "';", DataAccessingType.ServerMemoryWithCachSupportWithUsing);
            OpCurrnecy = SpFun.CString(SpFun.IsNull(POSRd["Currency_Name"], BillRd["Currency_Name"]));
            OpRate = DatabaseValues.CurrencyRate(OpCurrnecy);
            TBReader BillTypes = SpFun.GetTBReader("SELECT * FROM POSPayTypes WHERE POSName='" + POSRd.GetString("BillID") + "';", DataAccessingType.ServerMemoryWithCachSupport);

            // Each pay-type row targets GrGroups when CostCentre is f1 and GrItems otherwise. A
            // row whose Typ is neither font nor size is skipped.
            while (BillTypes.Read())
            {
                XtrButtonsGroup grp = null;
                string[] c;
                switch (BillTypes.GetString("CostCentre").ToLowerInvariant())
                {
                    case "f1":
                        grp = GrGroups;
                        break;
                    default:
                        grp = GrItems;
                        break;
                }
                c = new string[] { };
                switch (BillTypes.GetString("Typ").ToLowerInvariant())
                {
                    case "font":
                        // Data needs at least four parts: name, size, bold flag and italic flag.
                        // Tahoma;12;1;0 gives 12-point bold Tahoma, and a blank name or a size of
                        // zero leaves the font unchanged.
                        c = BillTypes.GetString("Data").Split(';');
                        if (c.Length > 3)
                        {
                            string Nm = c[0];
                            float Sz = (float)c[1].CNumber();
                            bool Bld = c[2].CInt() > 0;
                            bool It = c[3].CInt() > 0;
                            if ((!Nm.NoText()) && (Sz > 0))
                            {
                                FontStyle mStl = FontStyle.Regular;
                                if (Bld) mStl = FontStyle.Bold; else mStl = FontStyle.Regular;
                                // Italic is added to Bold when both flags are set and replaces
                                // Regular otherwise.
                                if (It)
                                {
                                    if (mStl == FontStyle.Bold) mStl |= FontStyle.Italic; else mStl = FontStyle.Italic;
                                }
                                grp.Font = new Font(Nm, Sz, mStl);
                            }
                        }
                        break;
                    case "size":
                        // Data is width;height, and both must be positive. 120;60 sets 120 by 60
                        // buttons.
                        c = BillTypes.GetString("Data").Split(';');
                        if (c.Length > 1)
                        {
                            int Wd = c[0].CInt();
                            int Ht = c[1].CInt();
                            if ((Wd > 0) && (Ht > 0))
                            {
                                grp.DefaultButtonSize = new Size(Wd, Ht);
                            }
                        }
                        break;
                }
            }
            // Runs only after every lookup above has succeeded.
            PublicPrepare();
            PrepareGrid();
        }

        void RestaurantPOS_CreditCard_Click(object sender, EventArgs e)
        {
            AddPaymentMethod(new FrmSelectCredit().ShowMe());
        }

        /// <summary>
        /// The button always goes into GrCurrencies with a fresh Guid name, whatever control is
        /// passed.
        /// </summary>
        private Control AddQuickButton(string BtTrm, Control MainCr, Color BClr)
        {
            return GrCurrencies.AddButton(Guid.NewGuid().ToString(), Term(BtTrm), BClr);
        }

        /// <summary>
        /// Setting the value also refreshes the change display, so += on this property keeps
        /// NmbRest current.
        /// </summary>
        double PayedValue
        {
            get { return NmbDownPayment.Value; }
            set { NmbDownPayment.Value = value; RecalcChange(); }
        }

        /// <summary>
        /// Change is paid minus the Taxes row's lpTotal; 100 paid against 85 shows 15.
        /// </summary>
        private void RecalcChange()
        {
            NmbRest.Value = NmbDownPayment.Value - ATv["Taxes"]["lpTotal"].CNumber();
        }

        /// <summary>
        /// Returns the constant 1, so conversions below are against a rate of 1.
        /// </summary>
        private double DefRate
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// The default currency is cached after the first non-empty lookup, and is looked up again
        /// while it stays blank.
        /// </summary>
        private string DefCurrency
        {
            get
            {
                if (_dfCurrency.NoText()) _dfCurrency = DatabaseProperties.DefaultCurrency;
                return _dfCurrency;
            }
        }

        void BtCurrencyClicked_Click(object sender, EventArgs e)
        {
            StringAndDouble MyCr = (StringAndDouble)((Control)sender).Tag;
            // A blank tag currency is replaced with the default currency in the tag itself, so
            // later clicks see the filled value.
            if (MyCr.Txt.NoText()) MyCr.Txt = DefCurrency;
            double Val = MyCr.Value;
            // One row per currency: repeated clicks on the same currency add to one row instead of
            // creating new ones.
            string Key = MyCr.Txt + "_Cash";
            if (!PTv.RowExists(Key))
            {
                PTv.AddRow().Name = Key;
            }
            // A positive TmpCr multiplies this click once and is then cleared. A 50 button with
            // TmpCr 3 adds 150.
            if (TmpCr > 0)
            {
                Val *= TmpCr;
                TmpCr = 0;
            }
            PTv[Key]["Value"] = PTv[Key]["Value"].CNumber() + Val;
            PTv[Key]["Currency"] = MyCr.Txt;
            PTv[Key]["CurrencyRate"] = 1;
            // The grid row keeps the unconverted amount at rate 1, while PayedValue receives the
            // amount scaled by the currency rate's Ratio against DefRate.
            Val *= DatabaseValues.CurrencyRate(MyCr.Txt).Ratio(DefRate);
            PTv[Key].ResitView();
            PayedValue += Val;
        }
    }
}
