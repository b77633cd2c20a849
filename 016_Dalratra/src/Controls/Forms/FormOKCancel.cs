/*
 * Builds a dialog base with an accept button and a close button near the bottom-right corner;
 * pressing accept first asks SpFun.ReadyForSave about the form, then raises Accepted, and closes
 * the form unless a subscriber sets Cancel. The close button and Escape close the form directly.
 * While AutoSetButtons is true, every size change moves both buttons so they stay 100 pixels apart
 * near the bottom-right corner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Controls.Forms
{
    [DefaultEvent("Accepted")]
    public class FormOKCancel : XtrForm
    {
        /// <summary>
        /// Subscribers can set Cancel on the supplied CancelEventArgs to keep the form open after
        /// the readiness check has passed.
        /// </summary>
        public event CancelEventHandler Accepted;
        internal XtrButton BtAccept;
        internal XtrButton BtClose;
        public FormOKCancel()
        {
            this.BtAccept = new XtrButton();
            this.BtClose = new XtrButton();
            this.BtAccept.Click += new EventHandler(BtAccept_Click);
            this.BtClose.Click += new EventHandler(BtClose_Click);
            this.BtAccept.Size = new System.Drawing.Size(90, 30);
            this.BtClose.Size = new System.Drawing.Size(90, 30);
            this.BtClose.Location = new System.Drawing.Point(85, 222);
            this.BtAccept.Location = new System.Drawing.Point(185, 222);
            this.BtClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            this.BtAccept.DefaultSmallImage = ProgramResource.BtAccept;

            this.BtAccept.Word = "موافق";
            this.BtClose.Word = "إغلاق";
            this.BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtAccept.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Controls.AddRange(new Control[] { this.BtAccept, this.BtClose });

            // The empty handler keeps Accepted non-null, so BtAccept_Click can raise it without a
            // null check even when no caller subscribed.
            this.Accepted += new CancelEventHandler(FormOKCancel_Accepted);
            this.SizeChanged += new EventHandler(FormOKCancel_SizeChanged);
            this.Shown += new EventHandler(FormOKCancel_Shown);
            // Makes Escape click BtClose, which closes the form.
            this.CancelButton = this.BtClose;
        }

        void FormOKCancel_Shown(object sender, EventArgs e)
        {
        }

        void FormOKCancel_SizeChanged(object sender, EventArgs e)
        {
            if (AutoSetButtons)
            {
                SetBtsLoc();
            }
        }
        private void SetBtsLoc()
        {
            // Offsets are taken from the outer size, e.g. a 400x300 form puts BtClose at (185,222)
            // and BtAccept at (285,222).
            this.BtClose.Location = new System.Drawing.Point(this.Width - 215, this.Height - 78);
            this.BtAccept.Location = new System.Drawing.Point(this.Width - 115, this.Height - 78);
        }
        internal bool AutoSetButtons = true;

        void FormOKCancel_Accepted(object sender, CancelEventArgs e)
        {
        }

        void BtClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        internal void BtAccept_Click(object sender, EventArgs e)
        {
            // Nothing is raised and the form stays open when ReadyForSave returns false.
            if (SpFun.ReadyForSave(this, this))
            {
                CancelEventArgs c = new CancelEventArgs();
                Accepted(this, c);
                if (!c.Cancel)
                    this.Close();
            }
        }
        public void SetAccepted()
        {
            // Runs the same accept path as a click, passing a null sender and null arguments.
            BtAccept_Click(null, null);
        }
    }
}
