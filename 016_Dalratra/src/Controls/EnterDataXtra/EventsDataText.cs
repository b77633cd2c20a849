/*
 * Wraps an XtrDataText and re-raises its TextChanged as its own TextChanged, with the inner text
 * box as sender. The event is passed on only when the owning DataForm is neither showing data nor
 * setting a new record and HoldBack is false, so changes made while a record is filled or reset
 * reach no handler.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Controls.EnterDataXtra
{
    public class EventsDataText
    {
        public event EventHandler TextChanged;
        public bool HoldBack;
        DataForm Frm;
        XtrDataText Cr;
        Timer Tmr;
        //----------------------------------------------------
        public string Text { 
            get { return Cr.Text; }
            set { Cr.Text = value; }
        }
        bool ControlReady {
            // Both form flags are read on every change, so the form passed in must not be null.
            get { if (Frm.InShowData || Frm.InSetNewRecord) return false; else return !HoldBack; }
        }
        //----------------------------------------------------
        public EventsDataText(XtrDataText txt, DataForm _nfrm) {
            Frm = _nfrm;
            Cr = txt;
            Cr.TextChanged += new EventHandler(Cr_TextChanged);
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            if (TextChanged != null) TextChanged(Cr, e);
        }

        private void Cr_TextChanged(object sender, EventArgs e)
        {
            if (!ControlReady) return;
            if (TextChanged != null) TextChanged(Cr, e);
        }
    }
}
