/*
 * Keeps a card's code valid before every insert or update. The constructor hooks both pre-save
 * events to SetCode. SetCode builds a query from MyTable, the current code text and, when present,
 * the form's guide, then asks DatabaseValues.NewCode for a fresh code when the text is empty or
 * the query's number is above zero. Subclasses set MyTable, MainGuideField and MyCardType after
 * this constructor has run, so SetCode sees their values.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Strings = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class DesignedCardTools
    {
        private readonly DataFormDesignLoader Frm;

        private  XtrDataText dTx;
        private  XtrDataText Txt
        {
            get
            {
                // The form is searched only until a code control is cached. A control bound to the
                // code field that is not an XtrDataText is removed from its parent, so a hidden
                // XtrDataText takes its place as the single control for that field.
                if (dTx == null)
                {
                    Control C = SpFun.FindControlBySaveInField(Strings.qZdWvqGMnV(99558),Frm);
                    if (C != null)
                    {
                        if (C is XtrDataText)
                            dTx = (XtrDataText)C;
                        else
                            C.Parent.Controls.Remove(C);
                    }

                }
                
                if (dTx == null)
                {
                    dTx = new XtrDataText {Visible = false, SaveInField = Strings.qZdWvqGMnV(99558)};
                    Frm.Controls.Add(dTx);
                }
                return dTx;
            }
        }

        internal ICardType MyCardType;
        internal string MyTable;
        internal string MainGuideField;

        public DesignedCardTools(DataFormDesignLoader ForFrm)
        {
            MyCardType = ICardType.None;
            MyTable = "";
            MainGuideField = Strings.qZdWvqGMnV(106864);
            Frm = ForFrm;
            Frm.BeforeDataInsert += Frm_BeforeDataInsert;
            Frm.BeforeDataUpdate += Frm_BeforeDataUpdate;
        }

        private void Frm_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetCode();
        }

        private void Frm_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetCode();
        }

        private void SetCode()
        {
            // An empty MainGuideField turns code generation off, because NewCode needs that key's
            // value.
            if (SpFun.NoText(MainGuideField))
                return;
            // Doubling single quotes lets the code text sit inside a quoted SQL literal.
            string s = Strings.qZdWvqGMnV(421932) + MyTable + Strings.qZdWvqGMnV(1584112) + Txt.Text.Replace("'", "''") + Strings.qZdWvqGMnV(12);
            // The guide clause is added only when the current guide is longer than five
            // characters, so an empty guide adds nothing.
            if (Frm.CurrentGuide.Length > 5) s += Strings.qZdWvqGMnV(1302906) + Frm.CurrentGuide + Strings.qZdWvqGMnV(12);
            if (SpFun.NoText(Txt.Text) || SpFun.GetNumber(s) > 0)
            {
                Txt.Text = DatabaseValues.NewCode(MyCardType, Frm.KeysToSave[MainGuideField], 1);
            }
                
        }
    }
}
