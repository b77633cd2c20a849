/*
 * Provides a two-stage lookup control. First the user picks one of two options, Bt1 or Bt2, from a
 * split container. The control then switches to an embedded SpSearchData that shows the chosen
 * option's translated prompt, label text and extra search condition. CurrentState records which
 * option is active, and the InSelectState setter turns that state into what is shown. The "X"
 * button BtR returns to the option picker. LoadData restores the state and key from a TBReader
 * row. Value and SaveValue pass the key through the ValueCalled event before formatting it as an
 * SQL literal.
 */
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.ElnoRa
{
    #region SpSplitSearshButton
    public class SpSplitSearshButton : System.Windows.Forms.Control
    {
        Elegant.Ui.Label _lpl;
        /// <summary>
        /// Caches translated terms keyed by the untranslated word; Term fills it on first use.
        /// </summary>
        TowStringsValueCollection Terms;
        string _wrd01;
        string _wrd02;
        /// <summary>
        /// Set by the two option buttons, BtR, SelectState and LoadData; Word, SaveInField and the
        /// InSelectState setter all branch on it.
        /// </summary>
        public SelectedState CurrentState;
        public event SearchButtonClicked WillSearch;
        public event SerachButtonValueCalled ValueCalled;
        public event SerachButtonValueWillLoad ValueWillLoad;

        #region ByCode
        string _svField1;
        string _svField2;
        /// <summary>
        /// Does nothing unless SaveTypeField names a column. The state column is read as an int and
        /// cast to SelectedState, so the stored number must match that enum.
        /// </summary>
        public void LoadData(TBReader Rd)
        {
            if (!SpFun.NoText(SaveTypeField))
            {
                // Setting true and then false runs both branches of the InSelectState setter, so
                // the loaded state's prompt, label and ExtraCondition are applied and Srh.Value is
                // cleared before the key is read.
                InSelectState = true;
                CurrentState = (SelectedState)Rd.GetInt(SaveTypeField);
                InSelectState = false;
                CancelEventArgs cnl = new CancelEventArgs();
                // Invoked without a null check; the constructor attaches an empty handler so this
                // call still works when no handler is added. A handler can set Cancel to keep the
                // key from loading.
                ValueWillLoad(Rd, cnl);
                if (cnl.Cancel) return;

                try
                {
                    string x = "";
                    // Button1 reads SaveInField1. Any other state, including NotSelected, reads
                    // SaveInField2 only when that name is set; otherwise x stays empty.
                    if (CurrentState == SelectedState.Button1)
                        x = Rd.GetString(SaveInField1);
                    else if (!SpFun.NoText(SaveInField2))
                        x = Rd.GetString(SaveInField2);

                    // Only text that SpFun.IsGuid accepts becomes the key. Exceptions from reading
                    // the columns are swallowed, which leaves the key cleared.
                    if (SpFun.IsGuid(x)) Srh.Value = x;
                }
                catch { }
            }
        }
        /// <summary>
        /// The setter also writes the raw word to the button caption; PrepareMe later replaces both
        /// captions with their translations.
        /// </summary>
        public string Word1 { get { return _wrd01; } set { ((Control)Bt1).Text = _wrd01 = value; } }
        public string Word2 { get { return _wrd02; } set { ((Control)Bt2).Text = _wrd02 = value; } }
        public string WordIsNotSelected { get { return _twrd0; } set { _twrd0 = value; } }
        public string WordWhenCase1 { get { return _twrd1; } set { _twrd1 = value; } }
        public string WordWhenCase2 { get { return _twrd2; } set { _twrd2 = value; } }

        string _svState;
        string SaveInField_State
        {
            get
            {
                return _svState;
            }
            set
            {
                _svState = value;
            }
        }
        public string SaveInField1
        {
            get { return _svField1; }
            set { _svField1 = value; }
        }
        public string SaveInField2
        {
            get { return _svField2; }
            set { _svField2 = value; }
        }
        /// <summary>
        /// NotSelected, like any value that is not Button2, falls back to Word1.
        /// </summary>
        public string Word
        {
            get
            {
                switch (CurrentState)
                {
                    case SelectedState.Button1:
                        return Word1;
                    case SelectedState.Button2:
                        return Word2;
                }
                return Word1;
            }
        }
        /// <summary>
        /// Outside the two button states the column name comes from the embedded search control
        /// instead of the local fields.
        /// </summary>
        public string SaveInField
        {
            get
            {
                switch (CurrentState)
                {
                    case SelectedState.Button1:
                        return _svField1;
                    case SelectedState.Button2:
                        return _svField2;
                }
                return Srh.SaveInField;
            }
        }
        public Elegant.Ui.Label MyLabel { get { return _lpl; } set { _lpl = value; } }
        string _tpField;
        public string SaveTypeField { get { return _tpField; } set { _tpField = value; } }
        #endregion
        public string Condition_1 = "";
        public string Condition_2 = "";
        /// <summary>
        /// A cached entry that is empty counts as missing, so words that translate to empty text
        /// are looked up again on every call.
        /// </summary>
        string Term(string Wrd)
        {
            string ky = Terms[Wrd];
            if (SpFun.NoText(ky))
            {
                ky = Terms[Wrd] = ProgramLanguage.Term(Wrd);
            }
            return ky;
        }

        string _twrd0;
        string _twrd1;
        string _twrd2;
        public SpSplitSearshButton()
        {
            _twrd0 = "";
            _twrd1 = "";
            _twrd2 = "";

            Condition_1 = "";
            Condition_2 = "";

            CurrentState = SelectedState.NotSelected;
            _wrd01 = "";
            _wrd02 = "";
            _svField1 = "";
            _svField2 = "";
            _svState = "";
            _tpField = "";
            // ValueType starts as DataSearch, so SaveValue quotes without the N prefix unless a
            // ValueCalled handler changes the type.
            ValueType = OptionType.DataSearch;

            InitializeComponents();
            Terms = new TowStringsValueCollection();
            // The empty handlers keep ValueCalled and ValueWillLoad non-null, because Value and
            // LoadData invoke them directly.
            ValueCalled += new SerachButtonValueCalled(SpSplitSearshButton_ValueCalled);
            ValueWillLoad += new SerachButtonValueWillLoad(SpSplitSearshButton_ValueWillLoad);
        }
        void SpSplitSearshButton_ValueWillLoad(TBReader Rd, CancelEventArgs e)
        {
        }
        void SpSplitSearshButton_ValueCalled(StringValueType e)
        {
        }

        public SpSearchData Srh;
        SplitContainer Spp;
        Elegant.Ui.Button Bt1;
        Elegant.Ui.Button Bt2;
        public OptionType ValueType = OptionType.DataSearch;
        #region Controls
        /// <summary>
        /// Builds the child controls. Spp holds the two option buttons and fills the control. Srh,
        /// hidden at first, also fills it. BtR, also hidden, is docked to one side at 50 px wide.
        /// InitializeComponents also wires the WillSearch placeholder that Srh_WillSearch relies
        /// on.
        /// </summary>
        public void InitializeComponents()
        {
            Size = new System.Drawing.Size(200, 30);
            WillSearch += new SearchButtonClicked(SpSplitSearshButton_WillSearch);

            Spp = new System.Windows.Forms.SplitContainer();
            this.Controls.Add(Spp);
            Spp.Dock = DockStyle.Fill;
            Spp.SplitterDistance = 100;

                Bt1 = new Elegant.Ui.Button();
                Spp.Panel1.Controls.Add(Bt1);
                Bt1.Dock = DockStyle.Fill;
                Bt1.Click += new EventHandler(Bt1_Click);

                Bt2 = new Elegant.Ui.Button();
                Spp.Panel2.Controls.Add(Bt2);
                Bt2.Dock = DockStyle.Fill;
                Bt2.Click += new EventHandler(Bt2_Click);

            Srh = new SpSearchData();
            Srh.Visible = false;
            this.Controls.Add(Srh);
            Srh.Dock = DockStyle.Fill;
            Srh.WillSearch += new CancelEventHandler(Srh_WillSearch);

            BtR = new Elegant.Ui.Button();
                BtR.Size = new Size(50, 30);
                BtR.Text = "X";
                BtR.Dock = DockStyle.Right;
                BtR.Visible = false;
                BtR.Click +=new EventHandler(BtR_Click);
                this.Controls.Add(BtR);
                RightToLeftChanged += new EventHandler(SpSplitSearshButton_RightToLeftChanged);
        }

        /// <summary>
        /// Passes the embedded control's search request on as WillSearch, with the current state as
        /// an int (its enum value), and copies any cancellation back so the search does not open.
        /// </summary>
        void Srh_WillSearch(object sender, CancelEventArgs e)
        {
            CancelEventArgs cnl = new CancelEventArgs();
            WillSearch((int)CurrentState, cnl);
            e.Cancel = cnl.Cancel;
        }

        /// <summary>
        /// Returns to the option picker. Setting InSelectState to true shows the buttons, clears
        /// the prompt and shows the not-selected label.
        /// </summary>
        void BtR_Click(object sender, EventArgs e)
        {
            CurrentState = SelectedState.NotSelected;
            InSelectState = true;
        }

        /// <summary>
        /// Keeps the clear button on the leading side of the reading direction: left for
        /// right-to-left layouts, right otherwise.
        /// </summary>
        void SpSplitSearshButton_RightToLeftChanged(object sender, EventArgs e)
        {
            if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                BtR.Dock = DockStyle.Left;
            else
                BtR.Dock = DockStyle.Right;
        }

        private void SpSplitSearshButton_WillSearch(int BtIndex, CancelEventArgs e)
        {
        }

        private void Bt2_Click(object sender, EventArgs e)
        {
            CurrentState = SelectedState.Button2;
            InSelectState = false;
        }
        /// <summary>
        /// Selects an option from code, with the same effect as a click on Bt1 or Bt2.
        /// </summary>
        public void SelectState(SelectedState Stt)
        {
            CurrentState = Stt;
            InSelectState = false;
        }
        private void Bt1_Click(object sender, EventArgs e)
        {
            CurrentState = SelectedState.Button1;
            InSelectState = false;

        }
        public void PrepareMe()
        {
            Bt1.Text = ProgramLanguage.Term(_wrd01);
            Bt2.Text = ProgramLanguage.Term(_wrd02);
        }
        #endregion

        Elegant.Ui.Button BtR;

        /// <summary>
        /// True while the option buttons are visible. The setter keeps Spp on one side and Srh with
        /// BtR on the other, so exactly one of them is shown.
        /// </summary>
        public bool InSelectState
        {
            get
            {
                return Spp.Visible;
            }
            set
            {
                Spp.Visible = value;
                if (!value)
                {
                    // Leaving the picker always clears the key, so a newly chosen option starts
                    // empty.
                    Srh.Value = "";
                    if (CurrentState == SelectedState.Button1)
                    {
                        Srh.Text = Term(_twrd1);
                        if (MyLabel != null)
                            MyLabel.Text = Bt1.Text;

                        Srh.ExtraCondition = Condition_1;
                    }
                    else if (CurrentState == SelectedState.Button2)
                    {
                        Srh.Text = Term(_twrd2);
                        if (MyLabel != null)
                            MyLabel.Text = Bt2.Text;

                        Srh.ExtraCondition = Condition_2;
                    }
                }
                else
                {
                    Srh.Text = "";
                    if (MyLabel != null)
                        MyLabel.Text = Term(_twrd0);
                }
                // Srh and the clear button are shown only in search mode, the opposite of Spp.
                BtR.Visible = Srh.Visible = !value;
            }
        }

        public ICardType SearchAutoType
        {
            get
            {
                return Srh.SearchAutoType;
            }
            set
            {
                Srh.SearchAutoType = value;
            }
        }
        /// <summary>
        /// Produces an SQL literal. For DataSearch the key a'b becomes 'a''b'; Text gives N'a''b';
        /// any other type is returned unquoted; an empty value gives NULL.
        /// </summary>
        public string SaveValue
        {
            get
            {
                // Value is read first because its ValueCalled handlers may change ValueType, and
                // the switch below uses the updated type.
                string Vlu = this.Value;
                if (!SpFun.NoText(Vlu))
                {
                    switch (ValueType)
                    {
                        case OptionType.DataSearch:
                            Vlu = "'" + Vlu.Replace("'", "''") + "'";
                            break;
                        case OptionType.Text:
                            Vlu = "N'" + Vlu.Replace("'", "''") + "'";
                            break;
                    }
                }
                else
                    Vlu = "NULL";
                return Vlu;
            }
        }
        public string Value
        {
            get
            {
                // Handlers receive a mutable StringValueType and may replace both the text and the
                // type; the type they leave persists in ValueType for later calls.
                StringValueType sv = new StringValueType( Srh.Value,ValueType);
                ValueCalled(sv);
                ValueType = sv.MyType;
                return sv.StringValue;
            }
            set
            {
                Srh.Value = value;
            }
        }
        /// <summary>
        /// Clears the key through Srh.Value, which SpSearchData ignores until the program has
        /// finished loading.
        /// </summary>
        public void SetNew()
        {
            Value = "";
        }
    }
    public delegate void SearchButtonClicked(int BtIndex, CancelEventArgs e);
    public delegate void SerachButtonValueCalled(StringValueType e);
    public delegate void SerachButtonValueWillLoad(TBReader Rd, CancelEventArgs e);
    /// <summary>
    /// Event data whose fields handlers may overwrite; the Value getter reads both back after
    /// raising ValueCalled.
    /// </summary>
    public class StringValueType:EventArgs
    {
        public StringValueType(string val, OptionType typ)
        {
            StringValue = val;
            MyType = typ;
        }
        public string StringValue;
        public OptionType MyType;
    }

    #endregion
}
