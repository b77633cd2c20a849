/*
 * Options dialog whose bound fields are loaded and saved by ManagmentForm.
 */
using TransactionsController.Forms.RelatedForms;

namespace TransactionsController.Forms
{
    public partial class FrmOptions : ManagmentForm
    {
        public FrmOptions()
        {
            InitializeComponent();
        }
    }
}
