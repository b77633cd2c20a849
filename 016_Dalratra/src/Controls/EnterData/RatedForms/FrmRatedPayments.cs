/*
 * Splits the amount left after the first payment into installment rows (amount "Sum", date
 * "DueDate") in the grid Tv, then hands that grid back to the owning MyBtn control. Installments
 * can be set in two ways: by count in UdZoom, which derives a per-installment amount, or by amount
 * directly in NmbValue. ReCalc then fills one row per installment. Each row's date is stepped by
 * the interval picked in CmbInvrtl. NmbTotal tracks the grid total, and OK is refused unless it
 * equals the remaining amount.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterData.RatedForms
{
  public partial class FrmRatedPayments : Forms.ObdavoRibbonForm
  {
    /// <summary>
    /// Owning control; its TotalControl, FirstPayment and DateControl feed every calculation, so it
    /// must be assigned before the form is shown.
    /// </summary>
    ObdavoEditPayments _btnVl=null;
    /// <summary>
    /// While true, a UdZoom change does not trigger a recalculation.
    /// </summary>
    public bool InLoad=false;
    public bool NeedRecalc= false;
    public FrmRatedPayments()
    {
      InitializeComponent();
      // Keeps NmbTotal equal to the grid total after each manual cell edit.
      Tv.AfterCommitEdit +=new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
    }

    void Tv_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
    {
      NmbTotal.Number=Tv.Total("Sum");
    }

    public ObdavoEditPayments MyBtn
    {
      get { return _btnVl; }
      set { _btnVl = value; }
    }

    void CheckEnteredValue()
    {
      // Caps against the full total, not the total minus the first payment.
      if (NmbValue.Number > _btnVl.TotalControl.Number) NmbValue.Number = _btnVl.TotalControl.Number;
    }

    void NmbValue_LostFocus(object sender, EventArgs e)
    {
      CheckEnteredValue();
    }

    private void BtCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void BTOK_Click(object sender, EventArgs e)
    {
      double tmpValue = MyBtn.TotalControl.Number;
      if (MyBtn.FirstPayment != null) tmpValue -= MyBtn.FirstPayment.Number;
      // Exact double comparison between the grid total and the remaining amount; any mismatch
      // keeps the form open.
      if(NmbTotal.Number!=tmpValue)
      {
        SpFun.MsgBox(@"مجموع تخصيص قسط ها مساوي مجموع قسط نميباشد");
        return;
      }
     
      MyBtn.MyGrid = Tv;
      this.Close();
    }

    private void FrmRatedPayments_Shown(object sender, EventArgs e)
    {
      NmbTotal.Number = Tv.Total("Sum");
      // Setting the count fires UdZoom_ValueChanged, which splits the remaining amount into five
      // installments.
      if(NeedRecalc)
        UdZoom.Value = 5;
    }

    private void FrmRatedPayments_Load(object sender, EventArgs e)
    {
      NmbValue.LostFocus += new EventHandler(NmbValue_LostFocus);
      DataTable tmpInv = SpFun.GetTable(@"select * from Notedvalue where Isnull(Notedvalue.isdisable,0)=0 ", DataAccessingType.ReadOnly);
      CmbInvrtl.ValueMember = @"Value";
      if (ProgramLanguage.IsSecondLang) CmbInvrtl.DisplayMember = @"FValueName";
      else CmbInvrtl.DisplayMember= @"ValueName";
      CmbInvrtl.DataSource = tmpInv;
    }

    void ReCalc()
    {
      if (NmbValue.Number > 0)
      {
        // DefValue gives the step length and DayType its unit (1 days, 2 months, 3 years).
        DataTable tmpTable = SpFun.GetTable(@"select * from BasicNotedvalue where Notedvalue=" + CmbInvrtl.SelectedValue, DataAccessingType.ReadOnly);
        if (tmpTable.Rows.Count == 0) return;

        int Zoom = (int)SpFun.CNumber(tmpTable.Rows[0]["DefValue"]);
        Tv.Rows.Clear();
        Tv.SetRowsCount(0);
        double Rma = MyBtn.TotalControl.Number;
        if(MyBtn.FirstPayment!=null) Rma -= MyBtn.FirstPayment.Number;
        DateTime tmpD = MyBtn.DateControl.Value.Value;
        int Typ = (int)SpFun.CNumber(tmpTable.Rows[0]["DayType"]);
        // Example: remaining 1000 with NmbValue 300 gives rows 300, 300, 300, 100.
        while (Rma > 0)
        {
          if(Rma>=NmbValue.Number)
            Tv["Sum", Tv.Rows.Count - 1] = NmbValue.Number;
          else
            Tv["Sum", Tv.Rows.Count - 1] =Rma;
          Tv["DueDate", Tv.Rows.Count - 1] = tmpD;
          // Any other DayType leaves the date unchanged, so every row gets the start date.
          switch (Typ)
          {
            case 1: tmpD = tmpD.AddDays(Zoom); break;
            case 2: tmpD = tmpD.AddMonths(Zoom); break;
            case 3: tmpD = tmpD.AddYears(Zoom); break;
          }
          Tv.SetRowsCount(Tv.Rows.Count);
          Rma -= NmbValue.Number;
        }
        NmbTotal.Number = Tv.Total("Sum");
      }
    }
    private void BtCalc_Click(object sender, EventArgs e)
    {
      NmbValue.Number = SpFun.MathRoundUpNumber(NmbValue.Number, NmbRnd.Value);
      ReCalc();
    }

    private void Tv_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        NmbTotal.Number = Tv.Total("Sum");
    }

    private void UdZoom_ValueChanged(object sender, EventArgs e)
    {
      if(InLoad) return;
      double Rma = MyBtn.TotalControl.Number;
      if (MyBtn.FirstPayment != null) Rma -= MyBtn.FirstPayment.Number;
      // Example: remaining 1000 and count 4 gives 250 per installment before rounding by NmbRnd.
      NmbValue.Number = SpFun.MathRoundUpNumber(Rma / (double)UdZoom.Value, NmbRnd.Value);
      ReCalc();
    }

    private void CmbInvrtl_SelectedIndexChanged(object sender, EventArgs e)
    {
      ReCalc();
    }

  }
}
