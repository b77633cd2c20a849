/*
 * Builds the text of a SQL view, ItemsByUnitForCheck, that totals each item's balance,
 * safety-conflict and order-conflict quantities across stores and repeats the item's tax and name
 * columns. Eleven boolean settings, read at the start of each call, decide which extra columns
 * those totals are split by: branch, project, company, store, five master categories, patch code
 * and variable unit. Three helper methods take the same eleven flags in the same order and build a
 * select list, conditions inside the CROSS APPLY's bracketed WHERE group, and conditions after it.
 * CreateViewQry272 joins these pieces into one statement and returns it without running it.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace Dalratra.Classes.Database
{
    /// <summary>
    /// Has no fields, so each method depends only on its arguments or the settings it reads, and
    /// the methods can be called in any order.
    /// </summary>
    public class TempClassesA1
    {

        /// <summary>
        /// انشاء احصائيات الاصناف ..مثلا اجمالي الكرتونه لدينا 12 وحدة
        /// </summary>
        public string CreateViewQry272()
        {
             string strCreateViewQuery = null;
            // Each flag is passed unchanged to all three builders below, so turning one on adds
            // its select columns, its matching conditions and, through the alias list, its outer
            // GROUP BY entries together; a flag that is off adds nothing anywhere.
            var PriceByBranch = DatabaseProperties.GeneralProperties.GetBoolean("PriceByBranch");
            var PriceByProject = DatabaseProperties.GeneralProperties.GetBoolean("PriceByProject");
            var PriceByCostCenter = DatabaseProperties.GeneralProperties.GetBoolean("PriceByCostCenter");
            var PriceByStore = DatabaseProperties.GeneralProperties.GetBoolean("PriceByStore");
            var PriceByCategory01 = DatabaseProperties.GeneralProperties.GetBoolean("PriceByCategory01");
            var PriceByCategory02 = DatabaseProperties.GeneralProperties.GetBoolean("PriceByCategory02");
            var PriceByCategory03 = DatabaseProperties.GeneralProperties.GetBoolean("PriceByCategory03");
            var PriceByCategory04 = DatabaseProperties.GeneralProperties.GetBoolean("PriceByCategory04");
            var PriceByCategory05 = DatabaseProperties.GeneralProperties.GetBoolean("PriceByCategory05");
            var PriceByPatchCode = DatabaseProperties.GeneralProperties.GetBoolean("PriceByPatchCode");
            var PriceByVariableUnite = DatabaseProperties.GeneralProperties.GetBoolean("PriceByVariableUnite");

            // The fragment is placed inside the CROSS APPLY, and the outer SELECT reads every
            // alias it adds from the inner query under the same name.
            string strSelectAndGroupByStatment = SelectAndGroupByStatment(PriceByBranch, PriceByProject, PriceByCostCenter
                    , PriceByStore, PriceByCategory01, PriceByCategory02, PriceByCategory03, PriceByCategory04, PriceByCategory05, PriceByPatchCode, PriceByVariableUnite);
            // The outer query names each alias of the fragment from the inner query; StoreName comes first, on its own.
            string strOuterSelectAndGroupBy = string.Concat(Regex.Matches(strSelectAndGroupByStatment ?? "", @"\bAS (\w+)", RegexOptions.IgnoreCase).Cast<Match>()
                    .Where(m => m.Groups[1].Value != "StoreName").Select(m => ", Store_ServerDate_Balance_ByDate_OneItem." + m.Groups[1].Value));
            // Example: with only PriceByBranch and PriceByStore on, the regex finds BranchName,
            // StoreCode, StoreName, StoreId and StoreCategoryName, drops StoreName, and this line
            // puts it back first. The outer view then shows ItemId, ItemCode, ItemName, StoreName,
            // BranchName, StoreCode, StoreId, StoreCategoryName. With every flag off, both strings
            // are empty or null and add nothing, because C# concatenates null as an empty string.
            string strStoreName = PriceByStore ? ", Store_ServerDate_Balance_ByDate_OneItem.StoreName" : null;


            // Every condition here goes inside the bracket that begins with Items.Id = b.Id and is
            // joined to it with AND; each compares a column of the outer Items row with the same
            // column of the inner row b.
            string strFirstWhereStatment = FirstWhereStatment(PriceByBranch, PriceByProject, PriceByCostCenter
                    , PriceByStore, PriceByCategory01, PriceByCategory02, PriceByCategory03, PriceByCategory04, PriceByCategory05, PriceByPatchCode, PriceByVariableUnite);


            // Appended after the closing bracket, these conditions still belong to the same WHERE
            // and link the joined lookup tables to the store or to b. Without them, the rows that
            // supply BranchName or ProjectName are not tied to the store.
            string strSecondWhereStatment = SecondWhereStatment(PriceByBranch, PriceByProject, PriceByCostCenter
                    , PriceByStore, PriceByCategory01, PriceByCategory02, PriceByCategory03, PriceByCategory04, PriceByCategory05, PriceByPatchCode, PriceByVariableUnite);

            // The inner CROSS APPLY groups by b, by store and by every lookup table's Id, Code and
            // Name, so it can return several rows per item, one for each store and lookup
            // combination. The outer query sums those rows back into one row per item and per
            // selected alias column. Branch, project, company and store-category names are added
            // to the inner GROUP BY only when their flags put them in the select list, because SQL
            // Server rejects a selected column that is neither grouped nor aggregated. The outer
            // GROUP BY repeats strStoreName and the alias list for the same reason.
            strCreateViewQuery =
                @" CREATE view [dbo].[ItemsByUnitForCheck] as 
	                      SELECT        Items.Id AS ItemId, Items.Code AS ItemCode, Items.Name AS ItemName "
                        + strStoreName + strOuterSelectAndGroupBy + @" , SUM(Store_ServerDate_Balance_ByDate_OneItem.SafetyConflictQuantity) AS SafetyConflictQuantity
                      ,sum(Store_ServerDate_Balance_ByDate_OneItem.OrderConflictQuantity) as OrderConflictQuantity
                      
                      , SUM(Store_ServerDate_Balance_ByDate_OneItem.Balance) AS SumBalance,            
					        Items.DefaultSalesTaxesTypeIndex,
							 Items.SalesTaxesBeforDiscount,
							 Items.SalesTaxesAfterDiscount,
							 Items.CollectiveTax,
                             Items.Name1 ,
							 Items.Name2 ,
							 Items.Name3 ,

							 0 as SalesTaxesValueByItem,

							 '' as SalesTaxesValue,'' as SalesTaxesValueAfterDis
							, Items.IsTaxExempt

                    FROM            Items  CROSS APPLY (SELECT                       CAST(0 as float) AS IsOrder, SUM(b.Balance) AS Balance, SUM(b.SafetyConflictQuantity) AS SafetyConflictQuantity, SUM(b.OrderConflictQuantity) AS OrderConflictQuantity "
                         + strSelectAndGroupByStatment + @" FROM   dbo.Items AS b INNER JOIN
                                              dbo.Stores ON Stores.Id = b.StoreId INNER JOIN
                                              dbo.Companies ON Companies.Id = b.CompanyId INNER JOIN
                                              dbo.Branches ON Companies.Id = Branches.CompanyId INNER JOIN
                                              dbo.Projects ON dbo.Branches.Id = dbo.Projects.BranchId  LEFT outer JOIN
                                              dbo.MasterCategory01 ON b.MasterCategory01Id = dbo.MasterCategory01.Id LEFT outer JOIN
                                              dbo.MasterCategory02 ON b.MasterCategory02Id = dbo.MasterCategory02.Id LEFT outer JOIN
                                              dbo.MasterCategory03 ON b.MasterCategory03Id = dbo.MasterCategory03.Id LEFT outer JOIN
                                              dbo.MasterCategory04 ON b.MasterCategory04Id = dbo.MasterCategory04.Id LEFT outer JOIN
                                              dbo.MasterCategory05 ON b.MasterCategory05Id = dbo.MasterCategory05.Id LEFT outer JOIN
                                              dbo.PatchCodes ON b.PatchCodeId = dbo.PatchCodes.Id LEFT outer JOIN
                                              dbo.VariableUnites ON b.VariableUniteId = dbo.VariableUnites.Id left outer join StoreCategory on Stores.StoreCategoryId=StoreCategory.Id
                       WHERE        (dbo.Items.Id = b.Id and (Stores.IsForReports = 1 or Stores.IsForReports is null) and Stores.IsArchived = 0 "
                         + strFirstWhereStatment + @" ) "
                         + strSecondWhereStatment +

                            @"   GROUP BY b.Id, b.Code, b.CollectiveTax,b.Name1,b.Name2,b.Name3, b.Name, Stores.Id, Stores.Code, Stores.Name,MasterCategory01.Id, MasterCategory01.Code, MasterCategory01.Name, MasterCategory02.Id, MasterCategory02.Code, 
                                                    MasterCategory02.Name, MasterCategory03.Id, MasterCategory03.Code, MasterCategory03.Name, MasterCategory04.Id, MasterCategory04.Code, MasterCategory04.Name, MasterCategory05.Id, MasterCategory05.Code, MasterCategory05.Name, 
                                                    PatchCodes.Id, PatchCodes.Code, PatchCodes.Name, VariableUnites.Id, VariableUnites.Code, VariableUnites.Name"
                            + (PriceByBranch ? ", dbo.Branches.Name" : "") + (PriceByProject ? ", dbo.Projects.Name" : "")
                            + (PriceByCostCenter ? ", dbo.Companies.Name" : "") + (PriceByStore ? ", StoreCategory.Name" : "")
                            + @") AS Store_ServerDate_Balance_ByDate_OneItem
                                                      group by 
Items.DefaultSalesTaxesTypeIndex,
																	    Items.SalesTaxesBeforDiscount,
																	   Items.SalesTaxesAfterDiscount,
																	    Items.CollectiveTax,
                                                                        Items.Name1 ,
																	    Items.Name2 ,
																	    Items.Name3 ,
																	    Items.IsTaxExempt,
 Items.Id, Items.Code, Items.Name" + strStoreName + strOuterSelectAndGroupBy;


            // Only the text is returned; nothing here executes it, and on SQL Server a plain
            // CREATE VIEW fails if a view with that name already exists.
            return strCreateViewQuery;

        }
        /// <summary>
        /// انشاء الشرط لمساء الحصائيات بناء على الحقول المراد تاجيل العمليات عليها
        /// </summary>
        public string SelectAndGroupByStatment(bool PriceByBranch, bool PriceByProject, bool PriceByCostCenter
            , bool PriceByStore, bool PriceByCategory01, bool PriceByCategory02, bool PriceByCategory03, bool PriceByCategory04, bool PriceByCategory05, bool PriceByPatchCode, bool PriceByVariableUnite)
        {
            // Every piece begins with a comma, so the result can follow the inner SUM columns
            // directly. When all flags are off the method returns null, which is why the caller's
            // regex call guards it with ?? "".
            string strSelectAndGroupByStatment = null;

            // Only the first check assigns. The later += steps also work when this one was
            // skipped, because null plus a string gives just that string.
            if (PriceByBranch)
            {
                strSelectAndGroupByStatment = ", dbo.Branches.Name AS BranchName";
            }
            if (PriceByProject)
            {
                strSelectAndGroupByStatment += @", dbo.Projects.Name AS ProjectName";
            }
            if (PriceByCostCenter)
            {
                strSelectAndGroupByStatment += ", dbo.Companies.Name AS CompanyName";
            }
            if (PriceByStore)
            {
                // Store adds four aliases. The caller takes StoreName out of the alias list and
                // places it separately. StoreId and StoreCategoryName use a lowercase "as", and
                // the caller still finds them because its regex ignores case.
                strSelectAndGroupByStatment += @", Stores.Code AS StoreCode, Stores.Name AS StoreName, Stores.Id as StoreId,
                                              StoreCategory.Name as StoreCategoryName";
            }
            if (PriceByCategory01)
            {
                // The caller copies these aliases unchanged to the outer view, so category 01
                // appears there as MasterCarCode and MasterCarName.
                strSelectAndGroupByStatment += @", dbo.MasterCategory01.Code AS MasterCarCode, dbo.MasterCategory01.Name AS MasterCarName";
            }
            if (PriceByCategory02)
            {
                strSelectAndGroupByStatment += @", dbo.MasterCategory02.Code AS MasterCategory02Code, dbo.MasterCategory02.Name AS MasterCategory02Name";
            }
            if (PriceByCategory03)
            {
                strSelectAndGroupByStatment += @", dbo.MasterCategory03.Code AS MasterCategory03Code, dbo.MasterCategory03.Name AS MasterCategory03Name";
            }
            if (PriceByCategory04)
            {
                strSelectAndGroupByStatment += @", dbo.MasterCategory04.Code AS MasterCategory04Code, dbo.MasterCategory04.Name AS MasterCategory04Name";
            }
            if (PriceByCategory05)
            {
                strSelectAndGroupByStatment += @", dbo.MasterCategory05.Code AS MasterCategory05Code, dbo.MasterCategory05.Name AS MasterCategory05Name";
            }
            if (PriceByPatchCode)
            {
                // The LEFT OUTER JOIN leaves PatchCodes columns null for items without a patch
                // code, so such items get null code and name values here.
                strSelectAndGroupByStatment += @", dbo.PatchCodes.Code AS PatchCodeCode, dbo.PatchCodes.Name AS PatchCodeName";
            }
            if (PriceByVariableUnite)
            {
                strSelectAndGroupByStatment += @", dbo.VariableUnites.Code AS VariableUniteCode, dbo.VariableUnites.Name AS VariableUniteName";
            }
            return strSelectAndGroupByStatment;
        }
        /// <summary>
        /// انشاء الشرط لمساء الحصائيات بناء على الحقول المراد تاجيل العمليات عليها
        /// </summary>
        public string FirstWhereStatment(bool PriceByBranch, bool PriceByProject, bool PriceByCostCenter,
            bool PriceByStore, bool PriceByCategory01, bool PriceByCategory02, bool PriceByCategory03, bool PriceByCategory04, bool PriceByCategory05, bool PriceByPatchCode, bool PriceByVariableUnite)
        {

            // Example: with PriceByBranch and PriceByStore on, the result is " and
            // dbo.Items.BranchId = b.BranchId and dbo.Items.StoreId = b.StoreId". With every flag
            // off it returns null, and the bracket closes right after the IsArchived test.
            string strSecondWhereStatment = null;

            if (PriceByBranch)
            {
                strSecondWhereStatment = @" and dbo.Items.BranchId = b.BranchId";
            }
            if (PriceByProject)
            {

                strSecondWhereStatment += @" and dbo.Items.ProjectId = b.ProjectId";
            }
            if (PriceByCostCenter)
            {

                strSecondWhereStatment += @" and dbo.Items.CompanyId = b.CompanyId";
            }
            if (PriceByStore)
            {

                strSecondWhereStatment += @" and dbo.Items.StoreId = b.StoreId";
            }
            if (PriceByCategory01)
            {
                strSecondWhereStatment += @" and dbo.Items.MasterCategory01Id = b.MasterCategory01Id";

            }
            if (PriceByCategory02)
            {
                strSecondWhereStatment += @" and dbo.Items.MasterCategory02Id = b.MasterCategory02Id";

            }
            if (PriceByCategory03)
            {
                strSecondWhereStatment += @" and dbo.Items.MasterCategory03Id = b.MasterCategory03Id";

            }
            if (PriceByCategory04)
            {
                strSecondWhereStatment += @" and dbo.Items.MasterCategory04Id = b.MasterCategory04Id";

            }
            if (PriceByCategory05)
            {
                strSecondWhereStatment += @" and dbo.Items.MasterCategory05Id = b.MasterCategory05Id";

            }
            if (PriceByPatchCode)
            {
                strSecondWhereStatment += @" and dbo.Items.PatchCodeId = b.PatchCodeId";
            }
            if (PriceByVariableUnite)
            {
                strSecondWhereStatment += @" and dbo.Items.VariableUniteId = b.VariableUniteId";
            }
            // The text is placed just before the caller's closing bracket, so a leading " and" is
            // needed on every piece, including the first.
            return strSecondWhereStatment;
        }

        /// <summary>
        /// انشاء الشرط لمساء الحصائيات بناء على الحقول المراد تاجيل العمليات عليها
        /// </summary>
        public string SecondWhereStatment(bool PriceByBranch, bool PriceByProject, bool PriceByCostCenter
            , bool PriceByStore, bool PriceByCategory01, bool PriceByCategory02, bool PriceByCategory03, bool PriceByCategory04, bool PriceByCategory05, bool PriceByPatchCode, bool PriceByVariableUnite)
        {

            // Starts null like the other builders. Each condition constrains a joined lookup table
            // rather than the outer Items row.
            string strSecondWhereStatment = null;

            if (PriceByBranch)
            {
                // Branches are joined through the company, so every branch of b's company can
                // match. This keeps only the branch that the store belongs to, so BranchName
                // describes the store's branch.
                strSecondWhereStatment = " and dbo.Branches.Id = Stores.BranchId";
            }
            if (PriceByProject)
            {
                // Projects are joined through the branch. This keeps only the store's own project,
                // so ProjectName matches the store.
                strSecondWhereStatment += " and dbo.Projects.Id = Stores.ProjectId";
            }
            if (PriceByCostCenter)
            {
                // Companies is already joined on b.CompanyId. This also requires the store's
                // company to be that same company, so rows whose store and item companies differ
                // are dropped.
                strSecondWhereStatment += " and dbo.Companies.Id = Stores.CompanyId";
            }
            if (PriceByStore)
            {
                // Repeats the Stores join condition, so it changes no rows.
                strSecondWhereStatment += " and dbo.Stores.Id = b.StoreId";
            }
            if (PriceByCategory01)
            {
                // The category tables are LEFT OUTER joined, but this equality in the WHERE drops
                // any row whose b.MasterCategory01Id is null. With the flag on, items without a
                // category 01 leave the view. The same holds for categories 02 to 05, patch codes
                // and variable units below.
                strSecondWhereStatment += " and dbo.MasterCategory01.Id = b.MasterCategory01Id";
            }
            if (PriceByCategory02)
            {
                strSecondWhereStatment += " and dbo.MasterCategory02.Id = b.MasterCategory02Id";
            }
            if (PriceByCategory03)
            {
                strSecondWhereStatment += " and dbo.MasterCategory03.Id = b.MasterCategory03Id";
            }
            if (PriceByCategory04)
            {
                strSecondWhereStatment += " and dbo.MasterCategory04.Id = b.MasterCategory04Id";
            }
            if (PriceByCategory05)
            {
                strSecondWhereStatment += " and dbo.MasterCategory05.Id = b.MasterCategory05Id";
            }
            if (PriceByPatchCode)
            {
                strSecondWhereStatment += " and dbo.PatchCodes.Id = b.PatchCodeId";
            }
            if (PriceByVariableUnite)
            {
                strSecondWhereStatment += " and dbo.VariableUnites.Id = b.VariableUniteId";
            }
            // Returns null when every flag is off. The caller concatenates it directly, which adds
            // nothing after the closing bracket.
            return strSecondWhereStatment;
        }

    }

}
