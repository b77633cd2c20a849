/*
 * Stacks a YXDigitalTimeDateSelector above an XtrDataDate in a fixed 155x88 control and keeps the
 * two in step. A date entered in the lower box is pushed into the selector with SetDate, and the
 * date part of a non-null selector value is copied back into the box. The InChange flag stops each
 * copy from echoing back. EndEdit is raised when the selector signals PublicSet, or when Enter or
 * Escape is pressed in the date box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterData.YXDateTime;

namespace Dalratra.Controls.EnterData.YXDateTime
{

    public class YxDateTime : Control
    {
        public event EventHandler EndEdit;

        YXDigitalTimeDateSelector TxB;
        XtrDataDate TxD;
        /// <summary>
        /// Set while one half is being updated from the other, so the ValueChanged raised by the
        /// updated half returns at once instead of looping.
        /// </summary>
        bool InChange;

        public DateTime? DefaultDate
        {
            get { return TxB.DefaultDate; }
            set { TxB.DefaultDate = value; }
        }

        public DateTime? Value
        {
            set
            {
                TxB.Value = value;
            }
            get
            { return TxB.Value; }
        }

        public event EventHandler ValueChanged;

        public YxDateTime()
        {
            InChange = false;

            this.MaximumSize = this.MinimumSize = this.Size = new Size(155, 44 * 2);
            TxB = new YXDigitalTimeDateSelector();
            TxB.Location = new Point(0, 0);
            TxD = new XtrDataDate();
            // At y 66: the selector's fixed 64-pixel height plus a 2-pixel gap.
            TxD.Location = new Point(0, TxB.Height + 2);
            TxD.Width = Width;
            TxD.LabelAreaWidthTemplate = "";
            TxD.TextAlign = HorizontalAlignment.Center;
            TxD.AllowNullValues = true;
            TxB.ValueChanged += TxB_ValueChanged;
            TxD.ValueChanged += TxD_ValueChanged;
            ValueChanged += YxDateTime_ValueChanged;
            this.Controls.Add(TxB);
            this.Controls.Add(TxD);
            EndEdit += YxDateTime_EndEdit;
            TxB.PublicSet += TxB_PublicSet;
            TxD.KeyDown += TxD_KeyDown;
            // Text changes in the inner time control raise ValueChanged directly, in addition to
            // the synchronising handlers below.
            TxB.Txb.TextChanged += Txb_TextChanged;
        }

        void Txb_TextChanged(object sender, EventArgs e)
        {
            ValueChanged(this, null);
        }

        void TxD_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Escape:
                    EndEdit(this, e);
                    break;
            }
        }

        void TxB_PublicSet(object sender, EventArgs e)
        {
            EndEdit(this, e);
        }

        void YxDateTime_EndEdit(object sender, EventArgs e)
        {
        }

        void YxDateTime_ValueChanged(object sender, EventArgs e)
        {
        }

        void TxD_ValueChanged(object sender, EventArgs e)
        {
            if (InChange == true)
                return;
            InChange = true;
            // A DateValue of 0 or less counts as no date and clears the selector.
            if (TxD.DateValue > 0)
                TxB.SetDate(TxD.Value);
            else
                TxB.SetDate(null);
            ValueChanged(this, e);
            InChange = false;
        }

        void TxB_ValueChanged(object sender, EventArgs e)
        {
            if (InChange == true)
                return;
            InChange = true;
            // A null time value leaves the date box untouched and raises no ValueChanged; the flag
            // is cleared before the early return so later changes are not blocked.
            if (TxB.Value == null)
            {
                InChange = false;
                return;
            }

            // Copies only the date part, and skips it when it equals DefaultDate; a null
            // DefaultDate never compares equal, so in that case the copy always happens.
            if (DefaultDate != (TxB.Value.Value.Date))
                TxD.Value = TxB.Value.Value.Date;
            ValueChanged(this, e);
            InChange = false;
        }

        /// <summary>
        /// The selector's PrepareMe subscribes it to its time control's ValueChanged, so
        /// TxB_ValueChanged is reached only after this runs.
        /// </summary>
        public void PrepareMe()
        {
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
            TxB.PrepareMe();
            TxD.PrepareMe();
        }
    }
}
