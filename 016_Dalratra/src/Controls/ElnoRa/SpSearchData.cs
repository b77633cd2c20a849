/*
 * Shows one record picked by key. SearchAutoType chooses the source table, id column, display
 * columns and extra columns through SetSearchConsts, which runs only after the program has loaded.
 * Assigning Value runs SetValue, which queries the source for that key. The display columns become
 * the main text and each non-empty extra column becomes one more drawn line. A mouse up, unless
 * cancelled by WillSearch, opens an XtrSearchClass search, and its first returned key goes back
 * through SetValue.
 */
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Dalratra.Controls.ElnoRa
{
    public class SpSearchData : TestListTexts
    {
        public event CancelEventHandler WillSearch;
        public event EventHandler ValueChanged;
        public SpSearchData()
        {
            _vlu = "";
            extraCondition = "";
            _svFld = "";
            _tp = ICardType.None;
            _retFlds = "";
            _idField = "";
            _srhsource = "";
            RtFlds = new string[] { };
            Etrm = "";
            _fmrKy = "";

            // Keeps WillSearch non-null, since StartSearch invokes it without a check.
            WillSearch += new CancelEventHandler(SpSearchData_WillSearch);
        }
        public void LoadData(TBReader Rd)
        {
            // Skipped when no column name is set; otherwise the column's text is assigned through
            // Value, so it is ignored before program load.
            if (!SpFun.NoText(SaveInField)) Value = Rd.GetString(SaveInField);
        }
        void SpSearchData_WillSearch(object sender, CancelEventArgs e)
        {
        }

        string extraCondition;
        public string ExtraCondition
        {
            get
            {
                return extraCondition;
            }
            set
            {
                extraCondition = value;
            }
        }
        string _svFld;
        public string SaveInField
        {
            get
            {
                return _svFld;
            }
            set
            {
                 _svFld=value;
            }
        }
        internal List<string> ExFields;
        ICardType _tp;
        public ICardType SearchAutoType
        {
            get
            {
                return _tp;
            }
            set
            {
                _tp = value;
                if (ProgramProperties.ProgramLoaded) SetSearchConsts();
            }
        }
        string _retFlds;
        string _idField;
        string _srhsource;
        string[] RtFlds;
        string Etrm;
        /// <summary>
        /// Caches the translated empty-value caption; an empty translation is looked up again each
        /// time.
        /// </summary>
        string TrmE
        {
            get
            {
                if (Etrm.Length < 1) Etrm = ProgramLanguage.Term("E");
                return Etrm;
            }
        }
        string _vlu;
        public void SetValue(string Vlu)
        {
            // Loads the search settings on first use if SearchAutoType was set before the program
            // finished loading.
            if (ExFields == null && ProgramProperties.ProgramLoaded && _tp != ICardType.None) SetSearchConsts();
            // Without an id column or extra-field list the call returns early, and the new key is
            // neither stored nor shown.
            if (_idField.Length < 1 || ExFields == null) return;
            _vlu = Vlu;

            if (SpFun.NoText(_vlu))
            {
                // An empty key shows the translated empty caption with no extra lines, and still
                // raises ValueChanged.
                SetValues(TrmE, new List<string>());

                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
                return;
            }

            // Builds the column list, for example display fields "Name,Code" with extra field
            // Phone give "Name,Code,Phone".
            string rdFl = _retFlds;
            foreach (string fl in ExFields)
            {
                if (rdFl.Length > 0) rdFl += ",";
                rdFl += fl;
            }

            // Value now returns _vlu, the key just stored, with single quotes doubled for the SQL
            // string literal.
            TBReader Rd = SpFun.GetTBReader("SELECT " + rdFl + " FROM " + _srhsource + " WHERE " + _idField + "='" + Value.Replace("'", "''") + "'", DataAccessingType.Reader);
            if (Rd.Read())
            {
                string TM = "";
                // Joins the display columns with single spaces; "Name,Code" with values Ali and 7
                // gives "Ali 7".
                foreach (string sj in RtFlds)
                {
                    if (TM.Length > 0) TM += " ";
                    TM += Rd.GetString(sj);
                }

                List<string> l = new List<string>();
                if (ExFields.Count > 0)
                {
                    foreach (string s in ExFields)
                    {
                        if (!SpFun.NoText(Rd[s]))
                            l.Add(Rd.GetString(s));
                    }
                }

                // When no row matches, the previous text stays on screen, yet _vlu already holds
                // the new key and ValueChanged is still raised.
                SetValues(TM, l);
            }


            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
        void SetSearchConsts()
        {
            FourStringsValues f = SpFun.GetSearchInformation(_tp);
            string x = Statics.GetTypeFields(_tp);
            // A non-empty field list from Statics.GetTypeFields overrides the search information's
            // default display fields.
            _retFlds = x.Length > 0 ? x : f.Value1;

            _idField = f.Value2;

            _srhsource = f.Value3;

            RtFlds = _retFlds.Split(new char[] { ',' });

            ExFields = SpFun.ExtraShowFieldsForFindControl(_tp);

            // The click-to-search behaviour is wired here, so the control does not react to the
            // mouse until the search settings have been loaded.
            MouseUp += new MouseEventHandler(SpSearchData_MouseUp);            
        }

        public string Value
        {
            get
            {
                return _vlu;
            }
            set
            {
                if (ProgramProperties.ProgramLoaded)
                SetValue(value);
            }
        }
        void SpSearchData_MouseUp(object sender, MouseEventArgs e)
        {
            StartSearch();
        }
        void StartSearch()
        {
            CancelEventArgs C = new CancelEventArgs();
            WillSearch(this, C);
            if (C.Cancel) return;

            Form F = FindForm();
            // The search gets the owning form, type, extra condition and a "FormName.ControlName"
            // identifier, and returns an array of keys.
            string[] vk = new XtrSearchClass(F, SearchAutoType, extraCondition, CustomSecurityFilter.None, F.Name + "." +Name).SearchThisAnyWay("", false, MyFrmKy);
            // Nothing changes when the search returns no key or an empty first key.
            if (vk.Length == 0 || vk[0].Length <= 0) return;


            SetValue(vk[0]);
        }
        string _fmrKy;
        /// <summary>
        /// Computed on first use as "FormName:ControlName" and then cached; while shorter than
        /// three characters it is rebuilt on each call.
        /// </summary>
        string MyFrmKy
        {
            get
            {
                if (_fmrKy.Length < 3) _fmrKy = FindForm().Name + ":" + Name;
                return _fmrKy;
            }
        }
    }
}
