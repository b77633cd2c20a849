using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.InheritsXtra
{
    /// <summary>
    /// The settings screen of a part of the program (assets, HR, manufacture, restaurant …): each
    /// data control shows the option saved under its SaveInField, or under the name CustomControlsValues
    /// gives for it; OK raises BeforeDataSave and, unless a handler cancels, saves the values back
    /// to the program's options.
    /// </summary>
    public class ManagmentForm : FormOKCancel
    {
        public event CancelEventHandler BeforeDataSave;

        /// <summary>Control name → the option name its value is saved under.</summary>
        public TowStringsValueCollection CustomControlsValues = new TowStringsValueCollection();

        public ManagmentForm()
        {
            Accepted += ManagmentForm_Accepted;
            FormLoaded += ManagmentForm_FormLoaded;
        }

        /// <summary>The Elegant.Ui designer's hook before InitializeComponent: nothing to prepare at run time.</summary>
        protected void BeforeConstructorSupport()
        {
        }

        private string OptionName(Control Cr)
        {
            string n = CustomControlsValues[Cr.Name];
            return n.Length > 0 ? n : Cr.GetSaveInField();
        }

        private IEnumerable<Control> DataControls(Control Parent)
        {
            foreach (Control Cr in Parent.Controls)
            {
                if (Cr == BtAccept || Cr == BtClose) continue;
                if (OptionName(Cr).Length > 0) yield return Cr;
                else foreach (Control c in DataControls(Cr)) yield return c;
            }
        }

        private void ManagmentForm_FormLoaded(object sender, EventArgs e)
        {
            if (DatabaseProperties.DatabaseClosed) return;
            foreach (Control Cr in DataControls(this))
                Cr.SetValue(DatabaseProperties.GetXtrStrinOption(OptionName(Cr)));
        }

        private void ManagmentForm_Accepted(object sender, CancelEventArgs e)
        {
            if (BeforeDataSave != null) BeforeDataSave(this, e);
            if (e.Cancel) return;
            foreach (Control Cr in DataControls(this))
                DatabaseProperties.SetValue(Cr.CrValue(), OptionName(Cr));
        }
    }
}
