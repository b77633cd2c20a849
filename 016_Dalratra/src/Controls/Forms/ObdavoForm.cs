/*
 * Base form that carries a context menu strip, a Word value, a right-to-left flag and an
 * AfterPrepare event; ActivePrepared raises that event, and ShowMyContext shows the menu when
 * UseMyContextMenu is true.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls;

namespace Dalratra.Controls.Forms
{
    public class ObdavoForm : Form
    {
        private string _word = "";
        public event EventHandler AfterPrepare;
        public string Word
        {
            get { return _word; }
            // Unlike EmptyForm.Word, this setter only stores the value and leaves the caption
            // alone.
            set { _word = value; }
        }
        internal ObdavoContexMenuStrip MyCont = new ObdavoContexMenuStrip();
        private bool _CtmContex = false;
        private bool ShowMyContext()
        {
            if (_CtmContex)
            {
                // The calling thread is blocked about 100 ms before and after the menu appears at
                // client point (200,200); the return value tells whether the menu was shown.
                System.Threading.Thread.Sleep(100);
                MyCont.Show(this, 200, 200);
                System.Threading.Thread.Sleep(100);
                return true;
            }
            else
                return false;
        }
        public bool UseMyContextMenu
        {
            get { return _CtmContex; }
            set { _CtmContex = value; }
        }
        public void ActivePrepared()
        {
            AfterPrepare(this, new EventArgs());
        }
        private bool _rightToLeftSupport = true;
        public bool RightToLeftSupport
        {
            get { return _rightToLeftSupport; }
            set { _rightToLeftSupport = value; }
        }
        public ObdavoForm()
        {
            InitializeComponent();
            // The empty handler keeps AfterPrepare non-null, so ActivePrepared can raise it even
            // with no other subscribers.
            AfterPrepare += new EventHandler(ObdavoRibbonForm_AfterPrepare);
        }
        void ObdavoRibbonForm_AfterPrepare(object sender, EventArgs e)
        {
        }
        private void InitializeComponent()
        {
        }
    }
}
