using System.Windows.Forms;

namespace Dalratra.Controls.XtraControls.XtrToolStrip
{
    partial class XtrToolStripCheckBox
    {
        /// <summary>A tool-strip item hosting a transparent check box; its CheckedChanged passes the box's on.</summary>
        public XtrToolStripCheckBox() : base(new XtrTransparentCheckBox())
        {
            Chk = (XtrTransparentCheckBox)Control;
            Chk.CheckedChanged += Chk_CheckedChanged;
            CheckedChanged += XtrToolStripCheckBox_CheckedChanged;
        }
    }
}
