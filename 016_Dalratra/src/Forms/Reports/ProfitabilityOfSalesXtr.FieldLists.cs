/*
 * Builds SQL select-list fragments for the sales profitability report, one named field at a time.
 * Both methods lowercase the field name and match it against a fixed set of known report fields. A
 * known field becomes an expression that adds zero times an average of a null-replaced source
 * column to the field itself. What happens to a known field depends on IsSelected: GetFldList puts
 * a literal zero in its place, while GetFldListGroup drops it as an empty string. Any name outside
 * the set is returned unchanged by both methods.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

using Dalratra.Forms.Inherits;
using FastReport;

namespace Dalratra.Forms.Reports
{
    public partial class ProfitabilityOfSalesXtr : FinalReport
    {
        /// <summary>
        /// Maps one field name to its fragment for the main select list. Every known field yields a
        /// column in the output, so the result set keeps the same shape whether or not
        /// IsSelected(Fd) is true.
        /// </summary>
        private string GetFldList(string Fd)
        {

                // Matching ignores case because only the lowercased copy is compared, but the
                // original Fd, with its casing, is what goes into the output text. A null Fd
                // throws here, since ToLowerInvariant is called on it before any check.
                switch (Fd.ToLowerInvariant())
                {
                    // Example: for "Discount" with IsSelected true, the result is "Discount +
                    // 0*AVG(if(SalesInvoice_discount is null, 0, SalesInvoice_discount)) as
                    // discount". With IsSelected false it is "0 as Discount". The alias is always
                    // lowercase in the selected branch but keeps Fd's casing in the unselected
                    // branch. The zero factor means the added term contributes nothing to the
                    // value of Discount.
                    case "discount": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(SalesInvoice_discount is null, 0, SalesInvoice_discount)) as discount"; else return "0 as " + Fd;
                    case "additionmoney": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(SalesInvoice_addition is null, 0, SalesInvoice_addition)) as additionmoney"; else return "0 as " + Fd;
                    // Here the source column inside AVG has the same name as the field. In
                    // discount and additionmoney it is a prefixed SalesInvoice_ column instead, so
                    // the source column has to be read from each case separately.
                    case "totalnet": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(totalnet is null, 0, totalnet)) as totalnet"; else return "0 as " + Fd;
                    case "basepriceprofitrial": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(basepriceprofitrial is null, 0, basepriceprofitrial)) as basepriceprofitrial"; else return "0 as " + Fd;
                    case "basepricetotal": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(basepricetotal is null, 0, basepricetotal)) as basepricetotal"; else return "0 as " + Fd;
                    case "basepricetotalnet": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(basepricetotalnet is null, 0, basepricetotalnet)) as basepricetotalnet"; else return "0 as " + Fd;
                    case "pricetotal": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(pricetotal is null, 0, pricetotal)) as pricetotal"; else return "0 as " + Fd;
                    case "pcsprofitrial": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(pcsprofitrial is null, 0, pcsprofitrial)) as pcsprofitrial"; else return "0 as " + Fd;
                    case "profitrial": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(profitrial is null, 0, profitrial)) as profitrial"; else return "0 as " + Fd;
                    // From here on, the source column named inside AVG differs from the alias.
                    // Each case pairs one alias with a column ending in _title, _itemnumber,
                    // _serial or _taskdate. Changing an alias does not change which column is
                    // averaged.
                    case "activitysaletype": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(ActivitySaleType_title is null, 0, ActivitySaleType_title)) as activitysaletype"; else return "0 as " + Fd;
                    case "taskaccountingdaily": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingDaily_itemnumber is null, 0, TaskAccountingDaily_itemnumber)) as taskaccountingdaily"; else return "0 as " + Fd;
                    case "accountingperson": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingPerson_itemnumber is null, 0, AccountingPerson_itemnumber)) as accountingperson"; else return "0 as " + Fd;
                    case "taskaccountingbalance": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingBalance_itemnumber is null, 0, TaskAccountingBalance_itemnumber)) as taskaccountingbalance"; else return "0 as " + Fd;
                    case "accountingchequebook": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingChequeBook_itemnumber is null, 0, AccountingChequeBook_itemnumber)) as accountingchequebook"; else return "0 as " + Fd;
                    case "accountingbank": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingBank_title is null, 0, AccountingBank_title)) as accountingbank"; else return "0 as " + Fd;
                    case "taskaccountingenvelope": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingEnvelope_serial is null, 0, TaskAccountingEnvelope_serial)) as taskaccountingenvelope"; else return "0 as " + Fd;
                    case "taskaccountingproxy": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingProxy_serial is null, 0, TaskAccountingProxy_serial)) as taskaccountingproxy"; else return "0 as " + Fd;
                    case "taskaccountingedit": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingEdit_serial is null, 0, TaskAccountingEdit_serial)) as taskaccountingedit"; else return "0 as " + Fd;
                    case "taskaccountingventry": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingVEntry_serial is null, 0, TaskAccountingVEntry_serial)) as taskaccountingventry"; else return "0 as " + Fd;
                    case "taskaccountingdocument": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingDocument_serial is null, 0, TaskAccountingDocument_serial)) as taskaccountingdocument"; else return "0 as " + Fd;
                    case "fiscalyear": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(FiscalYear_title is null, 0, FiscalYear_title)) as fiscalyear"; else return "0 as " + Fd;
                    case "accountingday": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingDay_title is null, 0, AccountingDay_title)) as accountingday"; else return "0 as " + Fd;
                    case "taskaccountingbalancedate": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingBalanceDate_taskdate is null, 0, TaskAccountingBalanceDate_taskdate)) as taskaccountingbalancedate"; else return "0 as " + Fd;
                    case "accountingchequebookstatus": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingChequeBookStatus_title is null, 0, AccountingChequeBookStatus_title)) as accountingchequebookstatus"; else return "0 as " + Fd;
                    // Five cases, this one through taskaccountingarticleyearly, all average the
                    // same TaskAccountingItem_taskdate column and differ only in their alias.
                    // Editing the source column for one of them does not affect the others.
                    case "taskaccountingdailybook": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingdailybook"; else return "0 as " + Fd;
                    case "taskaccountingbalanceent": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingbalanceent"; else return "0 as " + Fd;
                    case "taskaccountingarticleent": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingarticleent"; else return "0 as " + Fd;
                    case "taskaccountingbalanceyearly": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingbalanceyearly"; else return "0 as " + Fd;
                    case "taskaccountingarticleyearly": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingarticleyearly"; else return "0 as " + Fd;
                    // fiscalyearspan averages the same FiscalYear_title column as fiscalyear, so
                    // the two produce identical expressions apart from the alias.
                    case "fiscalyearspan": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(FiscalYear_title is null, 0, FiscalYear_title)) as fiscalyearspan"; else return "0 as " + Fd;


                    // A name outside the list is returned as-is, with no alias added and no
                    // IsSelected check. It therefore enters the select list as raw text, exactly
                    // as the caller passed it.
                    default: return Fd;
                }

        }

        /// <summary>
        /// Same mapping as GetFldList, with the same cases and the same expression for each one.
        /// The difference is that a known field that is not selected returns an empty string
        /// instead of "0 as" plus the name. The field then adds no text at all, rather than a
        /// zero-valued column.
        /// </summary>
        private string GetFldListGroup(string Fd)
        {
                // The case labels and the expressions they return must be kept in step with
                // GetFldList by hand. Otherwise the same field would produce different SQL
                // depending on which of the two methods builds it.
                switch (Fd.ToLowerInvariant())
                {
                    // Example: for "discount" with IsSelected false, the result is "". With
                    // IsSelected true, it is the same string GetFldList returns for that field.
                    case "discount": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(SalesInvoice_discount is null, 0, SalesInvoice_discount)) as discount"; else return "";
                    case "additionmoney": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(SalesInvoice_addition is null, 0, SalesInvoice_addition)) as additionmoney"; else return "";
                    case "totalnet": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(totalnet is null, 0, totalnet)) as totalnet"; else return "";
                    case "basepriceprofitrial": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(basepriceprofitrial is null, 0, basepriceprofitrial)) as basepriceprofitrial"; else return "";
                    case "basepricetotal": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(basepricetotal is null, 0, basepricetotal)) as basepricetotal"; else return "";
                    case "basepricetotalnet": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(basepricetotalnet is null, 0, basepricetotalnet)) as basepricetotalnet"; else return "";
                    case "pricetotal": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(pricetotal is null, 0, pricetotal)) as pricetotal"; else return "";
                    case "pcsprofitrial": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(pcsprofitrial is null, 0, pcsprofitrial)) as pcsprofitrial"; else return "";
                    case "profitrial": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(profitrial is null, 0, profitrial)) as profitrial"; else return "";
                    case "activitysaletype": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(ActivitySaleType_title is null, 0, ActivitySaleType_title)) as activitysaletype"; else return "";
                    case "taskaccountingdaily": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingDaily_itemnumber is null, 0, TaskAccountingDaily_itemnumber)) as taskaccountingdaily"; else return "";
                    case "accountingperson": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingPerson_itemnumber is null, 0, AccountingPerson_itemnumber)) as accountingperson"; else return "";
                    case "taskaccountingbalance": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingBalance_itemnumber is null, 0, TaskAccountingBalance_itemnumber)) as taskaccountingbalance"; else return "";
                    case "accountingchequebook": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingChequeBook_itemnumber is null, 0, AccountingChequeBook_itemnumber)) as accountingchequebook"; else return "";
                    case "accountingbank": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingBank_title is null, 0, AccountingBank_title)) as accountingbank"; else return "";
                    case "taskaccountingenvelope": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingEnvelope_serial is null, 0, TaskAccountingEnvelope_serial)) as taskaccountingenvelope"; else return "";
                    case "taskaccountingproxy": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingProxy_serial is null, 0, TaskAccountingProxy_serial)) as taskaccountingproxy"; else return "";
                    case "taskaccountingedit": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingEdit_serial is null, 0, TaskAccountingEdit_serial)) as taskaccountingedit"; else return "";
                    case "taskaccountingventry": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingVEntry_serial is null, 0, TaskAccountingVEntry_serial)) as taskaccountingventry"; else return "";
                    case "taskaccountingdocument": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingDocument_serial is null, 0, TaskAccountingDocument_serial)) as taskaccountingdocument"; else return "";
                    case "fiscalyear": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(FiscalYear_title is null, 0, FiscalYear_title)) as fiscalyear"; else return "";
                    case "accountingday": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingDay_title is null, 0, AccountingDay_title)) as accountingday"; else return "";
                    case "taskaccountingbalancedate": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingBalanceDate_taskdate is null, 0, TaskAccountingBalanceDate_taskdate)) as taskaccountingbalancedate"; else return "";
                    case "accountingchequebookstatus": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(AccountingChequeBookStatus_title is null, 0, AccountingChequeBookStatus_title)) as accountingchequebookstatus"; else return "";
                    // As in GetFldList, the five date-based cases share
                    // TaskAccountingItem_taskdate as their source column.
                    case "taskaccountingdailybook": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingdailybook"; else return "";
                    case "taskaccountingbalanceent": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingbalanceent"; else return "";
                    case "taskaccountingarticleent": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingarticleent"; else return "";
                    case "taskaccountingbalanceyearly": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingbalanceyearly"; else return "";
                    case "taskaccountingarticleyearly": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(TaskAccountingItem_taskdate is null, 0, TaskAccountingItem_taskdate)) as taskaccountingarticleyearly"; else return "";
                    case "fiscalyearspan": if (IsSelected(Fd)) return Fd + " + 0*AVG(if(FiscalYear_title is null, 0, FiscalYear_title)) as fiscalyearspan"; else return "";


                    // Unknown names are passed through unchanged here as well, so they stay in the
                    // output even though unselected known fields are removed.
                    default: return Fd;
                }

        }


    }
}
