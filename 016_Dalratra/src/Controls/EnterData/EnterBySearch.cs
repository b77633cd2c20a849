/*
 * Holds a record key and shows that record's looked-up text, with a search button placed beside
 * the box on its parent. LoadMe must run once the parent and the search properties are known: it
 * adds the button, sets the label, fills in the search type and reads the security level. The
 * Value setter calls SetKey, which queries SearchSource for ReturnFields and then raises
 * ValueChanged. Return or leaving an edited box calls StartSearch, and any non-blank result goes
 * back through Value. ValueWasChanged is shared by the handlers so that only user edits lead to a
 * search.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Elegant.Ui;

using Dalratra.Controls.Ribbon;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Classes;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.EnterData
{
    [System.ComponentModel.DefaultEvent("ValueChanged")]
    public class EnterBySearch : ObdavoTextBox
    {
        private bool _autoSave = true;
        private bool _alwaysSearch = false;
        private int _secLevel = -1;
        private string _mkey = "";
        private bool ValueWasChanged = false;
        private string _srhFields = "";
        private string _searcjIDField = "";
        private string _ret = "";
        private string _srhsource = "";
        private string _myField = "";
        private bool _isNeeded = false;
        private Elegant.Ui.Button mBt = new Elegant.Ui.Button();
        public int QuickLeft = 0;
        private bool _atSetLeft = true;
        private string _defaultKey = "";
        private bool _clearOnNew = true;
        private SearchControlType SrTp = SearchControlType.None;
        private string _orderFld = "";
        private string wrd = "";

        public event EventHandler ValueChanged;

        public EnterBySearch()
        {
            // Subscribing an empty handler here means ValueChanged always has a subscriber, so the
            // Value setter can raise it without first checking for null.
            this.ValueChanged += new EventHandler(EnterBySearch_ValueChanged);
            this.TextChanged += new EventHandler(EnterBySearch_TextChanged);
            this.LabelAreaWidthTemplate = "MM";
            this.LostFocus += new EventHandler(EnterBySearch_LostFocus);
            this.SizeChanged += new EventHandler(EnterBySearch_SizeChanged);
            this.LocationChanged += new EventHandler(EnterBySearch_LocationChanged);
            this.KeyDown += new KeyEventHandler(EnterBySearch_KeyDown);
            this.VisibleChanged += new EventHandler(EnterBySearch_VisibleChanged);
            this.GotFocus += new EventHandler(EnterBySearch_GotFocus);
            this.EnabledChanged += new EventHandler(EnterBySearch_EnabledChanged);
        }

        void EnterBySearch_EnabledChanged(object sender, EventArgs e)
        {
            if (mBt != null) mBt.Enabled = this.Enabled;
        }

        void EnterBySearch_GotFocus(object sender, EventArgs e)
        {
            Dalratra.Classes.DatabaseVoids.ShowInfo(_mkey, SrTp);
        }

        void EnterBySearch_VisibleChanged(object sender, EventArgs e)
        {
            this.mBt.Visible = this.Visible;
        }

        void EnterBySearch_TextChanged(object sender, EventArgs e)
        {
            // SetKey writes Text itself and so also sets this flag, but it clears the flag again
            // at its end, so only user typing leaves it true.
            ValueWasChanged = true;
        }

        void EnterBySearch_KeyDown(object sender, KeyEventArgs e)
        {
            // NotSet lets the AlwaysSearch property decide the second argument of SearchThis.
            if (e.KeyCode == Keys.Return) StartSearch(SpBoolean.NotSet);
        }

        /// <summary>
        /// SetMySearch reads SearchSource, so set it before this call. A SearchFor value other than
        /// None is kept as given. Others and Currencies skip the security lookup and keep -1.
        /// </summary>
        public void LoadMe(Control MnCr)
        {
            AddButtun(MnCr);
            this.LabelText = Translator.Term(wrd);
            if (SrTp == SearchControlType.None) SetMySearch();
            // SecLev
            if (SrTp != SearchControlType.Others && SrTp != SearchControlType.Currencies)
                _secLevel = Dalratra.Classes.DatabaseValues.SecurityLevel(SrTp);
        }

        void EnterBySearch_LocationChanged(object sender, EventArgs e)
        {
            // Only Top follows the box here; Left is set by AddButtun and again by SetBtnLoc when
            // the parent is resized.
            this.mBt.Top = this.Top;
        }

        void EnterBySearch_SizeChanged(object sender, EventArgs e)
        {
            mBt.Height = this.Height;
        }

        public bool AutoSetButtonLeft
        {
            get { return _atSetLeft; }
            set { _atSetLeft = value; }
        }

        /// <summary>
        /// The button is added to the parent, beside this control, not inside it. The Location,
        /// Size, Visible and Enabled handlers keep it in step. Left to right, a box at Left 100 and
        /// Width 200 puts the button at 303. In a right-to-left ObdavoGroupBox 400 wide, the button
        /// goes at 400 - (18 + 200 + 25) = 157.
        /// </summary>
        void AddButtun(Control MnCr)
        {
            MnCr.SizeChanged += new EventHandler(MnCr_SizeChanged);
            mBt.Width = 25;
            // GetType equality matches only these exact types, not subclasses. AutoSetButtonLeft
            // only affects the ObdavoGroupBox case; a right-to-left XtrAnderControl always takes this
            // branch.
            if ((_atSetLeft && (MnCr.GetType() == typeof(ObdavoGroupBox)) && MnCr.RightToLeft == RightToLeft.Yes) || (MnCr.GetType() == typeof(Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl)) && MnCr.RightToLeft == RightToLeft.Yes)
            {
                mBt.Left = MnCr.Width - (18 + this.Width + mBt.Width);
            }
            else if ((!_atSetLeft && MnCr.RightToLeft == RightToLeft.Yes) || (MnCr.GetType() == typeof(EnterRelatedForm) && MnCr.RightToLeft == RightToLeft.Yes))
            {
                // A positive QuickLeft is used only in this branch. Otherwise, with a parent 400
                // wide and a box 200 wide: 400 - 12 - 200 - 25 = 163.
                if (QuickLeft > 0) mBt.Left = QuickLeft; else mBt.Left = MnCr.Width - 12 - this.Width - mBt.Width;
            }
            else
            {
                mBt.Left = this.Left + this.Width + 3;
            }
            mBt.TabStop = false;
            mBt.Click += new EventHandler(mBt_Click);
            mBt.GotFocus += new EventHandler(mBt_GotFocus);
            mBt.Text = @"\Gallery32x32\Search2.png";
            mainControl = MnCr;
            MnCr.Controls.Add(this.mBt);
        }

        /// <summary>
        /// Runs on every parent resize. Unlike AddButtun, it does not read AutoSetButtonLeft or
        /// QuickLeft, so a button placed by QuickLeft moves to the computed position after the
        /// first resize.
        /// </summary>
        private void SetBtnLoc(Control MnCr)
        {
            if ((MnCr.GetType() == typeof(ObdavoGroupBox)) && MnCr.RightToLeft == RightToLeft.Yes || MnCr.GetType() == typeof(XtrAnderControl) && MnCr.RightToLeft == RightToLeft.Yes)
            {
                mBt.Left = MnCr.Width - 18 - this.Width - mBt.Width;
            }
            else if ((MnCr.GetType() == typeof(EnterRelatedForm) && MnCr.RightToLeft == RightToLeft.Yes) || (MnCr.GetType() == typeof(EnterRelatedForm) && MnCr.RightToLeft == RightToLeft.Yes))
            {
                mBt.Left = MnCr.Width - 12 - this.Width - mBt.Width;
            }
            else
            {
                mBt.Left = this.Left + this.Width + 3;
            }
        }

        void MnCr_SizeChanged(object sender, EventArgs e)
        {
            // Only the parent's SizeChanged is wired to this handler, so sender is that parent.
            SetBtnLoc((Control)sender);
        }

        private Control mainControl;

        public string DefaultKey
        {
            get { return _defaultKey; }
            set { _defaultKey = value; }
        }

        /// <summary>
        /// With ClearOnNew false the current key stays. Otherwise the key becomes DefaultKey or an
        /// empty string, and in both cases the Value setter raises ValueChanged.
        /// </summary>
        public void SetNew()
        {
            if (_clearOnNew)
            {
                if (_defaultKey.Length > 0) Value = _defaultKey; else Value = ""; 
            }
        }

        void mBt_Click(object sender, EventArgs e)
        {
            StartSearch(SpBoolean.True);
        }

        public bool ClearOnNew
        {
            get { return _clearOnNew; }
            set { _clearOnNew = value; }
        }

        public SearchControlType SearchFor
        {
            get { return SrTp; }
            set { SrTp = value; }
        }

        public bool AlwaysSearch
        {
            get { return _alwaysSearch; }
            set { _alwaysSearch = value; }
        }

        public bool AutoSave
        {
            get { return _autoSave; }
            set { _autoSave = value; }
        }

        /// <summary>
        /// False after SetKey finds no matching row, because SetKey empties the key in that case.
        /// </summary>
        public bool WhithValue
        {
            get { return _mkey.Length > 0; }
        }

        public string Value
        {
            get { return _mkey; }
            set 
            { 
                SetKey(value);

                ValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// The box is blanked first. With an empty SearchSource the key is kept but no text is
        /// shown. Each returned column is joined with " - ": for example, values 101 and Cash give
        /// "101 - Cash", and only the first row is used.
        /// </summary>
        private void SetKey(string IDField)
        {
            _mkey = IDField;

            this.Text = "";
            if (_srhsource.Length > 0 && _mkey.Length > 0)
            {
                decimal keyNumber;
                System.Data.DataTable mtable = null;
                // The key must parse as an invariant decimal: " 12.5 " becomes 12.5. A key such as
                // "A1" fails the parse, so mtable stays null and the key is emptied below.
                if (decimal.TryParse(_mkey, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out keyNumber))
                {
                    mtable = Classes.SpFun
                        .GetTable("Select " + _ret + " From " + _srhsource + " Where " + _searcjIDField + " = " + keyNumber.ToString(CultureInfo.InvariantCulture));
                }
                if (mtable != null && mtable.Rows.Count > 0)
                {
                    foreach (System.Data.DataColumn dc in mtable.Columns)
                    {
                        if (this.Text.Length > 0) this.Text = this.Text + " - ";
                        this.Text = this.Text + mtable.Rows[0][dc].ToString();
                    }
                }
                else _mkey = "";
            }

            // Must come after the Text writes above; otherwise this programmatic text would count
            // as a user edit, and LostFocus would search again.
            ValueWasChanged = false;
        }

        public string SearchinFields
        {
            get { return _srhFields; }
            set { _srhFields = value; }
        }
        
        public string SearchIDField
        {
            get { return _searcjIDField; }
            set { _searcjIDField = value; }
        }

        public string ReturnFields
        {
            get { return _ret; }
            set { _ret = value; }
        }

        public string SearchSource
        {
            get { return _srhsource; }
            set { _srhsource = value; }
        }

        /// <summary>
        /// Maps the source table name to a search type. Any other name, including an empty one,
        /// falls back to Accounts.
        /// </summary>
        private void SetMySearch()
        {
            switch (_srhsource)
            {
                case "GrpObj":
                    SrTp = SearchControlType.Groups;
                    break;
                case "AgentsObj":
                    SrTp = SearchControlType.Agents;
                    break;
                case "CstCtr":
                    SrTp = SearchControlType.CostCenters;
                    break;
                case "Item":
                    SrTp = SearchControlType.Items;
                    break;
                case "Stors":
                    SrTp = SearchControlType.Stors;
                    break;
                case "Clsng":
                    SrTp = SearchControlType.ClosingAccounts;
                    break;
                case "PrjElm":
                    SrTp = SearchControlType.Projects;
                    break;
                case "Brnchs":
                    SrTp = SearchControlType.Branches;
                    break;
                default:
                    SrTp = SearchControlType.Accounts;
                    break;
            }
        }

        public string OrderByColumn
        {
            get { return _orderFld; }
            set { _orderFld = value; }
        }

        private bool inSearch;
        public void StartSearch(SpBoolean SAnyWay)
        {
            // Stops a nested call while a search is running, for example one coming from the
            // LostFocus handler, which also calls StartSearch.
            if (inSearch) return;
            inSearch = true;

            // The last argument is the form's Name followed directly by this control's Name.
            Dalratra.Controls.EnterData.Search.SearchClass sch = new Search.SearchClass(_srhsource, _srhFields, _searcjIDField, SrTp, _orderFld, _secLevel, this.FindForm().Name + this.Name);
            string RsV = "";
            // True and False force the second argument of SearchThis; NotSet passes AlwaysSearch.
            switch (SAnyWay)
            {
                case SpBoolean.NotSet:
                    RsV = sch. SearchThis(this.Text, _alwaysSearch);
                    break;
                case SpBoolean.True:
                    RsV = sch.SearchThis(this.Text, true);
                    break;
                case SpBoolean.False:
                    RsV = sch.SearchThis(this.Text, false);
                    break;
                default:
                    break;
            }
            // An empty or whitespace result keeps the current key and raises no ValueChanged.
            if (RsV.Trim().Length > 0) Value = RsV;

            inSearch = false;

            // Runs after the search whether or not the key changed, using the key as it now
            // stands.
            Dalratra.Classes.DatabaseVoids.ShowInfo(_mkey, SrTp);
        }

        void mBt_GotFocus(object sender, EventArgs e)
        {
            // The button has TabStop off and gives focus straight back to the text box.
            this.Select();
        }

        void EnterBySearch_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Nothing happens unless the user edited the text. Non-empty text searches with
        /// AlwaysSearch. Cleared text empties the key through SetKey, which does not raise
        /// ValueChanged.
        /// </summary>
        void EnterBySearch_LostFocus(object sender, EventArgs e)
        {
            if (ValueWasChanged)
            {
                if (this.Text.Length > 0)
                {
                    StartSearch(SpBoolean.NotSet);
                }
                else
                {
                    SetKey("");
                }
            }
        }

        #region Needed

        public string SaveInField
        {
            get { return _myField; }
            set { _myField = value; }
        }

        public bool IsNeeded
        {
            get { return _isNeeded; }
            set { _isNeeded = value; }
        }

        #endregion

        /// <summary>
        /// LoadMe translates this term into LabelText, so set it before LoadMe.
        /// </summary>
        public string Word
        {
            get { return wrd; }
            set { wrd = value; }
        }
    }

}
