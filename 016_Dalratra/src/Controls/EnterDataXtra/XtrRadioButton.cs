/*
 * Radio buttons grouped by hand: when a prepared button becomes checked it unchecks every sibling
 * of the same two types in its parent. Each button can also show or hide a linked control with its
 * checked state. The nested XtrDataRadio maps a record field to the checked state by comparing it
 * with CheckedValue and reports itself as 0 or 1.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrRadioButton : Elegant.Ui.RadioButton
    {
        private string _wrd;
        private bool Prepared;
        private Control _mCr;

        public string Word
        {
            get { return _wrd; }
            set
            {
                _wrd = value;
                this.Text = _wrd;
            }
        }

        public void PrepareMe()
        {
            // Replaces the raw Word with its translation; until this runs, checking does not
            // uncheck siblings.
            this.Text = Translator.Term(_wrd);
            Prepared = true;
        }

        public XtrRadioButton()
        {
            _wrd = "";
            Prepared = false;
            _mCr = null;
            this.CheckedChanged += new EventHandler(XtrRadioButton_CheckedChanged);
        }

        private void XtrRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (Prepared && this.Checked)
                for (Int32 i = 0; i < this.Parent.Controls.Count; i++)
                {
                    string cn = this.Parent.Controls[i].GetType().Name;
                    // Matches by exact type name, so a subclass with another name is not
                    // unchecked.
                    if (cn == "XtrRadioButton" || cn == "XtrDataRadio")
                    {
                        // Siblings sharing this button's Name are skipped. Each one unchecked runs
                        // this handler again and hides its own linked control.
                        if (this.Parent.Controls[i].Name != this.Name)
                            ((XtrRadioButton)this.Parent.Controls[i]).Checked = false;
                    }
                }
            // Runs even before PrepareMe.
            if (_mCr != null) _mCr.Visible = this.Checked;
        }

        public Control MyControl
        {
            get { return _mCr; }
            set { _mCr = value; }

        }


        public class XtrDataRadio : XtrRadioButton
        {

            private bool _autoLoad;
            private bool _autoSave;
            private string _fld;
            private Int32 _vlu;
            private bool _dfVal;
            public bool AutoLoadFromRecord
            {
                get { return _autoLoad; }
                set { _autoLoad = value; }
            }

            public bool AutoSaveFromRecord
            {
                get { return _autoSave; }
                set { _autoSave = value; }
            }

            public string SaveInField
            {
                get { return _fld; }
                set { _fld = value; }
            }

            public Int32 CheckedValue
            {
                get { return _vlu; }
                set { _vlu = value; }
            }

            public bool DefaultValue
            {
                get { return _dfVal; }
                set { _dfVal = value; }
            }

            public void SetNew()
            {
                this.Checked = _dfVal;
            }

            public void SetValue(Dalratra.Classes.TBReader Ord)
            {
                // Checked only when the field's number equals CheckedValue; with
                // AutoLoadFromRecord off the state is kept.
                if (_autoLoad)
                    this.Checked = SpFun.CNumber(Ord[_fld]) == _vlu;
            }

            public  byte Value
            {
                get
                {
                // 1 when checked and 0 otherwise.
                return Convert.ToByte(Checked);
                }
            }

            public XtrDataRadio()
            {
                _autoLoad = true;
                _autoSave = true;
                _fld = "";
                _vlu = 0;
                _dfVal = false;
            }


        }


    }
}
