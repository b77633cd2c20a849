/*
 * Stacks panels vertically inside one control, with a 5 pixel splitter between each pair. Each new
 * panel fills the remaining space and every earlier one is docked to the top. Their heights are
 * spread again whenever the control resizes or a panel is shown or hidden, and a hidden panel
 * hides its splitter too.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.MainForms;
using EvteRio.Windows.iGridLib;
namespace Dalratra.Controls.ElnoRa
{
    public class spMultiPanels : Control
    {
        public List<spPanel> Panels;
        public void PrepareMe()
        {
            RightToLeft = ProgramProperties.RightToLeft;
            foreach (spPanel pnl in Panels)
                pnl.PrepareMe();
            BackColor = ProgramProperties.StyleFormColor;
        }
        public spMultiPanels() : base()
        {
            Panels = new List<spPanel>();
        }
        public spPanel AddPanel()
        {
            return AddPanel("");
        }
        /// <summary>
        /// Bringing the new panel to the front makes WinForms dock it after the Top panels, so it
        /// fills what they leave. The first panel gets no splitter because the control is empty
        /// then.
        /// </summary>
        public spPanel AddPanel(string _word)
        {
            foreach (spPanel pnl in Panels)
                pnl.Dock = DockStyle.Top;
            Splitter _spltr = null;
            if (Controls.Count > 0)
                _spltr = AddSplitter();
            spPanel _pnl = new spPanel(_spltr);
            _pnl.Word = _word;
            _pnl.Size = new Size(100, 100);
            _pnl.Dock = DockStyle.Fill;
            Panels.Add(_pnl);
            Controls.Add(_pnl);
            _pnl.BringToFront();
            _pnl.VisibleChanged += new EventHandler(Pnl_VisibleChanged);
            return _pnl;
        }

        private void Pnl_VisibleChanged(object sender, EventArgs e)
        {
            ResitSizes();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ResitSizes();
        }
        /// <summary>
        /// Each visible panel except the filling one gets an equal share of the height minus 5 for
        /// its splitter: height 400 and three visible panels give 128 each.
        /// </summary>
        private void ResitSizes()
        {
            List<spPanel> Pnls = GetCurrentPanels();
            if (Pnls.Count < 1)
                return;
            int p = Height / Pnls.Count;
            p -= 5;
            foreach (spPanel _pnl in Pnls)
            {
                if (_pnl.Dock != DockStyle.Fill)
                {
                    _pnl.Height = p;
                }
            }
        }
        private List<spPanel> GetCurrentPanels()
        {
            List<spPanel> _lst = new List<spPanel>();
            foreach (spPanel _pnl in Panels)
            {
                if (_pnl.Visible)
                    _lst.Add(_pnl);
            }
            return _lst;
        }
        private Splitter AddSplitter()
        {
            Splitter _spltr = new Splitter();
            Controls.Add(_spltr);
            _spltr.Dock = DockStyle.Top;
            _spltr.Width = _spltr.Height = 5;
            _spltr.BringToFront();
            return _spltr;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            foreach (Control _cr in Panels)
                _cr.BackColor = BackColor;
        }
    }

    /// <summary>
    /// A panel with a caption word and the splitter above it, which is null for the first panel.
    /// </summary>
    public class spPanel : Panel
    {
        public string Word = "";
        public Splitter MySplitter = null;

        public spPanel(Splitter sptr)
            : base()
        {
            MySplitter = sptr;
        }

        /// <summary>
        /// Replaces Word with its translated term and prepares every child control for the current
        /// language.
        /// </summary>
        public void PrepareMe()
        {
            RightToLeft = ProgramProperties.RightToLeft;
            if (Word.Length > 0)
                Word = ProgramLanguage.Term(Word);
            foreach (Control c in Controls)
                Voids.PrepareForLanguage(c, this);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (MySplitter != null)
                MySplitter.Visible = Visible;
        }
    }
}
