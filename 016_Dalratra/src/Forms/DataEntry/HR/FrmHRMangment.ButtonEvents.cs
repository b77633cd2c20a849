/*
 * Event handlers for an HR management form. Two buttons open editable grids over HR tables and
 * pass a numeric FormID value with each. Another replaces the fingerprint-type table with rows the
 * user edits, and one runs a stored-procedure command. The calculate button asks for a date range,
 * loads matching rows into the form field nRd and runs a progress form over them. An options list
 * toggles a rest-time search control.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Elegant.Ui;
using Microsoft.Office.Interop.Excel;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;
using Messages = Dalratra.Forms.Tools.Messages;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using StringAndBool = StaticClasses.StringAndBool;

#endregion

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class FrmHRMangment : ManagmentForm
    {
        private void BtSalariesFP_Click(object sender, EventArgs e)
        {
            // Employee name, start date and end date columns, all passed with true, define the
            // grid shown over Emp_Salary_FingerPrints.
            SpDetailsColCollection Cols = new SpDetailsColCollection();
            Cols.AddTextCol("الموظف", "Employee_Name", true);
            Cols.AddDateCol("إعتباراً من", "For_From", true);
            Cols.AddDateCol("حتى", "For_To", true);

            List<ObjectValue> Ovs = new List<ObjectValue>();
            // The FormID value (19 here, 23 for holidays) is the only extra parameter handed to
            // the grid.
            ObjectValue Ov = new ObjectValue(ValueType.Number, "FormID", 19);

            Ovs.Add(Ov);
            SpFun.ShowUpdatableTable("Emp_Salary_FingerPrints", Cols, "رواتب بصمة الموظف", Ovs);
        }

        private void BtFingerprintTypes_Click(object sender, EventArgs e)
        {
            yDataTable Dt = new yDataTable(SpFun.GetTable("Select ID,Name_of_Fingerprint,Fingerprint_Type_ID From FingerPrint_Types", DataAccessingType.Text));

            SpDetailsColCollection Cols = new SpDetailsColCollection();
            Cols.AddTextCol("ID", "FingerPrint_ID", true);
            Cols.AddCombo("النوع", "Fingerprint_Type_ID", true, HRStaticsTools.GetFingerPrintTypes(), "ID", "Name");

            // The query result is shown for editing, and Dr reports whether the user accepted.
            DataBoxResault Dr = SpFun.EnterData(Dt, Cols, "أنواع البصمات");

            if (Dr.Accepted)
            {
                // Every existing row is deleted before the edited rows are inserted, so the table
                // ends up holding only what the grid returned.
                DataFunctions.ExcuteThis("DELETE FROM FingerPrint_Types");
                for (int i = 0; i < Dr.Data.RowsCount; i++)
                {
                    // Rows read by the "ID" and "النوع" headers are skipped when ID has no text.
                    if (!SpFun.NoText(Dr.Data[i, "ID"]))
                        SpFun.InsertValues(53, "FingerPrint_Types",
                            "(" + SpFun.CString(EnCoding.Val(Dr.Data[i, "ID"])) + ", " + SpFun.CString(Dr.Data[i, "النوع"]));
                }
            }
        }

        private void BtActionsTypes_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("EXEC HR_Attendance_And_Departure_Users_Connection");
        }

        private void BtOfficialHolidays_Click(object sender, EventArgs e)
        {
            SpDetailsColCollection Cols = new SpDetailsColCollection();

            Cols.AddTextCol("الموظف", "Employee_Name", true);
            Cols.AddDateCol("إعتباراً من", "For_From", true);
            // Unlike the salaries grid, the end-date column here is passed false.
            Cols.AddDateCol("حتى", "For_To", false);

            List<ObjectValue> Ovs = new List<ObjectValue>();
            ObjectValue Ov = new ObjectValue(ValueType.Number, "FormID", 23);

            Ovs.Add(Ov);
            SpFun.ShowUpdatableTable("Rest_Times", Cols, "العطل الرسمية الخاصة بالموظفين", Ovs);
        }

        private void BtCalculate_Click(object sender, EventArgs e)
        {

            StringAndBool Frm = SpFun.InpuBox("For_From", "", "", Messages.ValueType.Date);
            // Cancelling the start date aborts the calculation. Cancelling the end date passes
            // the default for the second argument.
            if (!Frm.BoolValue)
                return;

            StringAndBool To = SpFun.InpuBox("For_To", "", "", Messages.ValueType.Date);

            // The start value goes through SpFun.CInt, and the end value is passed one higher than
            // its converted value, for example 100 becomes 101.
            string Sp = "HR_Employees_Rests " + SpFun.CInt(Frm.StringValue);
            if (To.BoolValue)
                Sp += " , " + (SpFun.CInt(To.StringValue) + 1);
            else
                Sp += " , DEFAULT";

            // nRd is a form field rather than a local, so the step handler subscribed below can
            // work through the same rows; an empty result skips the progress form.
            nRd = SpFun.GetTBReader(Sp + " ,''", DataAccessingType.StoreProcedure);
            if (nRd.Count < 1)
                return;

            ProgressForm F = new ProgressForm();
            F.CurrentStepChanged += F_CurrentStepChanged;
            // The number of progress steps equals the number of rows read.
            F.StartProgress("حساب العطل لموظفي الشركة.", nRd.Count);
        }

        private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item == null)
                return;

            // Only the "HoursMode" item is handled, and SrhRestTime's visibility follows its
            // checked state.
            switch (e.Item.Name)
            {
                case "HoursMode":
                    SrhRestTime.Visible = e.Item.Checked;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base class
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
