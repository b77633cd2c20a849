/*
 * Drop-down color selector whose large icon shows the chosen font color: on each value change it
 * paints a strip of the font color image with Value, or restores the plain image when Value is
 * Empty.
 */
using System;
using System.Drawing;

using Dalratra.Classes;

namespace Dalratra.Controls.XtraControls
{
    public class FontColorChanger : DropDownColorSelector
    {
        public new void PrepareMe()
        {
            base.PrepareMe();
        }
        public FontColorChanger()
            : base()
        {
            ValueChanged += new EventHandler(this.ForColorChanger_ValueChanged);
        }
        private void ForColorChanger_ValueChanged(object sender, EventArgs e)
        {
            if (Value != Color.Empty)
                DefaultLargeImage = SpFun.ReplaceColor(ProgramResource.FontColor, Value, new Rectangle(1, 44, 40, 6));
            else
                DefaultLargeImage = ProgramResource.FontColor;
        }
    }
}
