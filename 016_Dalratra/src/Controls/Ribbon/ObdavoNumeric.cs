/*
 * Numeric up-down in the range from Decimal.Zero to 1000 that starts at zero, with an int view of
 * its value and a label translated from Word.
 */
using System;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoNumeric : NumericUpDown
    {
        string wrd;
        public ObdavoNumeric()
        {
            wrd = "";
            Value = Decimal.Zero;
            Maximum = 1000;
        }
        public int IntValue
        {
            // The cast drops the fraction toward zero, so 2.7 reads as 2.
            get { return (int)Value; }
            set { Value = value; }
        }

        public void PrepareMe()
        {
            LabelText = Translator.Term(wrd);
        }

        public string Word
        {
            get { return wrd; }
            set { wrd = value; }
        }
    }
    
}
