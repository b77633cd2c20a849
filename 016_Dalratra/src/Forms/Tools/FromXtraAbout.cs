/*
 * Shows the program logo centred as the background. The form gets its size from the logo in the
 * constructor, and Load repaints it.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Classes;
using System.Drawing;

namespace Dalratra.Forms.Tools
{
    public partial class FromXtraAbout : EmptyForm
    {
        public FromXtraAbout()
        {
            InitializeComponent();
            this.BackgroundImageLayout = ImageLayout.Center;
            this.BackgroundImage = ProgramResource.XtraLogo;
            // The height adds 40 to the logo's, so a 400×200 logo gives a 400×240 form.
            Size = new Size(ProgramResource.XtraLogo.Size.Width, ProgramResource.XtraLogo.Size.Height + 40);
        }

        private void FromAbout_Load(object sender, EventArgs e)
        {
            this.Refresh();
        }
        private void FromAbout_Shown(object sender, EventArgs e)
        {

        }
    }
}
