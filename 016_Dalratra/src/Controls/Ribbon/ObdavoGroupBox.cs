/*
 * Group box with a transparent background that can be tied to a related Elegant control, which
 * ObdavoToggleButton.MyGroupBox sets and which is otherwise looked up once through
 * ControlsLibraries.FindRelatedControl. A context menu set on the box is also given to that
 * control. When RightToLeft becomes Yes and AutoSetRightToLeft is on, ResitRightToLeft mirrors the
 * child positions and anchors. Word and SetTerm handle the caption's translation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public partial class ObdavoGroupBox : System.Windows.Forms.GroupBox
    {
        private Elegant.Ui.Control _rtlCr;
        /// <summary>
        /// Guards the lookup so it runs at most once, on the first read of RelatedControl.
        /// </summary>
        private bool FirstLoadRelatedControl = true;
        string _rplst = "";
        string wrd = "";
        public bool AutoSetRightToLeft = true;

        public ObdavoGroupBox()
        {
            this.BackColor = Color.Transparent;
            this.RightToLeftChanged += new EventHandler(HjGroupBox_RightToLeftChanged);
        }
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            // Reads the field, not the property, so this never triggers the lookup; a control set
            // later does not get the menu here.
            if (_rtlCr != null)
                _rtlCr.ContextMenuStrip = this.ContextMenuStrip;
        }

        public Elegant.Ui.Control RelatedControl
        {
            get
            {
                // After the first read the stored value is returned as is, even when the lookup
                // found nothing.
                if (FirstLoadRelatedControl)
                {
                    if (_rtlCr == null)
                        _rtlCr = (Elegant.Ui.Control)ControlsLibraries.FindRelatedControl(this);
                    FirstLoadRelatedControl = false;
                }
                return _rtlCr;
            }
            // Assigning does not reset FirstLoadRelatedControl, so assigning null after the first
            // read leaves it null for good.
            set { _rtlCr = value; }
        }
        public string ReplasmentLabel
        {
            get { return _rplst; }
            set { _rplst = value; }
        }
        public string Word
        {
            get { return wrd; }
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }
        private void HjGroupBox_RightToLeftChanged(object sender, EventArgs e)
        {
            // Only a change to Yes mirrors the layout; changing back to No leaves the children
            // where they are.
            if (!AutoSetRightToLeft) return;
            if (RightToLeft == RightToLeft.Yes)
            {
                ResitRightToLeft();
            }
        }
        public void ResitRightToLeft()
        {
            foreach (System.Windows.Forms.Control Ctr in Controls)
            {
                // Children whose names start with "L_" keep their position and anchor.
                if (Ctr.Name.StartsWith("L_"))
                {
                }
                else
                {
                    // Mirrors the child across the box: width 300, child Left 20 and Width 100
                    // gives 300 - (100 + 20) = 180. Running it twice brings the child back to 20.
                    Ctr.Left = this.Width - (Ctr.Width + Ctr.Left);
                    // Only the five listed anchor combinations change; any other anchor, such as
                    // Top|Bottom|Left or all four sides, stays as it is.
                    if (Ctr.Anchor == (AnchorStyles.Top | AnchorStyles.Left))
                        Ctr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    else if (Ctr.Anchor == (AnchorStyles.Top | AnchorStyles.Right))
                        Ctr.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    else if (Ctr.Anchor == (AnchorStyles.Bottom | AnchorStyles.Right))
                        Ctr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                    else if (Ctr.Anchor == (AnchorStyles.Bottom | AnchorStyles.Left))
                        Ctr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    else if (Ctr.Anchor == (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right))
                        Ctr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                }
            }
        }

        public void SetTerm()
        {
            // An empty Word leaves the current Text untouched.
            if (wrd.Length > 0) Text = Translator.Term(wrd);
        }
    }
}
