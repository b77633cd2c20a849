using System.Windows.Forms;

namespace Dalratra.Controls.Ribbon
{
    partial class ObdavoProgressBar
    {
        private ProgressBarStyle _style = ProgressBarStyle.Blocks;
        private Timer _marquee;

        /// <summary>Marquee: while shown, the bar fills again and again (work of unknown length).</summary>
        public ProgressBarStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                if (value == ProgressBarStyle.Marquee && _marquee == null)
                {
                    _marquee = new Timer { Interval = 100 };
                    _marquee.Tick += (s, e) => { if (Visible) Value = Value >= Maximum ? 0 : Value + Maximum / 20; };
                    _marquee.Start();
                }
                else if (value != ProgressBarStyle.Marquee && _marquee != null)
                {
                    _marquee.Dispose();
                    _marquee = null;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _marquee != null) _marquee.Dispose();
            base.Dispose(disposing);
        }
    }
}
