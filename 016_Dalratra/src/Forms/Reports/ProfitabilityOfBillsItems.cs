/*
 * Builds a bill-by-bill profitability grid from the Item_Profiltability source. When the form is
 * ready, LocalPrepare registers the grid columns, fills the option and combo lists, and creates
 * PTrms and PFields, which the query builders need later. On each run, ReportWillBeLoadInThread
 * first picks SrcQry, then ResetTables builds and runs QryHead (filtered by CndtHead) and
 * QryDetails (filtered by CndtDetails, with a cost column chosen by PriceField), and then LoadData
 * writes one level-0 row per bill with its item rows beneath it. QryDetails sets Tp and
 * MaxItemSecurity, and PriceField sets NormalPrice; LoadBillDetails later reads all three to
 * decide how cost and profit are computed and whether they are shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using StringAndInt = Dalratra.StringAndInt;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports {
    public partial class ProfitabilityOfBillsItems : FinalReport {
        /// <summary>
        /// Maps the CashState id text to its translated name. LocalPrepare fills it, and LoadData
        /// looks up each bill's TypeValue here to fill the stoName cell.
        /// </summary>
        Dalratra.Classes.TowStringsValueCollection DtPayments = new Dalratra.Classes.TowStringsValueCollection();
        /// <summary>
        /// The qualifier put before every column in the detail query and its conditions, either
        /// "CNum" or "Num". It is chosen per run from the "States By Stored Quantity" option, so it
        /// must be set before any query text is built.
        /// </summary>
        string SrcQry = "";
        /// <summary>
        /// Pairs of an option name with its spaces removed and an id, built in LocalPrepare.
        /// CndtHead loops over it, so CndtHead throws a NullReferenceException if it runs before
        /// FormReady has called LocalPrepare.
        /// </summary>
        List<StringAndInt> PTrms = null;
        /// <summary>
        /// Created in LocalPrepare. QryDetails asks it for extra field text qualified with SrcQry.
        /// </summary>
        GeneralReportFields PFields = null;
        /// <summary>
        /// Assigned inside QryDetails from the selected price. PriceField switches on it, so the
        /// cost column matches the price only because PriceField is called after that assignment.
        /// </summary>
        PriceType Tp = PriceType.EndUserPrice;
        /// <summary>
        /// Set in QryDetails for the chosen price type. LoadBillDetails zeroes the money cells of
        /// any item whose CardTypeCode is above it, unless the user is in the admin group.
        /// </summary>
        int MaxItemSecurity = 1;
        /// <summary>
        /// Chooses between the two cost formulas in LoadBillDetails. ResetTables gives it a first
        /// value, and PriceField then overwrites it while the detail query is built.
        /// </summary>
        bool NormalPrice = false;
        /// <summary>
        /// View over DtDetail that is re-filtered once per bill row so that only that bill's items
        /// are passed to LoadBillDetails.
        /// </summary>
        DataView DtDv;
        /// <summary>
        /// Unit index taken from CmbUnit at the start of LoadData. A value of 0 lets each detail
        /// row supply its own unit through its NetValue column.
        /// </summary>
        byte Unt = 0;
        Color CurClr = Color.Black;
        bool UseLatinLang = false;
        string TempBillName = "";
        /// <summary>
        /// Unit actually used for the current detail row. It keeps its value from one row to the
        /// next whenever Unt is 1.
        /// </summary>
        byte CrUnt = 0;
        /// <summary>
        /// Divisor that turns the stored quantity into the displayed unit: the unit-3 or unit-2
        /// factor from the row, or 1.
        /// </summary>
        double Fctr = 0;
        DataTable DtHead = new DataTable();
        DataTable DtDetail = new DataTable();
        /// <summary>
        /// Running per-bill sums. LoadData resets them before each bill and multiplies them by the
        /// bill's Mode when building the footer totals.
        /// </summary>
        double CTotl = 0;
        double CNtCost = 0;
        /// <summary>
        /// Quantity of the current item line as read from Item_Tbl_Quantity, before it is divided
        /// by Fctr.
        /// </summary>
        double CurQty = 0;
        /// <summary>
        /// Per-bill sums of profit value, cost and sale value. LoadBillDetails resets them at its
        /// start and writes them, signed, into the bill row.
        /// </summary>
        double TotVal = 0;
        double TotCst = 0;
        double TotNet = 0;

        /// <summary>
        /// Runs once from FormReady. It declares the grid columns, loads the option choices, the
        /// unit list, the price list and the payment names, and narrows the category searches. The
        /// query builders and the fill methods depend on what it sets up.
        /// </summary>
        private void LocalPrepare() {
            // Each first string here is the key that LoadData and LoadBillDetails later use with
            // Cells[...]. The second string, where one is given, is the caption, and the boolean
            // is the visible flag, with a display format where needed.
            AddField(Q.L("FormatedDate"), Q.L("FormatedDate"),
                true, DatabaseProperties.DateFormat);
            AddField(Q.L("NumberField"), false);
            AddField(Q.L("TypeType"), false);
            AddField(Q.L("CostCenters.CostName"), Q.L("cName"), false);
            AddField(Q.L("EntryNumber"), Q.L("BillName"), false);
            AddField(Q.L("Entry_Date"), Q.L("FormatedDate1"), false);
            AddField(Q.L("Entry_DateTime"), false);
            AddField(Q.L("stoName"), Q.L("Bill Store"), false);
            AddField(Q.L("agnName"), Q.L("Agent Name"), false);

            // The Item column holds the bill name on level-0 rows and the item on level-1 rows.
            AddField(Q.L("Item"), true);
            AddField(Q.L("Store_Direction"), Q.L("StoreDir"), false);
            AddField(Q.L("Code1"), Q.L("Account Name"), false);
            AddField(Q.L("Item_Number"), Q.L("TheAccount"), false);
            AddField(Q.L("itmName"), false);
            AddField(Q.L("NetValue"), false);
            AddField(Q.L("Item_Tbl_Quantity"), Q.L("Item_Tbl_Quantity"),
                true, DatabaseProperties.QuantityFormat);
            
            // Roles as filled by LoadBillDetails: PriceCost holds the unit cost, NetCost the line
            // cost, PriceDesc the unit sale price, Rate the line sale value, ValuesDsc the unit
            // profit and QuantityDesc the line profit.
            AddField(Q.L("PriceCost"), Q.L("ItemCost"), true, DatabaseProperties.ValuesFormat);
            AddField(Q.L("NetCost"), Q.L("NetCost"),
                true, DatabaseProperties.ValuesFormat);
            AddField(Q.L("PriceDesc"), Q.L("Value"),
                true, DatabaseProperties.ValuesFormat);
            AddField(Q.L("Rate"), Q.L("SalesValue"),
                true, DatabaseProperties.ValuesFormat);
            AddField(Q.L("ValuesDsc"), Q.L("UnitProfit"), true,
                DatabaseProperties.ValuesFormat);

            AddField(Q.L("QuantityDesc"), Q.L("ProfitValue"), true, DatabaseProperties.ValuesFormat);
            // Percent of unit profit over unit cost. It is hidden by default.
            AddField(Q.L("ProfitPercent"), Q.L("ProfitPercent"), false, DatabaseProperties.ValuesFormat);
            AddField(Q.L("CGate_Item_Category_Code1"), false);
            AddField(Q.L("CGate_Item_Category_Code2"), Q.L("cnhy1"), false);
            AddField(Q.L("CGate_Item_Category_Code3"), Q.L("cnhy2"), false);
            AddField(Q.L("CGate_Item_Category_Code4"), false);
            AddField(Q.L("CGate_Item_Category_Code5"), Q.L("cnhy4"), false);
            AddField(Q.L("UserName"), Q.L("User Name"), false);
           
            // Five raw cost price columns, copied straight from the Sys_Cost_Price fields of each
            // detail row.
            AddField(Q.L("PriceCost1"), Q.L("Sys_Cost_Price1"), false);
            AddField(Q.L("PriceCost2"), Q.L("Sys_Cost_Price2"), false);
            AddField(Q.L("PriceCost3"), Q.L("Sys_Cost_Price3"), false);
            AddField(Q.L("PriceCost4"), Q.L("Sys_Cost_Price4"), false);
            AddField(Q.L("PriceCost5"), Q.L("Sys_Cost_Price5"), false);

            // Every row returned here adds one PTrms entry and one option choice, checked by
            // default, whose name with spaces removed is the text CndtHead later tests through
            // this[Sr.Txt].
            DataTable B = SpFun.GetTable(Q.L("SELECT ROUND([ItemSecurityLevel]) AS Lval,CASE AllowReadLevels WHEN 0 THEN 4 WHEN 1 THEN ItemSecurityLevel ELSE LevelNumber END AS Lev From SysConfig,Users,UsersLevels WHERE Users.SecLevel = UsersLevels.LevelNumber AND SysConfig.LabelID = 0"), DataAccessingType.ByOleDB);
            PTrms = new List<StringAndInt>();
            foreach (DataRow Rw in B.Rows) {
                PTrms.Add(new StringAndInt(SpFun.CString(Rw[Q.L("Name")]).Replace(Q.L(" "), ""), SpFun.CInt(Rw[Q.L("ID")])));
                ChkOptions.AddChoice(Rw[Q.L("Name")].ToString().Replace(Q.L(" "), ""), Q.L("pTrm") + Rw[Q.L("Name")].ToString() + Q.L(""), true);
            }
            // Five more choices. "States By Stored Quantity" is read at the start of each run to
            // pick SrcQry.
            ChkOptions.AddChoice(Q.L("Rounding Values"), Q.L("ROUND_VALUE"), true);
            ChkOptions.AddChoice(Q.L("Use Detailing Function Slowly"), Q.L("DetailingFunction"), false);
            ChkOptions.AddChoice(Q.L("Use Default Payments Names"), Q.L("UseDefaultPayment"), true);
            ChkOptions.AddChoice(Q.L("Without Ignored In Sale"), Q.L("WithoutIgnoredInSale"), false);
            ChkOptions.AddChoice(Q.L("States By Stored Quantity"), Q.L("StatesByStoredQuantity"), false);

            // Unit list with values 0 to 3. Its selected index becomes Unt in LoadData.
            B = new DataTable();
            B.Columns.Add(Q.L("Unit"), typeof(int));
            B.Columns.Add(Q.L("Name"), typeof(string));
            B.Rows.Add(new object[] { 0, Translator.Term(Q.L("Main Unit")) });
            B.Rows.Add(new object[] { 1, Translator.Term(Q.L("Unit1")) });
            B.Rows.Add(new object[] { 2, Translator.Term(Q.L("Unit2")) });
            B.Rows.Add(new object[] { 3, Translator.Term(Q.L("Unit3")) });
            CmbUnit.LoadTable(B, Q.L("Name"), Q.L("Unit"));

            // Each price shows its Name and carries its PField as the value. That value is later
            // turned into a PriceType, and in PriceField's default case it is appended to the
            // PPrice and LstPrice column names.
            foreach (DataRow Rw in DatabaseValues.PricesTable(false).Rows)
                CmpPrice.AddItem(SpFun.CString(Rw[Q.L("Name")]), SpFun.CString(Rw[Q.L("PField")]));
            
            CmpPrice.Editable = false;

            // Keys are the CashState values as text, so LoadData's lookup by TypeValue text
            // matches them.
            B = SpFun.GetTable(Q.L("SELECT Name,CashState AS ID FROM SysCashType"), DataAccessingType.ByOleDB);
            for (int I = 0; I < B.Rows.Count; I++)
                DtPayments[B.Rows[I][Q.L("ID")].ToString()] = Translator.Term(B.Rows[I][Q.L("Name")].ToString());

            // FormReady runs after the constructor, so this footer layout replaces the
            // Col0TermCol1Value set there.
            eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
            eTv.Footer.SetColsWidth();
            PFields = new GeneralReportFields();

            // For each category search, Name.Substring(3) drops the three-letter prefix and "CH"
            // is added in its place, so SrhCategory1 looks up the general property "CHCategory1".
            // When that property has text, the search is limited to [ICategory] equal to it.
            foreach (XtrSearchData C in new XtrSearchData[] {SrhCategory1, SrhCategory2,
                SrhCategory3, SrhCategory4, SrhCategory5 }) {
                string NwName = C.Name.Substring(3);
                NwName = Q.L("CH") + NwName;
                string NwValue = DatabaseProperties.GeneralProperties.GetKey(NwName);
                if (!NwValue.NoText()) {
                    C.SearchCondition = Q.L("[ICategory] = '") + NwValue + Q.L("'");
                }
            }

        }

        /// <summary>
        /// InitializeComponent runs first because every later line uses the designer controls. The
        /// two context menu items act on the selected grid row.
        /// </summary>
        public ProfitabilityOfBillsItems() {
            InitializeComponent();
            eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            eTv.Footer.SetColsWidth();
            AddCollapseAll();
            eTv.AddMenu(Q.L("Daily Activity"), Q.L("folder_edit.png")).Click += new EventHandler(DailyActivity_Click);
            eTv.AddMenu(Q.L("Item Report"), Q.L("Report.png")).Click += new EventHandler(ItemReport_Click);
            // Ties the cost center, project, branch and store searches to group rules through the
            // shared helper.
            ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhProject, SrhBranch, SrhStore);
        }

        /// <summary>
        /// Acts only on item rows (level above 0). Their key is the Det_Num set in LoadBillDetails,
        /// and it is passed to the ItemReport command.
        /// </summary>
        private void ItemReport_Click(object sender, EventArgs e) {
            if (eTv.Details.CurCell != null && eTv.Details.CurCell.Row.Level > 0) {
                DatabaseVoids.RunCommand(Q.L("ItemReport"), 0, SpFun.CString(eTv.Details.Rows[eTv.Details.CurCell.RowIndex].Key) , "");
            }
        }
        
        /// <summary>
        /// Opens the bill behind the selected row. A bill row's key is its ePost, so for an item
        /// row the code walks upward to the nearest level-0 row and uses that row's key.
        /// </summary>
        private void DailyActivity_Click(object sender, EventArgs e) {
            if (eTv.Details.CurCell != null) {
                string BID = SpFun.CString(eTv.Details.CurCell.RowKey);
                if (eTv.Details.CurCell.Row.Level > 0) {
                    // Example: with rows [bill, item, item] and row 2 selected, R steps 2, 1, 0
                    // and stops at the bill row. If no level-0 row is found, R reaches -1 and BID
                    // keeps the item row's key.
                    int R = eTv.Details.SelectedCells[0].RowIndex;
                    while (R > -1 && eTv.Details.Rows[R].Level > 0) R--;  
                    if (R > -1) BID = SpFun.CString(eTv.Details.Rows[R].Key);
                }
                DatabaseVoids.OpenBill(BID);
            }
        }

        /// <summary>
        /// LocalPrepare must run before the first load, because CndtHead and QryDetails use the
        /// PTrms and PFields that it creates.
        /// </summary>
        private void ProfitabilityOfBillsItems_FormReady(object sender, EventArgs e) {
            LocalPrepare();
        }

        /// <summary>
        /// The order matters. SrcQry must be set before ResetTables builds the queries, and
        /// ResetTables must fill DtHead and DtDv before LoadData reads them.
        /// </summary>
        private void ProfitabilityOfBillsItems_ReportWillBeLoadInThread(object sender, EventArgs e) {
            SrcQry = ChkOptions[Q.L("States By Stored Quantity")].Checked ? Q.L("CNum") : Q.L("Num");
            ResetTables();
            LoadData();
        }

        /// <summary>
        /// Head query: one row per Item_Profiltability record, filtered by CndtHead and ordered by
        /// Entry_DateTime ascending and then Num descending. That is the same order as the detail
        /// query's outer SELECT.
        /// </summary>
        private string QryHead {
            get {
                string Cn = Q.L("SELECT CNum,Important,Item_Profiltability.N AS Num, SubID, Entry_DateTime, Entry_Date, Entry_Hour, FormatedDate, FormatedDate1 AS FormatedDate1, Date_Time, BillName, EntryNumber, Mode, StoreName, stoName, Other_Name, StoreDir,Agn, agnName, oName,sValue,Discount,Expenss,Other_Field,ProfitValue, ProfitPercent, cal_ExpTotalEn As cal_ExpTotalEn, CostCenters.CostName as cName, Loyalty_Points,(FormatedDate + ' ' + Entry_Hour) AS Date_Time1, uName,CGate_Item_Category_Code1,CGate_Item_Category_Code2, CGate_Item_Category_Code3,CGate_Item_Category_Code4,CGate_Item_Category_Code5,Sys_Cost_Price1,Sys_Cost_Price2,Sys_Cost_Price3,Sys_Cost_Price4,Sys_Cost_Price5,ePost,eComment FROM Item_Profiltability ") + CndtHead + Q.L("ORDER BY Entry_DateTime,Num DESC");
                return Cn;
            }
        }

        /// <summary>
        /// Joins the listed column expressions, putting SrcQry and a dot before each and commas
        /// between them. For example, Entry_Hour becomes Num.Entry_Hour when SrcQry is "Num".
        /// </summary>
        private string GetReportGeneralFields() {
            string S = "";
            foreach (string F in new string[] {Q.L("Sum(Num) AS Num"), Q.L("Max(Item_Profiltability.SubID) AS SubID"),
                Q.L("Entry_Hour"), Q.L("Max(Entry_DateTime) AS Entry_DateTime"),
                Q.L("Entry_Date"), Q.L("Max(FormatedDate) AS FormatedDate"),
                Q.L("Max(FormatedDate1) AS FormatedDate1"), Q.L("BillName"),
                Q.L("Max(Date_Time) AS Date_Time"), Q.L("EntryNumber"),
                Q.L("Mode"), Q.L("StoreName"),
                Q.L("Other_Name"), Q.L("agnName"),
                Q.L("Max(StoreDir) AS StoreDir"), Q.L("Max(Agn) AS Agn"),
                Q.L("Max(Other_Name) AS Other_Name"), Q.L("Max(sValue) AS sValue"),
                Q.L("NetValue"), Q.L("Item_Tbl_Quantity2"),
                Q.L("Item_Tbl_Quantity3"), Q.L("Det_Num"),
                Q.L("Item"), Q.L("Code"),
                Q.L("Code1"), Q.L("Item_Number"),
                Q.L("Item_Tbl_Quantity"), Q.L("CardTypeCode"),
                Q.L("Loyalty_Points"), Q.L("CGate_Item_Category_Code1"),
                Q.L("CGate_Item_Category_Code2"), Q.L("CGate_Item_Category_Code3"),
                Q.L("CGate_Item_Category_Code4_1"), Q.L("CGate_Item_Category_Code5"),
                Q.L("UserName") }) {
                // No comma is added on the first pass because S is still empty.
                if (S.Length > 1) S += Q.L(","); 
                S = S + SrcQry + Q.L(".") + F;
            }
            return S;
        }
        
        /// <summary>
        /// Builds the detail query and, as side effects, sets Tp and MaxItemSecurity and runs the
        /// stored-cost check for three of the price types. The first SELECT takes Code=1 lines
        /// together with the chosen cost column. It is combined with UNION ALL with a second SELECT
        /// over Code=2 rows (Code=3 for None and the default case) filtered by CndtDetails, and the
        /// whole is wrapped and ordered.
        /// </summary>
        private string QryDetails {
            get {
                // When IsMainCr is false, the value and expense columns come from the
                // currency-specific ValueIn and RateIn fields of SrhCurrency. When it is true, the
                // expense is multiplied by the RpRate literal.
                string Cn = !IsMainCr ?
                    Q.L("SELECT ") + SrcQry + Q.L(".*, ValueIn") + SrhCurrency.Value + Q.L(" AS CurValue, ") + SrcQry + Q.L(".[cal_ExpTotalEn] * RateIn") + SrhCurrency.Value + Q.L(" AS cal_Exp, ") + SrcQry + Q.L(".[Story_Line] ")
                    :
                    Q.L("SELECT ") + SrcQry + Q.L(".*, ValueIn") + SrhCurrency.Value + Q.L(" AS CurValue, ") + SrcQry + Q.L(".[cal_ExpTotalEn] * ") + RpRate.ToString() + Q.L(", ");
                
                Cn += Q.L("WHERE ");
                string FldsStatament = Q.L(",") + PFields.GetFieldStatament(1, SrcQry) + Q.L(".[Story_Line] FROM Item_Profiltability ");
                string SrcHead = Cn;
                string PrFld = "";
                // These two assignments must come before PriceField is read further down, because
                // PriceField switches on Tp.
                Tp = DatabaseValues.GetPriceType(CmpPrice.Value.ToString());
                MaxItemSecurity = DatabaseValues.SecurityLevelForPrice(Tp);

                // Keeps Code=1 lines whose Entry_Det_ID appears in none of the Code 2, 3, 4 or 5
                // rows and whose Detail_Num is above 0.
                string NotInCndt = Q.L("WHERE ") + SrcQry + Q.L(".Code=1 AND ") + SrcQry
                    + Q.L(".Entry_Det_ID Not In (SELECT ") + SrcQry
                    + Q.L(".Entry_Det_ID FROM Item_Profiltability WHERE Code=2) AND ") + SrcQry
                    + Q.L(".[Entry_Det_ID] Not In (SELECT ") + SrcQry
                    + Q.L(".[Entry_Det_ID] FROM Item_Profiltability WHERE Code=3) And ") + SrcQry
                    + Q.L(".Entry_Det_ID NOT IN (SELECT ") + SrcQry
                    + Q.L(".Entry_Det_ID FROM Item_Profiltability WHERE Code=4) And ") + SrcQry
                    + Q.L(".[Entry_Det_ID] NOT IN (SELECT ") + SrcQry
                    + Q.L(".[Entry_Det_ID] FROM Item_Profiltability WHERE Code=5) AND ") + SrcQry
                    + Q.L(".Detail_Num>0 ");
                // Set only in the default case, where it adds one more level of SELECT wrapping
                // around the query.
                bool ToRem = false;

                switch (Tp) {
                    case PriceType.SavedCostPrice:
                        // SavedCostPrice, LastPurchasePrice and CostAverage each call their check
                        // routine before the text is built. FIFO, CostByDate and None call none.
                        DatabaseVoids.CheckSavedCostPrices();
                        PrFld = Q.L("SELECT ") + GetReportGeneralFields() + SrcHead + Q.L(" , ") + PriceField + Q.L(" FROM Item_Profiltability ") + FldsStatament + NotInCndt
                             + Q.L(" Union All SELECT ") + SrcQry + Q.L(".* FROM Item_Profiltability WHERE ") + SrcQry + Q.L(".Code=2 ") + CndtDetails;
                        break;
                    case PriceType.LastPurchasePrice:
                        DatabaseVoids.CheckLastCostPrices();
                        PrFld = Q.L("SELECT ") + GetReportGeneralFields() + SrcHead + Q.L(" , ") + PriceField + Q.L(" FROM Item_Profiltability ") + FldsStatament + NotInCndt
                             + Q.L(" Union All SELECT ") + SrcQry + Q.L(".*, ") + SrcQry + Q.L(".LstPrice FROM Item_Profiltability WHERE ") + SrcQry + Q.L(".Code=2 ") + CndtDetails;
                        break;
                    case PriceType.CostAverage:
                        DatabaseVoids.CheckCostAvrgPrices();
                        PrFld = Q.L("SELECT ") + GetReportGeneralFields() + SrcHead + Q.L(" , ") + PriceField + Q.L(" FROM Item_Profiltability ") + FldsStatament + NotInCndt
                             + Q.L(" Union All SELECT ") + SrcQry + Q.L(".*, ") + SrcQry + Q.L(".AryPrice FROM Item_Profiltability WHERE ") + SrcQry + Q.L(".Code=2 ") + CndtDetails;
                        break;
                    case PriceType.FIFO:
                        PrFld = Q.L("SELECT ") + GetReportGeneralFields() + SrcHead + Q.L(" , ") + PriceField + Q.L(" FROM Item_Profiltability ") + FldsStatament + NotInCndt
                             + Q.L(" Union All SELECT ") + SrcQry + Q.L(".* FROM Item_Profiltability WHERE ") + SrcQry + Q.L(".Code=2 ") + CndtDetails;
                        break;
                    case PriceType.CostByDate:
                        PrFld = Q.L("SELECT ") + GetReportGeneralFields() + SrcHead + Q.L(" , ") + PriceField + Q.L(" FROM Item_Profiltability ") + FldsStatament + NotInCndt
                             + Q.L(" Union All SELECT ") + SrcQry + Q.L(".*, ") + SrcQry + Q.L(".BsdPrice FROM Item_Profiltability WHERE ") + SrcQry + Q.L(".Code=2 ") + CndtDetails;
                        break;
                    // With no price type, the union's second part takes the Code=3 rows, as the
                    // default case does, instead of Code=2.
                    case PriceType.None:
                        PrFld = Q.L("SELECT ") + GetReportGeneralFields() + Cn + Q.L(" , ") + PriceField + Q.L(" FROM Item_Profiltability ") + FldsStatament + NotInCndt
                             + Q.L(" Union All SELECT ") + SrcQry + Q.L(".* FROM Item_Profiltability WHERE ") + SrcQry + Q.L(".Code=3 ") + CndtDetails;
                        break;
                    default:
                        ToRem = true;
                        PrFld = Q.L("SELECT ") + GetReportGeneralFields() + Cn + Q.L(" , ") + PriceField + Q.L(" FROM Item_Profiltability ") + FldsStatament + NotInCndt
                             + Q.L(" Union All SELECT ") + SrcQry + Q.L(".* FROM Item_Profiltability WHERE ") + SrcQry + Q.L(".Code=3 ") + CndtDetails;
                        break;
                }

                // For a non-default type the result is "SELECT * FROM (  <PrFld> ) As iipt Order
                // BY Entry_DateTime,Num DESC". In the default case the inner part is itself
                // wrapped as "SELECT * FROM (  <PrFld> ) As iipt0".
                PrFld = Q.L("SELECT * FROM ( ") + (ToRem ? Q.L("SELECT * FROM ( ") : "") + Q.L(" ") + PrFld + (ToRem ? Q.L(" ) As iipt0") : "") + Q.L(" ) As iipt Order BY Entry_DateTime,Num DESC");

                return PrFld;
            }
        }

        /// <summary>
        /// Always true, so PriceField takes its detailing form for the LastPurchasePrice,
        /// CostAverage and FIFO cases.
        /// </summary>
        bool UseDetailingFunctions {
            get {
                return true;
            }
        }

        /// <summary>
        /// Returns the SrcQry-qualified column when the named general option is on, and the literal
        /// 0 otherwise. For example, LstPrice1 becomes "Num.LstPrice1" when
        /// LastCostPriceBasedOnUnits1 is set, and "0" when it is not.
        /// </summary>
        private string GetFieldForCost(string Fld, string OpName) {
            if (DatabaseProperties.GeneralProperties.GetBoolean(OpName)) return SrcQry + Q.L(".") + Fld;
            else return Q.L("0");
        }

        /// <summary>
        /// Returns the SQL fragment aliased PriceCost for the current Tp, and sets NormalPrice as a
        /// side effect. Every cost-based type sets it to false. None and the default case leave it
        /// true, which makes LoadBillDetails read a unit-suffixed cost column.
        /// </summary>
        string PriceField {
            get {
                NormalPrice = true;
                string CStr = "";
                switch (Tp) {
                    case PriceType.SavedCostPrice:
                        NormalPrice = false;
                        // Saved cost times the rate, written with up to ten decimals. For example,
                        // a rate of 1.5 becomes "1.5" and a rate of 2 becomes "2".
                        CStr = Q.L(",") + SrcQry + Q.L(".Cost_Price * ") + NmbRate.Value.ToString(Q.L("0.##########")) + Q.L(" AS PriceCost ");
                        break;
                    case PriceType.LastPurchasePrice:
                        if (UseDetailingFunctions) {
                            NormalPrice = false;
                            // An IIf that tests mName for an empty value and takes the CostIn
                            // column of the selected currency in that case. It is followed by the
                            // nine unit cost columns, each gated by its own option through
                            // GetFieldForCost.
                            CStr = Q.L(" IIf(") + SrcQry + Q.L(".mName='',") + SrcQry + Q.L(".CostIn") + SrhCurrency.Value + Q.L(", ")
                                + GetFieldForCost(Q.L("LstPrice"), Q.L("LastCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("LstPrice1"), Q.L("LastCostPriceBasedOnUnits1")) + Q.L(",")
                                + GetFieldForCost(Q.L("LstPrice2"), Q.L("LastCostPriceBasedOnUnits2")) + Q.L(",")
                                + GetFieldForCost(Q.L("LastpCostInMLevel3"), Q.L("LastCostPriceBasedOnUnits3")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice"), Q.L("AvrgCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice1"), Q.L("AvrgCostPriceBasedOnUnits1")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice2"), Q.L("AvrgCostPriceBasedOnUnits2")) + Q.L(",")
                                + GetFieldForCost(Q.L("FifoPrice"), Q.L("FIFOCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("FifoPrice1"), Q.L("FIFOCostPriceBasedOnUnits1")) + Q.L(")) AS PriceCost ");
                        }
                        else {
                            // This form is built only when UseDetailingFunctions is false. It
                            // tries mName, then mName2, then mName3 for an empty value, each time
                            // taking Price times the rate, and otherwise falls back to 0.
                            CStr = Q.L(" IIf(mName='', ") + SrcQry + Q.L(".Price * ") + NmbRate.Value.ToString(Q.L("0.##########")) +
                               Q.L(", IIf(mName2='', ") + SrcQry + Q.L(".Price * ") + NmbRate.Value.ToString(Q.L("0.##########")) +
                               Q.L(", IIf(mName3='', ") + SrcQry + Q.L(".Price * ") + NmbRate.Value.ToString(Q.L("0.##########")) +
                               Q.L(", 0))) AS PriceCost ");
                        }
                        break;
                    case PriceType.CostAverage:
                        if (UseDetailingFunctions) {
                            NormalPrice = false;
                            CStr = Q.L(" IIf(") + SrcQry + Q.L(".mName='', AryPCostIn") + SrhCurrency.Value + Q.L(", ")
                                + GetFieldForCost(Q.L("LstPrice"), Q.L("LastCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("LstPrice1"), Q.L("LastCostPriceBasedOnUnits1")) + Q.L(",")
                                + GetFieldForCost(Q.L("LstPrice2"), Q.L("LastCostPriceBasedOnUnits2")) + Q.L(",")
                                + GetFieldForCost(Q.L("LastpCostInMLevel3"), Q.L("LastCostPriceBasedOnUnits3")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice"), Q.L("AvrgCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice1"), Q.L("AvrgCostPriceBasedOnUnits1")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice2"), Q.L("AvrgCostPriceBasedOnUnits2")) + Q.L(",")
                                + GetFieldForCost(Q.L("FifoPrice"), Q.L("FIFOCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("FifoPrice1"), Q.L("FIFOCostPriceBasedOnUnits1")) + Q.L(")) AS PriceCost ");
                        }
                        else
                            CStr = Q.L(" IIf(mName = '', ") + SrcQry + Q.L(".Price * ") + NmbRate.Value.ToString(Q.L("0.##########")) +
                                Q.L(", IIf(mName2 = '', ") + SrcQry + Q.L(".Price * ") + NmbRate.Value.ToString(Q.L("0.##########")) +
                                Q.L(", IIf(mName3 = '', ") + SrcQry + Q.L(".Price * ") + NmbRate.Value.ToString(Q.L("0.##########")) +
                                Q.L(", 0 ))) AS PriceCost ");
                        break;
                    case PriceType.CostByDate:
                        // CostByDate always uses the detailing form, without checking
                        // UseDetailingFunctions.
                        CStr = Q.L(" IIf(") + SrcQry + Q.L(".mName='',") + SrcQry + Q.L(".CostIn") + SrhCurrency.Value + Q.L(", ")
                                + GetFieldForCost(Q.L("LstPrice"), Q.L("LastCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("LstPrice1"), Q.L("LastCostPriceBasedOnUnits1")) + Q.L(",")
                                + GetFieldForCost(Q.L("LstPrice2"), Q.L("LastCostPriceBasedOnUnits2")) + Q.L(",")
                                + GetFieldForCost(Q.L("LastpCostInMLevel3"), Q.L("LastCostPriceBasedOnUnits3")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice"), Q.L("AvrgCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice1"), Q.L("AvrgCostPriceBasedOnUnits1")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice2"), Q.L("AvrgCostPriceBasedOnUnits2")) + Q.L(",")
                                + GetFieldForCost(Q.L("FifoPrice"), Q.L("FIFOCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("FifoPrice1"), Q.L("FIFOCostPriceBasedOnUnits1")) + Q.L(")) AS PriceCost ");
                        NormalPrice = false;
                        break;
                    case PriceType.FIFO:
                        if (UseDetailingFunctions) {
                            NormalPrice = false;
                            CStr = Q.L(" IIf(") + SrcQry + Q.L(".mName='',") + SrcQry + Q.L(".CostIn") + SrhCurrency.Value + Q.L(", ")
                                + GetFieldForCost(Q.L("LstPrice"), Q.L("LastCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("LstPrice1"), Q.L("LastCostPriceBasedOnUnits1")) + Q.L(",")
                                + GetFieldForCost(Q.L("LstPrice2"), Q.L("LastCostPriceBasedOnUnits2")) + Q.L(",")
                                + GetFieldForCost(Q.L("LastpCostInMLevel3"), Q.L("LastCostPriceBasedOnUnits3")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice"), Q.L("AvrgCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice1"), Q.L("AvrgCostPriceBasedOnUnits1")) + Q.L(",")
                                + GetFieldForCost(Q.L("AryPrice2"), Q.L("AvrgCostPriceBasedOnUnits2")) + Q.L(",")
                                + GetFieldForCost(Q.L("FifoPrice"), Q.L("FIFOCostPriceBasedOnUnits")) + Q.L(",")
                                + GetFieldForCost(Q.L("FifoPrice1"), Q.L("FIFOCostPriceBasedOnUnits1")) + Q.L(")) AS PriceCost ");
                        }
                        else
                            CStr = Q.L(" IIf(") + SrcQry + Q.L(".mName='', ") + SrcQry + Q.L(".Price * ") + NmbRate.Value.ToString(Q.L("0.##########")) + Q.L(" AS PriceCost ");
                        NormalPrice = false;
                        break;
                    case PriceType.None:
                        // No cost, so every line shows its full sale value as profit.
                        CStr = Q.L(" 0 AS PriceCost ");
                        break;
                    default:
                        // Uses PPrice plus the price field name when it is positive. Both branches
                        // of the inner IIf give Cost_Price, so Cost_Price is used whenever PPrice
                        // is not positive.
                        CStr = Q.L(" IIf(PPrice") + CmpPrice.Value + Q.L("> 0,PPrice") + CmpPrice.Value + Q.L(",IIf(LstPrice") + CmpPrice.Value + Q.L("> 0,Cost_Price,Cost_Price)) AS PriceCost ");
                        break;
                }
                return CStr;
            }
        }

        /// <summary>
        /// Runs in the load thread. The NormalPrice set here is overwritten when QryDetails reads
        /// PriceField, so the price type decides its final value. A new DataView is created because
        /// DtDetail is a new table on each run.
        /// </summary>
        private void ResetTables() {
            NormalPrice = CmpPrice.SelectedIndex < 7 ;
            DtHead = SpFun.GetTable(QryHead, DataAccessingType.ByAdapter);
            DtDetail = SpFun.GetTable(QryDetails, DataAccessingType.ByAdapter);
            DtDv = null;
            DtDv = new DataView(DtDetail);
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil, and null is returned as null.
        /// </summary>
        private static string SqlText(string Vl) {
            return Vl == null ? Vl : Vl.Replace(Q.L("'"), Q.L("''"));
        }

        /// <summary>
        /// Filter text for the detail query, with every column qualified by SrcQry. Each filter
        /// that applies is wrapped in parentheses and joined with And. The text starts with WHERE
        /// only when at least one filter applies, and it is appended after the Code test of the
        /// union's second SELECT.
        /// </summary>
        string CndtDetails {
            get {
                string CndtHeads = "";

                // The source, date, posted and stocked conditions come from the base form, built
                // here against the SrcQry-qualified column names.
                string B1 = LocalSourceCondition(SrcQry + Q.L(".Entry_Date"));
                if (B1.Length > 0) {
                    CndtHeads = Q.L("(") + B1 + Q.L(")");
                }

                B1 = GetDateCondition(SrcQry + Q.L(".Entry_DateTime"));
                if (B1.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B1 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B1 + Q.L(")");
                    }
                }

                B1 = GetPostedRole(SrcQry + Q.L(".ePosted"));
                if (B1.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B1 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B1 + Q.L(")");
                    }
                }

                B1 = GetStockedItems(SrcQry + Q.L(".Entry_Date"));
                if (B1.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B1 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B1 + Q.L(")");
                    }
                }

                // The values are passed to Like with their quotes escaped. A value without
                // wildcard characters therefore matches only the exact text.
                if (SrhAccount.Value.Length > 0){
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + SrcQry + Q.L(".[Biller] Like '") + SqlText(SrhAccount.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("(") + SrcQry + Q.L(".[Biller] Like '") + SqlText(SrhAccount.Value) + Q.L("')");
                    }
                }

                if (SrhAgent.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + SrcQry + Q.L(".[Agn] Like '") + SqlText(SrhAgent.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("(") + SrcQry + Q.L(".[Agn] Like '") + SqlText(SrhAgent.Value) + Q.L("')");
                    }
                }

                // The item group condition is produced by DatabaseValues for the qualified
                // Item_Card_ID column.
                if (SrhGroup.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + DatabaseValues.GroupCondition(SrhGroup.Value, SrcQry + Q.L(".[Item_Card_ID]")) + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + DatabaseValues.GroupCondition(SrhGroup.Value, SrcQry + Q.L(".[Item_Card_ID]")) + Q.L(")");
                    }
                }

                string CNdtOld = "";
                // For each level-5 pair, every item card whose Value2 name column is not empty
                // adds one OR term built from Value1. Each backtick is replaced first by a
                // SrcQry-qualified backtick, and then, in the same chain, every backtick is
                // replaced by the quoted card number.
                List<TowStringsValue> L = GetValuesOfLevel(5);
                if (L.Count > 0) {
                    foreach (TowStringsValue TW in L) {
                        TBReader Dr = SpFun.GetTBReader(Q.L("SELECT Card_Number FROM Items WHERE [") + TW.Value2 + Q.L("_Name] <> ''"), DataAccessingType.ByReader);
                        while (Dr.Read()) {
                            if (CNdtOld.Length > 0) CNdtOld += Q.L(" OR ");
                            CNdtOld = CNdtOld + Q.L("(") + TW.Value1.Replace(Q.L("`"), SrcQry + Q.L(".`")).Replace(Q.L("`"), Q.L("'") + Dr.GetString(0) + Q.L("'")) + Q.L(")");
                        }
                    }
                    // All the OR terms are wrapped in one pair of parentheses, so they count as a
                    // single And term.
                    CndtHeads = CndtHeads + (CndtHeads.Length > 0 ? Q.L(" And ") : "") + Q.L("(") + CNdtOld + Q.L(")");
                }

                // The detail query tests only Cost_Center. The head query also accepts a match on
                // UserCost.
                if (SrhMainCost.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + SrcQry + Q.L(".[Cost_Center] Like '") + SqlText(SrhMainCost.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("(") + SrcQry + Q.L(".[Cost_Center] Like '") + SqlText(SrhMainCost.Value) + Q.L("')");
                    }
                }

                if (SrhStore.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + SrcQry + Q.L(".[Store_Number] Like '") + SqlText(SrhStore.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("(") + SrcQry + Q.L(".[Store_Number] Like '") + SqlText(SrhStore.Value) + Q.L("')");
                    }
                }

                if (SrhItem.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + SrcQry + Q.L(".[Item_Number] Like '") + SqlText(SrhItem.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("(") + SrcQry + Q.L(".[Item_Number] Like '") + SqlText(SrhItem.Value) + Q.L("')");
                    }
                }
                
                // The bill filter checks IsEmpty, while the other searches check Value.Length.
                if (!SrhBill.IsEmpty) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + SrcQry + Q.L(".[Entry_ID] Like '") + SqlText(SrhBill.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("(") + SrcQry + Q.L(".[Entry_ID] Like '") + SqlText(SrhBill.Value) + Q.L("')");
                    }
                }

                // The extra condition from the base form is added only when it has text.
                string B2 = GetExtraCondition(0);
                
                if (!B2.NoText()) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B2 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B2 + Q.L(")");
                    }
                }

                if (CndtHeads.Length > 0) CndtHeads = Q.L("WHERE ")+ CndtHeads;
                return CndtHeads;
            }
        }

        /// <summary>
        /// Filter text for the head query, using unqualified column names. Beyond the detail
        /// filters it adds the checked PTrms options, the agent group, project, branch, the five
        /// categories, and the store as either source or target. The result is either empty or
        /// starts with WHERE.
        /// </summary>
        string CndtHead {
            get {
                string CndtHeads = "";

                string B1 = LocalSourceCondition(Q.L("Entry_Date"));
                // When an account is given, the source condition is placed here and then appended
                // again by the next block. The result is "(B1) And (B1)", which filters the same
                // as a single copy.
                if (SrhAccount.Value.Length > 0 && B1.Length > 0) {
                    CndtHeads = Q.L("(") + B1 + Q.L(")");
                }

                if (B1.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B1 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B1 + Q.L(")");
                    }
                }

                // The base form's date, posted and stocked conditions, here without any column
                // qualifier.
                B1 = DateCondition;
                if (B1.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B1 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B1 + Q.L(")");
                    }
                }

                B1 = PostedRole;
                if (B1.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B1 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B1 + Q.L(")");
                    }
                }

                B1 = StockedItems;
                if (B1.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B1 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B1 + Q.L(")");
                    }
                }

                B1 = "";
                // Each checked option adds "Num = id", joined with OR. For example, ids 3 and 7
                // give "(Num = 3 OR Num = 7)". When no option is checked, no Num filter is added.
                foreach (StringAndInt Sr in PTrms) {
                    if (this[Sr.Txt]) {
                        if (B1.Length > 0) B1 += Q.L(" OR ");
                        B1 += Q.L("Num = ") + Sr.Value.ToString();
                    }
                }
                if (B1.Length > 0) {
                    if (CndtHeads.Length > 0) CndtHeads += Q.L(" And ");
                    CndtHeads = CndtHeads + Q.L("(") + B1 + Q.L(")");
                }

                if (SrhAccount.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([Biller] Like '") + SqlText(SrhAccount.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([Biller] Like '") + SqlText(SrhAccount.Value) + Q.L("')");
                    }
                }

                if (SrhAgent.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([Agn] Like '") + SqlText(SrhAgent.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([Agn] Like '") + SqlText(SrhAgent.Value) + Q.L("')");
                    }
                }

                if (SrhAgentGroup.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + DatabaseValues.AgentsGroupCondition(SrhAgentGroup.Value, Q.L("[Agn]")) + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + DatabaseValues.AgentsGroupCondition(SrhAgentGroup.Value, Q.L("[Agn]")) + Q.L(")");
                    }
                }

                if (SrhGroup.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + DatabaseValues.GroupCondition(SrhGroup.Value, Q.L("[Item_Card_ID]")) + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + DatabaseValues.GroupCondition(SrhGroup.Value, Q.L("[Item_Card_ID]")) + Q.L(")");
                    }
                }

                string CNdtOld = "";
                List<TowStringsValue> L = GetValuesOfLevel(5);
                if (L.Count > 0) {
                    foreach (TowStringsValue TW in L) {
                        TBReader Dr = SpFun.GetTBReader(Q.L("SELECT Card_Number FROM Items WHERE [") + TW.Value2 + Q.L("_Name] <> ''"), DataAccessingType.ByReader);
                        while (Dr.Read()) {
                            if (CNdtOld.Length > 0) CNdtOld += Q.L(" OR ");
                            // Here each backtick first becomes "[`", and then every backtick is
                            // replaced by the quoted card number.
                            CNdtOld = CNdtOld + Q.L("(") + TW.Value1.Replace(Q.L("`"), Q.L("[`")).Replace(Q.L("`"), Q.L("'") + Dr.GetString(0) + Q.L("'")) + Q.L(")");
                        }
                    }
                    CndtHeads = CndtHeads + (CndtHeads.Length > 0 ? Q.L(" And ") : "") + Q.L("(") + CNdtOld + Q.L(")");
                }

                if (SrhMainCost.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        // A row passes when its Cost_Center matches. Otherwise it passes when its
                        // UserCost matches.
                        CndtHeads = CndtHeads + Q.L(" And IIf([Cost_Center] Like '") + SqlText(SrhMainCost.Value) + Q.L("',True,[UserCost] Like '") + SqlText(SrhMainCost.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("IIf([Cost_Center] Like '") + SqlText(SrhMainCost.Value) + Q.L("',True,[UserCost] Like '") + SqlText(SrhMainCost.Value) + Q.L("')");
                    }
                }

                if (SrhProject.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([Project_Name] Like '") + SqlText(SrhProject.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([Project_Name] Like '") + SqlText(SrhProject.Value) + Q.L("')");
                    }
                }

                if (SrhBranch.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([Active_Column] Like '") + SqlText(SrhBranch.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([Active_Column] Like '") + SqlText(SrhBranch.Value) + Q.L("')");
                    }
                }

                // The category filters compare with = rather than Like, so wildcards in these
                // values are not expanded.
                if (SrhCategory1.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([CGate_Item_Category_Code1] = '") + SqlText(SrhCategory1.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([CGate_Item_Category_Code1] = '") + SqlText(SrhCategory1.Value) + Q.L("')");
                    }
                }

                if (SrhCategory2.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([CGate_Item_Category_Code2] = '") + SqlText(SrhCategory2.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([CGate_Item_Category_Code2] = '") + SqlText(SrhCategory2.Value) + Q.L("')");
                    }
                }

                if (SrhCategory3.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([CGate_Item_Category_Code3] = '") + SqlText(SrhCategory3.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([CGate_Item_Category_Code3] = '") + SqlText(SrhCategory3.Value) + Q.L("')");
                    }
                }

                if (SrhCategory4.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([CGate_Item_Category_Code4] = '") + SqlText(SrhCategory4.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([CGate_Item_Category_Code4] = '") + SqlText(SrhCategory4.Value) + Q.L("')");
                    }
                }

                if (SrhCategory5.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([CGate_Item_Category_Code5] = '") + SqlText(SrhCategory5.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([CGate_Item_Category_Code5] = '") + SqlText(SrhCategory5.Value) + Q.L("')");
                    }
                }
                
                // The store matches when it is either the source store or the target store.
                if (SrhStore.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (Store_Number_From Like '") + SqlText(SrhStore.Value) + Q.L("' OR Store_Number_To Like '") + SqlText(SrhStore.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("(Store_Number_From Like '") + SqlText(SrhStore.Value) + Q.L("' OR Store_Number_To Like '") + SqlText(SrhStore.Value) + Q.L("')");
                    }
                }

                if (!SrhBill.IsEmpty) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([Entry_ID] Like '") + SqlText(SrhBill.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([Entry_ID] Like '") + SqlText(SrhBill.Value) + Q.L("')");
                    }
                }

                if (SrhItem.Value.Length > 0) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And ([Item_Number] Like '") + SqlText(SrhItem.Value) + Q.L("')");
                    }
                    else {
                        CndtHeads = Q.L("([Item_Number] Like '") + SqlText(SrhItem.Value) + Q.L("')");
                    }
                }

                string B2 = GetExtraCondition(0);

                if (!B2.NoText()) {
                    if (CndtHeads.Length > 0) {
                        CndtHeads = CndtHeads + Q.L(" And (") + B2 + Q.L(")");
                    }
                    else {
                        CndtHeads = Q.L("(") + B2 + Q.L(")");
                    }
                }

                if (CndtHeads.Length > 0) CndtHeads = Q.L("WHERE ") + CndtHeads;
                return CndtHeads;
            }
        }

        /// <summary>
        /// Clears nothing itself; it appends to the grid. For each head row it adds a red level-0
        /// row keyed by ePost, fills the bill columns, and hands the detail rows with a matching
        /// Num to LoadBillDetails. It then adds five footer values built from the signed sums.
        /// </summary>
        private void LoadData() {
            double SumTotalCost = 0.0, SumTotalValue = 0.0;

            eTv.Details.Cols[0].Visible = false;
            // The byte cast of a SelectedIndex of -1 would give 255, which LoadBillDetails treats
            // like the "Unt > 2" case.
            Unt = (byte)CmbUnit.SelectedIndex;
            CrUnt = Unt;
            // In the second language the C_BillName column is used when it has text. It is joined
            // to the entry number without a space, while BillName is joined with one.
            UseLatinLang = ProgramLanguage.IsSecondLang;

            for (int I = 0; I < DtHead.Rows.Count; I++) {
                CTotl = 0;
                CNtCost = 0;

                iGRow TempRw = eTv.Details.Rows.Add();
                TempRw.Level = 0;
                TempRw.Key = DtHead.Rows[I][Q.L("ePost")].ToString();
                // The Mode sign sets the colour of the item rows: black when Mode is positive and
                // blue otherwise. Bill rows are always red.
                if (SpFun.CNumber(DtHead.Rows[I][Q.L("Mode")]) > 0) CurClr = Color.Black; else CurClr = Color.Blue;
                TempRw.CellStyle.ForeColor = Color.Red;
                TempRw.TreeButton = iGTreeButtonState.Visible;
                TempRw.Expanded = true;
                TempRw.Cells[Q.L("FormatedDate")].Value = DtHead.Rows[I][Q.L("FormatedDate1")];
                if (UseLatinLang) {
                    TempBillName = DtHead.Rows[I][Q.L("C_BillName")].ToString();
                    if (TempBillName.Length > 0) TempBillName += DtHead.Rows[I][Q.L("EntryNumber")].ToString();
                    else TempBillName = DtHead.Rows[I][Q.L("BillName")].ToString() + Q.L(" ") + DtHead.Rows[I][Q.L("EntryNumber")].ToString();
                }
                else TempBillName = DtHead.Rows[I][Q.L("BillName")].ToString() + Q.L(" ") + DtHead.Rows[I][Q.L("EntryNumber")].ToString();
                TempRw.Cells[Q.L("Item")].Value = TempBillName;
                TempRw.Cells[Q.L("NumberField")].Value = DtHead.Rows[I][Q.L("NumberField")];
                TempRw.Cells[Q.L("TypeType")].Value = DtHead.Rows[I][Q.L("TypeType")];
                TempRw.Cells[Q.L("CostCenters.CostName")].Value = DtHead.Rows[I][Q.L("cName")];
                TempRw.Cells[Q.L("EntryNumber")].Value = DtHead.Rows[I][Q.L("EntryNumber")];
                TempRw.Cells[Q.L("Entry_Date")].Value = DtHead.Rows[I][Q.L("Entry_Date")];
                TempRw.Cells[Q.L("Entry_DateTime")].Value = DtHead.Rows[I][Q.L("TheSpAccount")];
                // Shows the translated payment name looked up in DtPayments by the bill's
                // TypeValue.
                TempRw.Cells[Q.L("stoName")].Value = DtPayments[DtHead.Rows[I][Q.L("TypeValue")].ToString()];
                TempRw.Cells[Q.L("agnName")].Value = DtHead.Rows[I][Q.L("Agn2")];
                
                // Detail rows are linked to their bill by comparing Num with the bill row's key as
                // text.
                DtDv.RowFilter = Q.L("Num='") + TempRw.Key.ToString() + Q.L("'");

                // MnIv is the negated Mode. For example, Mode 1 gives -1, so the bill row shows
                // its NetCost, QuantityDesc and Rate with the sign flipped.
                LoadBillDetails(DtHead.Rows[I][Q.L("SubID")].ToString(), DtDv.ToTable(), CurClr, TempRw, SpFun.CInt(DtHead.Rows[I][Q.L("Mode")]) * -1);
                // SumTotalCost sums each bill's Rate total and SumTotalValue its NetCost total,
                // both multiplied by Mode. For example, one bill with Mode -1, Rate 100 and
                // NetCost 60 gives -100 and -60.
                SumTotalCost += CTotl * SpFun.CNumber(DtHead.Rows[I][Q.L("Mode")]);
                SumTotalValue += CNtCost * SpFun.CNumber(DtHead.Rows[I][Q.L("Mode")]);
            }
            // Continuing that example, the footers show "Total" 100, the price name 60, and
            // "Profit" -60 - (-100) = 40.
            eTv.AddFooterValue(Translator.Term(Q.L("Total")), -SumTotalCost, DatabaseProperties.ValuesFormat);
            eTv.AddFooterValue(CmpPrice.Text, -SumTotalValue, DatabaseProperties.ValuesFormat);
            eTv.AddFooterValue(Translator.Term(Q.L("Profit")), SumTotalValue - SumTotalCost, DatabaseProperties.ValuesFormat);
            // The "(Cost)" percent passes the negated SumTotalValue to Ratio and the "(Sale)"
            // percent the negated SumTotalCost, e.g. Ratio(40, 60) and Ratio(40, 100).
            eTv.AddFooterValue(SpFun.Ratio(SumTotalValue - SumTotalCost, -SumTotalValue) * 100, Translator.Term(Q.L("Profit")) + Q.L(" ") + Term(Q.L("(Cost)")) + Q.L(" Percent"), DatabaseProperties.ValuesFormat);
            eTv.AddFooterValue(SpFun.Ratio(SumTotalValue - SumTotalCost, -SumTotalCost) * 100, Translator.Term(Q.L("Profit")) + Q.L(" ") + Term(Q.L("(Sale)")) + Q.L(" Percent"), DatabaseProperties.ValuesFormat);

            eTv.Footer.SetColsWidth();
        }

        /// <summary>
        /// Adds one level-1 row per detail row under MainRw. It converts the quantity to the chosen
        /// unit, fills sale, cost and profit unless the item is above MaxItemSecurity, and adds the
        /// results to the per-bill sums. It then writes those sums, times MnIv, into the bill row
        /// and returns the profit total, which LoadData does not use.
        /// </summary>
        double LoadBillDetails(string BID, DataTable Dt, Color FrClr, iGRow MainRw, int MnIv) {
            TotVal = 0;
            TotCst = 0;
            TotNet = 0;
            double TempVl = 0;
            for (int J = 0; J < Dt.Rows.Count; J++) {
                // With unit 0 each row names its own unit in NetValue. With 3 the largest unit
                // whose factor is positive is used, 3, 2 or 1. With 2 it is 2 or 1. With 1 CrUnt
                // keeps the value it already has.
                if (Unt == 0) CrUnt = (byte)SpFun.CNumber(Dt.Rows[J][Q.L("NetValue")]);
                else if (Unt > 2) {
                    if (SpFun.CNumber(Dt.Rows[J][Q.L("Item_Tbl_Quantity3")]) > 0) CrUnt = 3;
                    else {
                        if (SpFun.CNumber(Dt.Rows[J][Q.L("Item_Tbl_Quantity2")]) > 0) CrUnt = 2; else CrUnt = 1;
                    }
                }
                else if (Unt > 1) {
                    if (SpFun.CNumber(Dt.Rows[J][Q.L("Item_Tbl_Quantity2")]) > 0) CrUnt = 2; else CrUnt = 1;
                }

                // The key of an item row is its Det_Num, which ItemReport_Click passes on.
                iGRow TempDetailsRw = eTv.Details.Rows.Add();
                TempDetailsRw.Level = 1;
                TempDetailsRw.CellStyle.ForeColor = FrClr;
                TempDetailsRw.Key = Dt.Rows[J][Q.L("Det_Num")].ToString();
                TempDetailsRw.Cells[Q.L("Item")].Value = Dt.Rows[J][Q.L("Item")];
                TempDetailsRw.Cells[Q.L("Store_Direction")].Value = Dt.Rows[J][Q.L("Code")];
                TempDetailsRw.Cells[Q.L("Code1")].Value = Dt.Rows[J][Q.L("Code1")];
                TempDetailsRw.Cells[Q.L("Item_Number")].Value = Dt.Rows[J][Q.L("Item_Number")];

                // The displayed quantity is CurQty divided by the unit factor. For example, 24
                // with a unit-2 factor of 12 shows as 2. These are double divisions, so a zero
                // factor gives Infinity or NaN instead of an exception.
                CurQty = SpFun.CNumber(Dt.Rows[J][Q.L("Item_Tbl_Quantity")]);
                if (CrUnt > 2) {
                    Fctr = SpFun.CNumber(Dt.Rows[J][Q.L("Item_Tbl_Quantity3")]);
                    TempDetailsRw.Cells[Q.L("itmName")].Value = Dt.Rows[J][Q.L("itmName3")];
                    TempDetailsRw.Cells[Q.L("NetValue")].Value = Dt.Rows[J][Q.L("Item_Tbl_Quantity23")];
                    TempDetailsRw.Cells[Q.L("Item_Tbl_Quantity")].Value = CurQty / Fctr;
                }
                else if (CrUnt > 1) {
                    Fctr = SpFun.CNumber(Dt.Rows[J][Q.L("Item_Tbl_Quantity2")]);
                    TempDetailsRw.Cells[Q.L("itmName")].Value = Dt.Rows[J][Q.L("itmName2")];
                    TempDetailsRw.Cells[Q.L("NetValue")].Value = Dt.Rows[J][Q.L("Item_Tbl_Quantity22")];
                    TempDetailsRw.Cells[Q.L("Item_Tbl_Quantity")].Value = CurQty / Fctr;
                }
                else {
                    Fctr = 1;
                    TempDetailsRw.Cells[Q.L("itmName")].Value = Dt.Rows[J][Q.L("itmName")];
                    TempDetailsRw.Cells[Q.L("NetValue")].Value = Dt.Rows[J][Q.L("Item_Barcode")];
                    TempDetailsRw.Cells[Q.L("Item_Tbl_Quantity")].Value = CurQty;
                }

                // For users outside the admin group, items whose CardTypeCode is above
                // MaxItemSecurity show 0 in every money cell. Such items leave PriceCost unset and
                // add nothing to TotCst.
                if (!Statics.IsAdminGroup && Convert.ToInt32(Dt.Rows[J][Q.L("CardTypeCode")]) > MaxItemSecurity) {
                    TempDetailsRw.Cells[Q.L("PriceDesc")].Value = 0;
                    TempDetailsRw.Cells[Q.L("Rate")].Value = 0;
                    TempDetailsRw.Cells[Q.L("NetCost")].Value = 0;
                    TempDetailsRw.Cells[Q.L("QuantityDesc")].Value = 0;
                    TempDetailsRw.Cells[Q.L("ValuesDsc")].Value = 0;
                }
                else {
                    // Rate is the line's sale value. PriceDesc divides it by the unquantified
                    // CurQty, so it is per base unit.
                    TempDetailsRw.Cells[Q.L("Rate")].Value = Dt.Rows[J][Q.L("Value")];
                    TempDetailsRw.Cells[Q.L("PriceDesc")].Value = SpFun.CNumber(TempDetailsRw.Cells[Q.L("Rate")].Value) / CurQty;
                    // Reads the cost column for the current unit, for example PriceCost2, and
                    // scales it by CurQty over Fctr. With a cost of 30, CurQty 24 and Fctr 12,
                    // NetCost is 60. With Rate 100 the profit is 40, and ValuesDsc is 40 / 24.
                    if (NormalPrice) {
                        TempVl = SpFun.CNumber(Dt.Rows[J][Q.L("PriceCost") + CrUnt.ToString()]);
                        TempDetailsRw.Cells[Q.L("PriceCost")].Value = TempVl;
                        TempVl = TempVl * SpFun.Ratio(CurQty, Fctr);
                        TotCst += TempVl;
                        TempDetailsRw.Cells[Q.L("NetCost")].Value = TempVl;
                        TempVl = SpFun.CNumber(TempDetailsRw.Cells[Q.L("Rate")].Value) - TempVl;
                        TempDetailsRw.Cells[Q.L("QuantityDesc")].Value = TempVl;
                        TempDetailsRw.Cells[Q.L("ValuesDsc")].Value = TempVl / CurQty;
                    }
                    else {
                        // Here PriceCost is per base unit and is multiplied up to the chosen unit.
                        // With a cost of 2.5 and Fctr 12, the unit cost is 30 and NetCost is 30 *
                        // 24 / 12 = 60. The profit is 100 - 60 = 40, and ValuesDsc is 40 / 2 = 20.
                        TempVl = SpFun.CNumber(Dt.Rows[J][Q.L("PriceCost")]) * Fctr;
                        TempDetailsRw.Cells[Q.L("PriceCost")].Value = TempVl;
                        TempVl = TempVl * CurQty / Fctr;
                        TotCst += TempVl;
                        TempDetailsRw.Cells[Q.L("NetCost")].Value = TempVl;
                        TempVl = SpFun.CNumber(TempDetailsRw.Cells[Q.L("Rate")].Value) - TempVl;
                        TempDetailsRw.Cells[Q.L("QuantityDesc")].Value = TempVl;
                        TempDetailsRw.Cells[Q.L("ValuesDsc")].Value = TempVl / (CurQty / Fctr);
                    }
                }
                
                TotNet += SpFun.CNumber(TempDetailsRw.Cells[Q.L("Rate")].Value);
                // Unit profit as a percent of unit cost. In the second example that is Ratio(20,
                // 30) * 100, about 66.67.
                TempDetailsRw.Cells[Q.L("ProfitPercent")].Value = SpFun.Ratio(TempDetailsRw.Cells[Q.L("ValuesDsc")].Value, TempDetailsRw.Cells[Q.L("PriceCost")].Value) * 100;

                TempDetailsRw.Cells[Q.L("CGate_Item_Category_Code1")].Value = Dt.Rows[J][Q.L("CGate_Item_Category_Code1")];
                TempDetailsRw.Cells[Q.L("CGate_Item_Category_Code2")].Value = Dt.Rows[J][Q.L("CGate_Item_Category_Code2")];
                TempDetailsRw.Cells[Q.L("CGate_Item_Category_Code3")].Value = Dt.Rows[J][Q.L("CGate_Item_Category_Code3")];
                // Category 4 is taken from the CGate_Item_Category_Code4_1 column, the same name
                // GetReportGeneralFields lists.
                TempDetailsRw.Cells[Q.L("CGate_Item_Category_Code4")].Value = Dt.Rows[J][Q.L("CGate_Item_Category_Code4_1")];
                TempDetailsRw.Cells[Q.L("CGate_Item_Category_Code5")].Value = Dt.Rows[J][Q.L("CGate_Item_Category_Code5")];
                TempDetailsRw.Cells[Q.L("UserName")].Value = Dt.Rows[J][Q.L("UserName")];
                // Rows whose unit profit is below zero are coloured LightGreen.
                if (SpFun.CNumber(TempDetailsRw.Cells[Q.L("ValuesDsc")].Value) < 0) SetColor(TempDetailsRw.Index, Color.LightGreen);
                TempDetailsRw.Cells[Q.L("PriceCost1")].Value = Dt.Rows[J][Q.L("Sys_Cost_Price1")];
                TempDetailsRw.Cells[Q.L("PriceCost2")].Value = Dt.Rows[J][Q.L("Sys_Cost_Price2")];
                TempDetailsRw.Cells[Q.L("PriceCost3")].Value = Dt.Rows[J][Q.L("Sys_Cost_Price3")];
                TempDetailsRw.Cells[Q.L("PriceCost4")].Value = Dt.Rows[J][Q.L("Sys_Cost_Price4")];
                TempDetailsRw.Cells[Q.L("PriceCost5")].Value = Dt.Rows[J][Q.L("Sys_Cost_Price5")];

                // TotVal sums the line profits. It becomes the bill row's QuantityDesc and is the
                // return value.
                TotVal += SpFun.CNumber(TempDetailsRw.Cells[Q.L("QuantityDesc")].Value);
                
            }
            // LoadData resets CTotl and CNtCost before each bill, so after this call they hold
            // just this bill's sale and cost totals.
            CTotl += TotNet;
            CNtCost += TotCst;
            // The bill row shows the signed sums. Its PriceCost and unit cells stay empty.
            MainRw.Cells[Q.L("NetCost")].Value = TotCst * MnIv;
            MainRw.Cells[Q.L("QuantityDesc")].Value = TotVal * MnIv;
            MainRw.Cells[Q.L("Rate")].Value = TotNet * MnIv;
            return TotVal;
        }

        /// <summary>
        /// Selecting the first price ensures CmpPrice.Value has something before the first run
        /// builds the queries. The unit combo stays hidden.
        /// </summary>
        private void ProfitabilityOfBillsItems_Shown(object sender, EventArgs e) {
            CmpPrice.SelectedIndex = 0;
            CmbUnit.Visible = false;
        }

        /// <summary>
        /// Shows a tip when the chosen price field is LstPrice or AryPrice.
        /// </summary>
        private void CmpPrice_SelectedIndexChanged(object sender, EventArgs e) {
            string Cs = SpFun.CString(CmpPrice.SelectedValue);
            if ((Cs == Q.L("LstPrice") || (Cs == Q.L("AryPrice")))) {
                ShowTip(CmpPrice, Translator.Term(Q.L("The Cost prices by Bill Time")));
            }
        }

        /// <summary>
        /// Adds three extra condition fields before the form is prepared. The item number field is
        /// added with 5, the same number that CndtHead and CndtDetails pass to GetValuesOfLevel.
        /// </summary>
        private void ProfitabilityOfBillsItems_BeforePrepare(object sender, EventArgs e) {
            AddConditionField(Q.L("ICCode1"), Translator.Term(Q.L("Item Category 1")), ValueType.Search, 0, ICardType.Category);
            AddConditionField(Q.L("ICCode2"), Translator.Term(Q.L("Item Category 2")), ValueType.Search, 0, ICardType.Category);
            AddConditionField(Q.L("ItemNumber"), Translator.Term(Q.L("Item Number")), ValueType.Search, 5, ICardType.DynamicItems);
        }
    }
}
