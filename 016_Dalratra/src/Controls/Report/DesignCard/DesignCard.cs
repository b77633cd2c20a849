/*
 * Defines controls for a design card: image boxes with border settings, a transparent fixed-border
 * label that two other control types reuse unchanged, and a helper that pairs a control with a
 * host in a ControlDesigner. The classes only add public fields, and their behavior comes from
 * their WinForms bases.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Data.SqlTypes;
using Dalratra.Controls.EnterData;

namespace Dalratra.Controls.Report.DesignCard
{
    public class ImageData : ImageBox
    {
        /// <summary>
        /// This field is separate from ImageBox.Borders, so which one is read depends on the
        /// declared type of the reference.
        /// </summary>
        public BorderLines Borders = BorderLines.None;
        public string SourceControl = "";
    }

    public class ImageBox : Dalratra.Controls.EnterData.EnterImageData
    {
        public BorderLines Borders = BorderLines.None;
    }

    public class RecShape : LabelControl
    {
    }

    public class ToggleButtonControl : LabelControl
    {
    }

    public class LabelControl : System.Windows.Forms.Label
    {
        public System.Drawing.Pen LinePen = new Pen(Brushes.Black);
        public BorderLines Borders = BorderLines.None;
        public bool InComand = false;
        public String MainText = "";
        public String MainKey = "";

        public LabelControl()
        {
            this.AutoSize = false;
            // WinForms accepts a Transparent BackColor only after this style is enabled, and
            // setting the color first throws.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Height = 25;
            this.Width = 100;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Refresh();
        }
    }

    public static class DesignTools
    {
        /// <summary>
        /// Passes both controls to a new ControlDesigner, so any attaching happens inside its
        /// constructor.
        /// </summary>
        public static void AddControlToDesign(Control ForControl, Control MainControl)
        {
            ControlDesigner DD = new ControlDesigner(ForControl, MainControl);
        }
    }
}
