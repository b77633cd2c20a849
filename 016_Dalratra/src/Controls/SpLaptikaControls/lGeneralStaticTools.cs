/*
 * Shared setup for the styled controls. InitializeTools copies the program's form colour into
 * GeneralStyle, together with a palette chosen by ProgramProperties.DefaultStyle, and assigns the
 * form icon once. PrepareControl walks a control tree: it lets each localizable control type
 * prepare itself and hands any other control to Voids.PrepareForLanguage. It descends into child
 * controls only below lpForm instances.
 */
using VelviVan.IxmetecControls;
using Dalratra.Classes;
using System.Windows.Forms;
using Dalratra.Controls.SpLaptikaControls;

namespace Dalratra.Controls.SpLaptikaControls
{
    public static class lGeneralStaticTools
    {
        /// <summary>
        /// Cleared on the first call that gets past the ProgramLoaded check, so the icon is
        /// assigned once even if InitializeTools runs again.
        /// </summary>
        static bool FirstTime = true;
        public static void InitializeTools()
        {
            // Before the program is loaded nothing changes, not even FirstTime, so a later call
            // still does the full setup including the icon.
            if ( !ProgramProperties.ProgramLoaded) return;
            GeneralStyle.StyledFormBackColor = ProgramProperties.StyleFormColor;
            // Styles 0 and 5 share a palette, as do 2 and 7. Any number not listed uses the same
            // colours as 2 and 7; for example, style 6 reaches default and gets a DimGray border
            // and header with Black text.
            switch (ProgramProperties.DefaultStyle)
            {
                case 0 :
                case 5:
                    GeneralStyle.StyledForm_borderColor = System.Drawing.Color.Silver;
                    GeneralStyle.StyledForm_clr1 = System.Drawing.Color.White;
                    GeneralStyle.StyledForm_HeaderBackcolor = System.Drawing.Color.Blue;
                    GeneralStyle.StyledForm_ForeColor = System.Drawing.Color.DarkBlue;
                    break;
                case 1:
                    GeneralStyle.StyledForm_borderColor = System.Drawing.Color.DarkGray;
                    GeneralStyle.StyledForm_clr1 = System.Drawing.Color.White;
                    GeneralStyle.StyledForm_HeaderBackcolor = System.Drawing.Color.Gray;
                    GeneralStyle.StyledForm_ForeColor = System.Drawing.Color.DimGray;
                    break;
                case 2:
                case 7:
                    GeneralStyle.StyledForm_borderColor = System.Drawing.Color.DimGray;
                    GeneralStyle.StyledForm_clr1 = System.Drawing.Color.White;
                    GeneralStyle.StyledForm_HeaderBackcolor = System.Drawing.Color.DimGray;
                    GeneralStyle.StyledForm_ForeColor = System.Drawing.Color.Black;
                    break;
                case 3:
                    GeneralStyle.StyledForm_borderColor = System.Drawing.Color.DarkGray;
                    GeneralStyle.StyledForm_clr1 = System.Drawing.Color.White;
                    GeneralStyle.StyledForm_HeaderBackcolor = System.Drawing.Color.Gray;
                    GeneralStyle.StyledForm_ForeColor = System.Drawing.Color.Black;
                    break;
                case 4:
                    GeneralStyle.StyledForm_borderColor = System.Drawing.Color.Silver;
                    GeneralStyle.StyledForm_clr1 = System.Drawing.Color.White;
                    GeneralStyle.StyledForm_HeaderBackcolor = System.Drawing.Color.SteelBlue;
                    GeneralStyle.StyledForm_ForeColor = System.Drawing.Color.DarkBlue;
                    break;
                default:
                    GeneralStyle.StyledForm_borderColor = System.Drawing.Color.DimGray;
                    GeneralStyle.StyledForm_clr1 = System.Drawing.Color.White;
                    GeneralStyle.StyledForm_HeaderBackcolor = System.Drawing.Color.DimGray;
                    GeneralStyle.StyledForm_ForeColor = System.Drawing.Color.Black;
                    break;
            }
            if (FirstTime)
            {
                FirstTime = false;
                // Xtra builds get the MiniXtra icon; all other program types get MiniIcon.
                GeneralStyle.StyledFormIcon = Statics.ProgramType== TypeProgram.Xtra ?
                            ProgramResource.MiniXtra : ProgramResource.MiniIcon;
            }
        }

        /// <summary>
        /// Cr is the control to prepare, and MCr is passed on only to Voids.PrepareForLanguage.
        /// ShowMe starts with the form itself and null, and each recursive call passes the form as
        /// MCr.
        /// </summary>
        public static void PrepareControl(Control Cr,Control MCr)
        {
            // Set only for an lpForm. For every other control type its child controls are not
            // visited here and are left to whatever its own PrepareMe or Voids.PrepareForLanguage
            // does.
            bool rc = false;
            if (Cr is lpForm)
            {
                (Cr as lpForm).PrepareMe();
                rc = true;
            }
            else if (Cr is lButton)
                (Cr as lButton).PrepareMe();
            else if (Cr is lChackBox)
                (Cr as lChackBox).PrepareMe();
            else if (Cr is Controls.ElnoRa.SpDataControls.lSearchData)
                (Cr as Controls.ElnoRa.SpDataControls.lSearchData).PrepareMe();
            else
                Voids.PrepareForLanguage(Cr, MCr);
            if (rc)
            {
                // Each child is prepared with the form as its parent argument. A child that is
                // itself an lpForm is walked in turn.
                foreach (Control C in Cr.Controls) PrepareControl(C, Cr);
            }
        }
        
    }
}
