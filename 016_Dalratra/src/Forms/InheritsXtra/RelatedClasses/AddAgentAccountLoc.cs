/*
 * Keeps an agent box, an account box and optional currency, job and pay-method controls in step.
 * Picking an account fills its agent, currency and the cost center that DatabaseValues returns for
 * it. Picking an agent fills its account and then the same currency and cost center. Both
 * directions run through ValueChanged handlers, and InFind stops the values they write from
 * setting off the other handler. Nothing is filled while the hosting DataForm is showing a stored
 * record.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Classes.Constants;
using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class AddAgentAccountLoc
    {
        /// <summary>
        /// When false, agent changes no longer fill the account box; RecalcForAgent then sets only
        /// the job box and the pay method.
        /// </summary>
        public bool Active;
        XtrSearchData _sHAg;
        XtrSearchData _sHAc ;
        XtrSearchData _sHCr ;
        XtrSearchData _sHJc ;
        XtrDataCombo _cmPayMethod ;
        bool WthDataForm ;
        DataForm Frm;
        /// <summary>
        /// Set while this class writes to the boxes itself, so the ValueChanged events those writes
        /// raise return at once instead of recursing.
        /// </summary>
        public bool InFind;
        public AddAgentAccountLoc(XtrSearchData SrhAgent, XtrSearchData SrhAcc, DataForm InForm, XtrSearchData SrhCrr, XtrSearchData SrhJob, XtrDataCombo CmbPayMethod)
        {
            Active = true;
            WthDataForm = false;
            InFind = false;
            _cmPayMethod = CmbPayMethod;
            _sHAc = SrhAcc;
            _sHAg = SrhAgent;

            _sHCr =SrhCrr;
            _sHJc = SrhJob;

            _sHAg.ValueChanged +=new EventHandler(_sHAg_ValueChanged);
            _sHAc.ValueChanged += new EventHandler(_sHAc_ValueChanged);
            // Frm is kept only when a form is given; WthDataForm records this so the handlers can
            // read Frm.InShowData without a null test.
            if (InForm != null) 
            {
                Frm = InForm;
                WthDataForm = true;
                
            }
        }

        private void _sHAc_ValueChanged(object sender, EventArgs e)
        {
            // The job lookup below runs even when Active is false, so the job box follows the
            // account in both modes.
            if (InFind) 
                return;
            if (WthDataForm)
                if (Frm.InShowData) 
                    return;
            if (!SpFun.NoText(_sHAc.Value))
            {
                string jbk = SpFun.GetString("select " + T.FTACBINS + " from " + T.FTACB + " with (nolock) where " + T.FTACBAC + "={" + _sHAc.Value + "};");
                if (_sHJc != null && !SpFun.NoText(jbk))
                    _sHJc.Value =jbk;
            }

            if (!Active)
                return;
           
            // Writing the agent box below raises _sHAg_ValueChanged; because InFind is set,
            // RecalcForAgent returns at once and leaves the account as chosen.
            InFind = true;
            if (_sHAc.Value.Length>0)
            {
                
                _sHAg.Value = DatabaseValues.AccountAgent(_sHAc.Value);
                string CO = DatabaseValues.AccountCurrency(_sHAc.Value);
                if (!SpFun.NoText(_sHCr))
                {
                    // A currency result of two characters or fewer is treated as none and leaves
                    // the box unchanged.
                    if (CO.Length > 2)
                        _sHCr.Value = CO;
                }
                if (!SpFun.NoText(_sHJc))
                {
                    CO = DatabaseValues.AccountDefaultCostCenter(_sHAc.Value);
                    if (CO.Length > 0) _sHJc.Value = CO;
                }

            }

            InFind = false;

        }

        public void RecalcForAgent()
        {
            if (InFind)
                return;

            if (WthDataForm)
                if (Frm.InShowData) 
                    return;

            // In inactive mode the account is left alone: the job box takes the agent account's
            // cost center, and the pay method is set only when the agent's T.FTAGPPM number is
            // above zero.
            if (!Active)
            {

                if (_sHAg.Value.Length > 0)
                {
                    string CB = DatabaseValues.AccountDefaultCostCenter(DatabaseValues.AgentAccount(_sHAg.Value));
                    if (!SpFun.NoText(CB))
                    {
                        if (_sHJc != null)
                            _sHJc.Value = CB;
                        if (_cmPayMethod != null)
                        {
                            int pm = (int)SpFun.GetNumber("select " + T.FTAGPPM + " from " + T.FTAG + " with (nolock) where " + T.FTAGINS + "={" + _sHAg.Value + "};");
                            if (pm > 0)
                                _cmPayMethod.SetValue(pm);

                        }
                    }
                }
                return;
            }

            InFind = true;

            // An account box with a default value is overwritten only once Frm.Prepared is true; a
            // box without a default is filled at any time.
            if (_sHAg.Value.Length>0 && ((Frm != null && Frm.Prepared) || SpFun.NoText(_sHAc.DefaultValue)))
            {
                // Writing the account raises _sHAc_ValueChanged, which returns at once because
                // InFind is set, so currency and job are filled here instead.
                _sHAc.Value = DatabaseValues.AgentAccount(_sHAg.Value);
                string CO = DatabaseValues.AccountCurrency(_sHAc.Value);
                if (_sHCr != null && CO.Length > 2) 
                    _sHCr.Value = CO;
                if (!SpFun.NoText(_sHJc))
                {
                    CO = DatabaseValues.AccountDefaultCostCenter(_sHAc.Value);
                    if (CO.Length > 0)
                        _sHJc.Value = CO;
                }
            }

            InFind = false;
        }
        private void _sHAg_ValueChanged(object sender, EventArgs e)
        {
            RecalcForAgent();
        }
    }
}
