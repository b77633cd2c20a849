/*
 * Raises CurrentControlChanged whenever focus enters any control on the wrapped form, at any
 * nesting depth, and passes that control as sender. The constructor attaches an empty handler, so
 * the event always has a subscriber when a hook fires. Hooks exist only after AffectCurrentChanged
 * is called.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls
{
    public class FormExtraEvents
    {
        public event EventHandler CurrentControlChanged;
        private XtrForm Frm;

        public void AffectCurrentChanged()
        {
            foreach (Control Cr in Frm.Controls)
            {
                AffectCurrentChanged(Cr);
            }
        }

        /// <summary>
        /// Recurses through children, so controls added after this call get no Enter hook.
        /// </summary>
        public void AffectCurrentChanged(Control Cr)
        {
            Cr.Enter += delegate(object sender, EventArgs e)
            {
                CurrentControlChanged(Cr, null);
            };
            foreach (Control C in Cr.Controls) AffectCurrentChanged(C);
        }

        public FormExtraEvents(XtrForm _Frm)
        {
            Frm = _Frm;
            CurrentControlChanged += new EventHandler(FormExtraEvents_CurrentControlChanged);
        }

        void FormExtraEvents_CurrentControlChanged(object sender, EventArgs e)
        {
        }
    }
}
