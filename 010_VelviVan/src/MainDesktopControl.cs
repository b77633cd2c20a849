/*
 * Builds a desktop layout: two side tab areas, each with a splitter, docked left and right
 * according to RightToLeft, and a central lPagesCollection that fills the space between them.
 * Docking depends on z-order, so the center is brought to the front to take what remains. A later
 * RightToLeft change calls SetRTL on one side's lTabProperties and SetLTR on the other.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using VelviVan.IxmetecControls;

namespace VelviVan
{
    public class MainDesktopControl : Control
    {
        [Browsable(false),
        Bindable(false)]
        public new bool Enabled { get; set; }
        lPagesCollection TbMain = null;
        lTabControlCollection _tabs=null;

        public MainDesktopControl()
        {
            this.Size = new Size(100, 100);
            _tabs = new lTabControlCollection();
            this.RightToLeftChanged += MainDesktopControl_RightToLeftChanged;
            p1Properties = AddTab(true, false);
            p1Properties.BackColor = Color.Gainsboro ;
            p2Properties = AddTab(true, true);
            p2Properties.BackColor = Color.LightGray ;
            TbMain = new lPagesCollection(this);
            TbMain.Dock = DockStyle.Fill;
            TbMain.BackColor = Color.WhiteSmoke;
            this.Controls.Add(TbMain);
            // Bringing it to the front makes it dock last, so its Fill takes only the space left
            // by the side panels.
            TbMain.BringToFront();
        }

        void MainDesktopControl_RightToLeftChanged(object sender, EventArgs e)
        {
            // With RightToLeft on, the left properties get SetRTL and the right get SetLTR;
            // otherwise the two calls are swapped.
            if (this.RightToLeft == RightToLeft.Yes )
            {
                p1Properties.SetRTL();
                p2Properties.SetLTR();
            }
            else
            {
                p1Properties.SetLTR();
                p2Properties.SetRTL();
            }
        }

        lTabProperties p1Properties;
        lTabProperties p2Properties;

        [Category("Main Desktop Control")]
        public lTabProperties TabPropertiesLeft
        {
            get { return p1Properties; }
        }

        [Category("Main Desktop Control")]
        public lTabProperties TabPropertiesRight { get { return p2Properties; } }

        [Category("Main Desktop Control")]
        public lPagesCollection Center { get { return TbMain; } }

        #region Util
        public lTabControlCollection Tabls
        {
            get
            {
                return _tabs;
            }
        }
        /// <summary>
        /// The side is chosen from _tabs.Count, which counts only lTabControl instances. The first
        /// call therefore takes TabsDockStyle1 and the second, lNormalTabControl call takes
        /// TabsDockStyle2. The sides are fixed when this runs.
        /// </summary>
        private lTabProperties  AddTab(bool WithSpltr,bool OnlyControl)
        {
            lTabProperties PropertiesReturn = null;
            Control tc=null;
            if(OnlyControl ) tc=new lNormalTabControl();else
            tc = new lTabControl();
            this.Controls.Add(tc);
            if (WithSpltr)
            {
                tc.Dock = _tabs.Count > 0 ? TabsDockStyle2 : TabsDockStyle1;
                Splitter splt = new Splitter();
                splt.Dock = _tabs.Count > 0 ? TabsDockStyle2 : TabsDockStyle1;
                splt.Width = 3;
                Controls.Add(splt);
                // The splitter is docked to the same side and brought to the front, so it docks
                // after the tab control and sits on its inner edge.
                splt.BringToFront();
                PropertiesReturn = new lTabProperties(tc, splt);
            }
            else
            {
                tc.Dock = DockStyle.Fill;
                tc.BringToFront();
                PropertiesReturn = new lTabProperties(tc);
            }
            // lNormalTabControl instances never enter _tabs, so Tabls lists only lTabControl
            // panels.
            if (tc is lTabControl) _tabs.Add((lTabControl)tc);
            return PropertiesReturn;
        }

        private DockStyle TabsDockStyle1
        {
            get
            {
                return RightToLeft == RightToLeft.Yes ? DockStyle.Right : DockStyle.Left;
            }
        }
        private DockStyle TabsDockStyle2
        {
            get
            {
                return RightToLeft == RightToLeft.Yes ? DockStyle.Left : DockStyle.Right;
            }

        }

        #endregion
    }
}
