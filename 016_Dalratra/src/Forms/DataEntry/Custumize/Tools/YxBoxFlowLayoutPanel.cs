/*
 * A flow panel that lays out BoxViewControl boxes and lets a mouse click pick one. AddBox builds
 * each box from the panel's font, fore colour, BoxSize and SingleFillColor and hooks its
 * mouse-down handler. The handler unselects every other selected box before selecting the clicked
 * one, and Value reports the selected box's name.
 */
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Explorer;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class YxBoxFlowLayoutPanel : TrFlowLayoutPanel
    {
        public bool SingleFillColor;
        public Size BoxSize;

        /// <summary>
        /// Returns the Name of the first selected box, or an empty string when none is selected.
        /// </summary>
        public string Value
        {
            get
            {
                foreach (Control C in Controls)
                {
                    if (C is BoxViewControl && ((BoxViewControl)C).IsSelected) return C.Name;
                }
                return "";
            }
        }
        public YxBoxFlowLayoutPanel()
        {
            SingleFillColor = false;
            BoxSize = new Size(125, 125);
        }

        /// <summary>
        /// BoxSize and SingleFillColor are copied when the box is created, so changing them later
        /// leaves boxes already added unchanged.
        /// </summary>
        public BoxViewControl AddBox(string BName, string BText)
        {
            var Bt = new BoxViewControl {Name = BName, Text = BText, Font = Font, Size = BoxSize, SingleFillColor = SingleFillColor, ForeColor = ForeColor};
            Bt.MouseDown += Bt_MouseDown;
            Controls.Add(Bt);
            return Bt;
        }

        private void Bt_MouseDown(object sender, MouseEventArgs e)
        {
            // Only boxes whose selection changed are refreshed, which repaints them without the
            // gold outline.
            foreach (Control C in Controls) if (C is BoxViewControl) if (((BoxViewControl)C).IsSelected) { ((BoxViewControl)C).IsSelected = false; ((BoxViewControl)C).Refresh(); }
            ((BoxViewControl)sender).IsSelected = true;
            ((BoxViewControl)sender).Refresh();

        }

        public bool ControlExists(string BName)
        {
            return Controls.IndexOfKey(BName) > -1;
        }

        /// <summary>
        /// An unknown name yields null, and a control that is not a BoxViewControl makes the cast
        /// throw.
        /// </summary>
        public BoxViewControl this[string BName]
        {
            get
            {
                return (BoxViewControl)Controls[BName];
            }
        }
        public BoxViewControl this[int BIndex]
        {
            get
            {
                return (BoxViewControl)Controls[BIndex];
            }
        }
    }

}
