/*
 * When a project box changes, finds the row in T.FTACB that matches its value and copies that
 * row's T.FTACBAC value into the account box. The same lookup runs when the form starts a new
 * record. No handlers are wired when the project box is null.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Classes.Constants;
using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class ProjectLocker
    {
        private XtrSearchData CrPr;
        private XtrSearchData CrAc;
        private DataForm Frm;
        public ProjectLocker(XtrSearchData PrctCr, XtrSearchData AccCr, DataForm inForm)
        {
            CrPr = PrctCr;
            CrAc = AccCr;
            Frm = inForm;
            if (CrPr != null)
            {
                CrPr.ValueChanged += new EventHandler(CrJb_ValueChanged);
                Frm.DataRecordNew +=new System.EventHandler(Frm_DataRecordNew);
            }
        }

        void Frm_DataRecordNew(object sender, System.EventArgs e)
        {
            // The new-record lookup needs more than five characters, the change handler at least
            // five; an empty result leaves the account unchanged.
            if (CrPr.Value.Length> 5)
            {
                string ss = SpFun.GetString("select " + T.FTACBAC + " from " + T.FTACB + " with (nolock) where " + T.FTACBINS + "= '" + CrPr.Value.Replace("'", "''") + "';");
                if (ss.Length> 0 && CrAc != null) CrAc.Value = ss;
            }
        }
        private void CrJb_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while the form shows a stored record or sets up a new one; on a new record
            // the lookup is left to Frm_DataRecordNew.
            if (Frm.InSetNewRecord || Frm.InShowData)
                return;
            if (CrPr.Value.Length < 5)
                return;
            if ( CrAc == null)
                return;
            string s = SpFun.GetString("select " + T.FTACBAC + " from " + T.FTACB + " with (nolock) where " + T.FTACBINS + "= '" + CrPr.Value.Replace("'", "''") + "';");
            if (s.Length > 0) CrAc.Value = s;
        }
    }
}
