/*
 * Refuses to save or delete a record whose date is before Statics.DateStart, after
 * Statics.DateEnd, or on or before the tax closing date when DatabaseProperties.UseTaxClosingDate
 * is on. Both handlers check in that order, show one message for the first rule broken and set
 * Cancel so the form drops the action.
 */
using System.ComponentModel;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Classes.Constants;
using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class CardDateLocker
    {
        DataForm MyForm;
        XtrDataDate MyDate;
        public CardDateLocker(DataForm Frm, XtrDataDate eDt)
        {
            MyForm = Frm;
            MyDate = eDt;
            MyForm.BeforeDataSave +=new CancelEventHandler(MyForm_BeforeDataSave);
            MyForm.BeforeDataDelete +=new CancelEventHandler(MyForm_BeforeDataDelete);
        }

        void MyForm_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            // The start check compares the full date and time. The end check drops MyDate's time,
            // so a record at any hour of the DateEnd day passes when DateEnd itself is at
            // midnight.
            if (Statics.DateStart.HasValue)
                if (MyDate.Value.ToOADate() < Statics.DateStart.Value.ToOADate())
                {
                    SpFun.MsgBox(TextsC.t1406);
                    e.Cancel = true;
                    return;

                }
            if (Statics.DateEnd.HasValue)
                if (MyDate.Value.Date.ToOADate() > Statics.DateEnd.Value.ToOADate())
                {
                    SpFun.MsgBox(TextsC.t1407);
                    e.Cancel = true;
                    return;
                }

            // A date equal to the tax closing date is refused too, because the test is less than
            // or equal.
            if (DatabaseProperties.UseTaxClosingDate)
                if (MyDate.Value.Date <= DatabaseProperties.TaxClosingDate)
                {
                    SpFun.MsgBox(TextsC.t1408);
                    e.Cancel = true;
                return;
                } 
        }

        void MyForm_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // Same three checks as for delete, in the same order, applied before a save.
            if (Statics.DateStart.HasValue)
                if (MyDate.Value.ToOADate() < Statics.DateStart.Value.ToOADate())
                {
                    SpFun.MsgBox(TextsC.t1406);
                    e.Cancel = true;
                    return;

               }
            if (Statics.DateEnd.HasValue)
                    if (MyDate.Value.Date.ToOADate() > Statics.DateEnd.Value.ToOADate())
                    {
                        SpFun.MsgBox(TextsC.t1407);
                        e.Cancel = true;
                        return;
                    }

         if (DatabaseProperties.UseTaxClosingDate)
              if (MyDate.Value.Date <= DatabaseProperties.TaxClosingDate)
                    {
                        SpFun.MsgBox(TextsC.t1408);
                        e.Cancel =true;

                    }
        }
    }
}
