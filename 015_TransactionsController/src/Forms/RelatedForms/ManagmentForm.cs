/*
 * Base form that ties SpDataTextBox, SpDataNumberBox and SpDataCheckBox controls to stored
 * settings, each addressed by its KeyLocation and DataSource. On Load it walks the whole control
 * tree depth-first and fills each such control from ProgramProperties. When OKEvent fires and
 * ValidateData passes, it walks the tree again and writes each control's value back. Derived forms
 * such as FrmOptions only declare and place the controls.
 */
using System;
using System.ComponentModel;
using TransactionsController.Classes;
using System.Windows.Forms;
using TransactionsController.Controls;

namespace TransactionsController.Forms.RelatedForms
{
    public class ManagmentForm : FrmOKCancel
    {
        /// <summary>
        /// Handlers are attached in the base constructor, so every derived form gets loading and
        /// saving without wiring of its own.
        /// </summary>
        public ManagmentForm()
        {
            this.OKEvent += new CancelEventHandler(ManagementForm_OKEvent);
            this.Load += new EventHandler(ManagementForm_Load); 
        }
        void ManagementForm_Load(object sender, EventArgs e)
        {
            SaveAndLoadFromRegestry(this);
        }
        void ManagementForm_OKEvent(object sender, CancelEventArgs e)
        {
            // When validation fails nothing is saved and e.Cancel is set, marking the OK event as
            // cancelled.
            if (ValidateData())
                SaveData(this);//this is basically a back of for the "SpData*" controls when the ok button is pressed
            else
                e.Cancel = true;
        }
        private bool ValidateData()
        {
            return true;
        }
        void SaveData(Control c)
        {
            // Only the first matching type branch runs, and the recursion below still visits the
            // children of every control, including plain containers.
            if (c is SpDataTextBox)
                SaveValueInRegestry((SpDataTextBox)c);
            else if (c is SpDataNumberBox)
                SaveValueInRegestry((SpDataNumberBox)c);
            else if (c is SpDataCheckBox)
                SaveValueInRegestry((SpDataCheckBox)c);

            foreach (Control cc in c.Controls)
                SaveData(cc);
        }
        void SaveAndLoadFromRegestry(Control c)
        {
            if (c is SpDataTextBox)
                LoadValueFromRegestry((SpDataTextBox)c);
            else if (c is SpDataNumberBox)
                LoadValueFromRegestry((SpDataNumberBox)c);
            else if (c is SpDataCheckBox)
                LoadValueFromRegestry((SpDataCheckBox)c);

            foreach (Control cc in c.Controls)
                SaveAndLoadFromRegestry(cc);
        }
        void SaveValueInRegestry(SpDataTextBox c)
        {
            // Nothing is written when the text or KeyLocation counts as no value per
            // Functions.NoValue, so such a field leaves the stored entry as it was.
            if (!Functions.NoValue(c.Text) && !Functions.NoValue(c.KeyLocation))
                ProgramProperties.SingleSetFromRegestry(c.KeyLocation, new StringAndObject(c.DataSource, c.Text), true, true);
        }
        void SaveValueInRegestry(SpDataNumberBox c)
        {
            // Whole numbers are stored as int: 30.0 is saved as 30, while 2.5 keeps its fractional
            // value.
            if (!Functions.NoValue(c.Value) && !Functions.NoValue(c.KeyLocation))
                ProgramProperties.SingleSetFromRegestry(c.KeyLocation, new StringAndObject(c.DataSource, c.Value == (int)c.Value ? (object)(int)c.Value : c.Value), true, true);
        }
        void SaveValueInRegestry(SpDataCheckBox c)
        {
            // The check box value is written as int and read back as byte in
            // LoadValueFromRegestry.
            if (!Functions.NoValue(c.Value) && !Functions.NoValue(c.KeyLocation))
                ProgramProperties.SingleSetFromRegestry(c.KeyLocation, new StringAndObject(c.DataSource, (int)c.Value), true, true);
        }
        void LoadValueFromRegestry(SpDataTextBox c)
        {
            // Reads with the same KeyLocation, DataSource and flags as the save, converting the
            // result through Functions.CString.
            c.Text = Functions.CString(ProgramProperties.SingleGetFromRegestry(c.KeyLocation, c.DataSource, true, true));
        }
        void LoadValueFromRegestry(SpDataNumberBox c)
        {
            c.Value = Functions.CDouble(ProgramProperties.SingleGetFromRegestry(c.KeyLocation, c.DataSource, true, true));
        }
        void LoadValueFromRegestry(SpDataCheckBox c)
        {
            // The stored value is converted to double and then narrowed to byte.
            c.Value = (byte)Functions.CDouble(ProgramProperties.SingleGetFromRegestry(c.KeyLocation, c.DataSource, true, true));
        }
    }
}
