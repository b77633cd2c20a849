/*
 * A collapsible group panel: a header strip docked at the top holds the tool buttons, above a body
 * that holds the group's content. Its Controls property returns the body's collection, so content
 * added through it is stacked vertically and the group grows to fit. The constructor adds a close
 * button. Clicking it hides the header and body and starts a timer that shrinks the group 20 px
 * per tick and finally removes it from its parent.
 */
using System;
using System.Collections.Generic;

namespace VelviVan.IxmetecControls
{
    public class lGroupControl : System.Windows.Forms.Control
    {
        System.Windows.Forms.Timer Tmr = null;
        VelviVan.IxmetecControls.lHeaderStrip HeaderStrip = null;
        VelviVan.IxmetecControls.lGroupBody Body = null;
        lTabControl myTabPage = null;
        public System.Windows.Forms.DockStyle ToolDockStyle
        {
            get
            {
                return this.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Right;
            }
        }

        /// <summary>
        /// Hides Control.Controls: callers get the body's collection, while the constructor uses
        /// base.Controls to place the header and body on the group itself. Code holding the group
        /// as a plain Control reaches the real collection.
        /// </summary>
        public System.Windows.Forms.Control.ControlCollection Controls
        {
            get
            {
                return Body.Controls;
            }
        }

        public lToolButton AddToolButton(System.Drawing.Image Icn)
        {
            lToolButton _res = new lToolButton();
            _res.Icon = Icn;
            _res.Size = new System.Drawing.Size(18, 18);
            _res.MaximumSize = new System.Drawing.Size(18, 18);
            // Buttons line up leftward from the right edge. With 18 px buttons and 2 px gaps, the
            // first sits at strip width minus 22 and the second at minus 42; vertically, (28 - 18)
            // / 2 = 5 in a 28 px strip.
            _res.Location = new System.Drawing.Point(HeaderStrip.Width - ((HeaderStrip.Controls.Count + 1) * (_res.Size.Width + 2)) - 2, (HeaderStrip.Height - _res.Size.Height) / 2);
            // Anchoring to the near edge keeps each button in place when the strip resizes.
            _res.Anchor = this.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? System.Windows.Forms.AnchorStyles.Left : System.Windows.Forms.AnchorStyles.Right;
            _res.IconSize = GeneralStyle.IconSize;
            HeaderStrip.Controls.Add(_res);
            return _res;
        }

        lToolButtonJob TmrJob = lToolButtonJob.None;
        public lGroupControl(lTabControl _mp, int _forWidth, string _text, System.Drawing.Image _icn)
        {
            myTabPage = _mp;
            HeaderStrip = new lHeaderStrip();
            this.Size = new System.Drawing.Size(_forWidth, 100);
            base.Controls.Add(HeaderStrip);
            HeaderStrip.Text = _text;
            HeaderStrip.Dock = System.Windows.Forms.DockStyle.Top;
            HeaderStrip.Icon = _icn;
            Body = new VelviVan.IxmetecControls.lGroupBody(this);
            base.Controls.Add(Body);
            Body.Dock = System.Windows.Forms.DockStyle.Fill;
            // Bringing the body to the front makes it dock after the header, so Fill takes only
            // the space below the header.
            Body.BringToFront();
            Body.ControlAdded += new System.Windows.Forms.ControlEventHandler(Body_ControlAdded);

            lToolButton tb_Close = AddToolButton(Properties.Resources.Pic001);
            tb_Close.Click += new EventHandler(lGroupControl_Click);
        }

        void Body_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            // Assumes the newly added control is the last one in the collection.
            System.Windows.Forms.Control _newc = Body.Controls[Body.Controls.Count - 1];
            _newc.Size = new System.Drawing.Size(Body.Width - 10, _newc.Height);
            _newc.Location = new System.Drawing.Point(5, GetNewTop());
            _newc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            while (_newc.Top + _newc.Height > Body.Height - 20) this.Height += 30;
        }
        int GetNewTop()
        {
            // New controls start at y = 8, or 2 px below the lowest bottom edge of the earlier
            // controls. The loop skips the last control, which is the one being placed.
            int _res = 8;
            int _curd = 0;
            for (int i = 0; i < Body.Controls.Count - 1; i++)
            {
                _curd = Body.Controls[i].Top + Body.Controls[i].Height + 2;
                if (_curd > _res) _res = _curd;
            }
            return _res;
        }

        void lGroupControl_Click(object sender, EventArgs e)
        {
            HeaderStrip.Visible = false;
            Body.Visible = false;
            // Ticks every 10 ms to drive the shrinking.
            CheckTimer(lToolButtonJob.Close, 10);
        }
        private void CheckTimer(lToolButtonJob _job, int Prd)
        {
            this.TmrJob = _job;
            if (Tmr == null)
            {
                // Created once and reused for later jobs.
                Tmr = new System.Windows.Forms.Timer();
                Tmr.Tick += new System.EventHandler(Tmr_Tick);
            }
            Tmr.Interval = Prd;
            Tmr.Start();
        }
        private void Tmr_Tick(object sender, EventArgs e)
        {
            switch (TmrJob)
            {
                case lToolButtonJob.Close:
                    // Returns without stopping the timer, so it keeps ticking until CloseMe stops
                    // it.
                    this.CloseMe();
                    return;
                default:
                    break;
            }
            Tmr.Stop();
        }
        private void StopTimer()
        {
            TmrJob = lToolButtonJob.None;
            Tmr.Stop();
        }
        private void CloseMe()
        {
            // Shrinks 20 px per tick while taller than 25 px; e.g. 100 goes to 80, 60, 40 and 20,
            // and the next tick removes the group.
            if (this.Height > 25) this.Height -= 20;
            else
            {
                this.StopTimer();
                this.Parent.Controls.Remove(this);
            }
        }
        private void myTabPage_SizeChanged(object sender, EventArgs e)
        {

        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            this.DrawAll(e.Graphics);
        }

        public void DrawAll(System.Drawing.Graphics f)
        {

        }
        

    }
}
