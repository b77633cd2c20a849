/*
 * A read-only text box that holds a function script in Value and shows it with right-to-left
 * forced off. EditFunction opens a FormScriptEditor seeded with Parameters, Caption, Value and
 * Source. SetValue fills the box from the record field or, when no field is set, from the
 * evaluated ValueEquation. It raises InSetValue during the load and clears DataChanged afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Custumize;

namespace Dalratra.Controls.EnterDataXtra
{
    public class SpViewFunction : XtrDataText
    {
        private string mFun;
        public List<TowStringsValue> Parameters;
        public string Source, Caption;
        //--------------------------------------------------------------
        public string Value { get { return mFun; }
            set{ mFun = value; Text = mFun;}
        }
        public void SetValue(TBReader Ord) {
            InSetValue = true;
            ManualSet = false;
            // The field branch sets only Text and leaves mFun unchanged. The equation branch goes
            // through Value, setting both. An equation of one character is ignored.
            if (SaveInField.Length > 0) Text = Dalratra.Classes.SpFun.CString(Ord[SaveInField]);
            else if (ValueEquation.Length > 1) Value = SpFun.CString(Dalratra.Classes.SpFun.GetStringFromEuation(Ord, ValueEquation));
            InSetValue = false;
            DataChanged = false;
        }
        // ---------------------------------------------------------------
        public SpViewFunction()
        {
            mFun = "";
            Source = "";
            Caption = "";
            this.RightToLeftChanged += new EventHandler(SpViewFunction_RightToLeftChanged);
            ReadOnly = true;
            Parameters = new List<TowStringsValue>();
            LabelAreaWidthTemplate = "";
            MaxLength = 20000;
        }
        public void PrepareMe() {
            MaxLength = 20000;
            RightToLeft = RightToLeft.No;
        }
        void SpViewFunction_RightToLeftChanged(object sender, EventArgs e)
        {
            // Setting No here raises RightToLeftChanged again, but the second call sees No and
            // stops.
            if(RightToLeft == RightToLeft.Yes) RightToLeft = RightToLeft.No;
        }
        public void EditFunction() {
            FormScriptEditor Frm = new FormScriptEditor(Parameters);
            TowStringsIntBoolean ss = Frm.ShowMeWithText(Caption, Caption, Value, "", Source);
            // Only a confirmed edit is applied. Value1 becomes the stored script and Value2 the
            // shown text, so afterwards Text may differ from Value.
            if (ss.BoolValue)
            {
                Value = ss.Value1;
                Text = ss.Value2;
            }
        }
    }
}
