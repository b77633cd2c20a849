/*
 * Design-time group box tied to the toggle button it was created for: it takes that button's
 * right-to-left setting, attaches ControlDesignTools to itself with rectangle selection off, and
 * re-raises the tools' selections through its own ControlsSelected event. Setting AllowMove to
 * false pins it where it stood.
 */
using System;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.DataEntry.Custumize.Tools;

namespace Dalratra.Controls.Customize {
    public class DsnObdavoGroupBox : ObdavoGroupBox {
        public SpToggleButton MyButtom = null;
        public string LatinText = "";
        public event EventHandler ControlsSelected;
        public ControlDesignTools Dsnr;

        public DsnObdavoGroupBox(SpToggleButton TgB) {
            MyButtom = TgB;
            this.RightToLeft = TgB.RightToLeft;
            Dsnr = new ControlDesignTools(this);
            Dsnr.AllowSelectionRectangle = false;
            Dsnr.ControlsSelected += Dsnr_ControlsSelected;
            // The empty handler keeps ControlsSelected non-null for the forwarding in
            // Dsnr_ControlsSelected.
            ControlsSelected += DsnObdavoGroupBox_ControlsSelected;
        }

        System.Drawing.Point Lcc = new System.Drawing.Point(0, 0);
        private bool _allMv = true;
        public bool AllowMove {
            get { return _allMv; }
            set {
                _allMv = value;
                // Captured on every assignment, so turning AllowMove off pins the box where it is
                // at that moment.
                Lcc = Location;
            }
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            if (!AllowMove) Location = Lcc;
            base.OnLocationChanged(e);
        }

        public void ClearSelection() {
            Dsnr.ClearSelControl();
        }

        private void DsnObdavoGroupBox_ControlsSelected(object sender, EventArgs e) {
            
        }

        void Dsnr_ControlsSelected(object sender, EventArgs e) {
            ControlsSelected(sender, e);
        }


    }
}
