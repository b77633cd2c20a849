/*
 * Combo box whose PrepareMe sets its label from a translated word and adds a translated "Select"
 * placeholder item to its list. Calling PrepareMe again adds another placeholder and attaches the
 * LostFocus handler a second time.
 */
using System;
using Dalratra.Classes;
using Elegant.Ui;
using System.Windows.Forms;
namespace Dalratra.Controls.EnterData
{
    public class ObdavoListComboData : Elegant.Ui.ComboBox
    {
        private string wrd;
        public string Word
        {
            get { return ""; }
            set { this.wrd = ""; }
        }
        public void PrepareMe()
        {
            this.LabelText = Translator.Term(this.wrd);
            this.Items.Add("<" + Translator.Term("Select") + ">");
            this.LostFocus += new EventHandler(ObdavoListComboData_LostFocus);
        }

        private void ObdavoListComboData_LostFocus(object sender, EventArgs e)
        {
        }

        public ObdavoListComboData()
        {
            this.wrd = "";
        }
    }
}
