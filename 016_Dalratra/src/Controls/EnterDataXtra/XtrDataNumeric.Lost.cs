using System.Windows.Forms;

namespace Dalratra.Controls.EnterDataXtra
{
    partial class XtrDataNumeric
    {
        private bool _readOnly;

        /// <summary>A read-only spinner takes no typing and its up/down buttons are off.</summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                foreach (Control C in Controls)
                {
                    if (C is TextBox) ((TextBox)C).ReadOnly = value;
                    else C.Enabled = !value;
                }
            }
        }
    }
}
