using System;
using System.Drawing;

/// <summary>
/// The Dalratra.Controls.XtraControls namespace contains DalratraControl classes that provide user interface elements
/// that Support special features for your application.
/// </summary>
namespace Dalratra.Controls.XtraControls
{
    /// <summary> 
    /// پالت انتخاب رنگ 
    /// </summary>
    public class BackColorChanger : Dalratra.Controls.XtraControls.DropDownColorSelector
    {
        /// <summary>
        /// سازنده شی Pallete
        /// </summary>
        public BackColorChanger()
        {
            this.DefaultLargeImage = Dalratra.Classes.ProgramResource.BackColor;
            this.ValueChanged += BackColorChanger_ValueChanged;
        }

        void BackColorChanger_ValueChanged(object sender, EventArgs e)
        {
            Color ColorValue = this.Value;
            if (ColorValue == Color.Empty)
                this.DefaultLargeImage = Dalratra.Classes.ProgramResource.BackColor;
            else
            {
                Image img = Dalratra.Classes.ProgramResource.BackColor;
                img = Dalratra.Classes.SpFun.ReplaceColor((Bitmap)img, ColorValue, 
                    new Rectangle(0, 43, 20, 6));
                img = Dalratra.Classes.SpFun.ReplaceColor((Bitmap)img, ColorValue, 
                    new Rectangle(2, 42, 16, 4));
                img = Dalratra.Classes.SpFun.ReplaceColor((Bitmap)img, ColorValue,
                    new Rectangle(4, 41, 12, 1));

                img = Dalratra.Classes.SpFun.ReplaceColor((Bitmap)img, ColorValue,
                    new Rectangle(7, 18, 4, 20));

                img = Dalratra.Classes.SpFun.ReplaceColor((Bitmap)img, ColorValue,
                    new Rectangle(9, 14, 10, 4));
                img = Dalratra.Classes.SpFun.ReplaceColor((Bitmap)img, ColorValue,
                    new Rectangle(8, 15, 14, 4));
                img = Dalratra.Classes.SpFun.ReplaceColor((Bitmap)img, ColorValue,
                    new Rectangle(9, 19, 6, 3));
                this.DefaultLargeImage = img;
            }
        }

    }
}
