/*
 * Partial form class for entering item bills: a details grid (EGDetails) for item lines and a
 * second grid (EGOthers) for account lines with currency rates. PrepareGrids reads its settings
 * from the MyOrd reader and hands the grids, search fields and total fields to a BillsTools
 * instance, which handles pricing, barcodes, offers and discount distribution. Recalculation
 * requests from the base form (DataNeedToRecalc) and from BillsTools (NeedToRecalc) both end in
 * RecalcTotals. MyOrd must be loaded before PrepareGrids runs, because every option it applies is
 * read from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using FastColoredTextBoxNS;
using Dalratra.Classes;
using Dalratra.Classes.Methods;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
namespace Dalratra.Forms.DataEntry.Warehouses;
public partial class FrmBill : FormDataEntryXtra
{
    /// <summary>
    /// Fires when the grids are prepared.
    /// </summary>
    [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public event EventHandler GridReady;
    public iBillFeatures Features = iBillFeatures.Normal;
    public XtrSearchData xtrSearchData1;
    public XtrSearchData xtrSearchData3;
    public XtrSearchData xtrSearchData2;
    private XtrSearchData SrhCreditCard;
    public XtrSearchData SrhAgAccount;
    public XtrDataCombo CmbPayMethod;
    public XtrSearchData SrhProductAc;
    internal XtrDataText TxNote5;
    internal XtrDataText TxNote4;
    private XtrButton BtnPayments;
    private IntAndDouble TaxRound = new(0, 0.0);
    public PriceType MnPrice = PriceType.AgentPrice;
    public PriceType myPriceType = PriceType.AgentPrice;
    public PriceType myPriceType2 = PriceType.AgentPrice;
    /// <summary>
    /// Side of the bill; PrepareGrids adds the expiry-date menu only when it is negative.
    /// </summary>
    private int MySide = 0;
    private bool ViewForPrintOnInsert = false;
    private bool ViewForPrintOnUpdate = false;
    public TBReader MyOrd;
    private string QtyTxt = "";
    private string ItmTxt = "";
    private string DefPrintTp = "";
    private IContainer components = null;
    public XtrPaymentButtonRelate PaymentTools = new();
    private bool AutoSearchForAgent = false;
    public bool ShowTotals = false;
    private XtrSearchData SrhAddress;
    public XtrDataDate xtrDataDate1;
    internal XtrSearchData SrhCostCenter;
    internal XtrSearchData SrhStore;
    public ObdavoSplitContainer SpBill;
    public XtrDataNumber NmbNetTotal;
    public ObdavoLabel LpNetTotal;
    public ObdavoLabel LpEx;
    public XtrDataNumber NmbEx;
    public ObdavoLabel LpDs;
    public XtrDataNumber NmbDs;
    public ObdavoLabel LpTotal;
    public XtrDataNumber NmbTotal;
    public XtrDataNumber NmbLcTax;
    public ObdavoLabel LpDisc;
    public XtrDataNumber NmbDisc;
    public ObdavoLabel LpDiscRatio;
    public XtrDataText NbDiscRatio;
    public ObdavoButton BtBrowse;
    public EnterImageData enterImageData1;
    public XtrButton BtEntry;
    public XtrToggleButton xtrToggleButton1;
    public SpDropDown BtRBill;
    public PaymentsDetailsButton BtPayment;
    public XtrDataNumber NmbTax;
    public ObdavoLabel LplTax;
    public XtrDataText TxNote2;
    public XtrDataText TxNote3;
    public XtrDataNumber NmbPointOfSale;
    public XtrSearchData SrhAgent;
    public XtrSearchData SrhCurrentStage;
    private EnterCheckBoxData ChkLockRelations;
    public XtrDataNumber NmbRate;
    public XtrSearchData SrhProject;
    public XtrSearchData SrhBranch;
    private XtrDataTime xtrDataTime1;
    public XtrSearchData SrhCurrency;
    private XtrDataText xtrDataText1;
    public XtrDataDate InDate;
    private XtrDataDate EdDoneIN;
    public XtrEnterDataGrid EGOthers;
    public XtrEnterDataGrid EGDetails;
    private SecurityComboBox securityComboBox1;
    private string DefCashAccount = "";
    private string DefBankAccount = "";
    public bool IsShortBill = false;
    private XtrDataNumber xtrDataNumber1;
    /// <summary>
    /// Backing flags for the AutoPrint properties; a true flag still needs the user's confirmation
    /// before printing happens.
    /// </summary>
    private bool _autoPrintOnUpdate = false;
    private bool _autoPrintOnInsert = false;
    private ControlDefaultValueCollection Lcr = new();
    private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
    private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
    private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
    private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
    private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
    private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
    /// <summary>
    /// Forced to true in PrepareGrids when the ForceDistributeDiscounts setting is on.
    /// </summary>
    public bool DiscountDistributed = true;
    public BillsTools MyBillsTools;
    private string MyInstlmntBnd = "";
    private AddAgentAccountLoc AgntLocker;
    private ProjectLocker Loc02;
    public double LocalAdminTax = 0.0;
    public double TaxRatio = 0.0;
    private bool CancelSetTotals = false;
    public bool TaxInludeInValue = false;
    private BillTaxTools TaxTools = null;
    private BillTVAStyle ClM = null;
    private OrderBillTools BCls = null;
    private ReverseBillTools RCls = null;
    private string RelatedBond = "";
    private bool TaxIncluded = false;
    private bool RatioAdded = true;
    private XtrPostedToggleButton ClPst = null;
    private CreditAccountLoc AgLoc = null;
    private CashPaymentMethod CashCl = null;
    internal bool LeavPaymentsBt = false;
    private bool EnableCashAc = true;
    private bool RecalcForShowingRecord = false;
    private bool ShowRecordratio = false;
    private Timer CTmr = null;
    private SpBoolean SetChanged = SpBoolean.NotSet;
    private bool BreakForEvents = true;
    [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public event EventHandler IdentForDisplayChanges;
    private bool InWork = false;
    private SpBoolean _autoExport = SpBoolean.NotSet;
    private string _exportLoc = "";
    public BillRelationsDropDown DrpBl = null;
    /// <summary>
    /// Builds the designer controls, then wires events; the program-dependent registrations run
    /// only once ProgramProperties.ProgramLoaded is true, while the recalculation and grid handlers
    /// are attached in every case.
    /// </summary>
    public FrmBill()
    {
        InitializeComponent();

        EGDetails.ActiveNotFoundEventWhenPosting = true;
        if (ProgramProperties.ProgramLoaded)
        {
            // Registers EGDetails as a print-condition source on item groups, so printing can be
            // conditioned on the groups of the entered items.
            MyObjects.Items.Add(new RelatedObject(ObjectType.ConditionsForPrint, ICardType.ItemsGroups, EGDetails,
                StaticUserStrings.BillOnGroups));
            CardSecurityType = CardSecurityType.Bill;
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            Statics.InfoWillShow += Statics_InfoWillShow;
        }

        ExtraToSave.Add(StaticUserStrings.ExportDescription, StaticUserStrings.ExportDescriptionHint);
        DataNeedToRecalc += FrmBill_DataNeedToRecalc;
        EGOthers.AfterCellValueChanged += EGOthers_AfterCellValueChanged;
    }
    /// <summary>
    /// Sets whether the current EGOthers row's rate cell can be edited: it is editable when the row
    /// currency equals the bill currency (SrhCurrency) or the database default currency, and
    /// read-only for any other currency, whose rate is not typed here.
    /// </summary>
    private void EGOthers_CurCellChanged(object sender, EventArgs e)
    {
        // No current cell, for example on an empty grid, leaves the cell states unchanged.
        if (EGOthers.CurCell == null)
            return;

        var curRow = EGOthers.CurCell.RowIndex;
        if (SpFun.IsEqualString(EGOthers[StaticUserStrings.CurrAc, curRow], SrhCurrency.Value))
            EGOthers.Cells[curRow, StaticUserStrings.Rate].ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
        else if (SpFun.IsEqualString(EGOthers[StaticUserStrings.CurrAc, curRow], DatabaseProperties.DefaultCurrency))
            EGOthers.Cells[EGOthers.CurCell.RowIndex, StaticUserStrings.Rate].ReadOnly =
                EvteRio.Windows.iGridLib.iGBool.False;
        else
            EGOthers.Cells[EGOthers.CurCell.RowIndex, StaticUserStrings.Rate].ReadOnly =
                EvteRio.Windows.iGridLib.iGBool.True;
    }
    /// <summary>
    /// Keeps rows in the bill currency at the bill rate: if such a row's rate differs from NmbRate,
    /// the cell is set back to NmbRate and the row is recalculated from its rate column. If the
    /// handler fires again on that write, the values are equal and it stops.
    /// </summary>
    private void EGOthers_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
    {
        if (NmbRate.Value != SpFun.CNumber(EGOthers[StaticUserStrings.Rate, e.RowIndex]) && SpFun.IsEqualString(EGOthers[StaticUserStrings.CurrAc, e.RowIndex], SrhCurrency.Value))
        {
            EGOthers[StaticUserStrings.Rate, e.RowIndex] = NmbRate.Value;
            XtrGridTools.RecalcRow(e.RowIndex, (XtrColInformations)EGOthers.Cols[StaticUserStrings.Rate].Tag, EGOthers);
        }
    }
    /// <summary>
    /// Enables or disables printing as the data changes, so unsaved edits cannot be printed.
    /// </summary>
    private void FrmBill_ValueChanged(object sender, EventArgs e)
    {
        // Skips the check while a record is being recalculated for display, before the form is
        // ready for data, or when the user's security level allows printing unsaved data
        // (PrintingUnSaved nonzero and not below CurrentSecurity).
        if (RecalcForShowingRecord || !ReadyForData || ShowRecordratio ||
            (AccessLevel.PrintingUnSaved != 0 && AccessLevel.PrintingUnSaved >= CurrentSecurity))
            return;

        // Unsaved changes disable the print button; otherwise the shared form-printing check
        // decides.
        if (DataChanged)
            BtnPrint.Enabled = false;
        else
            DataEntryMethods.CheckFormPrinting(this);
    }
    private void FrmBill_DataNeedToRecalc(object sender, EventArgs e)
    {
        RecalcTotals();
    }
    /// <summary>
    /// Asks whether to print after an update. It returns false without prompting when the form is
    /// hidden, when neither FastReport nor a default print type is set, or when the flag is off,
    /// because the &amp;&amp; stops before the yes/no message.
    /// </summary>
    private bool AutoPrintOnUpdate
    {
        get
        {
            if (!Visible)
                return false;
            if (!DatabaseProperties.UseFastReport && SpFun.NoText(DefPrintTp))
                return false;
            return _autoPrintOnUpdate && SpFun.BooleanMessegeYesNo(StaticUserStrings.AutoPrintOnUpdate);
        }
        set
        {
            _autoPrintOnUpdate = value;
        }
    }

    /// <summary>
    /// Same checks as AutoPrintOnUpdate, driven by the insert flag.
    /// </summary>
    private bool AutoPrintOnInsert
    {
        get
        {
            if (!Visible)
                return false;
            if (!DatabaseProperties.UseFastReport && SpFun.NoText(DefPrintTp))
                return false;
            return _autoPrintOnInsert && SpFun.BooleanMessegeYesNo(StaticUserStrings.AutoPrintOnUpdate);
        }
        set
        {
            _autoPrintOnInsert = value;
        }
    }
    /// <summary>
    /// Sets up the grids and BillsTools from the MyOrd settings. It must run after MyOrd is
    /// assigned, and it raises GridReady once the tools are configured, before offer and discount
    /// tools are added.
    /// </summary>
    private void PrepareGrids()
    {
        string CmdTxt = "";
        ItmTxt = Translator.Term(717);  //الاصناف
        QtyTxt = Translator.Term(11999);  // الكميات
        CmbPayMethod.SelectedIndexChanged += CmbPayMethod_SelectedIndexChanged;

        AccountingPublicTools.SetAgentsCondition(SrhAgent, MyOrd);
        iBillFeatures fts = iBillFeatures.Normal;
        // ShowTotalsForm 1 selects the short layout and 2 the totals layout; any other value, 0
        // included, keeps Normal.
        switch (MyOrd.GetInt("ShowTotalsForm"))
        {
            case 1:
                fts = iBillFeatures.Short;
                break;
            case 2:
                fts = iBillFeatures.Totals;
                break;
        }
        // TaxInludeInValue and the chosen features are passed at construction, so they must be set
        // before this call.
        MyBillsTools = new BillsTools(this, EGDetails, SrhStore, SrhAgent, SrhCostCenter, SrhProject, SrhBranch, MyOrd, NmbRate, CmbPayMethod, SrhCurrency, StaticUserStrings.BillDescription, true, SpBoolean.NotSet, true, null, true, null, TaxInludeInValue, fts) { CheckForPrices = true };
        MyBillsTools.CheckReserveGoods = MyOrd.GetBoolean("CheckForReservedGoods");
        MyBillsTools.ShowUnpostedAlerts = MyOrd.GetBoolean("ForceShowUnpostedAlarms");
        // Links the accounts grid to NmbTotal, so account lines are calculated against the bill
        // total.
        MyBillsTools.AddAccountsGrid(EGOthers, NmbTotal);
        MyBillsTools.NeedToRecalc += FrmBill_NeedToRecalc;
        MyBillsTools.AddItemsGeneralMenues();
        MyBillsTools.PrepareValueBuilder();
        MyBillsTools.LoadItemsStyle();

        MyBillsTools.ForceDefaultUnit = MyOrd.GetInt("ForceDefaultUnit");
        AccountingPublicTools.AddItemsGeneralFunctions(this, SrhAgent);
        MyBillsTools.SimilarBarcode1 = SpFun.CBoolean(MyOrd["SimilarBarcode"]);
        MyBillsTools.SimilarBarcode2 = SpFun.CBoolean(MyOrd["SimilarBarcode2"]);
        MyBillsTools.SimilarBarcode3 = SpFun.CBoolean(MyOrd["SimilarBarcode3"]);
        MyBillsTools.UseVariableUnitPrice = SpFun.CBoolean(MyOrd["UseVariableUnitPrice"]);

        MyBillsTools.SerachInVariableUnits = SpFun.CBoolean(MyOrd["SerachInVariableUnits"]);
        MyBillsTools.SearchInPatchCode = SpFun.CBoolean(MyOrd["SearchInPatchCode"]);
        MyBillsTools.ForceCheckQuantity = SpFun.CBoolean(MyOrd["ForceCheckQuantity"]);

        MyBillsTools.NmbDisc = NmbDisc;
        MyBillsTools.NmbDs = NmbDs;
        MyBillsTools.NmbExtr = NmbEx;
        MyBillsTools.CheckForPatchCode = SpFun.CBoolean(MyOrd["CheckForPatchCode"]);

        BtPayment.RoundValue = MyOrd.GetDouble("PaymentRoundingDigits");
        // Reads the Handler column of the voucher-numbers table in the database named by the Db
        // setting; a null name becomes empty, and any ']' is doubled so the name stays inside the
        // bracketed identifier.
        var rd = SpFun.GetTBReader("SELECT Handler FROM [" + (MyOrd.GetString("Db") ?? "").Replace("]", "]]") + "]." + StaticUserStrings.VchNoBillsTable, DataAccessingType.AllData);
        // With no rows, the ChargeHandler column keeps its existing parameter.
        if (rd.Count > 0)
        {
            CmdTxt = "";
            while (rd.Read())
            {
                // Joins the handlers into one comma-separated text; for handlers A and B it
                // becomes " A  ,  B ".
                if (CmdTxt.Length > 0)
                    CmdTxt += " , ";
                CmdTxt += " " + rd.GetString(0) + " ";
            }
            // The column info is read from the Tag, changed and assigned back, so the column keeps
            // the updated handler list.
            XtrColInformations cl = (XtrColInformations)EGDetails.Cols["ChargeHandler"].Tag;
            cl.StringParametr4 = CmdTxt;
            EGDetails.Cols["ChargeHandler"].Tag = cl;
        }

        EGDetails.SetExtraProperties("IsResevedGrid", MyOrd.GetBoolean("GridOrdered"));
        MyBillsTools.PreventItemsRepetition = MyOrd.GetBoolean("PreventItemsRepetition");
        AccountingPublicTools.AddAccountsGeneralFunctions(this, SrhAgAccount);
        MyBillsTools.AgntLocker = AgntLocker;
        // Registers locking rules: choosing an agent sets cost center, project and branch from its
        // CostCenter, Project and Branch fields.
        var b = Lcr.AddLocMethod(SrhAgent);

        b.AddRule(SrhCostCenter, "CostCenter");
        b.AddRule(SrhProject, "Project");
        b.AddRule(SrhBranch, "Branch");

        // Same rules for the agent account, read from its CostCenter2, Project2 and Branch2
        // fields.
        b = Lcr.AddLocMethod(SrhAgAccount);

        b.AddRule(SrhCostCenter, "CostCenter2");
        b.AddRule(SrhProject, "Project2");
        b.AddRule(SrhBranch, "Branch2");

        // Sent with EGDetails as sender and null event data; listeners see the grid after
        // BillsTools has configured it.
        GridReady?.Invoke(EGDetails, null);

        if (MyOrd.GetBoolean("PrepareOfferTools"))
            MyBillsTools.PrepareOfferTools();
        // When distribution is forced, a short bill spreads the single NmbDisc value over the item
        // lines, and a full bill spreads the discounts and extras entered in EGOthers.
        if (MyOrd.GetBoolean("ForceDistributeDiscounts"))
        {
            DiscountDistributed = true;
            if (IsShortBill)
                MyBillsTools.DiscountsLib = new DistributeDiscountsAndExtras(this, EGDetails, NmbDisc);
            else
                MyBillsTools.DiscountsLib = new DistributeDiscountsAndExtras(this, EGDetails, EGOthers);
        }

        // The constructor is called only when the side is negative and the expiry-date column is
        // shown.
        if (MySide < 0 && EGDetails.Cols[StaticUserStrings.ExDate].Visible)
        {
            var meru = new BillExpiryDateMenu(this, EGDetails, SrhStore);
        }
        // Any positive locking level restricts the orgprice column through LocGridForLanguage.
        if (MyOrd.GetInt("PriceLockingLevel") > 0)
            XtrGridTools.LocGridForLanguage(EGDetails, new[] { "orgprice" });
    }
    private void FrmBill_NeedToRecalc(object sender, EventArgs e)
    {
        RecalcTotals();
    }
    /// <summary>
    /// True when the settings name a tax table; otherwise it depends on the tax tools, and a null
    /// TaxTools gives false.
    /// </summary>
    public bool HasTaxRules
    {
        get
        {
            if (!SpFun.NoText(MyOrd[StaticUserStrings.TaxTable]))
                return true;
            return TaxTools != null && TaxTools.TaxSelected;
        }
    }
}
