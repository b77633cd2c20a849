/*
 * Provides a label and a checkbox that paint over their parent, plus a logo whose image is picked
 * from Statics.ProgramType when the control is constructed.
 */
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;

namespace Dalratra.Controls.XtraControls.XtrToolStrip
{
    public class XtrTransparentLabel : Label
    {
        public XtrTransparentLabel()
        {
            // The style is set before BackColor because Control accepts Color.Transparent only
            // once SupportsTransparentBackColor is enabled.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }

    public class XtrTransparentCheckBox : CheckBox
    {
        public XtrTransparentCheckBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }

    public class LogoControl : TransparentPictureBox
    {
        public LogoControl()
        {
            // The image is chosen only once here, so logos created earlier keep their image if
            // ProgramType changes later.
            switch (Statics.ProgramType)
            {
                case TypeProgram.Xtra:
                    Image = ProgramResource.XtraTitle;
                    break;

                case TypeProgram.Mini_Xtra:
                    Image = ProgramResource.XtraTitle;
                    break;

                case TypeProgram.GarlaTro_Mini:
                    Image = ProgramResource.GarlaTroMiniTitle;
                    break;

                case TypeProgram.Qawi:
                    Image = ProgramResource.QawiTitle;
                    break;

                // Any program type not listed above, including values added later, shows the
                // GarlaTro title.
                default:
                    Image = ProgramResource.GarlaTroTitle;
                    break;
            }
        }
    }
}
