/*
 * Shows a modal editor seeded with the given text and returns a string-and-flag pair: the edited
 * text with true when the form is accepted, or the starting text with false otherwise.
 */
using FastColoredTextBoxNS;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public partial class FrmJavascriptEditor
    {
        private StringAndBool Rt;

        public FrmJavascriptEditor()
        {
            Rt = new StringAndBool("", false);
            this.InitializeComponent();
        }

        public StringAndBool ShowMe(string OldTxt,string Txt)
        {
            // Must be set before the dialog opens, because the load handler copies this string
            // into the editor.
            Rt = new StringAndBool(OldTxt,false);
            this.ShowMeAsDialog();
            return Rt;
        }

        private void FrmJavascriptEditor_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling leaves Rt holding the starting text with false.
            Rt = new StringAndBool(Tv.Text,true);
        }

        private void FrmJavascriptEditor_FormLoaded(object sender, System.EventArgs e)
        {
            Tv.Text = Rt.StringValue;
            obdavoSplitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        }
    }
}
