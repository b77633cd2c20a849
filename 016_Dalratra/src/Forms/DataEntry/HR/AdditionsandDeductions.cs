/*
 * Edits an additions-and-deductions record: header fields and the row grid `Tv` are saved by the
 * inherited data-entry base, using the table and field bindings set in the designer.
 * `FormWillBeLoad` defines the grid columns and `FormLoaded` narrows both category searches.
 * `BeforeDataSave` fills a blank description and can warn about repeated personnel numbers.
 * Hovering a Personnel No cell computes an amount from the chosen process's queries and shows it
 * as a tip. `lastRow` is shared by the hover handler and `AfterCellValueChanged`, so each row is
 * computed once until a cell changes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Reports;
using Dalratra.Forms.Tools;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class AdditionsandDeductions : FormDataEntryXtra
    {
        public AdditionsandDeductions()
        {
            InitializeComponent();
            KeysToSave["Activated"] = "true";
        }
        /// <summary>
        /// Row index of the last hover that was handled; -1 means none, so the next hover always
        /// recomputes.
        /// </summary>
        private int lastRow = -1;
        private void xtrSearchData2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void xtrSearchData1_ValueChanged(object sender, EventArgs e)
        {

        }
        private void AdditionsandDeductions_FormLoaded(object sender, EventArgs e)
        {
            string s = DatabaseProperties.GetGuidOption("Addition And Deduction Category 1");
            // A condition is set only when the option has a GUID; otherwise the designer's empty
            // condition stays.
            if (!s.NoText()) SrhCategory1.SearchCondition = "GUIDOption =" + s + " order by [Description]";
            s = DatabaseProperties.GetGuidOption("Addition And Deduction Category 2");
            if (!s.NoText()) SrhCategory2.SearchCondition = "GUIDOption =" + s + " order by [Description]";

        }

        private void AdditionsandDeductions_FormWillBeLoad(object sender, EventArgs e)
        {
            // The first argument of each column is the key that `Tv[name, row]` and
            // `Tv.Cols[name]` use later, so renaming one breaks the save check and the hover tip.
            Tv.AddSearchColumn("Personnel No", "Personnel No", true, ICardType.Employees, 150, "", null, "", "", "order by [PersonnelNo]");
            Tv.AddSearchColumn("Process", "Process Type", false, ICardType.HRAddition_Deduction);
            Tv.AddNumber("Amount", "Amount", false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber("Description", "Description", false, "", "", "");
            Tv.AddDateColumn("Referrence FromDate", "FromTimeStamp", 100, false, DatabaseProperties.DateFormat);
            Tv.AddDateColumn("Referrence ToDate", "ToTimeStamp", 100, false, DatabaseProperties.DateFormat);
            Tv.AddTime("Start Time", "StartTime", 100, false, DatabaseProperties.TimeFormat);
            Tv.AddTime("End Time", "EndTime", 100, false, DatabaseProperties.TimeFormat);
            Tv.AddTextColumn("Number", "RowDescription", 150, false);
            Tv.CellValueChanged += Tv_CellValueChanged;
        }

        void Tv_CellValueChanged(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
        }

        private void AdditionsandDeductions_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A blank description takes the process type's displayed text, and `IsEmpty` supplies
            // the fallback when that is blank too.
            if (TxDescription.Text.NoText()) TxDescription.Text = SrhProcessType.Text.IsEmpty(ProgramLanguage.Term(""));
            // The duplicate check runs only when this program setting is on.
            if (DatabaseProperties.ProgramMessages["DoNotRepeatSamePersonWithSameAdditionandDeduction"].Bool1)

            {
                StringAndDoubleCollection p = new StringAndDoubleCollection();
                for (int i = 0; i < Tv.Rows.Count; i++)
                {
                    string personnelNo = SpFun.CString(Tv["Personnel No", i]);
                    if (!personnelNo.NoText())
                    {
                        // Counts the rows for each personnel number and skips blank cells; rows A,
                        // B, A give A=2 and B=1.
                        p[personnelNo]++;
                    }
                }
                string m = "";
                foreach (StringAndDouble n in p.Items)
                {
                    if (n.Value > 1)
                    {
                        m += "\r\n";
                        // Adds one line for each personnel number that appears more than once,
                        // holding that employee's description.
                        m += SpFun.GetString("Select [Description] From [Employees] Where [PersonnelNo]=" + SqlTextLiteral(n.Txt) + " order by [Description]", DataAccessingType.SqlServer);
                    }
                }
                if (!m.NoText())
                {
                    m = ProgramLanguage.Term("The following name(s) are exist morethan one time:") + m + "\r\n" + ProgramLanguage.Term("Are you sure to save this form ?");
                    if (!m.BooleanMessege())
                    {
                        // Setting `Cancel` when the user declines stops the base form from saving.
                        e.Cancel = true;
                    }
                }
            }
        }
        private void Tv_CellMouseEnter(object sender, EvteRio.Windows.iGridLib.iGCellMouseEnterLeaveEventArgs e)
        {
            // `lastRow` is set before the column check, so if a row is first entered through
            // another column, moving into its Personnel No cell shows no tip until the row changes
            // or a cell is edited.
            if (e.RowIndex == lastRow) return;
            lastRow = e.RowIndex;
            if (SrhProcessType.IsEmpty || e.ColIndex != Tv.Cols["Personnel No"].Index) return;
            string personnelNo = SpFun.CString(Tv["Personnel No", e.RowIndex]);
            if (personnelNo.NoText()) return;
            double startTimeDate=0;
            if (Tv["Referrence FromDate", e.RowIndex] is DateTime) startTimeDate = ((DateTime)Tv["Referrence FromDate",e.RowIndex]).GetDateValue();
            // A missing From date falls back to the header date, and a missing To date falls back
            // to the From date, giving a one-day span.
            if (startTimeDate == 0) startTimeDate = eDDate.DateValue;
            double endTimeDate = 0;
            if (Tv["Referrence ToDate", e.RowIndex] is DateTime) endTimeDate = ((DateTime)Tv["Referrence ToDate",e.RowIndex]).GetDateValue();

            if (endTimeDate == 0) endTimeDate = startTimeDate;
            TBReader reader = SpFun.GetTBReader("Select * From [Process] Where [GUIdProcess]=" + SqlTextLiteral(SrhProcessType.Value) + " order by [Description]", DataAccessingType.SqlServer);
            if (!reader.Read()) return;
            double salary = 0;
            string q = reader.GetString("Query");
            if (!q.NoText())
            {
                q = ReportsTools.GetQuery(q, personnelNo, startTimeDate, endTimeDate, null);
                // The `Query` value is multiplied by the inclusive day count; date values 100 to
                // 104 give 5 days, so a result of 20 adds 100.
                if (q.Length > 0) salary += SpFun.GetNumber(q, DataAccessingType.SqlServer) * (endTimeDate - startTimeDate + 1);
            }
            q = reader.GetString("ResultQuery");
            if (!q.NoText())
            {
                q = ReportsTools.GetQuery(q, personnelNo, startTimeDate, endTimeDate, null);
                // The `ResultQuery` value is subtracted once and is not scaled by days.
                if (q.Length > 0) salary -= SpFun.GetNumber(q, DataAccessingType.SqlServer);
            }
            ShowTip(Tv, e.Bounds.Location, Term("Amount") + ":" + salary.ToString("#,##0.##"));
        }

        private void Tv_AfterCellValueChanged(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            // Clearing `lastRow` makes the next hover recompute with the edited values.
            lastRow = -1;
        }

        private static string SqlTextLiteral(string value)
        {
            // Builds a Unicode SQL string literal by doubling single quotes, so O'Neil becomes
            // N'O''Neil'; null is treated as an empty string.
            return "N'" + (value ?? "").Replace("'", "''") + "'";
        }

    }
}
