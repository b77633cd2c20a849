/*
 * Hosts a KnownColorSelector anchored to the top, bottom and left edges, and keeps its width at
 * four fifths of the control's width whenever the control is resized.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.KnownColorSelectorClasses;

namespace Dalratra.Controls.XtraControls.KnownColorSelectorClasses
{
    public class ColorsSwitch : Control
    {
        private Elegant.Ui.Button BtNone;
        private KnownColorSelector Sltr;

        public ColorsSwitch()
        {
            BtNone = new Elegant.Ui.Button();
            Sltr = new KnownColorSelector();
            SetStyle(ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            Sltr.Height = Height;
            Sltr.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            Sltr.Location = new Point(0, 0);
            Controls.Add(Sltr);
            SizeChanged += new System.EventHandler(ColorsSwitch_SizeChanged);
            // The size is set after the SizeChanged handler is attached, so the selector gets its
            // width at construction and not only on a later resize.
            Size = new Size(150, 100);
        }

        private void ColorsSwitch_SizeChanged(object sender, EventArgs e)
        {
            // Width / 5 is integer division, so for the default width of 150 the selector is 150 -
            // 30 = 120 pixels wide, and for a width of 152 it is 152 - 30 = 122.
            Sltr.Width = Width - Width / 5;
        }

        public void PrepareMe()
        {

        }
    }

}
