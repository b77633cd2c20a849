/*
 * A labelled combo box that can limit the characters typed into it and that binds to a table in
 * one of three ways. It can load LoadFromTable with an optional translated display column, bind a
 * table given by the caller, or build a local Code/TrmItm table through AddItem and AddThisItem.
 * PrepareThis sets the label, loads LoadFromTable, and then binds the local table if one exists,
 * so the local table replaces the loaded one.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using System.Data;
using System.Drawing;

namespace Dalratra.Controls.EnterData
{
    public class EnterComboData : ObdavoComboBox
    {
        public EnterComboData()
        {
            LoadMe();

            this.LabelAreaWidthTemplate = "MM";
            this.LostFocus += new EventHandler(EnterComboData_LostFocus);
            this.KeyPress += new KeyPressEventHandler(EnterComboData_KeyPress);
        }

        private ComboValueType _vlutp = ComboValueType.Text;
        public ComboValueType ValueType
        {
            get { return _vlutp; }
            set { _vlutp = value; }
        }

        private string _chrsList = "";
        public string CharsList
        {
            get { return _chrsList; }
            set { _chrsList = value; }
        }

        public bool ManualSet = false;

        /// <summary>
        /// Filtering in KeyPress applies only when CharsList is not empty.
        /// </summary>
        private bool WithRplc
        {
            get { return _chrsList.Length > 0; }
        }


        /// <summary>
        /// Backspace always passes through. Any other key is compared with each CharsList
        /// character, ignoring case; if none matches, KeyChar becomes '\0' and the key is dropped.
        /// With "abc", 'A' is kept and 'x' is dropped.
        /// </summary>
        private void EnterComboData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (WithRplc)
            {
                switch (e.KeyChar)
                {
                    case '\b':
                        break;
                    default:
                        foreach (Char c in _chrsList)
                        {
                            if (e.KeyChar.ToString().ToLowerInvariant() == c.ToString().ToLowerInvariant()) return;
                        }
                        e.KeyChar = '\0';
                        break; ;
                }

            }
        }

        #region Needed

        private string _myField = "";
        public string SaveInField
        {
            get { return _myField; }
            set { _myField = value; }
        }

        private bool _isNeeded = false;
        public bool IsNeeded
        {
            get { return _isNeeded; }
            set { _isNeeded = value; }
        }


        #endregion

        string _loadftb = "";
        public string LoadFromTable
        {
            get { return _loadftb; }
            set { _loadftb = value; }
        }

        string _trmvlu = "";
        public string TermValueMember
        {
            get { return _trmvlu; }
            set { _trmvlu = value; }
        }




        private void EnterComboData_LostFocus(object sender, EventArgs e)
        {
            // Only editable combos have their text replaced with SpFun.NetText of itself when
            // focus leaves.
            if (this.Editable) this.Text = Dalratra.Classes.SpFun.NetText(this.Text);
        }

        public int Add(object Itm)
        {
            return this.Items.Add(Itm);
        }

        /// <summary>
        /// Set Word and LoadFromTable, and make any AddItem calls, before this. LoadData runs
        /// first, so a local table built by AddItem wins over LoadFromTable.
        /// </summary>
        public void PrepareThis()
        {
            SetTerm();
            LoadData();
            if (LocalData != null)
            {
                this.DataSource = LocalData;
            }
        }

        /// <summary>
        /// Loads only the rows where Tiger is 'N'. When TermValueMember is set, it adds a TrmItm
        /// column holding each row's translated term and displays that column. ValueMember is not
        /// set here.
        /// </summary>
        private void LoadData()
        {
            if (_loadftb.Length > 0)
            {
                DataTable dt = SpFun.GetTable("Select * From " + _loadftb + " Where Tiger = 'N'", DataAccessingType.ReadOnly);
                if (_trmvlu.Length > 0)
                {
                    dt.Columns.Add("TrmItm", typeof(string));
                    foreach (DataRow dr in dt.Rows)
                    {
                        dr["TrmItm"] = Translator.Term(dr[_trmvlu].ToString());
                    }
                    this.DisplayMember = "TrmItm";
                }
                this.DataSource = dt;
            }
        }

        /// <summary>
        /// Adds an Actt column with the translated text of TrmFld for each row, then binds it as
        /// the display column, with IDFld as the value column.
        /// </summary>
        public void LoadData(string Tbl, string IDFld, string TrmFld)
        {
            DataTable dt = SpFun.GetTable("Select * From " + Tbl + " Where Tiger = 'N'", DataAccessingType.ReadOnly);
            dt.Columns.Add("Actt", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                dr["Actt"] = Translator.Term(SpFun.CString(dr[TrmFld]));
            }
            LoadData(dt, "Actt", IDFld);
        }

        public void LoadData(DataTable Dt, string DsMem, string VlMem)
        {
            this.DisplayMember = DsMem;
            this.ValueMember = VlMem;
            this.DataSource = Dt;
        }

        string wrd = "";
        private void SetTerm()
        {
            this.LabelText = Translator.Term(wrd);
        }

        public string Word
        {
            get { return wrd; }
            set { wrd = value; }
        }

        private void LoadMe()
        {
            // The minimum size is 150 by 21 pixels, set from the constructor.
            this.MinimumSize = new Size(150, 21);
        }


        public string ValueText
        {
            // Reading trims spaces from both ends; writing stores the value as given.
            get { return this.Text.Trim(); }
            set { this.Text = value; }
        }

        DataTable LocalData;
        /// <summary>
        /// The first call creates the Code/TrmItm table and points ValueMember and DisplayMember at
        /// it. Rows appear in the control only once PrepareThis assigns the table as DataSource.
        /// Trm is translated, whereas AddThisItem stores its text unchanged.
        /// </summary>
        public void AddItem(string Itm, string Trm)
        {
            if (LocalData != null)
            {
                LocalData.Rows.Add(new object[] { Itm, Translator.Term(Trm) });
            }
            else
            {
                LocalData = new DataTable();
                LocalData.Columns.Add("Code", typeof(string));
                LocalData.Columns.Add("TrmItm", typeof(string));
                this.ValueMember = "Code";
                this.DisplayMember = "TrmItm";
                LocalData.Rows.Add(new object[] { Itm, Translator.Term(Trm) });
            }
        }

        public void AddThisItem(string Itm, string Txt)
        {
            if (LocalData != null)
            {
                LocalData.Rows.Add(new object[] { Itm, Txt });
            }
            else
            {
                LocalData = new DataTable();
                LocalData.Columns.Add("Code", typeof(string));
                LocalData.Columns.Add("TrmItm", typeof(string));
                this.ValueMember = "Code";
                this.DisplayMember = "TrmItm";
                LocalData.Rows.Add(new object[] { Itm, Txt });
            }
        }

        /// <summary>
        /// The same binding as LoadData(DataTable, string, string), except that DataSource is
        /// assigned before the member names.
        /// </summary>
        public void LoadTable(DataTable Dt, string DisplayMember, string ValueMember)
        {
            this.DataSource = Dt;
            this.DisplayMember = DisplayMember;
            this.ValueMember = ValueMember;
        }



    }
}
