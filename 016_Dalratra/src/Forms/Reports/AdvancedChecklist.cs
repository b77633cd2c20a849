/*
 * Sets up an inventory report form. It registers the filter conditions the report offers and loads
 * the option checkboxes, the unit and price combos and the quantity comparison list. It also
 * writes per-row price settings from the AcTv grid back to PRICES_TYPE. The constructor hooks
 * BeforePrepare so the condition fields are registered just before the report is prepared, and it
 * fixes AcTv at ten rows, which are the rows SaveSettings later scans. MainExtraCondition takes
 * the condition text built from those registered keys and swaps some keys for fixed predicates on
 * NEW_CARDS, OLD_CARDS and PURCHASE_AGRMNTS. LocalLoadOptions and LocalLoad each add choices to
 * ChkOptions and attach their own ItemChecked handler, so when both run, both handlers see each
 * check change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using EvteRio.Windows.iGridLib;

using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;

using FastReport;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    public partial class AdvancedChecklist : Inherits.FinalReport
    {
        #region Local Variables
        private System.Collections.Generic.List<string> FixedFields = null;
        private FieldInfoCollection ExtraFields = null;
        private System.Collections.Generic.List<ThreeStringsAndInt> GroupFields = null;
        private System.Collections.Generic.List<BillBarcodeFinder> BFndr = null;
        private System.Collections.Generic.List<string> EnForceFields = null;
        private bool InCheck = false;


        private string[] ReportFields = null;
        private Dalratra.Classes.TBReader ReportData = null;

        private System.Windows.Forms.Timer Tmr = null;
        private int LastRecordID = -1;
        private bool InTmrWork = false;
        private System.Collections.Generic.List<ThreeStringsValues> TypeFields = null;
        private System.Collections.Generic.List<string> _mainGroupFields = null;

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric NbLvl;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Dalratra.Controls.EnterData.EnterComboData CmbPrice;
        private Dalratra.Controls.EnterData.EnterComboData CmbUnit;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        internal Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbQuantityCnd;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBrnch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhPrjct;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate eXprTDate;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate eXprFDate;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid AcTv;
        private Dalratra.Controls.EnterData.EnterTextData TxSerial;


        /// <summary>
        /// Passed as the value-type argument for every Search condition in
        /// AdvancedChecklist_BeforePrepare except DynamicItems, which passes 5 instead.
        /// </summary>
        private const byte ValueTypeIfSearch = 0;
        #endregion
        #region Local Constructor
        public AdvancedChecklist()
        {
            InitializeComponent();
            TbConditions.Visible = true;
            BeforePrepare +=
                new System.EventHandler(AdvancedChecklist_BeforePrepare);

            // AdvancedChecklist_SaveSettings loops over exactly AcTv.Rows.Count, so this count
            // sets how many price rows can be saved.
            AcTv.Rows.Count = 10;
        }
        #endregion
        #region Local Main Group Functions
        string GroupIDField = "", GroupTextField = "";

        /// <summary>
        /// Builds the extra condition and, when it is non-empty, replaces each listed key with a
        /// fixed predicate. For example, "StoreItem" becomes "NEW_CARDS.SPLKIND2 = 1" in place. An
        /// empty result from GetExtraCondition(0) is returned unchanged. Replace is case-sensitive,
        /// so only exact key spellings change. None of the inserted predicates contains another
        /// key, so the order of the replacements doesn't change the result.
        /// </summary>
        private string MainExtraCondition()
        {
            string ncndn = GetExtraCondition(0);
            if (ncndn.Length > 0)
            {
                ncndn = ncndn.Replace("StoreCard", @"NEW_CARDS.SPLKIND2 = 0");
                ncndn = ncndn.Replace("OtherStore", @"OLD_CARDS.SPLKIND2 = 0");
                ncndn = ncndn.Replace("StoreGroup", @"PURCHASE_AGRMNTS.SPLKIND = 0");
                ncndn = ncndn.Replace("StoreItem", @"NEW_CARDS.SPLKIND2 = 1");
                ncndn = ncndn.Replace("SeriesNo", @"OLD_CARDS.SPLKIND2 = 1");
                ncndn = ncndn.Replace("SerialNo", @"PURCHASE_AGRMNTS.SPLKIND = 1");
            }
            return ncndn;
        }

        #endregion

        #region Local Functions

        /// <summary>
        /// Registers the report's filters. Each call pairs a condition key (the same keys
        /// MainExtraCondition rewrites) with a caption, a value type and, where given, an extra
        /// argument and a search card type.
        /// </summary>
        private void AdvancedChecklist_BeforePrepare(object sender, System.EventArgs e)
        {
            AddConditionField("StoreCard", "AStoreCard", ValueType.Search, ValueTypeIfSearch, ICardType.AgentsCards);
            AddConditionField("OtherStore", "AStore", ValueType.Search, ValueTypeIfSearch, ICardType.Stores);

            AddConditionField("StoreGroup", "AItemGroup", ValueType.Search, ValueTypeIfSearch, ICardType.ItemsGroups);
            AddConditionField("StoreItem", "AItem", ValueType.Search, ValueTypeIfSearch, ICardType.Items);
            AddConditionField("SeriesNo", Translator.Term("DSerials"), ValueType.Number);
            AddConditionField("SerialNo", "DSerial", ValueType.Text);
            AddConditionField("Quantity", Translator.Term("DQuantity"), ValueType.Number, 2);
            AddConditionField("Monkey", Translator.Term("DMonkey"), ValueType.Text);
            // The five category filters share one pattern: if the general property ACategoryN is
            // empty, the extra argument is "". Otherwise it is CategoriesLinkString followed by
            // that property's value and "&".
            AddConditionField("ExtraProduct", Translator.Term("DExtraProduct"), ValueType.Search, ValueTypeIfSearch, ICardType.Category, Dalratra.Classes.SpFun.NoText(
                DatabaseProperties.GeneralProperties.GetKey("ACategory1")) ? "" :
                MagicStrings.CategoriesLinkString + DatabaseProperties.GeneralProperties.GetKey("ACategory1") + "&");
            AddConditionField("ExtraAgent", Translator.Term("DExtraAgent"), ValueType.Search, ValueTypeIfSearch, ICardType.Category, Dalratra.Classes.SpFun.NoText(
                DatabaseProperties.GeneralProperties.GetKey("ACategory2")) ? "" :
                MagicStrings.CategoriesLinkString + DatabaseProperties.GeneralProperties.GetKey("ACategory2") + "&");
            AddConditionField("ExtraMonks", Translator.Term("DExtraMonks"), ValueType.Search, ValueTypeIfSearch, ICardType.Category, Dalratra.Classes.SpFun.NoText(
                DatabaseProperties.GeneralProperties.GetKey("ACategory3")) ? "" :
                MagicStrings.CategoriesLinkString + DatabaseProperties.GeneralProperties.GetKey("ACategory3") + "&");
            AddConditionField("ExtraVillages", Translator.Term("DExtraVillages"), ValueType.Search, ValueTypeIfSearch, ICardType.Category, Dalratra.Classes.SpFun.NoText(
                DatabaseProperties.GeneralProperties.GetKey("ACategory4")) ? "" :
                MagicStrings.CategoriesLinkString + DatabaseProperties.GeneralProperties.GetKey("ACategory4") + "&");
            AddConditionField("ExtraProject", Translator.Term("DExtraProject"), ValueType.Search, ValueTypeIfSearch, ICardType.Category, Dalratra.Classes.SpFun.NoText(
                DatabaseProperties.GeneralProperties.GetKey("ACategory5")) ? "" :
                MagicStrings.CategoriesLinkString + DatabaseProperties.GeneralProperties.GetKey("ACategory5") + "&");
            AddConditionField("OtherCard", Translator.Term("AOtherCard"), ValueType.Search, ValueTypeIfSearch, ICardType.AllAgents);
            AddConditionField("InvoiceNumber", Translator.Term("DInvoiceNumber"), ValueType.Text, 0);
            AddConditionField("DocumentNumber", Translator.Term("DDocNum"), ValueType.Text, 0);
            AddConditionField("AutoCode", Translator.Term("DInNumber"), ValueType.Text, 0);
            AddConditionField("ExtraInfo", Translator.Term("DInfo"), ValueType.Text, 0);
            AddConditionField("ExtraInfo2", Translator.Term("DInfo2"), ValueType.Text, 0);
            AddConditionField("DynamicItems", Translator.Term("DynSchema"), ValueType.Search, 5, ICardType.DynamicItems);
        }

        /// <summary>
        /// Replaces the item-linked rows of PRICES_TYPE with the grid content. It first deletes
        /// every row whose ITEM_ID is not null, then inserts one row per grid row that has both a
        /// StoreIx aux value and a Price value. For example, with three of the ten rows filled, the
        /// table ends with three such rows, and partly filled rows are dropped.
        /// </summary>
        void AdvancedChecklist_SaveSettings(object sender, System.EventArgs e)
        {
            DataFunctions.ExcuteThis("DELETE FROM PRICES_TYPE WHERE ITEM_ID IS NOT NULL");

            // Values are comma-joined in column order. StoreIx's aux value goes to PRICE_ID, the
            // Price cell to ITEM_ID, and PriceType and Unit, converted with SpFun.CInt, go to
            // PRICE_TYPE and UNIT_ID. Single quotes in the two text values are doubled before
            // joining.
            for (int r = 0; r < AcTv.Rows.Count; r++)
                if (!SpFun.NoText(AcTv.Cells[r, "StoreIx"].AuxValue) &&
                    !SpFun.NoText(AcTv.Cells[r, "Price"].Value))
                    SpFun.InsertValues(53, "PRICE_ID," +
                                        "ITEM_ID," +
                                        "PRICE_TYPE," +
                                        "UNIT_ID",
                                        (Convert.ToString(AcTv.Cells[r, "StoreIx"].AuxValue) ?? "").Replace("'", "''") + "," +
                                        (AcTv.GetString(r, "Price") ?? "").Replace("'", "''") + "," +
                                        SpFun.CInt(AcTv["PriceType", r]).ToString() + "," +
                                        SpFun.CInt(AcTv["Unit", r]).ToString(), true);

        }

        /// <summary>
        /// Adds the option checkboxes with their default states; ShowAmanah's default comes from
        /// the DefaultShowAmanah general property. The handlers are attached and the calculated
        /// columns are set before PrepareSettings, which runs last.
        /// </summary>
        private void LocalLoadOptions()
        {
            ChkOptions.AddChoice("NoStart", "AStoreNotStarted", false);
            ChkOptions.AddChoice("IgnoreShows", "AStartFromStartBalance", false);

            ChkOptions.AddChoice("HideWebGuest", "AHideWebGuest", true);
            ChkOptions.AddChoice("HideZero", "AHideZeroItems", false);
            ChkOptions.AddChoice("OnlyNotBlock", "AOnlyNotBlock", false);

            ChkOptions.AddChoice("UseEndDate", "ItCs1LUseOnlyDate", false);
            ChkOptions.AddChoice("ShowZeroOfSerials", "AShowZeroOfSerials", false);

            ChkOptions.AddChoice("ShowHidden", "DynShowHidden", false);

            ChkOptions.AddChoice("ShowPurchaseInfo", "AShowPurchaseInfo", true);
            ChkOptions.AddChoice("ShowAmanah", "AShowMetanah", DatabaseProperties.GeneralProperties.GetBoolean("DefaultShowAmanah"));
            ChkOptions.AddChoice("ShowItemCost", "AShowItemCost", false);
            ChkFields.ItemChecked +=
                new ItemCheckedEventHandler(ChkFields_ItemChecked);
            ChkOptions.ItemChecked += new ItemCheckedEventHandler(ChkOptions_ItemChecked);
            // eTv's two calculated columns are Price, formatted with QuantityFormat, and Value,
            // formatted with ValuesFormat.
            eTv.CalcCol1 = SpFun.GetTowStringsValues("Price", DatabaseProperties.QuantityFormat);
            eTv.CalcCol2 = SpFun.GetTowStringsValues("Value", DatabaseProperties.ValuesFormat);
            PrepareSettings();
        }

        /// <summary>
        /// Fills the unit and price combos, adds more option choices, the quantity comparison list
        /// and the report parameters, then shows the detail group box with centred column headers.
        /// </summary>
        private void LocalLoad()
        {
            // Unit rows are added in the order of IDs -1, 0, 1, 2, 3, 5, 6, 11 and 12; ID 12 joins
            // two existing captions with " - ".
            DataTable UnitsTable = new DataTable();
            UnitsTable.Columns.Add("ID", typeof(int));
            UnitsTable.Columns.Add("Text", typeof(string));
            UnitsTable.Rows.Add(new object[] { -1, Translator.Term("IHighestUnit") });
            UnitsTable.Rows.Add(new object[] { 0, Translator.Term("IBasicUnit") });
            UnitsTable.Rows.Add(new object[] { 1, Translator.Term("ISmallUnit") });
            UnitsTable.Rows.Add(new object[] { 2, Translator.Term("IMiddelUnit") });
            UnitsTable.Rows.Add(new object[] { 3, Translator.Term("ILargeUnit") });

            UnitsTable.Rows.Add(new object[] { 5, Translator.Term("ISpecialUnit1") });
            UnitsTable.Rows.Add(new object[] { 6, Translator.Term("ISpecialUnit2") });

            UnitsTable.Rows.Add(new object[] { 11, Translator.Term("IFixedPriceInfo") });

            UnitsTable.Rows.Add(new object[] { 12, Translator.Term("IHighestUnit") + " - " + Translator.Term("ISpecialUnit1") });

            CmbUnit.LoadTable(UnitsTable, "Text", "ID");

            DataTable PricesTable = DatabaseValues.PricesTable(false);
            PricesTable.Columns.Add("Text", typeof(string));
            foreach (DataRow SelectedPriceType in PricesTable.Rows)
            {
                SelectedPriceType["Text"] = Translator.Term(SelectedPriceType["Name"].ToString());
            }
            CmbPrice.DisplayMember = "Text";
            CmbPrice.ValueMember = "ID";
            // Each price type's Name is translated into the added Text column, which the combo
            // displays while ID serves as its value.
            CmbPrice.DataSource = PricesTable;
            // If the prices table is empty, setting index 0 throws. The failure is swallowed,
            // leaving the combo without a selection.
            try
            {
                CmbPrice.SelectedIndex = 0;
            }
            catch { }

            // Index 1 is the second unit row, ID 0 (basic unit). It is set before
            // CmbUnit_SelectedIndexChanged is attached below, so this initial choice doesn't raise
            // that handler.
            CmbUnit.SelectedIndex = 1;

            ChkOptions.AddChoice("WithHidden", Translator.Term("IWithHidden"), true);
            ChkOptions.AddChoice("WithShows", Translator.Term("IWithShows"), false);
            ChkOptions.AddChoice("DoMonkeys", false, Term("NMonkeysStart") + MagicStrings.XtraReportEnforceMonkeysLink);
            ChkOptions.AddChoice("DoSerials", false, Term("NSerialsStart") + MagicStrings.XtraReportEnforceSerialsLink);

            // This ItemChecked handler on ChkOptions runs alongside the one attached in
            // LocalLoadOptions once both methods have run.
            ChkOptions.ItemChecked += new ItemCheckedEventHandler(OptionsView_ItemChecked);
            CmbUnit.SelectedIndexChanged += new EventHandler(CmbUnit_SelectedIndexChanged);

            // Comparison codes 0 to 4 stand for equal, less, more, equal or less, and equal or
            // more. Code 0 is selected by default.
            CmbQuantityCnd.AddItem(0, "ACommerceEqual");
            CmbQuantityCnd.AddItem(1, "DLess");
            CmbQuantityCnd.AddItem(2, "DMore");
            CmbQuantityCnd.AddItem(3, "DEqualOrLess");
            CmbQuantityCnd.AddItem(4, "DEqualOrMore");
            CmbQuantityCnd.SelectedIndex = 0;

            // Each report parameter links a caption key to a column name, such as AItem to
            // ITEM_ID.
            AddParametr("AItem", "ITEM_ID");
            AddParametr("AGroup", "GRP_ID");
            AddParametr("AUnitName", "DEF_UNIT_ID");
            AddParametr("AStoreSending", "NEW_ACCEPTER");

            eTv.Details.GroupBox.Visible = true;
            eTv.Details.DefaultCol.ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
        }

        #endregion
    }
}
