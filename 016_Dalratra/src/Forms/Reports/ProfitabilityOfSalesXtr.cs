/*
 * Builds the sales profitability report shown in the eTv grid. RpData composes one T-SQL batch
 * that loads inventory quantities and output quantities per l_CNumber into two table variables,
 * left-joins them, and returns a reader over the final grouped select. Which item and property
 * columns enter the select and GROUP BY lists depends on which grid columns are visible at build
 * time. The combo boxes choose the unit column and cost expression, the ForMntr option adds the
 * profit columns, and the grid's context menu and double-click run commands on the key of the
 * current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using FastReport;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Report.ForFastReport;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class ProfitabilityOfSalesXtr : FinalReport
    {
        /// <summary>
        /// Recomputed at the start of every RpData call as whether any extra fields are configured.
        /// </summary>
        bool WithExtraFields;
        /// <summary>
        /// Holds a 32-hex-digit suffix for generated aliases such as G and K. RpData regenerates it
        /// before any ExFieldsInStatement call, so every fragment of one batch shares the same
        /// suffix.
        /// </summary>
        string RndmGuide;
        /// <summary>
        /// Set by GetOutputCostField as a side effect, so it reflects the cost choice of the last
        /// query built.
        /// </summary>
        Boolean UseGeneralCost;
        List<string> EnForceFields;
        /// <summary>
        /// Prefixed to every source column, table function and category function name in RpData and
        /// ExFieldsInStatement.
        /// </summary>
        string SrcQry;
        double QtyIn, QtyOut;

        public ProfitabilityOfSalesXtr()
        {
            WithExtraFields  = false;
            RndmGuide        = "";
            UseGeneralCost   = false;
            QtyIn            = 0;
            QtyOut           = 0;
            EnForceFields    = null;
            SrcQry           = "";
            components       = null;

            // Must run before the lines below, which reach eTv, ChkOptions and the search controls
            // that the designer creates.
            InitializeComponent();

            // Both menu entries act on the grid row that holds the current cell, through the
            // handlers below.
            eTv.AddMenu("549498", "548012").Click += new EventHandler(InventoryChecklistNew_Click);
            eTv.AddMenu("26873", "548859").Click += new EventHandler(ItemReport_Click);
            
            AddCollapseAll();

            BeforePrepare += ProfitabilityOfSalesXtr_BeforePrepare;
            
            // Double-clicking a cell runs the same command as the second menu entry.
            eTv.Details.CellDoubleClick += Details_CellDoubleClick;
            ChkOptions.ItemChecked += ChkOptions_ItemChecked;
            
            // Cross-data footers are the load type used for this report's totals.
            FastFooterLoadType = FastFooterType.CrossData;
            // Applies the group rules that tie the cost, project, branch and store search boxes to
            // this report.
            ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhProject, SrhBranch, SrhStore);

        }

        /// <summary>
        /// Only the ForItemCheck option matters here: its checked state switches the grid footer on
        /// or off, and eTv is reassigned as the report grid afterwards. Other items return without
        /// effect.
        /// </summary>
        void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            string n = e.Item.Name;
            if (n != "ForItemCheck")
                return;

            eTv.ShowFooter = e.Item.Checked;
            MyReportGrid = eTv;
        }

        /// <summary>
        /// The clicked cell in the event args is ignored, and the menu handler uses the grid's
        /// current cell instead.
        /// </summary>
        void Details_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            ItemReport_Click(sender, null);
        }

        /// <summary>
        /// Runs nothing when no cell is current. Otherwise it passes the key of the current cell's
        /// row, as a string, to the command.
        /// </summary>
        void InventoryChecklistNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell != null)
            {
                DatabaseVoids.RunCommand("1058", 0, SpFun.CString(eTv.Details.Rows[eTv.Details.CurCell.RowIndex].Key), "");
            }
        }

        /// <summary>
        /// Same pattern as the handler above, with a different command code.
        /// </summary>
        void ItemReport_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell != null)
            {
                DatabaseVoids.RunCommand("57708", 0, SpFun.CString(eTv.Details.Rows[eTv.Details.CurCell.RowIndex].Key), "");
            }
        }

        List<TowStringsValue> RplsPrmts
        {
            get
            {
                var result = new List<TowStringsValue>();
                result.Add(new TowStringsValue("@B", "قیمت مصرف, متوسط موجودی,متوسط فروش, متوسط دوره ای فروش"));
                result.Add(new TowStringsValue("@C", EDFDate.DateValue.ToString()));
                result.Add(new TowStringsValue("@D", EDToDate.DateValue.ToString()));
                // With no store chosen, @E is empty. Otherwise the store value is framed by
                // dashes.
                result.Add(new TowStringsValue("@E", SpFun.NoText(SrhStore.Value) ? "" : "-----  " + SrhStore.Value + "  -----"));
                return result;
            }
        }

        /// <summary>
        /// Emits the variable column list in one of five shapes, chosen by Tp. Tp 0 gives plain
        /// column names, Tp 1 the inner select list, Tp 2 the inner GROUP BY list, Tp 3 the outer
        /// select list and Tp 4 the outer GROUP BY list. Groups always appear in the same order: G,
        /// H, I, K, L, M, then PropCat1 to PropCat5. Each group's shape reads the live Visible
        /// flags, so columns should not be toggled while one batch is being built.
        /// </summary>
        string ExFieldsInStatement(int Tp) 
        {
            string SoQry = "";
            switch (Tp)
            {
                case 0:
                    SoQry += "\t,l_CNumber            \r\n";
                    break;
                case 1:
                case 2:
                    if (eTv.Details.Cols["Items_Code"].Visible)
                        SoQry += ",IV." + SrcQry + "Items_Code   AS G" + RndmGuide + "\r\n";
                    else if (Tp < 2)
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 3:
                    if (eTv.Details.Cols["Items_Code"].Visible)
                        SoQry += ",G";
                    else
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 4:
                    SoQry += ",G                     \r\n";
                    break;
            }
            switch (Tp)
            {
                case 0:
                    SoQry += "\t,PrDate1            \r\n";
                    break;
                case 1:
                    if (eTv.Details.Cols["ItemClass1_Name"].Visible)
                        SoQry += ",IV." + SrcQry + "ItemClass1_Name   AS H\r\n";
                    else if (Tp<2) 
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 2:
                    if (eTv.Details.Cols["ItemClass1_Name"].Visible)
                        SoQry += ",IV." + SrcQry + "ItemClass1_Name   AS H\r\n";
                    break;
                case 3:
                    if(eTv.Details.Cols["ItemClass1_Name"].Visible)
                        SoQry += ",H";
                    else
                        SoQry += ",'' AS G";
                    break;
                case 4:
                    SoQry += ",H                     \r\n";
                    break;
            }
            // Unlike the neighbouring groups, Tp 1 here has an unconditional else, but Tp is
            // always 1 there, so the effect is the same.
            switch (Tp)
            {
                case 0:
                    SoQry += "\t,SkCount\r\n";
                    break;
                case 1:
                    if (eTv.Details.Cols["ItemClass4_Name"].Visible)
                        SoQry += ",IV." + SrcQry + "ItemClass4_Name   AS I\r\n";
                    else
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 2:
                    if (eTv.Details.Cols["ItemClass4_Name"].Visible)
                        SoQry += ",IV." + SrcQry + "ItemClass4_Name   AS I\r\n";
                    break;
                case 3:
                    if (eTv.Details.Cols["ItemClass4_Name"].Visible)
                        SoQry += ",I";
                    else
                        SoQry += ",'' AS G";
                    break;
                case 4:
                    SoQry += ",I           \r\n";
                    break;
            }
            // The K group is kept when either LevelNames or LevelCodes is visible, yet it always
            // selects LevelNames.
            switch (Tp)
            {
                case 0:
                    SoQry += "\t,Price \r\n";
                    break;
                case 1:
                    if (eTv.Details.Cols["LevelNames"].Visible || eTv.Details.Cols["LevelCodes"].Visible)
                        SoQry += ",IV." + SrcQry + "LevelNames   AS K" + RndmGuide + "     \r\n";
                    else
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 2:
                    if (eTv.Details.Cols["LevelNames"].Visible || eTv.Details.Cols["LevelCodes"].Visible)
                        SoQry += ",IV." + SrcQry + "LevelNames   AS K" + RndmGuide + "     \r\n";
                    break;
                case 3:
                    if (eTv.Details.Cols["LevelNames"].Visible || eTv.Details.Cols["LevelCodes"].Visible)
                        SoQry += ",K";
                    else
                        SoQry += ",'' AS G" + RndmGuide + "\r\n";
                    break;
                case 4:
                    SoQry += ",K                     \r\n";
                    break;
            }
            // Visibility of either ItemClass2_Name or ItemClass3_Name keeps the L group, which
            // selects ItemClass2_Name.
            switch (Tp)
            {
                case 0:
                    SoQry += "\t,Amount \r\n";
                    break;
                case 1:
                case 2:
                    if (eTv.Details.Cols["ItemClass2_Name"].Visible || eTv.Details.Cols["ItemClass3_Name"].Visible)
                        SoQry += ",IV." + SrcQry + "ItemClass2_Name   AS L" + RndmGuide + "     \r\n";
                    else if (Tp < 2)
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 3:
                    if (eTv.Details.Cols["ItemClass2_Name"].Visible || eTv.Details.Cols["ItemClass3_Name"].Visible)
                        SoQry += ",L";
                    else
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 4:
                    SoQry += ",L                     \r\n";
                    break;
            }
            // Visibility of either ItemClass5_Name or Items_Name keeps the M group, which selects
            // ItemClass5_Name.
            switch (Tp)
            {
                case 0:
                    SoQry += "\t,Discount \r\n";
                    break;
                case 1:
                case 2:
                    if (eTv.Details.Cols["ItemClass5_Name"].Visible || eTv.Details.Cols["Items_Name"].Visible)
                        SoQry += ",IV." + SrcQry + "ItemClass5_Name   AS M" + RndmGuide + "     \r\n";
                    else if (Tp < 2)
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 3:
                    if (eTv.Details.Cols["ItemClass5_Name"].Visible || eTv.Details.Cols["Items_Name"].Visible)
                        SoQry += ",M";
                    else
                        SoQry += ",0 AS G" + RndmGuide + "\r\n";
                    break;
                case 4:
                    SoQry += ",M                     \r\n";
                    break;
            }
            
            // Runs for indexes 1 to 5 only. With every column hidden, Tp 1 emits eleven ",0 AS
            // G<suffix>" placeholders in total: six groups plus these five.
            for (int i = 1; i < 6; i++)
            {
                string Index = i.ToString();
                switch (Tp)
                {
                    case 0:
                        SoQry += ",PropCat" + Index;
                        break;
                    case 1:
                    case 2:
                            if (eTv.Details.Cols[("PropCat" + Index)].Visible)
                                SoQry += ",IV." + SrcQry + "PropCat" + Index + "   AS Pc_" + RndmGuide + "     \r\n";
                            else if (Tp < 2)
                                SoQry += ",0 AS G" + RndmGuide + "\r\n";
                        break;
                    case 3:
                            // In the outer select, a visible property is summed under alias PcN. A
                            // hidden one becomes a zero placeholder together with a zero PcN, so
                            // PcN always exists.
                            if (eTv.Details.Cols[("PropCat" + Index)].Visible)
                                SoQry += ",SUM(Pc" + Index + ") AS Pc" + Index;
                            else
                                SoQry += ",0 AS G" + RndmGuide + ",0 AS Pc" + Index;
                        break;
                    case 4:
                        // The outer grouping always lists all five PcN aliases, regardless of
                        // visibility.
                        SoQry += ",Pc" + Index + " AS Pc" + Index + "_" + Index + "                     \r\n";
                        break;
                }
            }
                
            
            return SoQry;
        }

        /// <summary>
        /// Returns its input unchanged.
        /// </summary>
        private string CheckItemsQry(string Qr)
        {
            return Qr;
        }

        /// <summary>
        /// Builds and runs the report batch, then returns the reader from SpFun.GetReader.
        /// </summary>
        SqlDataReader RpData()
        {

            // Format "N" gives the GUID as 32 hex digits without hyphens. That keeps the suffix
            // usable inside an unquoted alias.
            RndmGuide        = Guid.NewGuid().ToString("N");

            // Mntr switches the outer select between the rounded ld_Amount column plus Fn_Profit,
            // and ld_RqRefer without a profit column.
            bool Mntr        = ChkOptions["ForMntr"].Checked;
            WithExtraFields  = this.ExtraFields.Length > 0;
            // Must be computed after RndmGuide and before the batch is assembled, since its text
            // is spliced into the outer select list.
            string SrcRdr    = GetExtraFielsStatement(RplsPrmts);

            // RpCondition is embedded inside single quotes as a literal argument to both table
            // functions. Both halves keep only items returned by fn_ItemCategories. The outer
            // select goes through PrepareSelect. Because the join is LEFT, an item with inventory
            // but no outputs still appears, and its TazCount falls to 0 through ISNULL.
            string SoQry = @"
                                DECLARE @Inventory TABLE
                                (
                                    [l_CNumber] INTEGER
                                    " + ExFieldsInStatement(0) + @"
                                    ,[ld_Qty] FLOAT
                                )

                                INSERT INTO @Inventory
                                SELECT
                                     " + SrcQry + @"l_CNumber
                                    ," + SrcQry + @"Date1
                                    ," + SrcQry + @"SkCount
                                    ," + SrcQry + @"Price
                                    ," + SrcQry + @"BasePrice
                                    ," + SrcQry + @"Amount
                                    ,SUM(" + SrcQry + @"Qty) AS ld_Qty" + ExFieldsInStatement(1) + @"
                                FROM " + SrcQry + @"readInventorySnapshotWithLine(@C, @D, '" + RpCondition + @"')
                                WHERE
                                sk_Items IN (SELECT Code FROM " + SrcQry + @"fn_ItemCategories()) @E
                                GROUP BY
                                l_CNumber" + ExFieldsInStatement(2) + @"

                                DECLARE @Outputs TABLE
                                (
                                    [l_CNumber] INTEGER
                                    " + ExFieldsInStatement(0) + @"
                                    ,[ld_Qty] FLOAT
                                )

                                INSERT INTO @Outputs
                                SELECT
                                     " + SrcQry + @"l_CNumber
                                    ," + SrcQry + @"Date1
                                    ," + SrcQry + @"SkCount
                                    ," + SrcQry + @"Price
                                    ," + SrcQry + @"BasePrice
                                    ," + SrcQry + @"Amount
                                    ,SUM(" + SrcQry + @"ld_Qty) AS ld_Qty" + ExFieldsInStatement(1) + @"
                                FROM " + SrcQry + @"readOutputCountWithLine(@C, @D, '" + RpCondition + @"')
                                WHERE
                                sk_Items IN (SELECT Code FROM " + SrcQry + @"fn_ItemCategories()) @E
                                GROUP BY
                                l_CNumber" + ExFieldsInStatement(2) +
                                PrepareSelect(@"
                                SELECT 
                                     IV.l_CNumber
                                    ,ISNULL(" + GetOutputCostField() + @"+0, 0) AS Fn_sk_RecentPriceOutput
                                    " + GetSelcetedUnit() + @"AS UnitInUse
                                    ,ISNULL(OT.ld_Qty, 0) AS TazCount
                                    ,ISNULL(IV.ld_Qty, 0) AS BuySellCount
                                    " + SrcRdr + ExFieldsInStatement(3) + @"
                                    " +
                                    (Mntr ? ",ROUND(ld_Amount,0) AS ld_Discountii" : ",ld_RqRefer") +
                                    (Mntr ? @",SUM(PureCount / Fn_IsZeroDevider(BuySellCount) * (Fn_sk_RecentPriceOutput - Fn_sk_RecentPriceIncome)) -
                                    SUM(TazCount / Fn_IsZeroDevider(Fn_sk_InventoryNumber) * BasePrice) AS Fn_Profit" : "") + @"
                                FROM 
                                @Inventory IV
                                LEFT JOIN @Outputs OT ON OT.l_CNumber = IV.l_CNumber
                                GROUP BY
                                IV.l_CNumber
                                " + ExFieldsInStatement(4) + WhereItems + @"
                                ");
            // The whole batch, table variables included, is sent as one command text.
            return SpFun.GetReader(SoQry); 

        }
        /// <summary>
        /// Returns an empty string when the first entry, or nothing, is selected in CmbGenCost.
        /// Otherwise it wraps the selected value in a CASE.
        /// </summary>
        private string GetOutputCostField()
        {
            string QryS = "";
            UseGeneralCost = CmbGenCost.SelectedIndex > 0;
            if (UseGeneralCost)
            {
                QryS = CmbGenCost.Value;
                // With value X, the CASE uses X when Ss1 is negative or when X is positive.
                // Otherwise it falls back to LastSysBuyCostCalc. For example, Ss1 = 5 and X = 0
                // yields LastSysBuyCostCalc.
                QryS = "(Case When Ss1 <0 then " + QryS + " When " + QryS + " > 0 then " + QryS + @" else LastSysBuyCostCalc End)";
            }

            return QryS;
        }

        /// <summary>
        /// Maps the unit combo to a settlement column. Index 1 gives sk_Settlement2, 2 gives
        /// sk_Settlement3 and 3 gives sk_Settlement4. Any other index, including 0 and -1, falls
        /// back to sk_Settlement1.
        /// </summary>
        private  string GetSelcetedUnit()
        {
            string QryS = "";
            switch (CmbUnit.SelectedIndex)
            {
                case 1:
                    QryS = "sk_Settlement2";
                    break;
                case 2:
                    QryS = "sk_Settlement3";
                    break;
                case 3:
                    QryS = "sk_Settlement4";
                    break;
                default:
                    QryS = "sk_Settlement1";
                    break;
            }
            // The leading comma and trailing space let the caller append "AS UnitInUse" directly.
            // Index 2, for example, gives ",IV.sk_Settlement3 AS UnitInUse".
            QryS = ",IV." + QryS + @" ";
            return QryS;
        }

        /// <summary>
        /// ItemsCondition must not be null, since it is trimmed.
        /// </summary>
        private string WhereItems
        {
            get
            {
                var cond = ItemsCondition;
                // Only a condition with visible text gets the WHERE keyword. A blank or
                // whitespace-only condition is returned as it is.
                if (cond.Trim().Length > 0)
                    cond = " WHERE " + cond;
                return cond;
            }
        }
    
        /// <summary>
        /// Left null by the constructor before InitializeComponent runs.
        /// </summary>
        private IContainer components;
    }
}
