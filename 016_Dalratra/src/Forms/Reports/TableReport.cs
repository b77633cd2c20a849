using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// A report over one statement: its fields are the grid's columns, the rows are read when the report
    /// loads, limited to the report's dates when the statement has a date field.
    /// </summary>
    public class TableReport : FinalReport
    {
        private readonly string Statement, DateField, KeyField, GroupBy;
        private readonly string[] Fields;

        /// <param name="Stm">the select statement, without WHERE</param>
        /// <param name="DteField">the date field the report's dates limit ("" for none)</param>
        /// <param name="KyField">the field that keys each row</param>
        /// <param name="GrpBy">a GROUP BY added after the conditions ("" for none)</param>
        public TableReport(string Stm, string DteField, string KyField, string GrpBy, params string[] Flds)
        {
            Statement = Stm;
            DateField = DteField;
            KeyField = KyField;
            GroupBy = GrpBy;
            Fields = Flds;
            // The rows come from the statement alone: no entries or bills list to load (as RpEmployeeAttendance).
            LoadEnteries = false;
            LoadBills = false;
            FormReady += delegate
            {
                foreach (string f in Fields) AddField(f, f, true);
            };
            ReportWillBeLoad += TableReport_ReportWillBeLoad;
        }

        private void TableReport_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            string q = Statement;
            string c = SpFun.NoText(DateField) ? "" : GetDateCondition(DateField);
            if (!SpFun.NoText(c)) q += " WHERE " + c;
            if (!SpFun.NoText(GroupBy)) q += " GROUP BY " + GroupBy;
            TBReader tb = SpFun.ThreadGetTbReader(q, Term("wrPleaseWait"), false);
            if (tb == null) return;
            eTv.Details.Rows.Count = tb.Count;
            while (tb.Read())
            {
                eTv.Details.Rows[tb.CurrentRowIndex].Key = SpFun.NoText(KeyField) ? "" : tb.GetString(KeyField);
                foreach (string f in Fields)
                    if (tb.ColumnExsits(f)) eTv.Details.Cells[tb.CurrentRowIndex, f].Value = tb[f];
            }
        }
    }

    /// <summary>The final accounts that the financial statements are drawn up from (Command/FinancialStatements).</summary>
    public class FinancialStatements : TableReport
    {
        public FinancialStatements()
            : base("SELECT Guide, AccountName, AccountName2, NumPeriod, RefCode FROM ClosingAccounts", "", "Guide", "",
                   "AccountName", "AccountName2", "NumPeriod", "RefCode") { }
    }

    /// <summary>The bills of each day and kind in the report's period, with their count and cost (Command/BalancesByIntervals).</summary>
    public class BalancesByIntervals : TableReport
    {
        public BalancesByIntervals()
            : base("SELECT FLOOR(BillDate) AS BillDate, BillType, COUNT(*) AS BillsCount, SUM(Cost) AS Cost FROM Bills", "BillDate", "", "FLOOR(BillDate), BillType",
                   "BillDate", "BillType", "BillsCount", "Cost") { }
    }

    /// <summary>The items with their purchase prices (Command/AllPricing).</summary>
    public class RpPricesList : TableReport
    {
        public RpPricesList()
            : base("SELECT Guide, Code, ItemName, MinPurchasePrice, MaxPurchasePrice FROM Items", "", "Guide", "",
                   "Code", "ItemName", "MinPurchasePrice", "MaxPurchasePrice") { }
    }

    /// <summary>What the bills were paid with: the total and count of the payments of each method (Command/RItemInvoicesByPayment).</summary>
    public class InvoicesByPaymentMethod : TableReport
    {
        public InvoicesByPaymentMethod()
            : base("SELECT PaymentMethod, COUNT(*) AS PaymentsCount, SUM(PayedValue) AS PayedValue FROM BillPayments", "", "PaymentMethod", "PaymentMethod",
                   "PaymentMethod", "PaymentsCount", "PayedValue") { }
    }

    /// <summary>The attendance records the entrance devices gave, in the report's period (Commands/FingerPrint/FingerPrintReport).</summary>
    public class RpMatchingwithEntranceDevice : TableReport
    {
        public RpMatchingwithEntranceDevice()
            : base("SELECT ROWGUID, EmployeeNumber, AgentCode, AttDate, DTDATE, ShiftCode, At_EntType FROM Attendance", "AttDate", "ROWGUID", "",
                   "EmployeeNumber", "AgentCode", "AttDate", "DTDATE", "ShiftCode", "At_EntType") { }
    }
}

namespace Dalratra.Forms.Reports
{
    /// <summary>The bills of each customer: their count and cost, on which the customers' points rest (Command/ReBalancePoints).</summary>
    public class RpAgentsPoints : TableReport
    {
        public RpAgentsPoints()
            : base("SELECT agent, COUNT(*) AS BillsCount, SUM(Cost) AS Cost FROM Bills", "BillDate", "agent", "agent",
                   "agent", "BillsCount", "Cost") { }
    }
}

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>The administrative orders of the staff (Hr/CompanyManager/AdministrativeReport), from the table HrAdministrativeOrder saves in.</summary>
    public class HrAdministrativeOrdersReport : Reports.TableReport
    {
        public HrAdministrativeOrdersReport()
            : base("SELECT * FROM " + DBTables.Table_HR_OrderOfOfficial, "", DBTables.Fields.Guid, "",
                   DBTables.Fields.Number, DBTables.Fields.Date, DBTables.Fields.EmployeeGuid, DBTables.Fields.ValueKind, DBTables.Fields.Value, DBTables.Fields.Notes) { }
    }
}

namespace Dalratra.Forms.Reports.SP.Education
{
    /// <summary>The calls logged in the report's period (Commands/XtraPhoneNumbers/CallingsReport), from the log FrmCallingLog keeps.</summary>
    public class CallingLogView : TableReport
    {
        public CallingLogView()
            : base("SELECT * FROM @CallingLog", "DateValue", "", "",
                   "AgentsCardNo", "DateValue", "ModifyDateTime") { }
    }
}

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>The salary slips in the report's period (Hr/HrSalaryReport/Report).</summary>
    public class SalariesSlipReport : Reports.TableReport
    {
        public SalariesSlipReport()
            : base("SELECT Guide, EmployeeID, CardNumber, Period, FromDate, ToDate, Salary, SrhCurrency, NmbRate, Branch, CostCenter, Project FROM SalarySlips", "FromDate", "Guide", "",
                   "EmployeeID", "CardNumber", "Period", "FromDate", "ToDate", "Salary", "SrhCurrency", "NmbRate", "Branch", "CostCenter", "Project") { }
    }
}
