/*
 * Refilters a combo whose source query depends on other fields of the same form. When the form is
 * shown, each parameter in the query is mapped to the control saving that field, and those control
 * names are kept. From then on, a ValueChanged raised by one of them rebuilds the combo's search
 * condition and reloads its items. A one-second timer, started once a mapped control is found,
 * marks each mapped control that has text as the changed control and then clears the form's
 * DataChanged flag.
 */
using System;
using System.Collections.Generic;
using Dalratra.Controls.EnterDataXtra;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class ComboFilterController
    {
        XtrDataCombo Cr;
        DataForm Frm;
        string SrcQry = "";
        List<string> NeededControls;
        Timer Tmr;
        /// <summary>
        /// Cnd is the query holding the parameters. The timer is created stopped and is only
        /// started in Frm_Shown, after at least one parameter matches a control.
        /// </summary>
        public ComboFilterController(XtrDataCombo _Cr, DataForm _Frm,string Cnd)
        {
            Cr = _Cr;
            Frm = _Frm;
            SrcQry = Cnd;
            NeededControls = new List<string>();
            Frm.Shown += new EventHandler(Frm_Shown);
            Tmr = new Timer();
            Tmr.Interval = 1000;
            Tmr.Tick += new EventHandler(Tmr_Tick);
        }

        /// <summary>
        /// Stops itself first, so it runs once per start. Controls that can no longer be found or
        /// have no text are skipped.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            foreach (string str in NeededControls)
            {
                Control Nc = SpFun.FindControl(str, Frm);
                if (Nc != null)
                {
                    if (!SpFun.NoText(Nc.Text)) 
                    { 
                        ControlsLibraries.BreakValuesEvents = false;
                        Frm.ChangedControl = Nc;
                    }
                }
            }
            Frm.DataChanged = false;
        }

        void Frm_Shown(object sender, EventArgs e)
        {
            Frm.ValueChanged += new EventHandler(Frm_ValueChanged);
            foreach (string str in ControlsLibraries.GetParamsFromStatement(SrcQry))
            {
                // Parameter names are lowercased, and "@" and "[" are removed before lookup, so
                // "@CityId" is looked up as "cityid".
                Control Nc = SpFun.FindControlBySaveInField(str.ToLowerInvariant().Replace("@", "").Replace("[",""), Frm);
                if (Nc != null)
                {
                    NeededControls.Add(Nc.Name.ToLowerInvariant());
                    // Restarting the timer makes it tick one second after the last matched
                    // parameter, not after the first.
                    if (Tmr.Enabled) Tmr.Stop();
                    Tmr.Start();
                }
            }
        }

        void Frm_ValueChanged(object sender, EventArgs e)
        {
            if (sender == null) return;
            string CtrlName = ((Control)sender).Name.ToLowerInvariant();
            // Names are compared in lowercase, the same form in which they were stored, so case
            // differences don't block a match.
            if (NeededControls.IndexOf(CtrlName) < 0) return;
            Cr.SearchCondition = ControlsLibraries.GetNetStatement(SrcQry, Frm);
            CustomizeTools.SetComboSource(Cr);
            // An empty result clears the combo's value and shows a fixed prompt text. Otherwise
            // the first item is selected.
            if (Cr.Items.Count == 0)
            {
                Cr.SetValue("");
                Cr.Text = "انتخاب کنید";
            }
            else
                Cr.SelectedIndex = 0;
            // After refiltering, the combo itself becomes the form's changed control and the form
            // is marked as having changed data.
            ControlsLibraries.BreakValuesEvents = false;
            Frm.ChangedControl = Cr;
            Frm.DataChanged = true;

            
        }

    }
}
