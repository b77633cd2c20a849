/*
 * Keeps a result box equal to three text boxes joined with " - ", skipping empty ones, so "A", ""
 * and "C" give "A - C". All three boxes share one handler. It does nothing while the form is
 * showing data or setting a new record, so values loaded into TRs are not overwritten.
 */
using System;
using Elegant.Ui;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class ThreeTextLocker
    {
        TextBox T1;
        TextBox T2;
        TextBox T3;
        DataForm Frm;
        TextBox TRs;

        public ThreeTextLocker(DataForm ForForm, TextBox Tx1, TextBox Tx2, TextBox Tx3,
            TextBox TxRes)
        {
            Frm = ForForm;
            T1 = Tx1;
            T2 = Tx2;
            T3 = Tx3;
            TRs = TxRes;

            T1.TextChanged += new EventHandler(T1_TextChanged);
            T2.TextChanged += new EventHandler(T1_TextChanged);
            T3.TextChanged += new EventHandler(T1_TextChanged);
        }

        void T1_TextChanged(object sender, EventArgs e)
        {
            if (Frm.InShowData) return;
            if (Frm.InSetNewRecord) return;

            string S = T1.Text;
            if (T2.Text.Length > 0)
            {
                if (S.Length > 0) S += " - ";
                S += T2.Text;
            }
            if (T3.Text.Length > 0)
            {
                if (S.Length > 0) S += " - ";
                S += T3.Text;
            }
            TRs.Text = S;
        }


    }
}
