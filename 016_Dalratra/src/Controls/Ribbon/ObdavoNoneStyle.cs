/*
 * Ribbon group that swallows window messages numbered 0 before the base handler sees them, and
 * carries a NoneStyleView flag that starts true.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoNoneStyle : ObdavoRibbonGroup
    {
        bool nonStl;
        public bool NoneStyleView
        {
            get
            {
                return nonStl;
            }
            set
            {
                nonStl = value;
            }
        }

        /// <summary>
        /// Any message with number 0 returns without reaching base.WndProc; all others pass
        /// through.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0:
                    return;
            }
            base.WndProc(ref m);
        }

        public ObdavoNoneStyle()
        {
            nonStl = true;
        }
    }
}
