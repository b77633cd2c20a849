/*
 * Runs the data-entry form for service bills: it wires grid menus and events, checks item prices,
 * prepares the item and account grids, and turns scanned barcodes into item codes. The constructor
 * adds the menu items and row-deletion handlers, and PrepareGrids builds the shared BillsTools
 * helper from the MyOrd settings reader. Row deletions in either grid, pasted data and
 * BillsTools.NeedToRecalc all go to RecalcTotals. When the item grid cannot resolve a typed code,
 * EGDetails_BeforeCellNotFoundSearch looks it up in the Items table, and optionally in Barcodes.
 * It also reads the price, total and quantity embedded in scale barcodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.EnterDataXtra;
using EvteRio.Windows.iGridLib;
using StaticClasses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.DataEntry.Service.Components;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
using RowEventHandler = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler;
using Dalratra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Service
{
    public partial class ServiceBill : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        IntAndDouble TaxRound = new IntAndDouble(0, 0);
        public PriceType MnPrice = PriceType.AgentPrice;
        public PriceType myPriceType = PriceType.AgentPrice, myPriceType2 = PriceType.AgentPrice;
        int MySide = 0;
        /// <summary>
        /// When true, a barcode not found in Items is also looked up in the Barcodes table, which
        /// supplies both the item code and the unit-type number.
        /// </summary>
        bool WithCodes = false;
        bool ViewForPrintOnInsert = false, ViewForPrintOnUpdate = false, AutoPrintOnInsert = false, AutoPrintOnUpdate = false;
        System.Data.DataView CodeDv;
        /// <summary>
        /// Settings reader used by PrepareGrids, both passed to BillsTools and read for
        /// SerachInVariableUnits and SubAccounts, so it must be loaded before PrepareGrids runs.
        /// </summary>
        TBReader MyOrd;
        TBReader ImOrd;
        TBReader OpOrd;
        string QtyTxt = "";
        string ItmTxt = "";
        string DefPrintTp = "";
        internal XtrPaymentButtonRelate PaymentTools = new XtrPaymentButtonRelate();

        bool AutoSearchForAgent = false;
        /// <summary>
        /// Mirrors whether the ItemNam column of EGDetails is visible and is updated on every
        /// column visibility change.
        /// </summary>
        bool ShowNameB = false;
        bool ShowTotals = false;
        /// <summary>
        /// Gives the start, length and decimal position of each segment inside a scale barcode:
        /// item code, total price, unit price and quantity.
        /// </summary>
        BalanceProperties BlncProperties;
        List<string> OthAcc = new List<string>();
        double DefDs = 0;
        string DefCashAccount = "";
        string DefBankAccount = "";
        bool IsShortBill = false;

        /// <summary>
        /// Stays null until PrepareGrids creates it; PrepareGrids also attaches it to both
        /// EGDetails and EGOthers.
        /// </summary>
        BillsTools MyBillsTools = null;
        /// <summary>
        /// Filled by the barcode lookup from segments of a scale barcode. Each one is assigned only
        /// when its segment is configured, so it otherwise keeps its earlier value.
        /// </summary>
        double TmpTotl = 0, TmpPrc = 0, TmpQty = 0;
        string MyInstlmntBnd = "";
        /// <summary>
        /// Prefix that marks a scale barcode; when it is empty, every barcode is looked up as
        /// typed.
        /// </summary>
        string BalanceBrcodeStart = "";
        bool InSet = false;
        AddAgentAccountLoc AgntLocker = null;
        double LocalAdminTax = 0;
        bool CheckForBalance = false;
        bool CheckForMinLimit = false;
        string RelatedBond = "";
        bool RatioAdded = true;
        internal bool LeavPaymentsBt = false;
        double LastRate = 1;
        int Rw = 0;

        /// <summary>
        /// Designer-created container and controls; EGDetails holds the bill items and EGOthers
        /// holds the extra account rows.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer SpBill;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate InDate;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGOthers;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCreditCard;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbNetTotal;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpEx;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbEx;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpDs;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDs;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpTotal;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbTotal;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData BillImage;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgAccount;
        public Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPayMethod;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        internal Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        internal Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtnPayments;
        private Dalratra.Controls.GenaralControls.SpDropDown BtRBill;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrMain;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton2;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrBill;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton ByAddOp;
        private Dalratra.Forms.DataEntry.Service.Components.ServicesViewer Tv;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDownPayment;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCashAccount;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgOLD;
        private Elegant.Ui.Separator separator4;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAccessories;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrInfo;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle2;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle2;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle2;
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid TvRpt;
        public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGDetails;

        public ServiceBill()
            : base()
        {
            InitializeComponent();
            // Menu items and row-deletion handlers are added only when
            // ProgramProperties.ProgramLoaded is set, while the paste handler below is attached in
            // every case.
            if (ProgramProperties.ProgramLoaded)
            {
                MyObjects.Items.Add(new RelatedObject(ObjectType.ConditionsForPrint, ICardType.ItemsGroups, EGDetails,
                    Translator.Term(24982)));

                this.CardSecurityType = global::Dalratra.CardSecurityType.OperationBill;
                BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;

                EGDetails.AddMenuItem(Translator.Term(24176), "|Icons|ADD.png", true).Click += new EventHandler(AddItem_Click);
                EGDetails.AddMenuItem(Translator.Term(24054), "|Main|ITEM.BMP", true).Click += new EventHandler(ShowItemActv);
                EGDetails.AddMenuItem(Translator.Term(20578), Translator.Term(20580), true).Click += new EventHandler(FrmBill_Click);
                EGDetails.AddMenuItem(Translator.Term(20582) + " excel", Translator.Term(20584), true).Click += new EventHandler(ImportItems_Click);

                // Both grids share one deletion handler, so removing an item row or an account row
                // triggers the same totals recalculation.
                EGDetails.RowDeleted += new RowEventHandler(EGDetails_RowDeleted);
                EGOthers.RowDeleted += new RowEventHandler(EGDetails_RowDeleted);
            }
            this.AfterDataPast += new EventHandler(JournalEntry_AfterDataPast);
            TypeIsBlockID = true;
        }

        void JournalEntry_AfterDataPast(object sender, EventArgs e)
        {
            // Pasting can add or replace many rows at once, so totals are recalculated once after
            // the paste.
            RecalcTotals();
    
        }
        void ImportItems_Click(object sender, EventArgs e)
        {
            XtrGridTools.ImportBillItems(EGDetails, SrhCurrency.Value, NmbRate.Value);
        }

        void FrmBill_Click(object sender, EventArgs e)
        {
            XtrGridTools.ExportBillItems(EGDetails, SrhCurrency.Value, NmbRate.Value);
        }

        void EGDetails_RowDeleted(object sender, EventArgs e)
        {
            RecalcTotals();
        }
        
        bool CheckItemsPrices()
        {
            // When the NoPrice setting's Bool1 is off, no rows are scanned and its Bool2 alone
            // decides whether the check passes.
            if (!DatabaseProperties.ProgramMessages["NoPrice"].Bool1)
                return DatabaseProperties.ProgramMessages["NoPrice"].Bool2;

            int ErrPos = -1;
            int ErrC = 0;
            for (int t = 0; t < EGDetails.Rows.Count; t++)
            {
                if (XtrGridTools.IsNotEmptyRow(t, EGDetails))
                {
                    // A row counts as missing a price only when it has barcode text and its unit
                    // price is zero, negative or not numeric; rows with no barcode are ignored
                    // even without a price.
                    if (!(SpFun.CNumber(EGDetails.Cells[t, "UnitPrice"].AuxValue) > 0)
                        && (!SpFun.NoText(EGDetails.Cells[t, "BarCode"].AuxValue)))
                    {
                        ErrPos = t;
                        ErrC++;
                    }
                }
            }
            // A single offending row gets a yes/no question naming its barcode. If the user
            // declines, the price cell is selected and false blocks the caller. With two or more
            // rows, a message only reports the count (for example 3) and the check still passes.
            if (ErrC == 1)
            {
                if (!SpFun.BooleanMessege(Translator.Term(2821) + " ( " + EGDetails.Cells[ErrPos, "BarCode"].Value + " ) " + Translator.Term(44667)))
                {
                    EGDetails.Select(ErrPos, "UnitPrice");
                    return false;
                }
            }
            else if (ErrC > 1)
                SpFun.MsgBox(Translator.Term(2821, "S") + " " + ErrC + " " + Translator.Term(24962));
            // Reached with zero offending rows, with several, or when the user accepts the single
            // unpriced row.
            return true;
        }
        void ShowItemActv(object sender, System.EventArgs e)
        {
            if (EGDetails.CurCell != null)
            {
                // Read-only rows are skipped, so locked lines cannot open the item card from this
                // menu.
                if (EGDetails.CurCell.Row.CellStyle.ReadOnly == iGBool.True) return;

                // The current row's barcode is passed to DatabaseVoids.RunCommand for
                // CardType.Items; an empty barcode does nothing. AddItem_Click below passes an
                // empty code instead.
                string MyStr = SpFun.CString(EGDetails["BarCode", EGDetails.CurCell.RowIndex]);
                if (MyStr.Length > 0)
                    DatabaseVoids.RunCommand(CardType.Items, 0, MyStr, "");
            }
        }
        void AddItem_Click(object sender, System.EventArgs e)
        {
            DatabaseVoids.RunCommand(CardType.Items, 0, "", "");
        }
        private void MyBillsTools_NeedToRecalc(object sender, EventArgs e)
        {
            RecalcTotals();
        }
        void PrepareGrids()
        {
            // BillsTools ties the items grid to the header search fields, the rate and the
            // currency, so those controls and MyOrd must already exist here.
            MyBillsTools = new BillsTools(this, EGDetails, SrhStore, SrhAgent, SrhCostCenter, SrhProject,
                SrhBranch, MyOrd, NmbRate, null, SrhCurrency, "CostAccount", false, SpBoolean.NotSet, true, null, true);
            MyBillsTools.AddAccountsGrid(EGOthers, NmbTotal);

            // The search and sub-account settings are read from MyOrd after the helper is built
            // and before the item menus and styles are loaded.
            MyBillsTools.SerachInVariableUnits = MyOrd.GetBoolean("SerachInVariableUnits");
            // Lets the helper ask the form to recalculate totals after it changes grid values.
            MyBillsTools.NeedToRecalc += new EventHandler(MyBillsTools_NeedToRecalc);
            MyBillsTools.AddItemsGeneralMenues();
            MyBillsTools.PrepareValueBuilder(MyOrd.GetString("SubAccounts"));
            MyBillsTools.LoadItemsStyle();

            // TvRpt columns are keyed by field name (Subject, Descr, Priorty and so on); their
            // captions come from Term and their widths are fixed.
            TvRpt.Cols.Add("Subject", Term("Task"), 120);
            TvRpt.Cols.Add("Descr", Term("TxtDescr"), 120);
            TvRpt.Cols.Add("Priorty", Term("Priorty"), 150);
            TvRpt.Cols.Add("Receiver", Term("Receiver"), 150);
            TvRpt.Cols.Add("DeadLine", Term("DeadLine"), 150);
            TvRpt.Cols.Add("FinishDate", Term("FinishDate"), 150);
            TvRpt.Cols.Add("EndDate", Term("EndDate"), 150);
            TvRpt.Cols.Add("Finished", Term("Finished"), 150);

            // A new bill starts with payment method 2 selected. ColTime is saved with each detail
            // row with a default of 0.
            CmbPayMethod.DefaultValue = 2;
            EGDetails.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "ColTime", 0));
        }

        private void EGOthers_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // An account row with no currency of its own takes the bill's header currency when
            // saved.
            if (SpFun.NoText(EGOthers.Cells[e.RowIndex, "Currency"].AuxValue))
                EGOthers.Cells[e.RowIndex, "Currency"].AuxValue = SrhCurrency.Value;

            // The rate is filled before the local values below, so a row with no rate is converted
            // at the header rate.
            if (SpFun.NoNumber(EGOthers.Cells[e.RowIndex, "Rate"].AuxValue))
                EGOthers.Cells[e.RowIndex, "Rate"].AuxValue = NmbRate.Value;

            // The local value is derived only when the currency total is positive and no local
            // value was entered. For example, a TotalCurrency of 100 at a Rate of 3.75 gives a
            // LocalCurrencyValue of 375.
            if (SpFun.CNumber(EGOthers.Cells[e.RowIndex, "TotalCurrency"].AuxValue) > 0
                && SpFun.NoNumber(EGOthers.Cells[e.RowIndex, "LocalCurrencyValue"].AuxValue))
                EGOthers.Cells[e.RowIndex, "LocalCurrencyValue"].AuxValue =
                    SpFun.CNumber(EGOthers.Cells[e.RowIndex, "TotalCurrency"].AuxValue)
                    * SpFun.CNumber(EGOthers.Cells[e.RowIndex, "Rate"].AuxValue);

            // The remaining amount is converted the same way. A RemainCurrency of 40 at a Rate of
            // 3.75 fills RemainLocal with 150, unless RemainLocal already holds a number.
            if (SpFun.CNumber(EGOthers.Cells[e.RowIndex, "RemainCurrency"].AuxValue) > 0
                && SpFun.NoNumber(EGOthers.Cells[e.RowIndex, "RemainLocal"].AuxValue))
                EGOthers.Cells[e.RowIndex, "RemainLocal"].AuxValue =
                    SpFun.CNumber(EGOthers.Cells[e.RowIndex, "RemainCurrency"].AuxValue)
                    * SpFun.CNumber(EGOthers.Cells[e.RowIndex, "Rate"].AuxValue);
        }

        private void EGDetails_ColVisibleChanged(object sender, ColEventArgs e)
        {
            // Reads the ItemNam column's visibility on every column visibility change, whichever
            // column changed.
            ShowNameB = EGDetails.Cols["ItemNam"].Visible;
        }

        private void EGDetails_BeforeCellNotFoundSearch(XtrEditableGrid sender, CancelCellEventArgs e)
        {
            string KeyName = EGDetails.Cols[e.ColIndex].Key;
            // Only unresolved entries in the BarCode column are handled here; other columns keep
            // the grid's normal not-found behaviour.
            if (KeyName != "BarCode")
                return;

            byte NmbType = 0;
            string BrCode = SpFun.NetText(SpFun.CString(EGDetails.Cells[e.RowIndex, e.ColIndex].Value));
            // Single quotes are doubled so the code can sit inside the quoted SQL literals built
            // below.
            string SqlBrCode = BrCode.Replace("'", "''");
            string InBalBarCode = "", IdStr = "";
            // A barcode is treated as a scale barcode only when it starts with the configured
            // prefix and is longer than the prefix plus 6 characters. With the prefix "21", the
            // barcode must have at least 9 characters.
            if (BalanceBrcodeStart.Length > 0 && BrCode.Length > 6 + BalanceBrcodeStart.Length)
            {
                if (BrCode.StartsWith(BalanceBrcodeStart))
                {
                    string TmpValTxt = "";
                    // A configured item-code segment is cut using its 1-based start. Otherwise the
                    // item code is taken as the text between the prefix and the last 6 characters.
                    // For "2112345012345" with prefix "21", that is Substring(2, 5) = "12345".
                    if (BlncProperties.Barcode.Start > 0 && BlncProperties.Barcode.Length > 0)
                        InBalBarCode = BrCode.Substring(BlncProperties.Barcode.Start - 1, BlncProperties.Barcode.Length);
                    else InBalBarCode = BrCode.Substring(BalanceBrcodeStart.Length, BrCode.Length - (BalanceBrcodeStart.Length + 6));
                    string SqlInBalBarCode = InBalBarCode.Replace("'", "''");

                    // The item code is tried in order against BarCode or AlterCode1, then Numer1,
                    // then Numer2. NmbType records which one matched as 1, 2 or 3.
                    IdStr = SpFun.GetString("select ItemCode from Items where BarCode = '" + SqlInBalBarCode + "'"
                        + " or AlterCode1 ='" + SqlInBalBarCode + "'",
                    DataAccessingType.SqlServer);
                    if (IdStr.Length > 0)
                        NmbType = 1;
                    else
                    {
                        IdStr = SpFun.GetString("select ItemCode from Items where Numer1 = '" + SqlInBalBarCode + "'",
                            DataAccessingType.SqlServer);
                        if (IdStr.Length > 0)
                            NmbType = 2;
                        else
                        {
                            IdStr = SpFun.GetString("select ItemCode from Items where Numer2 = '" + SqlInBalBarCode + "'",
                                DataAccessingType.SqlServer);
                            if (IdStr.Length > 0)
                                NmbType = 3;
                        }
                    }

                    // A total-price segment takes precedence, and the unit-price segment is read
                    // only when no total segment is configured. The Decimal value is the 1-based
                    // position where the point is inserted: the segment "01234" with Decimal 3
                    // becomes "01.234", which is 1.234.
                    if (BlncProperties.TotalPrice.Start > 0 && BlncProperties.TotalPrice.Length > 0)
                    {
                        TmpValTxt = BrCode.Substring(BlncProperties.TotalPrice.Start - 1, BlncProperties.TotalPrice.Length);
                        if (BlncProperties.TotalPrice.Decimal > 0)
                            TmpValTxt = TmpValTxt.Substring(0, BlncProperties.TotalPrice.Decimal - 1)
                                + "." + TmpValTxt.Substring(BlncProperties.TotalPrice.Decimal - 1);
                        TmpTotl = EnCoding.Val(TmpValTxt);
                    }
                    else if (BlncProperties.Price.Start > 0 && BlncProperties.Price.Length > 0)
                    {
                        TmpValTxt = BrCode.Substring(BlncProperties.Price.Start - 1, BlncProperties.Price.Length);
                        if (BlncProperties.Price.Decimal > 0)
                            TmpValTxt = TmpValTxt.Substring(0, BlncProperties.Price.Decimal - 1)
                                + "." + TmpValTxt.Substring(BlncProperties.Price.Decimal - 1);
                        TmpPrc = EnCoding.Val(TmpValTxt);
                    }

                    // Quantity is read separately from the price segments, using the same start,
                    // length and decimal-point rule.
                    if (BlncProperties.Quantity.Start > 0 && BlncProperties.Quantity.Length > 0)
                    {
                        TmpValTxt = BrCode.Substring(BlncProperties.Quantity.Start - 1, BlncProperties.Quantity.Length);
                        if (BlncProperties.Quantity.Decimal > 0)
                            TmpValTxt = TmpValTxt.Substring(0, BlncProperties.Quantity.Decimal - 1)
                                + "." + TmpValTxt.Substring(BlncProperties.Quantity.Decimal - 1);
                        TmpQty = EnCoding.Val(TmpValTxt);
                    }
                }
            }

            // Runs when the barcode is not a scale barcode or its embedded code matched nothing,
            // repeating the BarCode, Numer1, Numer2 search with the full typed text.
            if (SpFun.NoText(IdStr))
            {
                IdStr = SpFun.GetString("select ItemCode from Items where BarCode = '" + SqlBrCode + "'",
                DataAccessingType.SqlServer);
                if (IdStr.Length > 0)
                    NmbType = 1;
                else
                {
                    IdStr = SpFun.GetString("select ItemCode from Items where Numer1 = '" + SqlBrCode + "'",
                        DataAccessingType.SqlServer);
                    if (IdStr.Length > 0)
                        NmbType = 2;
                    else
                    {
                        IdStr = SpFun.GetString("select ItemCode from Items where Numer2 = '" + SqlBrCode + "'",
                            DataAccessingType.SqlServer);
                        if (IdStr.Length > 0)
                            NmbType = 3;
                    }
                }
            }

            // The Barcodes table is checked only as a last resort and only when WithCodes is on.
            // Its BarcodeByUnit value becomes NmbType directly.
            if (WithCodes && SpFun.NoText(IdStr))
            {
                TBReader TmpRdr = SpFun.GetTBReader("Select ItemCode, BarcodeByUnit from Barcodes " +
                    "where Barcode = '" + SqlBrCode + "'", DataAccessingType.SqlServer);
                if (TmpRdr.Read())
                {
                    // The grid is told to skip its temporary-change handling while the row's tag
                    // and item count are written below.
                    EGDetails.CancelTempChange = true;
                    IdStr = SpFun.CString(TmpRdr["ItemCode"]);
                    NmbType = (byte)SpFun.CInt(TmpRdr["BarcodeByUnit"]);
                    List<string> TagDetails = new List<string>();
                    // The scanned barcode is kept in a list on the row's Tag, and ItemCount is set
                    // to the list's size, which is 1 here.
                    TagDetails.Add(BrCode); EGDetails.Rows[e.RowIndex].Tag = TagDetails;
                    EGDetails.Cells[e.RowIndex, "ItemCount"].Value = TagDetails.Count;
                    EGDetails.CancelTempChange = true;
                    EGDetails.TempForRowValueChanged = -1;
                }
            }

            // With no match in any source, the event is left uncancelled and the cell keeps the
            // typed text.
            if (IdStr.Length > 0)
            {
                e.Cancel = true;
                EGDetails[e.ColIndex, e.RowIndex] = IdStr;
                // NmbType is 0 only when no lookup matched, or when BarcodeByUnit was 0. Otherwise
                // it is stored in NumberParametr1 of the ItemUnitType column's settings, and those
                // settings are assigned back to the column Tag.
                if (NmbType > 0)
                {
                    XtrColInformations tg = (XtrColInformations)EGDetails.Cols["ItemUnitType"].Tag;

                    tg.NumberParametr1 = NmbType;
                    EGDetails.Cols["ItemUnitType"].Tag = tg;
                }
            }
        }
    }
}
