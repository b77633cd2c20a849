using System.Drawing;

namespace Dalratra.Controls.Explorer
{
    // The designer parts are lost: the constructors add and place the controls, so these only size the boxes to hold them.
    partial class XtrFontOptions
    {
        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "XtrFontOptions";
            Size = new Size(260, 130);
            ResumeLayout(false);
        }
    }

    partial class ObdavoFontOptions
    {
        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "ObdavoFontOptions";
            Size = new Size(260, 145);
            ResumeLayout(false);
        }
    }
}
