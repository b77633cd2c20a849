/*
 * A form base that keeps its caption as a language key in Word and links itself to a
 * FormStyle_Controller when created after the program has loaded. ShowMe prepares the whole
 * control tree through lGeneralStaticTools.PrepareControl, which calls PrepareMe to set
 * right-to-left layout and translate the caption through a per-form term cache. It then raises
 * FormLoaded and shows the form as modal or modeless.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.SpLaptikaControls;
using System.Windows.FormControls;


namespace Dalratra.Controls.SpLaptikaControls
{
    public class lpForm : Form
    {
        
        private string _word;
        /// <summary>
        /// Raised by ShowMe with null event args after the controls are prepared and before the
        /// form is shown.
        /// </summary>
        public event EventHandler FormLoaded;
        public string Word
        {
            set
            {
                _word = value;
                Text = _word;
            }
            get
            {
                return _word;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        public lpForm()
        {
            _word = "";
            MyStyler = null; 
            LoacIntialize();
            // A form built before ProgramProperties.ProgramLoaded keeps MyStyler null.
            if (ProgramProperties.ProgramLoaded)
                MyStyler = FormThemeTools.LinkToStyle_Form(this);
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        FormStyle_Controller MyStyler;
        TowStringsValueCollection Trms;
        private void LoacIntialize()
        {
            StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// Uses Program.MainForm as the owner.
        /// </summary>
        public void ShowMe(bool _asModal)
        {
            ShowMe(Program.MainForm, _asModal);
        }        

        public void ShowMe(Form _mainForm, bool _asModal)
        {
            // Before the program is loaded ShowMe returns without preparing or showing the form.
            if (!ProgramProperties.ProgramLoaded) return;
            lGeneralStaticTools.PrepareControl(this,null);
            if (FormLoaded != null) FormLoaded(this, null);
            if (_asModal) this.ShowDialog(_mainForm);
            else this.Show(_mainForm);
        }
        internal string Term(string Trm)
        {
            if (Trms == null) Trms = new TowStringsValueCollection();
            string rs = Trms[Trm];
            // When SpFun.NoText reports no cached text, the term is fetched from
            // ProgramLanguage.Term and stored, so later calls with the same key reuse it.
            if (SpFun.NoText(rs)) Trms[Trm] = rs= ProgramLanguage.Term(Trm);
            return rs;
        }


        public void PrepareMe()
        {
            this.RightToLeftLayout = ProgramProperties.IsRightToLeft;
            this.RightToLeft = ProgramProperties.RightToLeft;

            if (!string.IsNullOrEmpty(_word))
            { Text = Term(_word); }
        }
    }
}
