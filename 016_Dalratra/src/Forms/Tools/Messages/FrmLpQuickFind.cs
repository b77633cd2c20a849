/*
 * Hosts one LpQuickFind control filling the whole form and calls its PrepareMe when the form
 * raises FormLoaded.
 */
using System;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Tools.Messages
{
    public partial class FrmLpQuickFind : XtrForm
    {
        public FrmLpQuickFind()
        {
              InitializeComponent();
        }

        private void FrmLpQuickFind_FormLoaded(object sender, EventArgs e)
        {
            _lpQuickFind1.PrepareMe();
        }
    }
}
