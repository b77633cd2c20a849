/*
 * When a cost center box changes, finds its row in T.FTACB and copies that row's T.FTACBAC value
 * into the account box. It also passes the row's T.FTACBValueLC value with the rate box value to
 * SpFun.Ratio and puts the result in the number box. The same lookup runs when the form starts a
 * new record. Without a cost center box no handler is wired, so the other boxes are never touched.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Classes.Constants;
using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class CostCenterLocker
    {
        private XtrSearchData CrJb;
        private XtrSearchData CrAc;
        private XtrDataNumber Nmb;
        private XtrDataNumber CrRate;
        private DataForm Frm;
        public CostCenterLocker(XtrSearchData CostCr, XtrSearchData AccCr,XtrDataNumber ValueCr, DataForm inForm,XtrDataNumber RateCr)
        {
            CrJb = CostCr;
            CrAc = AccCr;
            Nmb = ValueCr;
            Frm = inForm;
            CrRate = RateCr;
            if (CrJb != null)
            {
                CrJb.ValueChanged += new EventHandler(CrJb_ValueChanged);
                Frm.DataRecordNew += new System.EventHandler(Frm_DataRecordNew);

            }
        }

        void Frm_DataRecordNew(object sender, System.EventArgs e)
        {
            // Codes of five characters or fewer are not looked up here, while the change handler
            // also accepts exactly five. An empty account result or an amount of zero or less
            // keeps the existing values.
            if (CrJb.Value.Length > 5)
            {
                // Single quotes in the code are doubled so it can sit inside the quoted SQL
                // literal.
                string ss = SpFun.GetString("select " + T.FTACBAC + " from " + T.FTACB + " with (nolock) where " + T.FTACBINS + "= '" + CrJb.Value.Replace("'", "''") + "';");
                if (ss.Length > 0) CrAc.Value = ss;
                double d = SpFun.GetNumber("select " + T.FTACBValueLC + " from " + T.FTACB + " with (nolock) where " + T.FTACBINS + "= '" + CrJb.Value.Replace("'", "''") + "';");
                if (d > 0) Nmb.Value = SpFun.Ratio(d,CrRate.Value);
            }
        }
        private void CrJb_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while the form shows a stored record or sets up a new one; on a new record
            // the lookup is left to Frm_DataRecordNew.
            if (Frm.InSetNewRecord || Frm.InShowData)
                return;
            if (CrJb.Value.Length < 5)
                return;
            if (CrAc == null) 
                return;
            string s = SpFun.GetString("select " + T.FTACBAC + " from " + T.FTACB + " with (nolock) where " + T.FTACBINS + "= '" + CrJb.Value.Replace("'", "''") + "';");
            if (s.Length > 0) CrAc.Value = s;
            double d = SpFun.GetNumber("select " + T.FTACBValueLC + " from " + T.FTACB + " with (nolock) where " + T.FTACBINS + "= '" + CrJb.Value.Replace("'", "''") + "';");
            if (d > 0) Nmb.Value = SpFun.Ratio(d, CrRate.Value);
        }
    }
}
