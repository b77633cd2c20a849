/*
 * Adds the basic salary to the summed extras grid and shows the result as the basic-salary field's
 * screen tip, recomputing on each value change. Separately, it shows the insurance group and
 * another group box only while xtrSearchData3 is empty, and releases designer components on
 * dispose.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class EmployeesCards : FormDataEntryXtra
    {
        private void TvInfo_RowWillBeSaved(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, RowEventArgs e)
        {
        }
        
        /// <summary>
        /// Sums CsNum × CsSal over TvExtras rows and skips rows whose CsSal is not numeric; rows
        /// (2, 150) and (1, blank) give 300.
        /// </summary>
        private double GetExtrasTotal()
        {
            double ResultValue = 0.0;
            for(int i = 0; i < TvExtras.Rows.Count; i++)
            {
                if(SpFun.IsNumber(TvExtras["CsSal", i]))
                {
                    ResultValue = ResultValue + (SpFun.CInt(TvExtras["CsNum", i]) * SpFun.CNumber(TvExtras["CsSal", i]));
                }
            }
            return ResultValue;
        }

        private void EmployeesCards_ValueChanged(object sender, EventArgs e)
        {
            this.RecalcNetSalary();
        }

        private void RecalcNetSalary()
        {
            // The total only reaches the screen tip text and is not stored anywhere.
            NmbBasicSalary.ScreenTip.Text = (NmbBasicSalary.Value + this.GetExtrasTotal()).ToString();
        }

        private void xtrSearchData3_ValueChanged(object sender, EventArgs e)
        {
            this.CheckSalaryCard();
        }

        private void CheckSalaryCard()
        {
            // Both boxes hide as soon as xtrSearchData3 holds a value.
            this.GrInsurance.Visible = this.obdavoGroupBox1.Visible = xtrSearchData3.IsEmpty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
