/*
 * Collects the settings for building a new finance cycle and raises StartBuild once they pass
 * validation. The settings are a database and file name, a folder, a cut-off date, a pricing
 * method and accounts, plus a tree of checkable options. The constructor fills the option tree.
 * FormWillBeLoad fills the currency-rate grid. FormLoaded fills the combos, then computes the
 * starting inventory value (LoadPrice) and the lost-invoice flag (ChkQty). Option state is read
 * through the indexer this[...], which the query builders (nQr, ExtraCondition,
 * DetailByFieldField) use, so ticking options changes the SQL text they produce. The form's own
 * StartBuild handler is empty, so the build itself is done by whoever else subscribes to
 * StartBuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using System.Threading;
using Dalratra.Classes;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
namespace Dalratra.Forms.Tools
{
    /// <summary>
    /// Members used here but not declared here, such as Errp, ShowError, Term and the FormLoaded
    /// and FormWillBeLoad events, come through XtrForm.
    /// </summary>
    public class BuildNewFinanceCycle : XtrForm
    {
        /// <summary>
        /// Set in FormLoaded from the general property of the same name. LoadPrice reads it to
        /// choose between summing saved price tables and calling SetInventoryAmount.
        /// </summary>
        private bool ReadFromSavedValues = false;
        /// <summary>
        /// Aborted by CloseMe before the form closes.
        /// </summary>
        public Thread ReportThead = null;
        private System.ComponentModel.IContainer components = null;
        public EnterTextData TxLoc;
        public EnterTextData TxFileName;
        public EnterComboData CmbDBName;
        private ObdavoButton BtBuild;
        private ObdavoButton BtCancel;
        private ObdavoLabel LbProgress;
        public ObdavoProgressBar PGS;
        public ObdavoButton BtBrowsing;
        public XtrDataDate eDDate;
        public ObdavoProgressBar TGS;
        private ObdavoLabel obdavoLabel1;
        private ObdavoLabel obdavoLabel2;
        public XtrCheckBox ChkCopyTrans;
        public XtrCheckBox ChkDeleteAfterCopy;
        public XtrSearchData SrhInvAccount;
        public XtrSearchData SrhProfitAccount;
        public EnterNumberData NmbInv;
        public ObdavoComboBox CmbPrice;
        public EnterComboData CmbBills;
        private Elegant.Ui.Label lplQty;
        private StyledIconTreeView Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        public ObdavoButton BtCalculate;
        public EnterComboData CmbBond;
        private XtrTabPanel TabMain;
        private XtrAnderControlList TbLst;
        private XtrAnderControl PlOptions;
        private XtrAnderControl PlCurrency;
        private XtrAnderControl PlAssets;
        private StyledIconTreeView ChkAssets;
        public XtrEnterDataGrid GvCr;
        /// <summary>
        /// Raised by BtBuild_Click and RaiseStartBuild. The constructor always subscribes an empty
        /// handler, so invoking it never meets a null delegate.
        /// </summary>
        public event EventHandler StartBuild;
        /// <summary>
        /// Short form for a top-level option: no parent key and no database override.
        /// </summary>
        private void AddChoice(string IKy,string Trm, bool AsChecked)
        {
            AddChoice(IKy, "", Trm, AsChecked, "");
        }
        /// <summary>
        /// Adds an option whose caption is translated first. When DbOption names a general property
        /// that is true, a node with forced value SpBoolean.True is added through the overload
        /// taking SpBoolean. The call after the if block adds the ordinary node in every case.
        /// </summary>
        private void AddChoice(string IKy,string MainKy, string Trm, bool AsChecked, string DbOption)
        {
            if (!SpFun.NoText(DbOption))
            {
                bool DbValue = DatabaseProperties.GeneralProperties.GetBoolean(DbOption);
                if (DbValue)
                {
                    AddChoice(IKy, MainKy, ProgramLanguage.Term(Trm), AsChecked, SpBoolean.True).Checked = AsChecked;
                    
                }
            }
            AddChoice(IKy, MainKy, ProgramLanguage.Term(Trm), AsChecked).Checked = AsChecked;
        }
        /// <summary>
        /// Four-argument form: the second string is the parent node key, and the checked state
        /// comes from AsChecked.
        /// </summary>
        private TreeNode AddChoice(string IKy, string MainKy,string Trm, bool AsChecked)
        { 
            return AddChoice(IKy,MainKy,Trm, AsChecked, SpBoolean.NotSet);
        }
        /// <summary>
        /// With NotSet the node is added normally and its Checked is set here. Otherwise the forced
        /// value is handed to Tv.AddItem and Checked is left to the caller. Returns the node so
        /// callers can set Checked on it.
        /// </summary>
        private TreeNode AddChoice(string IKy,string MainKy, string Trm, bool AsChecked,SpBoolean _forceValue)
        {
            TreeNode TD=null;
            if (_forceValue == SpBoolean.NotSet)
            {
                TD = Tv.AddItem(IKy, MainKy, ProgramLanguage.Term(Trm), 0);
                TD.Checked = AsChecked;
            }
            else
                TD = Tv.AddItem(IKy, MainKy, ProgramLanguage.Term(Trm), 0, _forceValue);

            return TD;
        }

        public BuildNewFinanceCycle()
        {
            InitializeComponent();
            // Subscribing a handler here keeps StartBuild non-null for the later calls
            // StartBuild(null, null).
            StartBuild += new EventHandler(BuildNewFinanceCycle_StartBuild);

            // LostFocus and Leave both go to the same handler, so leaving the date field can run
            // LoadPrice and ChkQty twice.
            eDDate.LostFocus += new EventHandler(eDDate_LostFocus);
            eDDate.Leave += new EventHandler(eDDate_LostFocus);

            // Tv_AfterCheck is not attached until Shown, so the checked states set by these calls
            // do not start its cascades.
            AddChoice("HLeft_CustomersKeyLimited", "@CustomersKeyLimited", true);
            AddChoice("HLeft_CustomersNatuarlLimited", "@CustomersNatuarlLimited", true);
            AddChoice("HLeft_DarayiCostCodeLimited", "@DarayiCostCodeLimited", true);
            AddChoice("HLeft_DarayiCardCodeLimited", "@DarayiCardCodeLimited", true);
            AddChoice("HLeft_KasaCostCodeLimited", "@KasaCostCodeLimited", true);
            AddChoice("HLeft_KasaCardCodeLimited", "@KasaCardCodeLimited", true);
            AddChoice("HLeft_BankCostCodeLimited", "@BankCostCodeLimited", true);
            AddChoice("HLeft_BankCardCodeLimited", "@BankCardCodeLimited", true);
            AddChoice("HLeft_VaseCodeLimited", "@VaseCodeLimited", true);
            AddChoice("HLeft_VaseCardCodeLimited", "@VaseCardCodeLimited", true);
            AddChoice("HLeft_PersonelSandogCodeLimited", "@PersonelSandogCodeLimited", true);
            AddChoice("HLeft_PersonelSandogCardCodeLimited", "@PersonelSandogCardCodeLimited", true);
            AddChoice("HLeft_ActiveAdjustingMode", "@ActiveAdjustingMode", true);
            // These four nodes pass HLeft_ActiveAdjustingMode as the parent key, so they sit under
            // that option in the tree.
            AddChoice("HLeft_SavePricesOnMojodi", "HLeft_ActiveAdjustingMode", "@SavePricesOnMojodi", false);
            AddChoice("HLeft_AdjSaleInvoices", "HLeft_ActiveAdjustingMode", "@SaleInvoices", false);
            AddChoice("HLeft_CalculateAverageAdjusting", "HLeft_ActiveAdjustingMode", "@CalculateAverageAdjusting", false);
            AddChoice("HLeft_AdjDateBasedOnPercent", "HLeft_ActiveAdjustingMode", "@AdjDateBasedOnPercent", false);
            AddChoice("AdjustingApplyingOnInventory", "@AdjustingApplyingOnInventory", true);
            // The last argument names a general property; when it is true the node is added with a
            // forced checked value.
            AddChoice("HLeft_SaleInvoices", "AdjustingApplyingOnInventory", "@SaleInvoices", false, "@HLeft_SaleInvoices");
            // The caption is built from two translated terms, e.g. the term for "Based On"
            // followed by the invoice-type term in parentheses.
            AddChoice("HLeft_ReturnOfSaleInvoices", "AdjustingApplyingOnInventory", Term("Based On") + " (" + Term("@ReturnOfSaleInvoices") + ")", true);
            AddChoice("HLeft_PurchaseInvoices", "AdjustingApplyingOnInventory", Term("Based On") + " (" + Term("@PurchaseInvoices") + ")", false, "@Price3");
            AddChoice("HLeft_ReturnOfPurchaseInvoices", "AdjustingApplyingOnInventory", Term("Based On") + " (" + Term("@ReturnOfPurchaseInvoices") + ")", false, "@Price4");
            AddChoice("HLeft_SalePretentInvoices", "AdjustingApplyingOnInventory", Term("Based On") + " (" + Term("@SalePretentInvoices") + ")", false, "@Price5");
            AddChoice("HLeft_PurchasePretentInvoices", "AdjustingApplyingOnInventory", Term("Based On") + " (" + Term("@PurchasePretentInvoices") + ")", false, "@Price6");
            AddChoice("HLeft_BillExpenseDifPoss", "AdjustingApplyingOnInventory", Term("Based On") + " (" + Term("@BillExpenseDifPoss") + ")", false, "@Price7");
            AddChoice("HLeft_LNegative", "AdjustingApplyingOnInventory", Term("Based On") + " (" + Term("@LNegative") + ")", true);
            AddChoice("HLeft_BasedOnConstValue", "AdjustingApplyingOnInventory", Term("Based On") + " (" + Term("@BasedOnConstValue") + ")", false);
            AddChoice("HLeft_ForcedAmlake", "AdjustingApplyingOnInventory", "@ForcedAmlake", false);
            AddChoice("HLeft_DoNotAlterAllLimited", "@DoNotAlterAllLimited", true);
            AddChoice("HLeft_SpaceForCustomersLimited", "@SpaceForCustomersLimited", false);
            AddChoice("HLeft_LastCheckDate", "@LastCheckDate", "Set To 1390/03/01", true);
            AddChoice("HLeft_DiscountFactors", "@DiscountFactors", false);
            AddChoice("HLeft_InventoryStarterValue", "@InventoryStarterValue", false);
            AddChoice("HLeft_InvOneDayBefore", "@InvOneDayBefore", false);

            Shown += new EventHandler(BuildNewFinanceCycle_Shown);
            Tv.AddIcon(ProgramResource.ICON01);
            ChkAssets.AddIcon(ProgramResource.ICON01);
            // Expands the tree so child options under the adjustment nodes are visible from the
            // start.
            Tv.ExpandAll();
        }

        /// <summary>
        /// Runs after BuildNewFinanceCycle_Shown_1, because InitializeComponent subscribed that
        /// handler before the constructor subscribed this one.
        /// </summary>
        private void BuildNewFinanceCycle_Shown( 
            
            
            object sender, EventArgs e)
        {
            // Attached only now, after all the constructor's checks are in place, so only user or
            // later code changes start the cascade.
            Tv.AfterCheck += new TreeViewEventHandler(Tv_AfterCheck);
            CheckCurrencyRates(true);
        }
        /// <summary>
        /// Builds, but does not run, a call to F_AveragePurchasePriceInPeriod. Its arguments are
        /// the price type as a byte, the end-of-day date, the default currency, and a fixed
        /// sequence of "price*qty" terms. Each term is turned off to "0*qty" by DetailByFieldField.
        /// The sequence also has literal zeros at two fixed positions, and ends with the day after
        /// the chosen date.
        /// </summary>
        private string StartingInventory(PriceType Tp)
        {

            // DateValue is a day number; adding 0.99999 moves it to almost the end of that day.
            // For example, 45000 becomes 45000.99999, so entries made late on the chosen day are
            // included.
            double DateV = eDDate.DateValue+0.99999;
            string Q = "SELECT ISNULL(SUM(Total),0) FROM [dbo].[F_AveragePurchasePriceInPeriod](";
            Q = Q + ((byte)Tp).ToString();
            Q = Q + ",'";
            // Invariant culture keeps the decimal point as "." whatever the user's regional
            // settings are.
            Q = Q + DateV.ToString(System.Globalization.CultureInfo.InvariantCulture);
            Q = Q + "','";
            Q = Q + DatabaseProperties.DefaultCurrency;
            Q = Q + "',";
            // Example: with the general property @HLeft_SaleInvoices off and option
            // HLeft_SaleInvoices unchecked, this argument is "0*[Qty1]"; with either on it is
            // "[SalePrice]*[Qty1]".
            Q = Q + DetailByFieldField("[SalePrice]", "[Qty1]", "HLeft_SaleInvoices", "@HLeft_SaleInvoices");
            Q = Q + ",";
            Q = Q + DetailByFieldField("[TruePrice]", "[Qty2]", "", "@TruePrice");
            Q = Q + ",";
            Q = Q + DetailByFieldField("[Price2]", "[Qty3]", "", "@Price2");
            Q = Q + ",0,";
            Q = Q + DetailByFieldField("[Price3]", "[Qty4]", "HLeft_PurchaseInvoices", "@Price3");
            Q = Q + ",";
            Q = Q + DetailByFieldField("[Price4]", "[Qty5]", "HLeft_ReturnOfPurchaseInvoices", "@Price4");
            Q = Q + ",";
            Q = Q + DetailByFieldField("[Price5]", "[Qty6]", "HLeft_SalePretentInvoices", "@Price5");
            Q = Q + ",";
            Q = Q + DetailByFieldField("[Price6]", "[Qty7]", "HLeft_PurchasePretentInvoices", "@Price6");
            Q = Q + ",";
            Q = Q + DetailByFieldField("[Price7]", "[Qty8]", "HLeft_BillExpenseDifPoss", "@Price7");
            Q = Q + ",";
            Q = Q + DetailByFieldField("[ReturnPrice]", "[ReturnQty]", "HLeft_ReturnOfSaleInvoices", "");
            Q = Q + ",";
            Q = Q + DetailByFieldField("[NegativePrice]", "[NegativeQty]", "HLeft_LNegative", "");
            Q = Q + ",0,";
            Q = Q + (eDDate.DateValue + 1d).ToString();
            Q = Q + ")";

            return Q;
        }
        /// <summary>
        /// Returns the SQL text for one price term. The general property OpName is tested first and
        /// wins when true. Only if it is empty or false is the form option FrmFld consulted through
        /// the indexer. The result is Fld, or "0" when neither allows it, followed by "*FldID" when
        /// FldID is given. Example: Fld "[Price4]", FldID "[Qty5]", both switches off, gives
        /// "0*[Qty5]".
        /// </summary>
        private string DetailByFieldField(string Fld,string FldID,string FrmFld,string OpName)
        {
            bool DrawFldValues = false;
            if (!SpFun.NoText(OpName) && DatabaseProperties.GeneralProperties.GetBoolean(OpName))
            {
                DrawFldValues = true;
            }
            else if (!SpFun.NoText(FrmFld))
            {
                if (this[FrmFld])
                    DrawFldValues = true;
            }
            string R = "";
            if (DrawFldValues)
                R = Fld;
            else
                R = "0";

            if (!SpFun.NoText(FldID))
                R = R + "*" + FldID;
            return R;
        }

        /// <summary>
        /// Keeps the options consistent. Unticking one of the first three limit options clears both
        /// adjustment modes. Ticking an adjustment mode ticks the limits it depends on. In a
        /// WinForms TreeView, setting Checked on a node raises AfterCheck again, so the assignments
        /// here re-enter this method for the nodes they change.
        /// </summary>
        private void Tv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            String VS = e.Node.Name;
            switch (VS)
            {
                case "HLeft_SpaceForCustomersLimited":
                    {
                        LoadPrice();
                        break;
                    }
                case "HLeft_DiscountFactors":
                    {
                        ChkQty();
                        break;
                    }
                case "HLeft_CustomersKeyLimited":
                    {
                        // The indexer is read after the change, so this branch acts only when the
                        // node has just been unticked.
                        if (!this["HLeft_CustomersKeyLimited"])
                        {
                            Tv["HLeft_ActiveAdjustingMode"].Checked = false;
                            Tv["AdjustingApplyingOnInventory"].Checked = false;
                        }
                        break;
                    }
                case "HLeft_CustomersNatuarlLimited":
                    {
                        if (!this["HLeft_CustomersNatuarlLimited"])
                        {
                            Tv["HLeft_ActiveAdjustingMode"].Checked = false;
                            Tv["AdjustingApplyingOnInventory"].Checked = false;
                        }
                        break;
                    }
                case "HLeft_DarayiCostCodeLimited":
                    {
                        if (!this["HLeft_DarayiCostCodeLimited"])
                        {
                            Tv["HLeft_ActiveAdjustingMode"].Checked = false;
                            Tv["AdjustingApplyingOnInventory"].Checked = false;
                        }
                        break;
                    }
                case "HLeft_ActiveAdjustingMode":
                    {
                        if (e.Node.Checked)
                        {
                            // Ticking is one-way: these limits are forced on, but unticking the
                            // adjustment mode leaves them as they are.
                            Tv["HLeft_CustomersKeyLimited"].Checked = true;
                            Tv["HLeft_DarayiCardCodeLimited"].Checked = true;
                            Tv["HLeft_KasaCostCodeLimited"].Checked = true;
                            Tv["HLeft_KasaCardCodeLimited"].Checked = true;
                        }
                        // Both account fields become required when either adjustment mode is
                        // ticked. BtBuild_Click reads IsNeeded to decide whether an empty account
                        // blocks the build.
                        SrhProfitAccount.IsNeeded = Tv["HLeft_ActiveAdjustingMode"].Checked || Tv["AdjustingApplyingOnInventory"].Checked;
                        SrhInvAccount.IsNeeded = SrhProfitAccount.IsNeeded;
                        break;
                    }
                case "AdjustingApplyingOnInventory":
                    {
                        if (e.Node.Checked)
                        {
                            Tv["HLeft_CustomersKeyLimited"].Checked = true;
                            Tv["HLeft_CustomersNatuarlLimited"].Checked = true;
                            Tv["HLeft_DarayiCostCodeLimited"].Checked = true;
                            Tv["HLeft_DarayiCardCodeLimited"].Checked = true;
                            Tv["HLeft_KasaCostCodeLimited"].Checked = true;
                            Tv["HLeft_KasaCardCodeLimited"].Checked = true;
                            Tv["HLeft_BankCostCodeLimited"].Checked = true;
                        }
                        SrhProfitAccount.IsNeeded = Tv["HLeft_ActiveAdjustingMode"].Checked || Tv["AdjustingApplyingOnInventory"].Checked;
                        SrhInvAccount.IsNeeded = SrhProfitAccount.IsNeeded;
                        break;
                    }
                case "HLeft_SavePricesOnMojodi":
                    {
                        // The rate grid is shown only while saving prices on stock is unticked.
                        CheckCurrencyRates(!e.Node.Checked);
                        break;
                    }
            }
        }
        /// <summary>
        /// Shows or hides the currency-rate grid and resizes Tv into the space. When
        /// BaseCurrencyKeyQuery returns 1 or less, the grid stays hidden whatever the caller asks.
        /// When shown, Tv stops 10 pixels above the grid; otherwise Tv stretches to the grid's
        /// bottom edge.
        /// </summary>
        private void CheckCurrencyRates(bool ShowCrRates)
        {
            if (SpFun.GetNumber(DatabaseProperties.BaseCurrencyKeyQuery,DataAccessingType.Val)<=1)
            {
                ShowCrRates = false;
            }
            GvCr.Visible = ShowCrRates;
            if (ShowCrRates)
                Tv.Height = GvCr.Top - (Tv.Top + 10);
            else
                Tv.Height = GvCr.Top+GvCr.Height - Tv.Top;
        }

        /// <summary>
        /// Reads one option's checked state. An int is taken as a node index in Tv. Any other key
        /// is converted to a string and looked up in both Tv and ChkAssets, so a key from either
        /// tree works. Any exception in the lookup reads as false.
        /// </summary>
        public bool this[object OpID]
        {
            get
            {
                if (OpID is int)
                {
                    return Tv[(int)OpID].Checked;
                }
                else
                {
                    try
                    {
                        return Tv.IsChecked(SpFun.CString(OpID))||ChkAssets.IsChecked(SpFun.CString(OpID));
                    }
                    catch 
                    {
                        return false;
                    }
                }
                
            }
        }

        /// <summary>
        /// A new date changes both the inventory valuation and the lost-invoice check, so both are
        /// recomputed.
        /// </summary>
        private void eDDate_LostFocus(object sender, EventArgs e)
        {
            LoadPrice();
            ChkQty();
        }

        /// <summary>
        /// Left empty on purpose; it exists so StartBuild always has a subscriber.
        /// </summary>
        private void BuildNewFinanceCycle_StartBuild(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks run in order and stop at the first failure: the database name, then the file
        /// name, then the inventory account and profit account when they are required. The name
        /// check counts rows in [ZA$infoDarsadAssignment] that match the typed name with
        /// cost='False'; any match blocks the build. Single quotes are doubled so the name stays
        /// inside its SQL string literal.
        /// </summary>
        private void BtBuild_Click(object sender, EventArgs e)
        {
            if (SpFun.GetNumber(" SELECT COUNT(*) FROM [ZA$infoDarsadAssignment] where KeyInfoDarsadAssignment=N'" + CmbDBName.Text.Replace("'", "''") + "' and cost='False'", "false") > 0)
            {
                ShowError(CmbDBName);
                Errp.SetError(CmbDBName, Translator.Term("Year Is Open Or Deleted"));
            }
            else if (TxFileName.Text.Trim().Length < 1)
                ShowError(TxFileName);
            else if (SrhInvAccount.IsNeeded && SrhInvAccount.Value.Length == 0)
            { ShowError(SrhInvAccount); }
            else if (SrhProfitAccount.IsNeeded && SrhProfitAccount.Value.Length == 0)
            { ShowError(SrhProfitAccount); }
            else
            {
                LbProgress.Visible = true;
                PGS.Visible = true;
                // The option is added ticked at build time, so this["HLeft_FixRemnants"] reads
                // true during the build. Disabling BtBuild next stops a second click from
                // repeating this path.
                AddChoice("HLeft_FixRemnants","@FixRemnants", true);
                BtBuild.Enabled = false;
                StartBuild(null, null);
                
            }
        }

        /// <summary>
        /// Used from another thread: Invoke moves RaiseStartBuild onto the form's UI thread. Any
        /// exception, including one from a disposed form, is swallowed.
        /// </summary>
        void RpThreadWork()
        {
            try
            {
                this.Invoke(new MethodInvoker(RaiseStartBuild));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Looks for approved, undeleted 'Bill' invoice lines on or before the chosen date that
        /// issue inventory and are not types 3, 4 or 5. ExtraCondition may narrow the search
        /// further. Because of TOP 1, the row count is 0 or 1, so the red label works as a yes/no
        /// flag rather than a real count.
        /// </summary>
        private void ChkQty()
        {
            string QryCondition = "";
            // nQr pads identifiers with a space when HLeft_SpaceForCustomersLimited is ticked and
            // adds nothing otherwise, so this option changes the SQL text.
            QryCondition = QryCondition + "FROM " + nQr + "VUF_S_InvoicesItems" + nQr + " ";
            QryCondition = QryCondition + "WHERE IssueInventory=1 AND Invoice_Type NOT IN(3,4,5) AND Deleted=0 AND InvoiceStatus=1 AND InvIsApproved=1 AND Def=1 AND " + nQr + "Char_Code" + nQr + "='Bill' ";
            QryCondition = QryCondition + "AND " + nQr + "InvoiceDate<=" + (SpFun.GetDateValue(eDDate.Value.Date)).ToString() + ExtraCondition;
            QryCondition = QryCondition + " AND " + nQr + "P_Interactional_Key" + nQr + " IS NULL AND DateInv_Bala=0";

            DataTable DT = SpFun.GetTable("SELECT TOP 1 * " + QryCondition, DataAccessingType.Default);
            lplQty.Visible = ((DT != null) && (DT.Rows.Count > 0));
            lplQty.Text = DT.Rows.Count + " " + Translator.Term("Lost Invoice Count");
        }

        /// <summary>
        /// Empty when the discount-factors option is ticked. When it is unticked, the search is
        /// limited to lines with DiscAcc &gt; 0.
        /// </summary>
        private string ExtraCondition
        {
            
            get
            {
                string R = "";
                if (!this["HLeft_DiscountFactors"])
                    R = R + " AND " + nQr + "DiscAcc > 0";
                return R;
            }

        }

        /// <summary>
        /// ReadFromSavedValues is read first because the LoadPrice call below branches on it.
        /// </summary>
        private void BuildNewFinanceCycle_FormLoaded(object sender, EventArgs e)
        {
            ReadFromSavedValues = DatabaseProperties.GeneralProperties.GetBoolean("ReadFromSavedValues");
            eDDate.Value = DateTime.Today;
            // Suggests a new database name: the default prefix followed by today's date as eight
            // digits, year, month, day.
            CmbDBName.Text = Statics.DefaultDBName + DateTime.Now.Date.ToString("yyyyMMdd");
            TxFileName.Value = DatabaseProperties.FileName + " " + DateTime.Now.Year.ToString();

            DataTable DT = SpFun.GetTable("SELECT * FROM  [ZA$infoDarsadAssignment] where KeyInfoDarsadAssignment!=0", "false");
            foreach (DataRow D in DT.Rows)
            {
                // Rows whose key reads false, 0, a tab or 2 (ignoring case) are skipped, so only
                // other names are offered.
                string Vl = SpFun.CString(D["KeyInfoDarsadAssignment"]).ToLowerInvariant();
                if (((Vl == "false") || (Vl == "0")) || ((Vl == "\t") || (Vl == "2")))
                {
                    continue;
                }
                CmbDBName.Add(D["KeyInfoDarsadAssignment"]);
            }

            // A Title column holding the translated Essence is added for display. An extra row is
            // appended at the end and selected by default. Any SubstituteField that LoadPrice's
            // switch does not list makes the inventory value 0.
            DataTable DT2 = DatabaseValues.PricesTable();
            DT2.Columns.Add("Title", typeof(string));
            DT2.Rows.Add(new object[] { 10, "None", "None" });
            foreach (DataRow D in DT2.Rows)
            {
                D["Title"] = Translator.Term(D["Essence"].ToString());
            }

            CmbPrice.DisplayMember = "Title";
            CmbPrice.ValueMember = "SubstituteField";
            CmbPrice.DataSource = DT2;
            CmbPrice.SelectedIndex = CmbPrice.Items.Count-1;
            LoadPrice();
            // Subscribed after the initial selection and the explicit LoadPrice, so loading the
            // list does not compute the value a second time.
            CmbPrice.SelectedIndexChanged += new EventHandler(CmbPrice_SelectedIndexChanged);

            int ItemIndex = 0;
            DataTable DTCode = SpFun.GetTable(@"SELECT top 1000 * FROM VArticle WHERE Keyword IN('Chek', 'Feri', 'Sand', 'Shen', 'Souq', 'Kala')", DataAccessingType.Default);

            // Runs at most twice. The first pass uses the six listed keywords and preselects the
            // row whose keyword is Chek (the last such row if there are several). If that yields
            // no items, one retry loads VArticle unfiltered and selects its first row, since
            // ItemIndex stays 0.
            bool TryAgain = true;
            while (true)
            {
                DTCode.Columns.Add("Title");
                for (int I = 0; I < DTCode.Rows.Count; I++)
                {
                    DTCode.Rows[I]["Title"] = DatabaseValues.BillName(SpFun.CString(DTCode.Rows[I]["KeyWord"]));
                    if (SpFun.CString(DTCode.Rows[I]["KeyWord"]) == "Chek")
                        ItemIndex = I;

                }
                CmbBills.DataSource = DTCode;
                CmbBills.DisplayMember = "Title";
                CmbBills.ValueMember = "KeyWord";
                if (CmbBills.Items.Count > 0)
                {
                    CmbBills.SelectedIndex = ItemIndex;
                    break;
                }
                else if (TryAgain)
                {
                    DTCode = SpFun.GetTable(@"SELECT top 1000 * FROM VArticle", DataAccessingType.Default);
                    TryAgain = false;
                    continue;
                }
                break;
            }

            // Balance states come from undeleted StateOfBalance rows; the first one is preselected
            // when any exist.
            CmbBond.DataSource = SpFun.GetTable("Select * From StateOfBalance WHERE Deleted=0", DataAccessingType.Val);
            CmbBond.DisplayMember = "Title";
            CmbBond.ValueMember = "KeyWord";
            if (CmbBond.Items.Count > 0)
                CmbBond.SelectedIndex = 0;



            ChkQty();
        }
        /// <summary>
        /// Used by LoadPrice when saved values are off. It runs the StartingInventory query for the
        /// given price type and shows the result.
        /// </summary>
        void SetInventoryAmount(PriceType Tp)
        {
            string Q = StartingInventory(Tp);
            double V = SpFun.GetNumber(Q, 600, DataAccessingType.Main);
            NmbInv.Number = V;
        }

        /// <summary>
        /// Same output shape as DetailByFieldField, but decided only by the general property
        /// OpName: "Fld*FldID" when it is true, otherwise "0*FldID".
        /// </summary>
        private string GetFieldForCost(string Fld, string FldID,string OpName)
        {
            if (DatabaseProperties.GeneralProperties.GetBoolean(OpName))
                return Fld + "*" + FldID;
            return "0*" + FldID;
        }
        private string nQr
        {
            get
            {
                return this["HLeft_SpaceForCustomersLimited"] ? " " : "";
            }
        }

        /// <summary>
        /// Sets NmbInv to the stock value at the chosen date, using the method selected in
        /// CmbPrice. Simple methods sum price times Qty_Inv from F_InventoryInDate. Cost-based
        /// methods either read saved tables, after refreshing them through DatabaseVoids, or hand
        /// off to SetInventoryAmount and return early.
        /// </summary>
        private void LoadPrice()
        {
            // Qy closes the bracket that the WHERE clause opens. The saved-table branches replace
            // it with nQr + ")", which drops the Deleted=0 filter.
            string Qy = " AND Deleted=0)";
            string Qc = "";

            switch (SpFun.CString(CmbPrice.SelectedValue))
            {
                case "PriceAverageInHavalle":
                    {
                        Qc = "SUM(" + nQr + "PriceAverageInHavalle" + nQr + "*" + nQr + "Qty_Inv" + nQr + ")";
                        break;
                    }
                case "PriceMaxInHavalle":
                    {
                        if (ReadFromSavedValues)
                        {
                            DatabaseVoids.CheckCostAvrgPrices();
                            Qc = Qc + "SUM(ISNULL(" + nQr + "TurnTable" + nQr + ".PriceMaxInHavalle,0)" + nQr + "*" + nQr + "Qty_CostAvrg" + nQr + ")";
                            Qy = nQr + ")";
                        }
                        else
                        {
                            SetInventoryAmount(PriceType.CostAverage);
                            return;
                        }

                        break;
                    }
                case "PriceMinInHavalle":
                    {
                        if (ReadFromSavedValues)
                        {

                            DatabaseVoids.CheckFIFOPrices("");
                            Qc = Qc + "SUM(ISNULL(" + nQr + "TurnTable" + nQr + ".PricePeymaniAndSafteAsarInHavalle,0)" + nQr + "*" + nQr + "Qty_FIFO" + nQr + ")";
                            Qy = nQr + ")";
                        }
                        else
                        {
                            SetInventoryAmount(PriceType.FIFO);
                            return;
                        }
                        break;
                    }
                case "PriceAverageInvoice":
                    {
                        if (ReadFromSavedValues)
                        {
                            DatabaseVoids.CheckCostByDatePrices("","","");
                            Qc = Qc + "SUM(ISNULL(" + nQr + "TurnTable" + nQr + ".PriceAverageInvoice,0)" + nQr + "*" + nQr + "Qty_CostByDate" + nQr + ")";
                            Qy = nQr + ")";
                        }
                        else
                        {
                            SetInventoryAmount(PriceType.CostByDate);
                            return;
                        }
                        break;
                    }
                case "PriceMaxInvoice":
                    {
                        if (ReadFromSavedValues)
                        {
                            DatabaseVoids.CheckLastCostPrices();
                            Qc = Qc + "SUM(ISNULL(" + nQr + "LastCostTable" + nQr + ".PriceMaxInvoice,0)" + nQr + "*" + nQr + "Qty_LastCost" + nQr + ")";
                            Qy = nQr + ")";
                        }
                        else
                        {
                            SetInventoryAmount(PriceType.LastPurchasePrice);
                            return;
                        }
                        break;
                    }
                case "PriceMinInvoice":
                    {
                        if (ReadFromSavedValues)
                        {
                            Qc = Qc + "SUM(ISNULL(" + nQr + "PurchasePriceTable" + nQr + ".PriceMinInvoice,0)" + nQr + "*" + nQr + "Qty_Purchase" + nQr + ")";
                            Qy = nQr + ")";
                        }
                        else
                        {
                            SetInventoryAmount(PriceType.MaxPurchasePrice);
                            return;
                        }
                        break;
                    }
                case "PriceMaxBarCode":
                    {
                        if (ReadFromSavedValues)
                        {
                            Qc = Qc + "SUM(ISNULL(" + nQr + "PurchasePriceTable" + nQr + ".MaxPurchasePriceByBarCode,0)" + nQr + "*" + nQr + "Qty_Purchase" + nQr + ")";
                            Qy = nQr + ")";
                        }
                        else
                        {
                            SetInventoryAmount(PriceType.MinPurchasePrice);
                            return;
                        }
                        break;
                    }
                case "LastPurchasePriceByBarCode":
                    {
                        Qc = Qc + "SUM(" + nQr + "LastPurchasePriceByBarCode" + nQr + "*" + nQr + "Qty_Inv" + nQr + ")";
                        break;
                    }
                case "ManualPrice":
                    {
                        Qc = Qc + "SUM(" + nQr + "ManualPrice" + nQr + "*" + nQr + "Qty_Inv" + nQr + ")";
                        break;
                    }
                case "SalePrice1":
                    {
                        Qc = Qc + "SUM(" + nQr + "SalePrice1" + nQr + "*" + nQr + "Qty_Inv" + nQr + ")";
                        break;
                    }
                case "SalePrice2":
                    {
                        Qc = Qc + "SUM(" + nQr + "SalePrice2" + nQr + "*" + nQr + "Qty_Inv" + nQr + ")";
                        break;
                    }
                case "PriceMinBarCode":
                    {
                        Qc = Qc + "SUM(" + nQr + "MinPurchasePriceByBarCode" + nQr + "*" + nQr + "Qty_Inv" + nQr + ")";
                        break;
                    }
                // An unlisted method, such as the appended default row, gives 0 without running a
                // query.
                default:
                    {
                        NmbInv.Number = 0;
                        return;
                    }
            }
            // Example with nQr empty, SalePrice1 selected and day number N: SELECT ISNULL((SELECT
            // SUM(SalePrice1*Qty_Inv) FROM F_InventoryInDate(N+1) WHERE (Qty_Inv<>0 AND
            // Deleted=0)),0). ISNULL turns an empty sum into 0.
            Qc = Qc + " FROM " + nQr + "F_InventoryInDate(" + (SpFun.GetDateValue(eDDate.Value.Date) + 1d).ToString() + ")";
            Qc = Qc + " WHERE (Qty_Inv<>0" + Qy;
            Qc = "SELECT ISNULL((SELECT " + Qc + "),0)";
            NmbInv.Number = SpFun.GetNumber(Qc, 600, DataAccessingType.Report);
        }

        private void CmbPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPrice();
        }

        /// <summary>
        /// Stops ReportThead first, then closes the form.
        /// </summary>
        public void CloseMe()
        {
            ReportThead.Abort();
            Close();
        }

        /// <summary>
        /// An empty path from the dialog leaves TxLoc as it was. TxLoc is read-only, so this button
        /// is the only way to change it.
        /// </summary>
        private void BtBrowsing_Click(object sender, EventArgs e)
        {
            var BT = new Dalratra.Controls.Dialogs.FolderBrowserDialod();
            string L = BT.ShowBrowseDialog();
            if (L.Length > 0)
                this.TxLoc.Text=L;
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// One-way link: turning copying off also turns off delete-after-copy. Turning copying back
        /// on does not restore it.
        /// </summary>
        private void ChkCopyTrans_CheckedChanged(object sender, EventArgs e)
        {
            if (!ChkCopyTrans.Checked)
                ChkDeleteAfterCopy.Checked=false;
        }

        /// <summary>
        /// Unlike Tv_AfterCheck, this rule looks only at HLeft_ActiveAdjustingMode when deciding
        /// whether the profit account is required.
        /// </summary>
        private void ChkEntry_CheckedChanged(object sender, EventArgs e)
        {
            SrhProfitAccount.IsNeeded = Tv["HLeft_ActiveAdjustingMode"].Checked;
        }

        private void ChkBill_CheckedChanged(object sender, EventArgs e)
        {
            SrhInvAccount.IsNeeded = this["AdjustingApplyingOnInventory"];
        }

        /// <summary>
        /// Builds the rate grid: a read-only currency column and an editable Rate column. Rows come
        /// from the currency query with the default currency appended as a quoted literal. The row
        /// count is set from the reader before filling, and each value is then written at the
        /// reader's current row index.
        /// </summary>
        private void BuildNewFinanceCycle_FormWillBeLoad(object sender, EventArgs e)
        {
            var CLst = GvCr.AddSearchColumn("Currency", "Currency", true, ICardType.Currency, 100, "");
            CLst.CellStyle.ReadOnly = iGBool.True;
            GvCr.AddNumber("Rate", "Rate", true, "", "", DatabaseProperties.RateFormat);
            var X = SpFun.GetTBReader(DatabaseProperties.CurrenySleletQuery + "'" + DatabaseProperties.DefaultCurrency + "'", DataAccessingType.Main);
            GvCr.Rows.Count = X.Count;
            GvCr.RefreshGrid();
            while (X.Read())
            {
                GvCr["Currency", X.CurrentRowIndex] = X["KeyWord"];//آی دی ارژ
                GvCr["Rate", X.CurrentRowIndex] = X["Rate"];//نرخ
            }
        }

        private void BtCalculate_Click(object sender, EventArgs e)
        {
            LoadPrice();
            ChkQty();
        }

        private void BuildNewFinanceCycle_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Expands the options panel and shows the currency panel only when more than one base
        /// currency exists, the same test CheckCurrencyRates uses. It also adds the one asset
        /// option, unticked, which the indexer finds through ChkAssets.
        /// </summary>
        private void BuildNewFinanceCycle_Shown_1(System.Object sender, EventArgs e)
        {
            PlOptions.IsExpand = true;
            PlCurrency.Visible = (SpFun.GetNumber(DatabaseProperties.BaseCurrencyKeyQuery, DataAccessingType.Main) > 1);
            ChkAssets.AddItem("HLeft_ConstantValueType", Term("Credit And Debit In Financial Statement"), 0).Checked = false;

        }

        /// <summary>
        /// The short sleep and Refresh let the form repaint before the StartBuild handlers run on
        /// the UI thread.
        /// </summary>
        private void RaiseStartBuild()
        {
            Thread.Sleep(10);
            this.Refresh();
            StartBuild(null, null);
        }

        /// <summary>
        /// Disposes the components container when called from Dispose, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the button clicks, ChkCopyTrans changes and
        /// the form events. Both account searches start with IsNeeded true until an option change
        /// recomputes it. GvCr and the progress controls start hidden. The date set here is
        /// replaced with today's date in FormLoaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildNewFinanceCycle));
            this.BtBrowsing = new ObdavoButton();
            this.TxLoc = new EnterTextData();
            this.TxFileName = new EnterTextData();
            this.CmbDBName = new EnterComboData();
            this.BtBuild = new ObdavoButton();
            this.BtCancel = new ObdavoButton();
            this.eDDate = new XtrDataDate();
            this.LbProgress = new ObdavoLabel();
            this.PGS = new ObdavoProgressBar();
            this.TGS = new ObdavoProgressBar();
            this.ChkCopyTrans = new XtrCheckBox();
            this.obdavoLabel1 = new ObdavoLabel();
            this.CmbPrice = new ObdavoComboBox();
            this.ChkDeleteAfterCopy = new XtrCheckBox();
            this.NmbInv = new EnterNumberData();
            this.obdavoLabel2 = new ObdavoLabel();
            this.SrhInvAccount = new XtrSearchData();
            this.SrhProfitAccount = new XtrSearchData();
            this.CmbBills = new EnterComboData();
            this.lplQty = new Elegant.Ui.Label();
            this.Tv = new StyledIconTreeView();
            this.GvCr = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
            this.BtCalculate = new ObdavoButton();
            this.CmbBond = new EnterComboData();
            this.TabMain = new XtrTabPanel();
            this.TbLst = new XtrAnderControlList();
            this.PlOptions = new XtrAnderControl();
            this.PlCurrency = new XtrAnderControl();
            this.PlAssets = new XtrAnderControl();
            this.ChkAssets = new StyledIconTreeView();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvCr)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.PlOptions.SuspendLayout();
            this.PlCurrency.SuspendLayout();
            this.PlAssets.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtBrowsing
            // 
            this.BtBrowsing.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowsing.Id = "BtBrowsing";
            this.BtBrowsing.Location = new System.Drawing.Point(447, 68);
            this.BtBrowsing.MyCommand = "";
            this.BtBrowsing.Name = "BtBrowsing";
            this.BtBrowsing.SecurityKey = null;
            this.BtBrowsing.Size = new System.Drawing.Size(76, 21);
            this.BtBrowsing.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowsing.TabIndex = 8;
            this.BtBrowsing.Text = "Browse";
            this.BtBrowsing.Word = "Browse";
            this.BtBrowsing.Click += new System.EventHandler(this.BtBrowsing_Click);
            // 
            // TxLoc
            // 
            this.TxLoc.CaptionLenght = 18;
            this.TxLoc.CaptionWidth = 125;
            this.TxLoc.Id = "TxLoc";
            this.TxLoc.IsNeeded = false;
            this.TxLoc.IsUnique = false;
            this.TxLoc.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.TxLoc.LabelTip = "";
            this.TxLoc.Location = new System.Drawing.Point(10, 68);
            this.TxLoc.MaxLength = 256;
            this.TxLoc.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLoc.MinLength = 0;
            this.TxLoc.Name = "TxLoc";
            this.TxLoc.PassChar = '\0';
            this.TxLoc.ReadOnly = true;
            this.TxLoc.RelatedLabel = null;
            this.TxLoc.SaveInField = "";
            this.TxLoc.Size = new System.Drawing.Size(433, 21);
            this.TxLoc.TabIndex = 7;
            this.TxLoc.Text = "C:\\";
            this.TxLoc.TextEditorWidth = 358;
            this.TxLoc.Value = "C:\\";
            this.TxLoc.Word = "Location";
            // 
            // TxFileName
            // 
            this.TxFileName.CaptionLenght = 18;
            this.TxFileName.CaptionWidth = 125;
            this.TxFileName.Id = "TxFileName";
            this.TxFileName.IsNeeded = false;
            this.TxFileName.IsUnique = false;
            this.TxFileName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.TxFileName.LabelTip = "";
            this.TxFileName.Location = new System.Drawing.Point(10, 39);
            this.TxFileName.MaxLength = 256;
            this.TxFileName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxFileName.MinLength = 0;
            this.TxFileName.Name = "TxFileName";
            this.TxFileName.PassChar = '\0';
            this.TxFileName.RelatedLabel = null;
            this.TxFileName.SaveInField = "";
            this.TxFileName.Size = new System.Drawing.Size(346, 21);
            this.TxFileName.TabIndex = 6;
            this.TxFileName.TextEditorWidth = 271;
            this.TxFileName.Value = "";
            this.TxFileName.Word = "File Name";
            // 
            // CmbDBName
            // 
            this.CmbDBName.CharsList = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz_";
            this.CmbDBName.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDBName.DroppedDown = false;
            this.CmbDBName.FormatInfo = null;
            this.CmbDBName.FormatString = "";
            this.CmbDBName.FormattingEnabled = false;
            this.CmbDBName.Id = "CmbDBName";
            this.CmbDBName.IsNeeded = false;
            this.CmbDBName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.CmbDBName.LoadFromTable = "";
            this.CmbDBName.Location = new System.Drawing.Point(10, 9);
            this.CmbDBName.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbDBName.Name = "CmbDBName";
            this.CmbDBName.SaveInField = "";
            this.CmbDBName.Size = new System.Drawing.Size(346, 21);
            this.CmbDBName.Sorted = false;
            this.CmbDBName.TabIndex = 5;
            this.CmbDBName.TermValueMember = "";
            this.CmbDBName.TextEditorWidth = 258;
            this.CmbDBName.ValueText = "";
            this.CmbDBName.ValueType = ComboValueType.Text;
            this.CmbDBName.Word = "Database Name";
            // 
            // BtBuild
            // 
            this.BtBuild.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBuild.Id = "BtBuild";
            this.BtBuild.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtBuild.Location = new System.Drawing.Point(37, 483);
            this.BtBuild.MyCommand = "";
            this.BtBuild.Name = "BtBuild";
            this.BtBuild.SecurityKey = null;
            this.BtBuild.Size = new System.Drawing.Size(318, 45);
            this.BtBuild.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtBuild.SmallImages.Images"))))});
            this.BtBuild.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBuild.TabIndex = 9;
            this.BtBuild.Text = "Build";
            this.BtBuild.Word = "Build";
            this.BtBuild.Click += new System.EventHandler(this.BtBuild_Click);
            // 
            // BtCancel
            // 
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.Id = "BtCancel";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(374, 483);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.SecurityKey = null;
            this.BtCancel.Size = new System.Drawing.Size(174, 45);
            this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtCancel.SmallImages.Images"))))});
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 10;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.Word = "Cancel";
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // eDDate
            // 
            this.eDDate.AllowNullValues = false;
            this.eDDate.DateFormat = DateFormats.MinusShort;
            this.eDDate.DateType = IDateType.Miladi;
            this.eDDate.DateValue = 46004D;
            this.eDDate.DefaultValue = new System.DateTime(0L);
            this.eDDate.Id = "eDDate";
            this.eDDate.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.eDDate.LabelText = "Date";
            this.eDDate.Location = new System.Drawing.Point(10, 97);
            this.eDDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDDate.Name = "eDDate";
            this.eDDate.OnlyDate = false;
            this.eDDate.RelatedTimeControl = null;
            this.eDDate.SaveInField = "";
            this.eDDate.Size = new System.Drawing.Size(264, 21);
            this.eDDate.TabIndex = 11;
            this.eDDate.Text = "2025-12-15";
            this.eDDate.TextEditorWidth = 189;
            this.eDDate.Value = new System.DateTime(2025, 12, 15, 0, 0, 0, 0);
            this.eDDate.ValueEquation = "";
            this.eDDate.Word = "Date";
            // 
            // LbProgress
            // 
            this.LbProgress.Id = "LbProgress";
            this.LbProgress.Location = new System.Drawing.Point(11, 406);
            this.LbProgress.Name = "LbProgress";
            this.LbProgress.Size = new System.Drawing.Size(537, 18);
            this.LbProgress.TabIndex = 13;
            this.LbProgress.Text = "Progress";
            this.LbProgress.Visible = false;
            this.LbProgress.Word = "Progress";
            // 
            // PGS
            // 
            this.PGS.DesiredWidth = 538;
            this.PGS.Id = "PGS";
            this.PGS.Location = new System.Drawing.Point(10, 426);
            this.PGS.Name = "PGS";
            this.PGS.Size = new System.Drawing.Size(538, 21);
            this.PGS.TabIndex = 12;
            this.PGS.Text = "ProgressBar";
            this.PGS.Visible = false;
            // 
            // TGS
            // 
            this.TGS.DesiredWidth = 538;
            this.TGS.Id = "TGS";
            this.TGS.Location = new System.Drawing.Point(10, 452);
            this.TGS.Name = "TGS";
            this.TGS.Size = new System.Drawing.Size(538, 21);
            this.TGS.TabIndex = 14;
            this.TGS.Text = "ProgressBar";
            this.TGS.Visible = false;
            // 
            // ChkCopyTrans
            // 
            this.ChkCopyTrans.Checked = true;
            this.ChkCopyTrans.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkCopyTrans.Id = "ChkCopyTrans";
            this.ChkCopyTrans.Location = new System.Drawing.Point(19, 124);
            this.ChkCopyTrans.Name = "ChkCopyTrans";
            this.ChkCopyTrans.Size = new System.Drawing.Size(204, 21);
            this.ChkCopyTrans.TabIndex = 15;
            this.ChkCopyTrans.Text = "Copy Transactions";
            this.ChkCopyTrans.Word = "Copy Transactions";
            this.ChkCopyTrans.CheckedChanged += new System.EventHandler(this.ChkCopyTrans_CheckedChanged);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(10, 148);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(335, 18);
            this.obdavoLabel1.TabIndex = 58;
            this.obdavoLabel1.Text = "Inventory Pricing Method";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "Inventory Pricing Method";
            // 
            // CmbPrice
            // 
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = "CmbPrice";
            this.CmbPrice.Location = new System.Drawing.Point(21, 171);
            this.CmbPrice.Name = "CmbPrice";
            this.CmbPrice.Size = new System.Drawing.Size(335, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.TabIndex = 57;
            this.CmbPrice.TextEditorWidth = 316;
            // 
            // ChkDeleteAfterCopy
            // 
            this.ChkDeleteAfterCopy.Id = "ChkDeleteAfterCopy";
            this.ChkDeleteAfterCopy.Location = new System.Drawing.Point(223, 124);
            this.ChkDeleteAfterCopy.Name = "ChkDeleteAfterCopy";
            this.ChkDeleteAfterCopy.Size = new System.Drawing.Size(207, 21);
            this.ChkDeleteAfterCopy.TabIndex = 59;
            this.ChkDeleteAfterCopy.Text = "Delete After Copy";
            this.ChkDeleteAfterCopy.Word = "Delete After Copy";
            // 
            // NmbInv
            // 
            this.NmbInv.AllowPart = true;
            this.NmbInv.AutoNumber = false;
            this.NmbInv.CaptionLenght = 18;
            this.NmbInv.CaptionWidth = 125;
            this.NmbInv.ClearOnNew = false;
            this.NmbInv.Formatetype = IFormatetype.Custom;
            this.NmbInv.Id = "NmbInv";
            this.NmbInv.IsNeeded = false;
            this.NmbInv.IsUnique = false;
            this.NmbInv.LabelAreaWidthTemplate = "";
            this.NmbInv.LabelTip = "";
            this.NmbInv.Location = new System.Drawing.Point(21, 219);
            this.NmbInv.MaxLength = 256;
            this.NmbInv.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbInv.MinLength = 0;
            this.NmbInv.Name = "NmbInv";
            this.NmbInv.Number = 0D;
            this.NmbInv.NumberCustomFormat = "#,##0";
            this.NmbInv.PassChar = '\0';
            this.NmbInv.RelatedLabel = null;
            this.NmbInv.ReserveWord = "";
            this.NmbInv.SaveInField = "";
            this.NmbInv.Size = new System.Drawing.Size(219, 21);
            this.NmbInv.TabIndex = 60;
            this.NmbInv.Text = "0";
            this.NmbInv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbInv.TextEditorWidth = 213;
            this.NmbInv.Value = "0";
            this.NmbInv.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(10, 198);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(335, 18);
            this.obdavoLabel2.TabIndex = 58;
            this.obdavoLabel2.Text = "Starting Inventory Value";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "Starting Inventory Value";
            // 
            // SrhInvAccount
            // 
            this.SrhInvAccount.ClearOnNew = false;
            this.SrhInvAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhInvAccount.DefaultValue = "";
            this.SrhInvAccount.Id = "SrhInvAccount";
            this.SrhInvAccount.IsNeeded = true;
            this.SrhInvAccount.IsUnique = false;
            this.SrhInvAccount.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.SrhInvAccount.LabelText = "Inventory Account";
            this.SrhInvAccount.LabelTip = "";
            this.SrhInvAccount.Location = new System.Drawing.Point(9, 322);
            this.SrhInvAccount.MaxLength = 256;
            this.SrhInvAccount.Name = "SrhInvAccount";
            this.SrhInvAccount.RelatedLabel = null;
            this.SrhInvAccount.SaveInField = "Account";
            this.SrhInvAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhInvAccount.SearchCondition = "";
            this.SrhInvAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhInvAccount.Size = new System.Drawing.Size(345, 21);
            this.SrhInvAccount.TabIndex = 66;
            this.SrhInvAccount.Text = " ";
            this.SrhInvAccount.TextEditorWidth = 270;
            this.SrhInvAccount.Value = "";
            this.SrhInvAccount.ValueEquation = "";
            this.SrhInvAccount.Word = "Inventory Account";
            // 
            // SrhProfitAccount
            // 
            this.SrhProfitAccount.ClearOnNew = false;
            this.SrhProfitAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProfitAccount.DefaultValue = "";
            this.SrhProfitAccount.Id = "SrhProfitAccount";
            this.SrhProfitAccount.IsNeeded = true;
            this.SrhProfitAccount.IsUnique = false;
            this.SrhProfitAccount.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.SrhProfitAccount.LabelText = "Profit Account";
            this.SrhProfitAccount.LabelTip = "";
            this.SrhProfitAccount.Location = new System.Drawing.Point(9, 353);
            this.SrhProfitAccount.MaxLength = 256;
            this.SrhProfitAccount.Name = "SrhProfitAccount";
            this.SrhProfitAccount.RelatedLabel = null;
            this.SrhProfitAccount.SaveInField = "Account";
            this.SrhProfitAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhProfitAccount.SearchCondition = "";
            this.SrhProfitAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProfitAccount.Size = new System.Drawing.Size(345, 21);
            this.SrhProfitAccount.TabIndex = 67;
            this.SrhProfitAccount.Text = " ";
            this.SrhProfitAccount.TextEditorWidth = 270;
            this.SrhProfitAccount.Value = "";
            this.SrhProfitAccount.ValueEquation = "";
            this.SrhProfitAccount.Word = "Profit Account";
            // 
            // CmbBills
            // 
            this.CmbBills.CharsList = "";
            this.CmbBills.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBills.DroppedDown = false;
            this.CmbBills.Editable = false;
            this.CmbBills.FormatInfo = null;
            this.CmbBills.FormatString = "";
            this.CmbBills.FormattingEnabled = false;
            this.CmbBills.Id = "CmbBills";
            this.CmbBills.IsNeeded = false;
            this.CmbBills.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXXXX";
            this.CmbBills.LoadFromTable = "";
            this.CmbBills.Location = new System.Drawing.Point(9, 292);
            this.CmbBills.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbBills.Name = "CmbBills";
            this.CmbBills.SaveInField = "";
            this.CmbBills.Size = new System.Drawing.Size(347, 21);
            this.CmbBills.Sorted = false;
            this.CmbBills.TabIndex = 68;
            this.CmbBills.TermValueMember = "";
            this.CmbBills.TextEditorWidth = 217;
            this.CmbBills.ValueText = "";
            this.CmbBills.ValueType = ComboValueType.Text;
            this.CmbBills.Word = "Bill Type";
            // 
            // lplQty
            // 
            this.lplQty.ForeColor = System.Drawing.Color.Red;
            this.lplQty.Id = "lplQty";
            this.lplQty.Location = new System.Drawing.Point(10, 381);
            this.lplQty.Name = "lplQty";
            this.lplQty.Size = new System.Drawing.Size(433, 20);
            this.lplQty.TabIndex = 69;
            this.lplQty.Text = "Lost Invoice Count";
            this.lplQty.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lplQty.UseVisualThemeForForeground = false;
            // 
            // Tv
            // 
            this.Tv.CheckBoxes = true;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ImageIndex = 0;
            this.Tv.ImageSize = new System.Drawing.Size(16, 16);
            this.Tv.Location = new System.Drawing.Point(1, 26);
            this.Tv.Name = "Tv";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(370, 436);
            this.Tv.StyledColor = true;
            this.Tv.TabIndex = 75;
            // 
            // GvCr
            // 
            this.GvCr.AfectRowSaveEvent = false;
            this.GvCr.AllowAddRows = false;
            this.GvCr.AllowDeleteRows = false;
            this.GvCr.AllowRemoveSeparateCol = true;
            this.GvCr.AllowUserToSortData = true;
            this.GvCr.AutoLoadData = true;
            this.GvCr.AutoRecalculate = true;
            this.GvCr.AutoSaveData = true;
            this.GvCr.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.GvCr.BackColorOddRows = System.Drawing.Color.White;
            this.GvCr.BorderStyle = iGBorderStyle.Standard;
            this.GvCr.ClearOnNew = true;
            this.GvCr.Color_CurrentCell = System.Drawing.Color.Empty;
            this.GvCr.Color_HoverCell = System.Drawing.Color.Empty;
            this.GvCr.CurrencyField = "";
            this.GvCr.CustomShowSource = "";
            this.GvCr.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.GvCr.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.GvCr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GvCr.EndEditByArrows = true;
            this.GvCr.Header.Height = 21;
            this.GvCr.IsNeeded = true;
            this.GvCr.Location = new System.Drawing.Point(1, 26);
            this.GvCr.MainField = "";
            this.GvCr.MinRowsCount = 0;
            this.GvCr.Name = "GvCr";
            this.GvCr.NeedToSetChange = true;
            this.GvCr.ProcessEnter = false;
            this.GvCr.ProcessTab = false;
            this.GvCr.RecordGuideField = "";
            this.GvCr.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.GvCr.SaveinTable = "";
            this.GvCr.ShowControlsInAllCells = false;
            this.GvCr.ShowNumbers = true;
            this.GvCr.ShowUnifyWidthMenu = true;
            this.GvCr.Size = new System.Drawing.Size(370, 436);
            this.GvCr.TabIndex = 76;
            this.GvCr.UniqueRowKey = false;
            this.GvCr.UseProgramStyle = true;
            this.GvCr.Visible = false;
            this.GvCr.WindowKey = "";
            this.GvCr.Word = "";
            // 
            // BtCalculate
            // 
            this.BtCalculate.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCalculate.Id = "BtCalculate";
            this.BtCalculate.Location = new System.Drawing.Point(241, 219);
            this.BtCalculate.MyCommand = "";
            this.BtCalculate.Name = "BtCalculate";
            this.BtCalculate.SecurityKey = null;
            this.BtCalculate.Size = new System.Drawing.Size(115, 21);
            this.BtCalculate.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCalculate.TabIndex = 77;
            this.BtCalculate.Text = "Calculate";
            this.BtCalculate.Word = "Calculate";
            this.BtCalculate.Click += new System.EventHandler(this.BtCalculate_Click);
            // 
            // CmbBond
            // 
            this.CmbBond.CharsList = "";
            this.CmbBond.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBond.DroppedDown = false;
            this.CmbBond.Editable = false;
            this.CmbBond.FormatInfo = null;
            this.CmbBond.FormatString = "";
            this.CmbBond.FormattingEnabled = false;
            this.CmbBond.Id = "CmbBond";
            this.CmbBond.IsNeeded = false;
            this.CmbBond.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXXXX";
            this.CmbBond.LoadFromTable = "";
            this.CmbBond.Location = new System.Drawing.Point(9, 260);
            this.CmbBond.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbBond.Name = "CmbBond";
            this.CmbBond.SaveInField = "";
            this.CmbBond.Size = new System.Drawing.Size(347, 21);
            this.CmbBond.Sorted = false;
            this.CmbBond.TabIndex = 68;
            this.CmbBond.TermValueMember = "";
            this.CmbBond.TextEditorWidth = 217;
            this.CmbBond.ValueText = "";
            this.CmbBond.ValueType = ComboValueType.Text;
            this.CmbBond.Word = "Balance State";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = null;
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(569, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(372, 543);
            this.TabMain.TabIndex = 78;
            this.TabMain.Text = "Options";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Options";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.PlOptions);
            this.TbLst.Controls.Add(this.PlCurrency);
            this.TbLst.Controls.Add(this.PlAssets);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(372, 514);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // PlOptions
            // 
            this.PlOptions.AllowMinimize = true;
            this.PlOptions.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlOptions.CaptionHeight = 26;
            this.PlOptions.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PlOptions.Controls.Add(this.Tv);
            this.PlOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PlOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PlOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PlOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PlOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PlOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PlOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PlOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PlOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PlOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PlOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PlOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PlOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PlOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PlOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PlOptions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PlOptions.Image = null;
            this.PlOptions.IsExpand = false;
            this.PlOptions.Name = "PlOptions";
            this.PlOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PlOptions.Size = new System.Drawing.Size(372, 26);
            this.PlOptions.TabIndex = 1;
            this.PlOptions.Text = "Build Options";
            this.PlOptions.ToolTipTextCloseIcon = null;
            this.PlOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.PlOptions.ToolTipTextExpandIconPanelExpanded = null;
            this.PlOptions.Word = "Build Options";
            // 
            // PlCurrency
            // 
            this.PlCurrency.AllowMinimize = true;
            this.PlCurrency.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlCurrency.CaptionHeight = 26;
            this.PlCurrency.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PlCurrency.Controls.Add(this.GvCr);
            this.PlCurrency.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PlCurrency.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PlCurrency.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PlCurrency.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PlCurrency.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PlCurrency.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PlCurrency.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PlCurrency.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PlCurrency.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PlCurrency.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PlCurrency.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlCurrency.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlCurrency.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlCurrency.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlCurrency.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlCurrency.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlCurrency.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PlCurrency.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PlCurrency.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PlCurrency.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PlCurrency.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PlCurrency.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlCurrency.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PlCurrency.Image = null;
            this.PlCurrency.IsExpand = false;
            this.PlCurrency.Name = "PlCurrency";
            this.PlCurrency.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PlCurrency.Size = new System.Drawing.Size(372, 26);
            this.PlCurrency.TabIndex = 2;
            this.PlCurrency.Text = "Currency Rates";
            this.PlCurrency.ToolTipTextCloseIcon = null;
            this.PlCurrency.ToolTipTextExpandIconPanelCollapsed = null;
            this.PlCurrency.ToolTipTextExpandIconPanelExpanded = null;
            this.PlCurrency.Word = "Currency Rates";
            // 
            // PlAssets
            // 
            this.PlAssets.AllowMinimize = true;
            this.PlAssets.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlAssets.CaptionHeight = 26;
            this.PlAssets.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PlAssets.Controls.Add(this.ChkAssets);
            this.PlAssets.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PlAssets.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PlAssets.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PlAssets.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PlAssets.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PlAssets.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PlAssets.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PlAssets.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PlAssets.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PlAssets.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PlAssets.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlAssets.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlAssets.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PlAssets.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlAssets.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlAssets.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PlAssets.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PlAssets.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PlAssets.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PlAssets.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PlAssets.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PlAssets.Expand = true;
            this.PlAssets.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlAssets.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PlAssets.Image = null;
            this.PlAssets.IsExpand = true;
            this.PlAssets.Name = "PlAssets";
            this.PlAssets.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PlAssets.Size = new System.Drawing.Size(372, 462);
            this.PlAssets.TabIndex = 3;
            this.PlAssets.Text = "Assets";
            this.PlAssets.ToolTipTextCloseIcon = null;
            this.PlAssets.ToolTipTextExpandIconPanelCollapsed = null;
            this.PlAssets.ToolTipTextExpandIconPanelExpanded = null;
            this.PlAssets.Word = "Assets";
            // 
            // ChkAssets
            // 
            this.ChkAssets.CheckBoxes = true;
            this.ChkAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkAssets.ImageIndex = 0;
            this.ChkAssets.ImageSize = new System.Drawing.Size(16, 16);
            this.ChkAssets.Location = new System.Drawing.Point(1, 26);
            this.ChkAssets.Name = "ChkAssets";
            this.ChkAssets.SelectedImageIndex = 0;
            this.ChkAssets.Size = new System.Drawing.Size(370, 436);
            this.ChkAssets.StyledColor = true;
            this.ChkAssets.TabIndex = 76;
            // 
            // BuildNewFinanceCycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 543);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.BtCalculate);
            this.Controls.Add(this.lplQty);
            this.Controls.Add(this.CmbBond);
            this.Controls.Add(this.CmbBills);
            this.Controls.Add(this.SrhProfitAccount);
            this.Controls.Add(this.SrhInvAccount);
            this.Controls.Add(this.ChkDeleteAfterCopy);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.NmbInv);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.ChkCopyTrans);
            this.Controls.Add(this.TGS);
            this.Controls.Add(this.CmbPrice);
            this.Controls.Add(this.LbProgress);
            this.Controls.Add(this.eDDate);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.PGS);
            this.Controls.Add(this.BtBuild);
            this.Controls.Add(this.TxLoc);
            this.Controls.Add(this.BtBrowsing);
            this.Controls.Add(this.TxFileName);
            this.Controls.Add(this.CmbDBName);
            this.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.Name = "BuildNewFinanceCycle";
            this.Text = "Build New Finance Cycle";
            this.Word = "Build New Finance Cycle";
            this.FormLoaded += new System.EventHandler(this.BuildNewFinanceCycle_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.BuildNewFinanceCycle_FormWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BuildNewFinanceCycle_FormClosed);
            this.Shown += new System.EventHandler(this.BuildNewFinanceCycle_Shown_1);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvCr)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.PlOptions.ResumeLayout(false);
            this.PlCurrency.ResumeLayout(false);
            this.PlAssets.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
