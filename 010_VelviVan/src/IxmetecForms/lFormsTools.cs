/*
 * Helpers that create and show a notification, and that stack extra controls above its close
 * button, growing the form to make room.
 */
using System.Windows.Forms;
using VelviVan.IxmetecControls;
using System.Drawing;

namespace VelviVan.IxmetecForms
{
    public static class lFormsTools
    {
        public static lFormNotification ShowNotificationS(string _title, string _msg, string _close, bool isRightToLeft)
        {
            lFormNotification rt = new lFormNotification();
            rt.Show(_title, _msg, _close, isRightToLeft);
            return rt;
        }

        public static void AddControl(this lFormNotification Frm, Control Cr)
        {
            Frm.Height += Cr.Height + 10;
            Frm.Controls.Add(Cr);
            Cr.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            // BtClose is anchored to the bottom, so growing the form first moves it down; the new
            // control is then placed 5 pixels above its new top.
            Cr.Location = new Point(5, Frm.BtClose.Top - (Cr.Height + 5));
        }
    }
}
