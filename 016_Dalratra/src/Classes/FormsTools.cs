/*
 * Builds and caches the lists of selectable windows for each numeric category, creates and
 * prepares form and report instances by name, and applies block rules and report field rules read
 * from the database. GetFormsCategories supplies the category ids. GetWindowsOfType and
 * LoadFormsOfCategories fill LoadedForms once per category. GetForm then creates the form for a
 * list entry on first request, through GetCustomSource or GetPreparedForm, and stores it back into
 * that entry. GetReport and GetCustomSource map lower-cased report names to report types, and
 * GetReportSourceID maps a report instance back to the id used in rule queries. The LoadBlockRules
 * overloads read rule rows through SpFun readers and hand ControlBlockRule lists to FormBlockRule;
 * the report overload also hooks events that reapply field rules later, through the shared
 * RdReportFields reader.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Dalratra.Controls.Forms;
using Dalratra.Forms.Inherits;
using System;
using Dalratra.Classes;


namespace Dalratra.Classes
{
    /// <summary>
    /// Provides general tools for performing operations on forms, linking them to their data sources,
    /// managing block rules, form commands, and report source mapping.
    /// </summary>
    public partial class FormsTools
    {
        /// <summary>
        /// Cache of (tree form name, column name) pairs for ignored tree columns. It stays null
        /// until the first GetIgnoredFields call, is filled once from CustomTreeFields, and is
        /// never refreshed for this instance.
        /// </summary>
        private List<TowStringsValue> _ignoredLst;
        /// <summary>
        /// Reader of report rule data shared by every report this instance has loaded.
        /// LoadBlockRules(FinalReport) and each report's Shown handler assign it, and each
        /// option-change handler reads whatever value it holds at the moment the event fires.
        /// </summary>
        private TBReader RdReportFields;
        /// <summary>
        /// In-memory reader of the current user's and group's block rules. GetReportRulesData loads
        /// it on its first call and reuses it on later calls.
        /// </summary>
        private TBReader ReportRules;
        /// <summary>
        /// One entry per category id that has already been loaded. LoadFormsOfCategories searches
        /// it first, so a category's query and form construction normally run only once per
        /// instance.
        /// </summary>
        private List<ListOfObjectAndTowStringClass> LoadedForms;
        /// <summary>
        /// Инициализирует все необходимые ресурсы для общей работы.
        /// </summary>
        public FormsTools()
        {
            // All caches start empty and are filled lazily by the methods that use them; only
            // LoadedForms needs an instance up front, because it is searched before anything is
            // added to it.
            _ignoredLst = null;
            RdReportFields = null;
            ReportRules = null;
            LoadedForms = new List<ListOfObjectAndTowStringClass>();
        }
        /// <summary>
        /// Contains all form types.
        /// </summary>
        public List<TowStringsValue> FormsTypes
        {
            get
            {
                // Builds a new list on every get, turning each card category id into text. For
                // example, IntAndString(8, "56710") becomes the pair ("8", "56710").
                List<TowStringsValue> _lst = new List<TowStringsValue>();
                foreach (IntAndString inum in GetFormsCategories(true, false))
                {
                    _lst.Add(new TowStringsValue(inum.IntValue.ToString(), inum.StringValue));
                }
                return _lst;
            }
        }

        /// <summary>
        /// Gets the term that holds all reports categories and the intger value that leads to it.
        /// </summary>
        public List<TowStringsValue> ReportsTypes
        {
            get
            {
                // Same conversion as FormsTypes but for the report categories only, so the result
                // always holds exactly the ids "200" and "201".
                List<TowStringsValue> _lst = new List<TowStringsValue>();
                foreach (IntAndString inum in GetFormsCategories(false, true))
                {
                    _lst.Add(new TowStringsValue(inum.IntValue.ToString(), inum.StringValue));
                }
                return _lst;
            }
        }

        /// <summary>
        /// Получает все категории форм в соответствии со значением loadCard и loadReports.
        /// </summary>
        /// <param name="loadCard">Значение указывающее  будет ли выводить карточки.</param>
        /// <param name="loadReports">Значение указывающее будет ли выводить отчёты.</param>
        /// <returns></returns>
        public List<IntAndString> GetFormsCategories(bool loadCard, bool loadReports)
        {
            // Entries are added in a fixed display order that is not numeric order. Card
            // categories come first and report categories after them. With both flags false the
            // list is empty.
            List<IntAndString> _lst = new List<IntAndString>();
            if (loadCard)
            {
                _lst.Add(new IntAndString(0, "20141"));//Manufacture Transactions
                _lst.Add(new IntAndString(8, "56710"));// Journal Entries
                _lst.Add(new IntAndString(2, "11287"));//Sales Invoices
                _lst.Add(new IntAndString(1, "15650"));//Warehouses Bonds
                // For ids 14, 10 and 13 the text is assembled at call time from a ProgramLanguage
                // term, a literal code and a Translator term, while the other entries keep a raw
                // term code for the caller to resolve.
                _lst.Add(new IntAndString(14, ProgramLanguage.Term("15650") + "20698" + Translator.Term("19294")));//Note Papers
                _lst.Add(new IntAndString(10, ProgramLanguage.Term("15650") + "20698" + Translator.Term("19506")));//Single Note Paper
                _lst.Add(new IntAndString(13, ProgramLanguage.Term("15650") + "20698" + Translator.Term("29778")));//Maturing Accounts
                _lst.Add(new IntAndString(7, "19506"));//Single Bond
                _lst.Add(new IntAndString(9, "14888"));//Quick Entry
                _lst.Add(new IntAndString(3, "17344"));//Points Of Sales
                _lst.Add(new IntAndString(17, "43368"));//Services sales
                _lst.Add(new IntAndString(4, "32750"));//Manufacturing Invoices
                _lst.Add(new IntAndString(5, "11178"));//Warehouses Exchange
                _lst.Add(new IntAndString(18, "11732"));//Inventory adjustment
                _lst.Add(new IntAndString(6, "moduleRestaurant"));//Restaurant
                _lst.Add(new IntAndString(15, "moduleExpenses"));//Expenses Distribution Processes
                _lst.Add(new IntAndString(16, "59577"));//ClosingOperation
                _lst.Add(new IntAndString(11, "moduleOrderReceivables"));//Orders multi pay types
                _lst.Add(new IntAndString(12, "57837"));//Orders Returns
                _lst.Add(new IntAndString(99, "19521"));//XtraDesignedCards
                _lst.Add(new IntAndString(100, "14902"));//xtraDesignedWindows

            }
            if (loadReports)
            {
                // Id 200 reuses the same text code as card id 99, so the two are told apart only
                // by their id.
                _lst.Add(new IntAndString(200, "19521"));/*XtraDesignedCards*/
                _lst.Add(new IntAndString(201, "14926" /*Final Reports*/));
            }

            return _lst;
        }

        /// <summary>
        /// Gets commands of a desgned form.
        /// </summary>
        /// <param name="Gd"></param>
        /// <returns></returns>
        public TBReader GetDesignedFormCommands(string Gd)
        {
            // Joins the affects of designed window DesignedWindowsAffects with the commands of
            // AffectType 0 in Custom_Commands, keeps the rows for the form guide Gd, and orders
            // them by command and then by Ord. Gd is concatenated directly into the SQL text, and
            // the query runs through XtraSocket access.
            return SpFun.GetTBReader("Select Name,Text,Condition,Ord from DesignedWindowsAffects inner join(" + "Select Name Command,SuperTypeAffect,Ord from Custom_Commands where AffectType=0)" + "DesginedFormTable on SuperTypeAffect=Command where CustomFormGuide=" + Gd + "order by SuperTypeAffect,Ord", DataAccessingType.XtraSocket);
        }
        /// <summary>
        /// Get the name of the form according to the column of the category and the ord combination.
        /// </summary>
        /// <param name="wTp"></param>
        /// <param name="wIx"></param>
        /// <returns></returns>
        public string GetFormName(int wTp, int wIx)
        {
            // Only category 0 has names. Any other category, or an index not listed, leaves the
            // switch and returns an empty string. For example, (0, 10) gives "XtraFormStores", (0,
            // 18) gives the same name as (0, 9), and (1, 2) gives "".
            switch (wTp)
            {
                case 0:
                    switch (wIx)
                    {
                        case 2:
                            return "XtrFormItemsCard";
                        case 3:
                            return "XtrFormAgentsCard";
                        case 4:
                            return "PointsOfSaleEntry";
                        case 8:
                            return "CostCentersCards";
                        case 9:
                        case 18:
                            return "XtraFormItemsCard";
                        case 10:
                            return "XtraFormStores";
                        case 11:
                            return "XtraPayMethods";

                        case 59:
                            return "XtraDesignedWindowsTypesTree";

                    }
                    // Reached when the index matches no case; control falls through to the
                    // empty-string return.
                    break;
            }
            return "";
        }

        /// <summary>
        /// Gets designed form controls.
        /// </summary>
        /// <param name="Gd"></param>
        /// <returns></returns>
        public TBReader GetDesignedFormControls(string Gd)
        {
            // Returns one row per structure entry of the form guide Gd whose ControlGuide matches
            // a Custom_Controls name, in the order of the structure rows' Id, including the
            // control's lock, protect and disable settings.
            return SpFun.GetTBReader("select Ctr.Name,Text,Ord,ControlWhenLock,ControlWhenProtect,ControlWhenDisable,Tt.ControlGuide from " + "(select Name,Text,Ord,ControlWhenLock,ControlWhenProtect,ControlWhenDisable from Custom_Controls) " + "Ctr inner join (select * from DesignedWindowsStructure where CustomFormGuide=" + Gd + ")Tt on Ctr.Name=Tt.ControlGuide order by Tt.Id", DataAccessingType.XtraSocket);
        }

        /// <summary>
        /// Gets form windows on a category term.
        /// </summary>
        /// <param name="_category"></param>
        /// <returns></returns>
        public ListOfObjectAndTowStringClass GetWindowsOfType(int _category)
        {
            // Loads the category if needed and then searches the cache linearly. The result is
            // null only when LoadFormsOfCategories returned without caching; an unknown category
            // id still caches an empty list.
            LoadFormsOfCategories(_category);
            foreach (ListOfObjectAndTowStringClass ll in LoadedForms)
            {
                if (ll.ID == _category)
                    return ll;
            }
            return null;

        }

        /// <summary>
        /// Fills one ListOfObjectAndTowStringClass for category Tp and appends it to LoadedForms.
        /// Categories 0, 8, 11, 12 and 17 list static form keys, and the query-based list
        /// categories read their entries from the database. Categories 1 to 7, 9, 10 and 13 to 18
        /// also create one shared data form and store it in the list's Value.
        /// </summary>
        private void LoadFormsOfCategories(int Tp)
        {
            // A category that is already cached is returned immediately, so repeated calls cost
            // only this search.
            foreach (ListOfObjectAndTowStringClass ll in LoadedForms)
            {
                if (ll.ID == Tp)
                    return;
            }
            // Stays null for the list-only categories 0, 8, 11, 12, 17, 99, 100, 200 and 201.
            // GetForm uses the presence of a form in Value to return that form for every name in
            // the category.
            Forms.InheritsXtra.DataForm _FrmPassing = null;
            ListOfObjectAndTowStringClass _ls = new ListOfObjectAndTowStringClass();
            _ls.ID = Tp;
            switch (_ls.ID)
            {
                case 0://ManufactureBills
                    // The static keys here are form names, and their texts are term codes
                    // translated by AddFormToList because IsTerm is true. Some keys repeat their
                    // key as the term code.
                    AddFormToList(_ls, "XtraFormItemsCard", "20185", true);
                    AddFormToList(_ls, "XtraPayMethods", "20337", true);
                    AddFormToList(_ls, "XtraFormStores", "2461", true);
                    AddFormToList(_ls, "XtrFormItemsCard", "23253", true);
                    AddFormToList(_ls, "PointsOfSaleEntry", "PointsOfSaleEntry", true);
                    AddFormToList(_ls, "XtrFormAgentsCard", "XtrFormAgentsCard", true);
                    AddFormToList(_ls, "CostCentersCards", "CostCentersCards", true);
                    AddFormToList(_ls, "XtraDesignedWindowsTypesTree", "119738", true);
                    break;
                case 1:
                    // Adds the leading all-types entry keyed "20361", then one entry per bond type
                    // ordered by Id. After that it creates a single bond form and prepares it.
                    LoadWindows(_ls, "Select Id,Name,LatinName from WareHouseBondsTypes order by Id", "Id", "Name", "LatinName", "20361");
                    _FrmPassing = new Forms.DataEntry.Warehouses.FrmBond();
                    _FrmPassing.PrepareMe(); 
                    _ls.Value = _FrmPassing;
                    break;
                case 2:
                    // Uses the same "20361" leading entry as category 1, but lists bill types from
                    // BillsTypesTable.
                    LoadWindows(_ls, "Select Id,Name,LatinName from BillsTypesTable order by Id", "Id", "Name", "LatinName", "20361");
                    _FrmPassing = new Forms.DataEntry.Warehouses.FrmBill();
                    _FrmPassing.PrepareMe(); 
                    _ls.Value = _FrmPassing;
                    break;
                case 3:
                    // Lists the same bill types as category 2, but the empty AllName leaves out
                    // the leading all-types entry.
                    LoadWindows(_ls, "Select Id,Name,LatinName from BillsTypesTable order by Id", "Id", "Name", "LatinName", "");
                    _FrmPassing = new Forms.DataEntry.Warehouses.POS();
                    _FrmPassing.PrepareMe();
                    _ls.Value = _FrmPassing;
                    break;
                case 4:
                    // Passes "TowTranslations" as the Latin field while the query selects
                    // LatinName. This is the same for categories 5, 6, 16 and 18.
                    LoadWindows(_ls, "Select Id,Name,LatinName from DeviceTransactionsTypesTable order by Id", "Id", "Name", "TowTranslations", "29908");
                    _FrmPassing = new Forms.DataEntry.Manufacture.ManufacturingForm("");
                    _FrmPassing.PrepareMe();
                    _ls.Value = _FrmPassing;
                    break;
                case 5:
                    LoadWindows(_ls, "Select Id,Name,LatinName from DeviceTransactionsTypesTable order by Id", "Id", "Name", "TowTranslations", "29908");
                    _FrmPassing = new Forms.DataEntry.Warehouses.EntryStockTransfer();
                    _FrmPassing.PrepareMe();
                    _ls.Value = _FrmPassing;
                    break;
                case 6:
                    LoadWindows(_ls, "Select Id,Name,LatinName from DeviceTransactionsTypesTable order by Id", "Id", "Name", "TowTranslations", "");
                    _FrmPassing = new Forms.DataEntry.Restaurant.RestaurantPOS();
                    _FrmPassing.PrepareMe();
                    // The form's Name is read from UserModulesTable after PrepareMe, and
                    // PublicPrepare then runs with that name already set.
                    _FrmPassing.Name = SpFun.GetString("Select BackPOSFormName from UserModulesTable", DataAccessingType.Direct);
                    ((Forms.DataEntry.Restaurant.RestaurantPOS)_FrmPassing).PublicPrepare();
                    _ls.Value = _FrmPassing;
                    break;
                case 7:
                    LoadWindows(_ls, "Select Id,Name,LatinName from WareHouseBondsTypes order by Id", "Id", "Name", "LatinName", "");
                    _FrmPassing = new Forms.DataEntry.SingleBond();
                    // Here the Name is assigned before PrepareMe. In categories 6, 15, 16 and 18
                    // it is assigned after PrepareMe.
                    _FrmPassing.Name = SpFun.GetString("select DefaultEntryBondFormName", DataAccessingType.Direct);
                    _FrmPassing.PrepareMe();
                    _ls.Value = _FrmPassing;
                    break;
                case 9:
                    LoadWindows(_ls, "Select Id,Name,LatinName from WareHouseBondsTypes order by Id", "Id", "Name", "LatinName", "");
                    _FrmPassing = new Forms.DataEntry.EntryBond();
                    _FrmPassing.Name = SpFun.GetString("select EntryBoundFormName", DataAccessingType.Direct);
                    _FrmPassing.PrepareMe();
                    _ls.Value = _FrmPassing;
                    break;
                case 8:
                    // Journal category entries; every text is a term key translated through
                    // ProgramLanguage.Term.
                    AddFormToList(_ls, "XtraJournalOperationsCount", "CAP_XtraJournalOperationsCount", true);
                    AddFormToList(_ls, "XtraNumberAccounting", "CAP_XtraNumberAccounting", true);
                    AddFormToList(_ls, "XtraJournalAttachments", "CAP_XtraJournalAttachments", true);
                    AddFormToList(_ls, "CostCentersCards", "CAP_CostCentersCards", true);
                    AddFormToList(_ls, "XtraJournalDissolation", "CAP_XtraJournalDissolation", true);
                    AddFormToList(_ls, "AccountsCards", "CAP_AccountsCard", true);
                    break;
                case 10:
                    LoadWindows(_ls, "Select Id,Name,LatinName from WareHouseBondsTypes order by Id", "Id", "Name", "LatinName", "");
                    _FrmPassing = new Forms.DataEntry.Warehouses.SingleNotePaper();
                    _FrmPassing.Name = SpFun.GetString("select DefaultNotePapersEntryFormName", DataAccessingType.Direct);
                    _FrmPassing.PrepareMe();
                    _ls.Value = _FrmPassing;
                    break;
                case 11:
                    // Category 11 lists static keys whose texts are term keys, the same way as
                    // categories 8 and 12.
                    AddFormToList(_ls, "XtraServicesOperation", "XtraServicesOperationProp", true);
                    AddFormToList(_ls, "FrmMealTimingsTyoes", "MealTimeTypes", true);
                    AddFormToList(_ls, "XtraPayMethods", "PayWaysAccountsArrangement", true);
                    AddFormToList(_ls, "UnitsTypes", "UnitsTypesProperties", true);
                    AddFormToList(_ls, "FrmTables", "TablesSettings", true);
                    AddFormToList(_ls, "XtraRestaurantOrdersAdditions", "XtraRestaurantOrdersAdditionsProp", true);
                    AddFormToList(_ls, "DiscountExProperties", "DiscountExProperties", true);
                    AddFormToList(_ls, "XtraDeleveryFrm", "XtraDeleveryFrmProp", true);
                    break;
                case 12:
                    AddFormToList(_ls, "XtraOperationsListReturns", "DeleteBillsReturn", true);
                    AddFormToList(_ls, "XtrPayMethodsOrderReceiv", "PayReturnAccountsArrangement", true);
                    AddFormToList(_ls, "PosTextTemplateEditor", "PosTextTemplateEditorR", true);

                    break;
                case 13:
                    LoadWindows(_ls, "Select Id,Name,LatinName from WareHouseBondsTypes order by Id", "Id", "Name", "LatinName", "");
                    _FrmPassing = new Forms.DataEntry.Accounting.ScheduleReceivables();
                    _FrmPassing.Name = SpFun.GetString("select DefaultScheduleReceivablesFormName", DataAccessingType.Direct);
                    _FrmPassing.PrepareMe();
                    _ls.Value = _FrmPassing;
                    break;
                case 14:
                    LoadWindows(_ls, "Select Id,Name,LatinName from WareHouseBondsTypes order by Id", "Id", "Name", "LatinName", "");
                    _FrmPassing = new Forms.DataEntry.Warehouses.FrmNotePapre();
                    _FrmPassing.Name = SpFun.GetString("select DefaultNotePapersFormName", DataAccessingType.Direct);
                    _FrmPassing.PrepareMe();
                    _ls.Value = _FrmPassing;
                    break;
                case 15:
                    // Reads distribution guides instead of type tables. ArabicName plays the role
                    // of the Latin field, so the language branch in LoadWindows picks between
                    // GuideName and ArabicName.
                    LoadWindows(_ls, "select Id,GuideName,ArabicName from ExpensesDistributionGuide Order by Id", "Id", "GuideName", "ArabicName", "");
                    _FrmPassing = new Forms.DataEntry.Manufacture.ExpensesDistributionProcesses();
                    _FrmPassing.PrepareMe();
                    _FrmPassing.Name = SpFun.GetString("Select DefaultExpensesDistrProcessesFormName from UserModulesTable", DataAccessingType.Direct);
                    _ls.Value = _FrmPassing;
                    break;
                case 16:
                    LoadWindows(_ls, "Select Id,Name,LatinName from DeviceTransactionsTypesTable order by Id", "Id", "Name", "TowTranslations", "");
                    _FrmPassing = new Forms.DataEntry.Service.ServiceBill();
                    _FrmPassing.PrepareMe();
                    _FrmPassing.Name = SpFun.GetString("select DefaultServicesCardFormName", DataAccessingType.Direct);
                    _ls.Value = _FrmPassing;
                    break;
                case 17:
                    AddFormToList(_ls, "XtraMenuActionsList", "DesiginActions", true);

                    break;
                case 18:
                    LoadWindows(_ls, "Select Id,Name,LatinName from DeviceTransactionsTypesTable order by Id", "Id", "Name", "TowTranslations", "");
                    _FrmPassing = new Forms.DataEntry.Warehouses.InventoryAdjustmentBill();
                    _FrmPassing.PrepareMe();
                    _FrmPassing.Name = SpFun.GetString("Select DefaultInventoryAdjustmentFormName from UserModulesTable", DataAccessingType.Direct);
                    _ls.Value = _FrmPassing;
                    break;
                case 99://Xtra Designed Windows 
                    // Lists the distinct designed custom forms of the given FormType values that
                    // are linked from operation rows with Operation=20 and TypeOfOperation not 2,
                    // 3 or 4. Text is passed as both the text and the Latin field, so both
                    // language branches read the same column. AsTerm is true, so each Text is
                    // translated as a term.
                    LoadWindows(_ls, "select distinct Id,CT.Text from " + "(select * from Custom_Forms where FormType in(100,99,1,2,22,21,6,15,14,8,18,12,0))CT inner join " + "( select parentID,FormGUIDE from OperationTypesTable where TypeOfOperation not in (2,3,4) and Operation=20) OPT" + " on CT.Id=OPT.FormGUIDE ", "Id", "Text", "Text", "", true);
                    break;
                case 100://XtraDesignedBlockRules
                    // Same query as category 99 except that FormType 22 is absent from the list
                    // and the texts are kept untranslated.
                    LoadWindows(_ls, "select distinct Id,CT.Text from " + "(select * from Custom_Forms where FormType in(100,99,1,2,21,6,15,14,8,18,12,0))CT inner join " + "( select parentID,FormGUIDE from OperationTypesTable where TypeOfOperation not in (2,3,4) and Operation=20) OPT" + " on CT.Id=OPT.FormGUIDE ", "Id", "Text", "Text", "");
                    break;
                case 200:
                    // Lists custom reports from XtraReportsOperations with CusReport=1. The Text
                    // is passed through ProgramLanguage.Term here, and AddFormToList then passes
                    // that result through Term a second time because IsTerm is true.
                    TBReader _kk = SpFun.GetTBReader("select * from XtraReportsOperations where CusReport=1", DataAccessingType.Direct);
                    while (_kk.Read())
                        AddFormToList(_ls, _kk.GetString("Id"), ProgramLanguage.Term(_kk.GetString("Text")), true);
                    break;
                case 201:
                    // Final reports have no separate Latin column, so Name is passed for both
                    // fields.
                    LoadWindows(_ls, "Select Id,Name from CustumFinalReports order by Id", "Id", "Name", "Name", "", false);
                    break;
            }

            // For a form-backed category, when SpFun.NoText reports the form's Name as empty, the
            // method returns before caching. GetWindowsOfType then returns null, and the next call
            // builds the category again. Otherwise AffectFormWillBeLoad runs before the list is
            // cached.
            if (_FrmPassing != null)
            {
                if (SpFun.NoText(_FrmPassing.Name))
                    return;
                _FrmPassing.AffectFormWillBeLoad();
            }
            LoadedForms.Add(_ls);
        }

        /// <summary>
        /// Convenience overload that keeps the row texts as read, without term translation.
        /// </summary>
        private void LoadWindows(ListOfObjectAndTowStringClass Lst, string Qry,
            string KyFld, string TxtFld, string LatinFld, string AllName)
        {
            LoadWindows(Lst, Qry,
            KyFld, TxtFld, LatinFld, AllName, false);
        }
        /// <summary>
        /// Adds an optional leading entry keyed by AllName with the translated text of term
        /// "30362", then one entry per row. The key comes from KyFld. When LatinFld is set, the
        /// field pair is passed to _Rd.IsNull with LatinFld first in the second language and TxtFld
        /// first otherwise; when it is empty, TxtFld is read directly.
        /// </summary>
        private void LoadWindows(ListOfObjectAndTowStringClass Lst, string Qry,
            string KyFld, string TxtFld, string LatinFld, string AllName, bool AsTerm)
        {

            if (!SpFun.NoText(AllName))
            {
                AddFormToList(Lst, AllName, ProgramLanguage.Term("30362"));
            }
            // The query runs through XtraSocket access. An empty result leaves only the leading
            // entry, or an empty list when AllName is empty.
            TBReader _Rd = SpFun.GetTBReader(Qry, DataAccessingType.XtraSocket);
            while (_Rd.Read())
            {
                if (!SpFun.NoText(LatinFld))
                {
                    if (ProgramLanguage.IsSecondLang)
                        AddFormToList(Lst, _Rd.GetString(KyFld), SpFun.CString(_Rd.IsNull(LatinFld, TxtFld)),AsTerm);
                    else
                        AddFormToList(Lst, _Rd.GetString(KyFld), SpFun.CString(_Rd.IsNull(TxtFld, LatinFld)),AsTerm);
                }

                else
                    AddFormToList(Lst, _Rd.GetString(KyFld), _Rd.GetString(TxtFld),AsTerm);
            }
        }

        /// <summary>
        /// Stores Trm exactly as given, with no term lookup.
        /// </summary>
        private void AddFormToList(ListOfObjectAndTowStringClass Lst, string Ky, string Trm)
        {
            AddFormToList(Lst, Ky, Trm, false);
        }
        private void AddFormToList(ListOfObjectAndTowStringClass Lst, string Ky, string Trm, bool IsTerm)
        {
            // Every entry starts with a null object. GetForm later replaces the entry with one
            // that carries the created form.
            Lst.Add(new TowStringsAndObject(Ky, IsTerm ? ProgramLanguage.Term(Trm) : Trm, null));
        }

        /// <summary>
        /// Gets report by a string name.
        /// </summary>
        /// <param name="RpName"></param>
        /// <returns></returns>
        public FinalReport GetReport(string RpName)
        {
            // Matches the lower-cased name against lower-case cases, so any casing of a known name
            // works. An unknown name returns null without preparation, and a null RpName throws
            // when ToLowerInvariant is called. Both "xtrabillslists" and "rpbillsreport" create
            // RpBillsReport.
            FinalReport Rp = null;
            switch (RpName.ToLowerInvariant())
            {
                case "xtraagestatementiragent":
                    Rp = new Forms.Reports.BalancesByIntervals();
                    break;
                case "agentstatementxtra":
                    Rp = new Forms.Reports.AgentStatementXtra();
                    break;
                case "xtrabillslists":
                    Rp = new Forms.Reports.RpBillsReport();
                    break;
                case "xtrabillsstages":
                    Rp = new Forms.Reports.BillsStages();
                    break;
                case "xtrrpcardactivity":
                    Rp = new Forms.Reports.CardsActivitySummary();
                    break;
                case "xtrcardsbalanceslist":
                    Rp = new Forms.Reports.AgentsBalances();
                    break;
                case "closingaccountreportxtr":
                    Rp = new Forms.Reports.ClosingAccountReport();
                    break;
                case "xtraexchangeratesreport":
                    Rp = new Forms.Reports.CurrencyExchangeReport();
                    break;
                case "xtrrpdailyactivity":
                    Rp = new Forms.Reports.DailyActivity();
                    break;
                case "xtrcontractsreportbyitemgrouop":
                    Rp = new Forms.Reports.FrmContractsRB();
                    break;
                case "xtrnotepaperduedetails":
                    Rp = new Forms.Reports.DinamicReports.DueNotePapers();
                    break;
                case "xtraemployeeattendacydetails":
                    Rp = new Forms.DataEntry.HR.RpEmployeeAttendance();
                    break;
                case "xtremployeerefinementrp":
                    Rp = new Forms.DataEntry.HR.EmployeeRefinement();
                    break;
                case "xtraemployeeinformations":
                    Rp = new Forms.DataEntry.HR.FrmEmployeesInformations();
                    break;
                case "eventsvieweroperations":
                    Rp = new Forms.Reports.EventsViewer();
                    break;
                case "xtrgeneraljournal":
                    Rp = new Forms.Reports.GeneralJournal();
                    break;
                case "xtrgeneralledgerxtr":
                    Rp = new Forms.Reports.GeneralLadgerXtr();
                    break;
                case "inventorychecklistxtra":
                    Rp = new Forms.Reports.InventoryCheckListXtra();
                    break;
                case "agestatementivreceivablesxtr":
                    Rp = new Forms.Reports.InvoicesReceivablesAges();
                    break;
                case "xtrcrosscardreports":
                    Rp = new Forms.Reports.CardsCrossReports();
                    break;
                case "xtritemactivityreportxtra":
                    Rp = new Forms.Reports.AdvancedItemActivity();
                    break;
                case "rpassetsaccountsreport":
                    Rp = new Forms.DataEntry.Assets.RpAssetsAccountsReport();
                    break;
                case "itemscrossreports":
                    Rp = new Forms.Reports.ItemsCrossReports();
                    break;
                case "profitabilityofbillsitems":
                    Rp = new Forms.Reports.ProfitabilityOfBillsItems();
                    break;
                case "profitabilityofsalesxtr":
                    Rp = new Forms.Reports.ProfitabilityOfSalesXtr();
                    break;
                case "xtrraterxchangesreport":
                    Rp = new Forms.Reports.RpRateExchanges();
                    break;
                case "xtrsalariesreport":
                    Rp = new Forms.Reports.SalariesReport();
                    break;
                case "salariesslipreport":
                    Rp = new Forms.DataEntry.HR.SalariesSlipReport();
                    break;
                case "hrstaffloanreport":
                    Rp = new Forms.DataEntry.HR.HRStaffLoansReport();
                    break;
                case "xtrtaxreports":
                    Rp = new Forms.Reports.FrmTaxReport();
                    break;
                case "trialbalancaxtr":
                    Rp = new Forms.Reports.TrialBalanceXtr();
                    break;
                case "rpitemsprofit":
                    Rp = new Forms.Reports.RpItemsProfit();
                    break;
                case "xtradvancedchecklist":
                    Rp = new Forms.Reports.AdvancedChecklist();
                    break;
                case "rpbillsreport":
                    Rp = new Forms.Reports.RpBillsReport();
                    break;

            }

            if (Rp != null)
            {
                // A matched report is prepared first, then gets an empty FormReady handler, and
                // only then is AffectFormReady called.
                Rp.PrepareMe();
                Rp.FormReady += delegate { };
                Rp.AffectFormReady();
            }
            return Rp;
        }

        /// <summary>
        /// Gets form by the integer value of a specified category and string name of a form.
        /// </summary>
        /// <param name="_category">Category to get form that it can be in.</param>
        /// <param name="FrmName">String name to get a specific form from the the succession to get.</param>
        /// <returns></returns>
        public XtrForm GetForm(int _category, string FrmName)
        {
            // Resolves the category list first. A null list (a form-backed category whose form
            // Name was empty) gives null.
            ListOfObjectAndTowStringClass ListOfForms = GetWindowsOfType(_category);
            if (ListOfForms == null)
                return null;
            // In a form-backed category the single shared form is returned whatever FrmName is,
            // and FrmName is not read at all.
            if (ListOfForms.Value is XtrForm)
                return ((XtrForm)ListOfForms.Value);
            else
            {
                int _ft = -1;
                // Compares FrmName with each entry's key (Value1) ignoring case; the first match
                // wins. No match returns null.
                string _FrmNameLower = FrmName.ToLowerInvariant();
                for (int _ix = 0; _ix < ListOfForms.Count; _ix++)
                {
                    if (ListOfForms[_ix].Value1.ToLowerInvariant() == _FrmNameLower)
                    { _ft = _ix; break; }
                }
                if (_ft < 0)
                    return null;
                else
                {
                    // The form is created only on the first request for an entry. Storing it in a
                    // replacement TowStringsAndObject makes later calls return the same instance.
                    // A failed creation leaves the object null, so creation is tried again next
                    // time.
                    if (ListOfForms[_ft].ObValue == null)
                        switch (_category)
                        {
                            case 99:
                                // GetCustomSource never returns null, so this branch always builds
                                // an XtrForm. For a report name it does not know, the form is
                                // empty and is still cached.
                                List<Control> _Controls = GetCustomSource(_category, FrmName);
                                if (_Controls != null)
                                {
                                    XtrForm _Form = new XtrForm();
                                    foreach (Control _ctr in _Controls)
                                        _Form.Controls.Add(_ctr);
                                    ListOfForms[_ft] = new TowStringsAndObject(ListOfForms[_ft].Value1, ListOfForms[_ft].Value2, _Form);

                                }
                                break;
                            default:
                                // Every other list category goes through GetPreparedForm, which
                                // returns null for names and categories it does not handle.
                                ListOfForms[_ft] = new TowStringsAndObject(ListOfForms[_ft].Value1, ListOfForms[_ft].Value2, GetPreparedForm(_category, FrmName));
                                break;
                        }
                    // The cast result is null when creation produced no form.
                    return ((XtrForm)ListOfForms[_ft].ObValue);
                }
            }

        }

        /// <summary>
        /// Gets the report ID on its name.
        /// </summary>
        /// <param name="Rp"></param>
        /// <returns></returns>
        public string GetReportSourceID(FinalReport Rp)
        {
            // Reverse of the name mapping in GetReport. Type checks run in order and the first
            // match wins. Types not listed fall back to the report's Name. The mixed-case ids
            // round-trip: DailyActivity gives "XtrRpDailyActivity", which GetReport lower-cases to
            // "xtrrpdailyactivity" and maps back to DailyActivity. ItemActivityReportXtra and
            // AdvancedItemActivity both give "XtrItemActivityReportXtra".
            if (Rp is Forms.Reports.BalancesByIntervals)
                return "XtraAgeStatementIrAgent";
            else if (Rp is Forms.Reports.AgentStatementXtra)
                return "AgentStatementXtra";
            else if (Rp is Forms.Reports.RpBillsReport)
                return "XtraBillsLists";
            else if (Rp is Forms.Reports.BillsStages)
                return "XtraBillsStages";
            else if (Rp is Forms.Reports.CardsActivitySummary)
                return "XtrRpCardActivity";
            else if (Rp is Forms.Reports.AgentsBalances)
                return "XtrCardsBalancesList";
            else if (Rp is Forms.Reports.ClosingAccountReport)
                return "ClosingAccountReportXtr";
            else if (Rp is Forms.Reports.CurrencyExchangeReport)
                return "XtraExchangeRatesReport";
            else if (Rp is Forms.Reports.DailyActivity)
                return "XtrRpDailyActivity";
            else if (Rp is Forms.Reports.FrmContractsRB)
                return "XtrContractsReportbyItemGrouop";
            else if (Rp is Forms.Reports.DinamicReports.DueNotePapers)
                return "XtrNotePaperDueDetails";
            else if (Rp is Forms.DataEntry.HR.RpEmployeeAttendance)
                return "XtraEmployeeAttendacyDetails";
            else if (Rp is Forms.DataEntry.HR.EmployeeRefinement)
                return "XtrEmployeeRefinementRp";
            else if (Rp is Forms.DataEntry.HR.FrmEmployeesInformations)
                return "XtraEmployeeInformations";
            else if (Rp is Forms.Reports.EventsViewer)
                return "EventsViewerOperations";
            else if (Rp is Forms.Reports.GeneralJournal)
                return "XtrGeneralJournal";
            else if (Rp is Forms.Reports.GeneralLadgerXtr)
                return "XtrGeneralLedgerXtr";
            else if (Rp is Forms.Reports.InventoryCheckListXtra)
                return "InventoryCheckListXtra";
            else if (Rp is Forms.Reports.InvoicesReceivablesAges)
                return "AgeStatementIvReceivablesXtr";
            else if (Rp is Forms.Reports.CardsCrossReports)
                return "XtrCrossCardReports";
            else if (Rp is Forms.Reports.ItemActivityReportXtra)
                return "XtrItemActivityReportXtra";
            else if (Rp is Forms.Reports.AdvancedItemActivity)
                return "XtrItemActivityReportXtra";
            else if (Rp is Forms.DataEntry.Assets.RpAssetsAccountsReport)
                return "RpAssetsAccountsReport";
            else if (Rp is Forms.Reports.ItemsCrossReports)
                return "ItemsCrossReports";
            else if (Rp is Forms.Reports.ProfitabilityOfBillsItems)
                return "ProfitabilityOfBillsItems";
            else if (Rp is Forms.Reports.ProfitabilityOfSalesXtr)
                return "ProfitabilityOfSalesXtr";
            else if (Rp is Forms.Reports.RpRateExchanges)
                return "XtrRaterxchangesReport";
            else if (Rp is Forms.Reports.SalariesReport)
                return "XtrSalariesReport";
            else if (Rp is Forms.DataEntry.HR.SalariesSlipReport)
                return "SalariesSlipReport";
            else if (Rp is Forms.DataEntry.HR.HRStaffLoansReport)
                return "HRStaffloanReport";
            else if (Rp is Forms.Reports.FrmTaxReport)
                return "XtrTaxReports";
            else if (Rp is Forms.Reports.TrialBalanceXtr)
                return "TrialBalancaXtr";
            else
                return Rp.Name;
        }

        /// <summary>
        /// Gets custom source fields of a custom report on its name and category.
        /// </summary>
        /// <param name="_category"></param>
        /// <param name="FrmName"></param>
        /// <returns></returns>
        public List<Control> GetCustomSource(int _category, string FrmName)
        {
            // Only category 99 produces controls; any other category returns an empty list, never
            // null.
            List<Control> _ls = new List<Control>();
            switch (_category)
            {
                case 99:
                    FinalReport Rp = null;
                    switch (FrmName.ToLowerInvariant())
                    {
                        case "xtradvancedchecklist":
                            Rp = new Forms.Reports.AdvancedChecklist();
                            break;
                        case "xtraagestatementiragent":
                            Rp = new Forms.Reports.BalancesByIntervals();
                            break;
                        case "agentstatementxtra":
                            Rp = new Forms.Reports.AgentStatementXtra();
                            break;
                        case "xtrabillslists":
                            Rp = new Forms.Reports.RpBillsReport();
                            break;
                        case "xtrabillsstages":
                            Rp = new Forms.Reports.BillsStages();
                            break;
                        case "xtrrpcardactivity":
                            Rp = new Forms.Reports.CardsActivitySummary();
                            break;
                        case "xtrcardsbalanceslist":
                            Rp = new Forms.Reports.AgentsBalances();
                            break;
                        case "closingaccountreportxtr":
                            Rp = new Forms.Reports.ClosingAccountReport();
                            break;
                        case "xtraexchangeratesreport":
                            Rp = new Forms.Reports.CurrencyExchangeReport();
                            break;
                        case "xtrrpdailyactivity":
                            Rp = new Forms.Reports.DailyActivity();
                            break;
                        case "xtrcontractsreportbyitemgrouop":
                            Rp = new Forms.Reports.FrmContractsRB();
                            break;
                        case "xtrnotepaperduedetails":
                            Rp = new Forms.Reports.DinamicReports.DueNotePapers();
                            break;
                        case "xtraemployeeattendacydetails":
                            Rp = new Forms.DataEntry.HR.RpEmployeeAttendance();
                            break;
                        case "xtremployeerefinementrp":
                            Rp = new Forms.DataEntry.HR.EmployeeRefinement();
                            break;
                        case "xtraemployeeinformations":
                            Rp = new Forms.DataEntry.HR.FrmEmployeesInformations();
                            break;
                        case "eventsvieweroperations":
                            Rp = new Forms.Reports.EventsViewer();
                            break;
                        case "xtrgeneraljournal":
                            Rp = new Forms.Reports.GeneralJournal();
                            break;
                        case "xtrgeneralledgerxtr":
                            Rp = new Forms.Reports.GeneralLadgerXtr();
                            break;
                        case "inventorychecklistxtra":
                            Rp = new Forms.Reports.InventoryCheckListXtra();
                            break;
                        case "agestatementivreceivablesxtr":
                            Rp = new Forms.Reports.InvoicesReceivablesAges();
                            break;
                        case "xtrcrosscardreports":
                            Rp = new Forms.Reports.CardsCrossReports();
                            break;
                        case "xtritemactivityreportxtra":
                            // Unlike GetReport, which maps this name to AdvancedItemActivity, this
                            // switch creates ItemActivityReportXtra.
                            Rp = new Forms.Reports.ItemActivityReportXtra();
                            break;
                        case "rpassetsaccountsreport":
                            Rp = new Forms.DataEntry.Assets.RpAssetsAccountsReport();
                            break;
                        case "itemscrossreports":
                            Rp = new Forms.Reports.ItemsCrossReports();
                            break;
                        case "profitabilityofbillsitems":
                            Rp = new Forms.Reports.ProfitabilityOfBillsItems();
                            break;
                        case "profitabilityofsalesxtr":
                            Rp = new Forms.Reports.ProfitabilityOfSalesXtr();
                            break;
                        case "xtrraterxchangesreport":
                            Rp = new Forms.Reports.RpRateExchanges();
                            break;
                        case "xtrsalariesreport":
                            Rp = new Forms.Reports.SalariesReport();
                            break;
                        case "salariesslipreport":
                            Rp = new Forms.DataEntry.HR.SalariesSlipReport();
                            break;
                        case "hrstaffloanreport":
                            Rp = new Forms.DataEntry.HR.HRStaffLoansReport();
                            break;
                        case "xtrtaxreports":
                            Rp = new Forms.Reports.FrmTaxReport();
                            break;
                        case "trialbalancaxtr":
                            Rp = new Forms.Reports.TrialBalanceXtr();
                            break;
                    }

                    // The report is prepared so that its option panels hold their controls. The
                    // controls of TbConsts are then added, followed by those of TbMoreOptions, in
                    // that order. An unknown name leaves the list empty.
                    if (Rp != null)
                    {
                        Rp.PrepareMe();
                        foreach (Control Con in Rp.TbConsts.Controls)
                            _ls.Add(Con);
                        foreach (Control Con in Rp.TbMoreOptions.Controls)
                            _ls.Add(Con);
                    }
                    break;

            }
            return _ls;
        }


        /// <summary>
        /// Creates and prepares a form for categories 0, 8, 11, 12 and 17, matching FrmName
        /// case-sensitively, and handles category 100 through a database lookup. Any other
        /// category, or an unmatched name, returns null without preparation.
        /// </summary>
        private XtrForm GetPreparedForm(int _category, string FrmName)
        {
            XtrForm _Frm = null;
            switch (_category)
            {
                case 0:
                case 8:
                case 11:
                case 12:
                case 17:
                    switch (FrmName)
                    {
                        case "XtraFormManufactureModel":
                            _Frm = new Forms.Manufacture.ManufactureModel();
                            break;
                        case "AccountsCards":
                            _Frm = new Forms.DataEntry.AccountsCards();
                            break;
                        case "XtraFormAgentsCards":
                            _Frm = new Forms.DataEntry.Warehouses.AgentsCards();
                            break;
                        case "XtraFormItemsCards":
                            _Frm = new Forms.DataEntry.ItemsCards();
                            break;
                        case "CostCentersCards":
                            _Frm = new Forms.DataEntry.CostCenters();
                            break;
                        case "EventType":
                            _Frm = new Forms.Projects();
                            break;
                        case "BranchsCard":
                            _Frm = new Forms.DataEntry.Branchs();
                            break;
                        case "XtraFormStores":
                            _Frm = new Forms.DataEntry.Warehouses.Warehouses();
                            break;
                        case "XtraFormEmployeesCard":
                            _Frm = new Forms.DataEntry.HR.EmployeesCards();
                            break;
                        case "XtraFormAdditionsandDeduction":
                            _Frm = new Forms.DataEntry.HR.AdditionsandDeductions();
                            break;
                        case "FrmRefinement":
                            _Frm = new Forms.DataEntry.HR.RefinementCards();
                            break;
                        case "XtraFormVacations":
                            _Frm = new Forms.DataEntry.HR.VacationsCards();
                            break;
                        case "XtraFmStudents":
                            _Frm = new Forms.DataEntry.SP.Education.FrmStudents();
                            break;
                        case "XtraFmTeachers":
                            _Frm = new Forms.DataEntry.SP.Education.FrmTeachers();
                            break;
                        case "XtraFmCources":
                            _Frm = new Forms.DataEntry.SP.Education.FmCources();
                            break;
                        case "XtraCourceAttendance":
                            _Frm = new Forms.DataEntry.SP.Education.CourceAttendance();
                            break;
                        case "XtraMethods":
                            _Frm = new Forms.DataEntry.SP.Education.MethodsCards();
                            break;
                        case "VariableUnits":
                            _Frm = new Forms.DataEntry.Warehouses.RelatedTools.VariableUnits();
                            break;
                        case "XtraHREmployeesExternals":
                            _Frm = new Forms.DataEntry.HR.ExternalMissions();
                            break;
                        case "XtraFmHalls":
                            _Frm = new Forms.DataEntry.SP.Education.FrmHalls();
                            break;
                        case "XtrFmWantCource":
                            _Frm = new Forms.DataEntry.SP.Education.FrmWantCource();
                            break;
                        case "WithdrawalBond":
                            _Frm = new Forms.DataEntry.SP.Education.WithdrawalBond();
                            break;
                        case "XtraFrmSubscriptionform":
                            _Frm = new Forms.DataEntry.Gym.FrmSubscriptionform();
                            break;
                        case "XtraFrmSubscriptionCards":
                            _Frm = new Forms.DataEntry.Gym.FrmSubscriptionsCards();
                            break;
                        case "XtraFrmCoachCard":
                            _Frm = new Forms.DataEntry.Gym.FrmCoachCard();
                            break;
                        case "XtrFrmDesignedHRContractStructure":
                            _Frm = new Forms.DataEntry.HR.FrmHRContract();
                            break;
                    }
                    // PrepareMe runs only when a name matched, so a null result is returned
                    // untouched.
                    if (_Frm != null) _Frm.PrepareMe();
                    break;
                case 100:
                    // Reads the Dead column of Custom_Forms for the form whose ControlGUIDE is
                    // FrmName, with FrmName inserted into the IN list as-is, and converts it to
                    // int.
                    int _kk = (int)SpFun.GetNumber("select Dead from Custom_Forms where ControlGUIDE in(" + FrmName + ")", DataAccessingType.XtraSocket);
                    // A value of -4 selects ListViewLoader loaded hidden under FrmName. Any other
                    // value opens the designed form through DatabaseVoids.OpenDesignedForm and
                    // prepares it.
                    if (_kk == -4)
                    {
                        _Frm = new Forms.DataEntry.Custumize.Tools.ListViewLoader();
                        ((Forms.DataEntry.Custumize.Tools.ListViewLoader)_Frm).LoadAsHiden(FrmName);
                    }
                    else
                    {
                        _Frm = DatabaseVoids.OpenDesignedForm(FrmName, "");
                        _Frm.PrepareMe();
                    }
                    break;
            }


            return _Frm;
        }

        /// <summary>
        /// Gets default fields of a form from its string name..
        /// </summary>
        /// <param name="fID"></param>
        /// <returns></returns>
        public List<TowStringsValue> GetTreeFields(string fID)
        {
            // Matches the form id ignoring case, builds a fresh guide tree view for it, and
            // delegates to the overload that reads its columns. Unknown ids return null.
            switch (fID.ToLowerInvariant())
            {
                case "accountscards":
                    return GetTreeFields(new Forms.ViewData.XtrAccountGuide());
                case "itemscards":
                    return GetTreeFields(new Forms.ViewData.XtrItemsGuide());
                case "storescards":
                    return GetTreeFields(new Forms.ViewData.XtrStoresGuide());
                case "costcenterscards":
                    return GetTreeFields(new Forms.ViewData.XtrCostCenterGuide());
                case "projectscards":
                    return GetTreeFields(new Forms.ViewData.XtrProjectsGuide());
                case "branchscards":
                    return GetTreeFields(new Forms.ViewData.XtrBranchsGuide());
                case "agentscards":
                    return GetTreeFields(new Forms.ViewData.XtrAgentsGuide());
            }
            return null;
        }
        /// <summary>
        /// Gets list of strings chosen from the list of all filed of a tree.
        /// </summary>
        /// <param name="frm"></param>
        /// <returns></returns>
        public List<TowStringsValue> GetTreeFields(Forms.InheritsXtra.XtrDataTreeView frm)
        {
            // Setting this flag before loading makes RemoveIgnoredFields return at once for this
            // form, so ignored columns are not removed by it and appear in the result.
            frm.DisableIgnoredFieldsOperations = true;
            List<TowStringsValue> _ls = new List<TowStringsValue>();
            frm.AffectFormWillBeLoad();
            // A column is skipped when its Tag is an XtrColInformations with IsNeeded true, and
            // also when its key is "key01" in any casing. Every other column becomes a (key,
            // header text) pair in grid order.
            foreach (EvteRio.Windows.iGridLib.iGCol _inGcol in frm.Tv.Cols)
            {
                if (_inGcol.Tag is XtrColInformations)
                    if (((XtrColInformations)_inGcol.Tag).IsNeeded) continue;
                switch (_inGcol.Key.ToLowerInvariant())
                {
                    case "key01":
                        break;
                    default:
                        _ls.Add(new TowStringsValue(_inGcol.Key, SpFun.CString(_inGcol.Text)));
                        break;
                }
            }

            // The form exists only to read its columns and is closed before the list is returned.
            frm.Close();
            return _ls;
        }

        /// <summary>
        /// Gets the ignored fields (that cannot be viewd at tree if it's ignored).
        /// </summary>
        /// <param name="FName"></param>
        /// <returns></returns>
        public List<string> GetIgnoredFields(string FName)
        {
            // Fills the cache on first use through Cached access, taking only rows with Ignored=1
            // and Dead=0.
            if (_ignoredLst == null)
            {
                _ignoredLst = new List<TowStringsValue>();
                TBReader _Rd = SpFun.GetTBReader("select TreeFormName,ColumnName from CustomTreeFields where Ignored=1 and Dead=0", DataAccessingType.Cached);
                while (_Rd.Read())
                    _ignoredLst.Add(new TowStringsValue(_Rd.GetString("treeformName"), _Rd.GetString("ColumnName")));
            }
            List<string> _FnkLst = new List<string>();
            // Form names are compared ignoring case, and column names are returned as stored. An
            // unknown form gives an empty list.
            FName = FName.ToLowerInvariant();
            foreach (TowStringsValue _InKp in _ignoredLst)
                if (_InKp.Value1.ToLowerInvariant() == FName)
                    _FnkLst.Add(_InKp.Value2);
            return _FnkLst;
        }

        /// <summary>
        /// Removes the ignored fields from the tree form.
        /// </summary>
        /// <param name="Frm"></param>
        /// <param name="FKy"></param>
        public void RemoveIgnoredFields(Forms.InheritsXtra.XtrDataTreeView Frm, string FKy)
        {
            // Forms opened by GetTreeFields carry this flag, so their full column set stays in
            // place.
            if (Frm.DisableIgnoredFieldsOperations) return;
            List<string> _IgnordedLst = GetIgnoredFields(FKy);
            // Removes only the ignored columns that exist in the grid; keys with no column are
            // skipped.
            foreach (string _fk in _IgnordedLst)
                if (Frm.Tv.Cols.KeyExists(_fk))
                    Frm.Tv.Cols.RemoveAt(_fk);
        }
        /// <summary>
        /// Loads the block rules of a form.
        /// </summary>
        /// <param name="Frm"></param>
        public void LoadBlockRules(Form Frm)
        {
            // Form rules with no extra parameters and the default TypeIsBlockID.
            LoadBlockRules(Frm, null, false);
        }
        /// <summary>
        /// Loads the block rules of a report.
        /// </summary>
        /// <param name="Rpt"></param>
        public void LoadBlockRules(FinalReport Rpt)
        {
            // Takes its rule data from FormOperations.StaticForms rather than from this instance,
            // and stores the reader in the shared RdReportFields. A null reader, which
            // GetReportRulesData returns when the report id is empty, skips building the rule
            // list.
            RdReportFields = FormOperations.StaticForms.GetReportRulesData(Rpt);
            if (RdReportFields != null)
            {
                // Each row of rule data becomes one ControlBlockRule, and the whole list is passed
                // with the report to FormBlockRule.
                List<ControlBlockRule> _Lst = new List<ControlBlockRule>();
                while (RdReportFields.Read())
                    _Lst.Add(new ControlBlockRule(RdReportFields.GetString("TxtVal"), RdReportFields.GetBoolean("Hidden"),
                        RdReportFields.GetBoolean("DisableState"), RdReportFields.GetBoolean("EnableState"),
                        RdReportFields.GetString("FieldName"), RdReportFields.GetString("ItmGuide"),
                        RdReportFields.GetString("SpecialVal"), RdReportFields.GetString("SpecialValToChange"),

                     RdReportFields.GetBoolean("AffectSpecialValOnChangeOnly"), RdReportFields.GetString("SpecialValueBeforeChange"),
                     RdReportFields.GetBoolean("BlockVal"), RdReportFields.GetBoolean("AffectBefore"), RdReportFields.GetBoolean("AffectAfter")));
                FormBlockRule _Lts = new FormBlockRule(Rpt, _Lst);
            }
            // On every option change the current RdReportFields is checked. If it is null, or if
            // the selected value has no text, nothing happens. Otherwise the field rules whose
            // ParentRule is in the selected value are applied to the report.
            Rpt.CmbCurOptions.SelectedIndexChanged += delegate
            {
                if (RdReportFields == null) return;
                string _val = SpFun.CString(Rpt.CmbCurOptions.Value);
                if (!SpFun.NoText(_val))
                    LoadReportFieldNames(RdReportFields.GetTBReader("Select ItmGuide,FieldName,TxtVal,Hidden"
                         + ",DisableState,EnableState from ReportRulesFields where Dead=0 and ParentRule in(" + _val + ")"), Rpt);
            };
            // When the report is first shown, rules for this user and group that apply to the
            // report's source id are read again into RdReportFields, replacing the earlier reader.
            // The field rows of every live rule are then applied. Later option changes query this
            // new reader.
            Rpt.Shown += delegate
            {
                string _QryCom = "select ItmRules.Name as RuleName,Val,BlockReadOnly,ReadOnlyState,BlockForbidden,ReadOnlyFromCanBeForbidden,ReadOnlyExs,RepGuid from " +
                "(select * from BlockRulesFromToTable where Dead=0 and TypeWin=" + Statics.CurrentUser + " and GroupID=" + Statics.CurrentGroup + ")Tr" +
                "  inner join(select * from ItemRulesTable where Dead=0)ItmRules  on ItmRules.ItmGuide= Tr.RuleID and ItmRules.AppliedID in(" + GetReportSourceID(Rpt) + ")";

                RdReportFields = SpFun.GetTBReader(_QryCom, DataAccessingType.InMemory);
                TBReader _Rd = RdReportFields.GetTBReader("select * from ReportRulesFields where ParentRule in(select ItmGuide from ItemRulesTable where Dead=0)");
                LoadReportFieldNames(_Rd, Rpt);
            };
        }

        /// <summary>
        /// Applies field rule rows to the report grid. A Hidden row hides the matching column,
        /// records its lower-cased name in ForbiddenFields (creating the list on first use) and
        /// removes the matching item from ChkFields. A non-empty TxtVal renames both the column and
        /// that item. The special name "showsummation" controls the footer instead of a column.
        /// </summary>
        private void LoadReportFieldNames(TBReader Rd, FinalReport Rpt)
        {
            string _FieldName = "";
            string _FieldNameLower = "";
            while (Rd.Read())
            {
                _FieldName = Rd.GetString("FieldName");
                _FieldNameLower = _FieldName.ToLowerInvariant();
                // The column lookup uses the name as stored, while the ChkFields matching below
                // ignores case.
                if (Rpt.eTv.Details.Cols.KeyExists(_FieldName))
                {
                    if (Rd.GetBoolean("Hidden"))
                    {
                        Rpt.eTv.Details.Cols[_FieldName].Visible = false;
                        if (Rpt.eTv.Details.ForbiddenFields == null)
                            Rpt.eTv.Details.ForbiddenFields = new List<string>();
                        Rpt.eTv.Details.ForbiddenFields.Add(_FieldNameLower);
                        // The loop stops at the first item with a matching name, so at most one
                        // item per row is removed.
                        foreach (ListViewItem _Lts in Rpt.ChkFields.Items)
                            if (_Lts.Name.ToLowerInvariant() == _FieldNameLower)
                            { Rpt.ChkFields.Items.Remove(_Lts); break; }
                    }
                    if (!SpFun.NoText(Rd["TxtVal"]))
                    {
                        Rpt.eTv.Details.Cols[_FieldName].Text = Rd.GetString("TxtVal");
                        foreach (ListViewItem _Lts in Rpt.ChkFields.Items)
                            if (_Lts.Name.ToLowerInvariant() == _FieldNameLower)
                            { _Lts.Text = Rd.GetString("TxtVal"); break; }
                    }

                }
                else if (_FieldNameLower == "showsummation")
                {
                    // A hidden "showsummation" row hides the footer and forbids showing it again;
                    // a row that is not hidden leaves the footer unchanged.
                    if (Rd.GetBoolean("Hidden"))
                    {
                        Rpt.eTv.ForbiddenShowFooter = true;
                        Rpt.eTv.FooterVisible = false;
                    }
                }

            }
        }

        /// <summary>
        /// Gets report rules data.
        /// </summary>
        /// <param name="Rpt"></param>
        /// <returns></returns>
        public TBReader GetReportRulesData(FinalReport Rpt)
        {
            // Loads the user and group rules once into memory and reuses them for every report
            // that this instance handles.
            if (ReportRules == null)
                ReportRules = SpFun.GetTBReader("select ItmRules.Name as RuleName,Val,BlockReadOnly,ReadOnlyState,BlockForbidden,RepGuid from " +
                "(select * from BlockRulesFromToTable where Dead=0 and TypeWin=" + Statics.CurrentUser + " and GroupID=" + Statics.CurrentGroup + ")Tr" +
                "  inner join(select * from ItemRulesTable where Dead=0)ItmRules  on ItmRules.ItmGuide= Tr.RuleID", DataAccessingType.InMemory);
            // An empty source id returns null; LoadBlockRules(FinalReport) checks for that null
            // before reading rows.
            string _ReportID = GetReportSourceID(Rpt);
            if (!SpFun.NoText(_ReportID))
                return ReportRules.GetTBReader("select ItmGuide,FieldName,TxtVal,Hidden,DisableState,EnableState" +
                    " from ReportRulesFields where Dead=0 and ParentRule in(select ItmGuide from ItemRulesTable where Dead=0 and AppliedID = " + _ReportID + ")");
            else return null;
        }
        /// <summary>
        /// Loads form block rules.
        /// </summary>
        /// <param name="Frm"></param>
        /// <param name="ExtraParams"></param>
        /// <param name="TypeIsBlockID"></param>
        public void LoadBlockRules(Form Frm, List<TowStringsValue> ExtraParams, bool TypeIsBlockID)
        {
            // The form type code defaults to 0. A DataForm takes the numeric value of GetFormType,
            // for example FrmBill gives Bills, which is 2, so the filter becomes " and
            // FormType=2". MenuActionsFormLoader uses 100.
            int _formid = 0;
            if (Frm is Forms.InheritsXtra.DataForm)
                _formid = (int)GetFormType((Forms.InheritsXtra.DataForm)Frm);
            else if (Frm is Dalratra.Forms.DataEntry.Custumize.Tools.MenuActionsFormLoader)
                _formid = 100;
            string _QryCom = " and FormType=" + _formid.ToString();
            // Only type 0, which includes DataForms classified as BasicWindows, adds the ByValue=0
            // filter.
            if (_formid == 0)
            {
                _QryCom += " and ByValue=0";
            }

            // Rule ids come from the current user's and group's live rules, followed by every
            // distinct RuleID in RuleSanctionsWindows. The same id can appear in both parts and is
            // then queried twice.
            List<string> _ls = new List<string>();
            TBReader _Rd = SpFun.GetTBReader("select BlockRulesFromToTable.Id,RuleID from " +
               "(select * from BlockRulesFromToTable where Dead=0 and UserID=" + Statics.CurrentUser + " and GroupID=" + Statics.CurrentGroup + ")BlockRulesFromToTable" +
                "  inner join(select * from ItemRulesTable where Dead=0)ItmRules  on ItmRules.ItmGuide= BlockRulesFromToTable.RuleID", DataAccessingType.Direct);
            while (_Rd.Read()) _ls.Add(_Rd.GetString("RuleID"));
            _Rd = SpFun.GetTBReader("Select distinct RuleID from RuleSanctionsWindows", DataAccessingType.Direct);
            while (_Rd.Read()) _ls.Add(_Rd.GetString(0));
            // With no rule ids at all, the method returns before any per-form query runs.
            if (_ls.Count < 1) return;

            List<ControlBlockRule> _Lst = new List<ControlBlockRule>();
            foreach (string _st in _ls)
            {
                // One query per rule id, filtered by form type, the form's class name and its
                // Name, ordered by Id. The rows are appended in rule-list order, so the rules of
                // one rule id stay together.
                TBReader _Rd2 = SpFun.GetTBReader("select ItmGuide,FieldName,TxtVal,Hidden,DisableState,EnableState,BlockVal,SpecialVal,SpecialValToChange,AffectSpecialValOnChangeOnly,SpecialValueBeforeChange,AffectBefore,AffectAfter" +
                    " from FormsBlockRulesTable where Dead=0" + _QryCom
                    + " and ClassName='" + Frm.GetType().Name
                    + "' and FormName='" + Frm.Name
                    + "' and ParentRule =" + _st + " order by Id", DataAccessingType.Direct);
                while (_Rd2.Read())
                {
                    _Lst.Add(new ControlBlockRule(_Rd2.GetString("TxtVal"), _Rd2.GetBoolean("Hidden"),
                        _Rd2.GetBoolean("DisableState"), _Rd2.GetBoolean("EnableState"),
                        _Rd2.GetString("FieldName"), _Rd2.GetString("ItmGuide"),
                        _Rd2.GetString("SpecialVal"), _Rd2.GetString("SpecialValToChange"),

                     _Rd2.GetBoolean("AffectSpecialValOnChangeOnly"), _Rd2.GetString("SpecialValueBeforeChange"),
                     _Rd2.GetBoolean("BlockVal"), _Rd2.GetBoolean("AffectBefore"), _Rd2.GetBoolean("AffectAfter")));
                }
            }
            // No matching rows means no FormBlockRule is created. Otherwise the rules are
            // attached, and ExtraParams is set after construction.
            if (_Lst.Count < 1) return;
            FormBlockRule _Lts = new FormBlockRule(Frm, _Lst);
            _Lts.ExtraParams = ExtraParams;
        }

        /// <summary>
        /// Gets form type from its reference.
        /// </summary>
        /// <param name="Frm"></param>
        /// <returns></returns>
        public EntryFormType GetFormType(Forms.InheritsXtra.DataForm Frm)
        {
            // Returns the value of the first type check that matches and BasicWindows for anything
            // else. Several values match the category ids used in LoadFormsOfCategories: the
            // FrmBill created for category 2 yields Bills (2), and ScheduleReceivables created for
            // category 13 yields 13.
            if (Frm is Forms.DataEntry.Custumize.DataFormDesignLoader)
                return EntryFormType.DesignedWindows;
            if (Frm is Forms.DataEntry.Manufacture.ExpensesDistributionProcesses)
                return EntryFormType.ExpensesDistributionProcesses;
            if (Frm is Forms.DataEntry.Gym.FrmSubscriptionsCards)
                return EntryFormType.Gym;
            if (Frm is Forms.DataEntry.Warehouses.SingleNotePaper)
                return EntryFormType.NotePapres;
            if (Frm is Forms.DataEntry.Warehouses.POS)
                return EntryFormType.PointsOfSales;
            if (Frm is Forms.DataEntry.Warehouses.FrmBill)
                return EntryFormType.Bills;
            if (Frm is Forms.DataEntry.Warehouses.FrmBond)
                return EntryFormType.Bonds;
            if (Frm is Forms.DataEntry.Manufacture.ManufacturingForm)
                return EntryFormType.ManufactureBill;
            if (Frm is Forms.DataEntry.Warehouses.EntryStockTransfer)
                return EntryFormType.StockTransfer;
            if (Frm is Forms.DataEntry.Restaurant.RestaurantPOS)
                return EntryFormType.RestaurantPOS;
            if (Frm is Forms.DataEntry.EntryBond)
                return EntryFormType.EntryBond;
            if (Frm is Forms.DataEntry.SingleBond)
                return EntryFormType.BondSingleMode;
            if (Frm is Forms.DataEntry.Accounting.ScheduleReceivables)
                return EntryFormType.ScheduleReceivables;
            if (Frm is Forms.DataEntry.Warehouses.FrmNotePapre)
                return EntryFormType.TableNotePaper;
            if (Frm is Forms.DataEntry.Service.ServiceBill)
                return EntryFormType.Services;
            if (Frm is Forms.Manufacture.ManufactureModel)
                return EntryFormType.Transactions;
            if (Frm is Forms.DataEntry.Warehouses.InventoryAdjustmentBill)
                return EntryFormType.InventoryAdjustmentBill;
            return EntryFormType.BasicWindows;
        }

        /// <summary>
        /// Data entry Form Type. To help block rules be tighter.
        /// </summary>
        public enum EntryFormType
        {
            /// <summary>
            /// Basic windows that are not categorized in this enum.
            /// </summary>
            BasicWindows,
            /// <summary>
            /// Bonds entry.
            /// Doesn't include quick entry.
            /// </summary>
            Bonds,
            /// <summary>
            /// Bills entry.
            /// </summary>
            Bills,
            /// <summary>
            /// POS entry.
            /// </summary>
            PointsOfSales,
            /// <summary>
            /// Manufacture Invoices entry.
            /// </summary>
            ManufactureBill,
            /// <summary>
            /// Stock transfer between warehouses.
            /// </summary>
            StockTransfer,
            /// <summary>
            /// Restaurant POS entry.
            /// </summary>
            RestaurantPOS,
            /// <summary>
            /// Bond entry in single mode (using one page to enter instead of table).
            /// </summary>
            BondSingleMode,
            /// <summary>
            /// Human Resources.
            /// </summary>
            HR,
            /// <summary>
            /// Quick bonds entry.
            /// </summary>
            EntryBond,
            /// <summary>
            /// Note papers entry mode is a table.
            /// </summary>
            NotePapres,
            /// <summary>
            /// Gym Subscriptions.
            /// </summary>
            Gym = 12,
            /// <summary>
            /// Entry of account receivables and describe their status.
            /// </summary>
            ScheduleReceivables,
            /// <summary>
            /// Entry of note papers that are the entry mode in a table.
            /// </summary>
            TableNotePaper,
            /// <summary>
            /// Entry of expense distribution groups.
            /// </summary>
            ExpensesDistributionProcesses,
            /// <summary>
            /// Services sale bills entry.
            /// </summary>
            Services,
            /// <summary>
            /// Manufacture transactions.
            /// </summary>
            Transactions,
            /// <summary>
            /// Inventory Adjustment bills.
            /// </summary>
            InventoryAdjustmentBill,
            /// <summary>
            /// Designed windows.
            /// </summary>
            DesignedWindows = 100
        }
    }
}
