/*
 * Radio button that stores a CheckedValue to save into the field named by SaveInField, and keeps
 * its own list of sibling options. When it becomes checked it unchecks every registered option, so
 * exclusivity holds only among buttons linked through AddChoice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Elegant.Ui;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoRadioButton : Elegant.Ui.RadioButton
    {
        string _word;
        int _chkvlu;
        string _myField;
        /// <summary>
        /// Only buttons added here are unchecked when this one is checked; the list is one-way
        /// unless each sibling also adds this button.
        /// </summary>
        List<ObdavoRadioButton> OtherOptions;
        public int CheckedValue
        {
            get
            {
                return _chkvlu;
            }
            set
            {
                _chkvlu = value;
            }
        }
        public string SaveInField
        {
            get
            {
                return _myField;
            }
            set
            {
                _myField = value;
            }
        }
        public string Word
        {
            get
            {
                return _word;
            }
            set
            {
                _word = value;
            }
        }

        public ObdavoRadioButton()
        {
            _word = "";
            _chkvlu = 0;
            _myField = "";
            OtherOptions = new List<ObdavoRadioButton>();
            this.CheckedChanged += new EventHandler(ObdavoRadioButton_CheckedChanged);
        }

        /// <summary>
        /// Duplicates are not filtered; adding a button twice only unchecks it twice.
        /// </summary>
        public void AddChoice(ObdavoRadioButton NRd)
        {
            OtherOptions.Add(NRd);
        }
        private void ObdavoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking takes no action; only becoming checked clears the other options.
            if (this.Checked)
            {
                foreach (ObdavoRadioButton VrRd in OtherOptions) VrRd.Checked = false;
            }
        }
    }
}
