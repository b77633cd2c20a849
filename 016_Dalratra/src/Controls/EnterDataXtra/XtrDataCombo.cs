/*
 * Data-entry controls for numbers and pick lists. XtrDataNumber keeps a double in _vlu and shows
 * it as Text in a format picked by FormatType. Its SetValue is the single writer: it clamps the
 * value, formats it under the InChange guard, and can raise ValueChanged. XtrDataNumeric delays
 * its own ValueChanged through a one-second timer before raising DataValueChanged. XtrComboBox
 * adds translated labels and typed items, and XtrDataCombo fills itself from SQL and reads or
 * writes its selection as text or as a value member. PrepareMe uses FindForm, so it only takes
 * effect once the control is on a form; SetNew resets for a new record, and SetValue(reader) shows
 * a stored one.
 */
using System;
using System.Linq;
using Elegant.Ui;
using Dalratra.Classes;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.Forms;
using System.Drawing;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;

namespace Dalratra.Controls.EnterDataXtra
{
    /// <summary>
    /// Numeric text box on top of XtrDataText: Value is held in _vlu and Text is only its formatted
    /// rendering, rewritten by SetValue each time the value is committed from code, Enter or focus
    /// loss.
    /// </summary>
    public class XtrDataNumber : XtrDataText
    {
        public TowStringsValueCollection ExtraKeysCondition { get; set; }
        /// <summary>
        /// -1 turns the security check off; at 0 or above, SetValue(TBReader) compares each
        /// record's Security column against it.
        /// </summary>
        public int MinSecurity = -1;
        /// <summary>
        /// Starting value that SetNew applies when ClearOnNew is set and no ValueEquation overrides
        /// it.
        /// </summary>
        private double _dfVal = 0;
        private bool _useGroupStartNumber = false;
        public bool UseGroupStartNumber
        {
            get
            {
                return _useGroupStartNumber;
            }
            set
            {
                _useGroupStartNumber = value;
            }
        }
        public double DefaultValue
        {
            get
            {
                return _dfVal;
            }
            set
            {
                _dfVal = value;
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// Cached translated text shown for a record the user may not see; it is filled on the
        /// first read of ForbiddenText.
        /// </summary>
        private string _frbdn = "";
        public string ForbiddenText
        {
            get
            {
                if (_frbdn == "")
                    _frbdn = Translator.Term("_Forbiddenvalue");
                return _frbdn;
            }
        }
        /// <summary>
        /// Loads the value from a record without raising ValueChanged, since SetEvents and
        /// ForceCheckEvents are both false. SaveInField takes priority over ValueEquation, and an
        /// equation needs more than one character. Enabled is switched back on first so a control
        /// disabled for the previous record recovers. Example: with MinSecurity 2, a row whose
        /// Security is 3 is shown as 0, then disabled with the forbidden text; a row with Security
        /// 2 loads normally.
        /// </summary>
        public void SetValue(TBReader Ord)
        {
            if (SaveInField.Length>0)
            {
                if (MinSecurity>-1)
                {
                    this.Enabled = true;
                    if (Convert.ToInt32(Ord["Security"]) > MinSecurity)
                    {
                        SetValue(0, false, false);
                        this.Enabled = false;
                        this.Text = ForbiddenText;
                        return;
                    }
                }
                SetValue(Ord[this.SaveInField].CNumber(), false, false);
            }
            else
            if (ValueEquation.Length>1)
            SetValue(Ord.GetNumberFromEuation(ValueEquation).CNumber(), false, false);
        }

        private bool _allowNegative = true;
        public bool AllowNegative
        {
            get
            {
                return _allowNegative;
            }
            set
            {
                _allowNegative = value;
            }
        }
        private bool _allowPart = true;
        public bool AllowPart
        {
            get
            {
                return _allowPart;
            }
            set
            {
                _allowPart = value;
            }
        }
        public bool AutoNumber
        {
            get
            {
                return _autoValue;
            }
            set
            {
                _autoValue = value;
            }
        }
        public int EmptyAutoNumberValue = 0;
        /// <summary>
        /// Default format is Custom with "#,##0", so 1234.56 is shown as "1,235", with grouping and
        /// no decimals.
        /// </summary>
        private IFormatetype _frmt = IFormatetype.Custom;
        private double _vlu = 0;
        private string _frmtStr = "#,##0";
        public IFormatetype FormatType
        {
            get
            {
                return _frmt;
            }
            set
            {
                _frmt = value;
            }
        }
        public string FormatCostom
        {
            get
            {
                return _frmtStr;
            }
            set
            {
                _frmtStr = value;
            }
        }
        /// <summary>
        /// Reports the format string for the current FormatType. SetValue does its own switch and
        /// does not read this property.
        /// </summary>
        public string Format
        {
            get
            {
                if (_frmt == IFormatetype.Ammount)
                {
                    return DatabaseProperties.ValuesFormat;
                    
                }
                else if (_frmt == IFormatetype.Quantity)
                    return DatabaseProperties.QuantityFormat;
                else if (_frmt == IFormatetype.Rate)
                    return DatabaseProperties.RateFormat;
                else
                    return _frmtStr;
                
            }

        }
        /// <summary>
        /// While true, SetValue returns before storing anything, and TextChanged does not mark
        /// DataChanged. SetValue sets it around its own Text write so formatting is not counted as
        /// a user edit.
        /// </summary>
        private bool InChange = true;
        public XtrDataNumber()
        {
            InChange = true;
            KeyDown += XtrDataNumber_KeyDown;
            LostFocus += XtrDataNumber_LostFocus;
            ValueChanged += XtrDataNumber_ValueChanged;
            // InChange is still true here, so this assignment returns inside SetValue without
            // touching Text; _vlu already holds 0.
            Value = 0;
            TextChanged += XtrDataNumber_TextChanged;
            InChange = false;
        }
        private void XtrDataNumber_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter evaluates the typed text through GetCalculate and commits it with
        /// ForceCheckEvents, so ValueChanged fires even when BreakValuesEvents is set. The value is
        /// committed before the Tab is sent. SetValue clears DataChanged, so the LostFocus that
        /// follows normally does not compute the text a second time.
        /// </summary>
        private void XtrDataNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetValue(Text.GetCalculate(), true, true);
            }

            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (!Multiline && DatabaseProperties.GeneralProperties.GetBoolean("EnterMoves"))
                    {
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }

                    break;
            }

        }
        private string DfCr = "";
        private System.Windows.Forms.Form nFrm;
        /// <summary>
        /// Set by PrepareMe for Rate controls: 1 when the host form is an XtrForm, 2 when it is an
        /// XtraForm, otherwise left at -1.
        /// </summary>
        private int FrmType = -1;
        /// <summary>
        /// Clears ManualSet and, only when ClearOnNew is set, recomputes the starting value. With a
        /// ValueEquation, the resolved command is run as a number query if it is a select;
        /// otherwise DStV.Val() is applied to the default. Either way defValueEq records whether
        /// the result was positive. Example: _dfVal 5 and no equation gives Value 5. The value goes
        /// through the Value setter, so ValueChanged can fire. Enabled is restored to undo a
        /// forbidden state.
        /// </summary>
        public void SetNew()
        {
            ManualSet = false;
            if (ClearOnNew)
            {
                double DStV = _dfVal;
                if (!ValueEquation.NoText())
                {
                    string Stm = StatementsTools.GetCommand(ValueEquation, this.FindForm());
                    if (StatementsTools.IsSelectStatement(Stm))
                        DStV = SpFun.GetNumber(Stm, DataAccessingType.MainDatabase);
                    else
                        DStV = DStV.Val();
                    if (DStV > 0)
                        defValueEq = SpBoolean.True;
                    else
                        defValueEq = SpBoolean.False;
                }
                else if (defValueEq != SpBoolean.NotSet)
                {
                    DStV = _dfVal;
                }
                Value = DStV;
            }
            if (MinSecurity > -1)
                this.Enabled = true;
        }
        /// <summary>
        /// Only text typed since the last commit (DataChanged) is computed and stored when focus
        /// leaves; a value set from code is left as it is.
        /// </summary>
        private void XtrDataNumber_LostFocus(object sender, EventArgs e)
        {
            if (AutoSetOnLostFocus && DataChanged)
                SetValue(Text.GetCalculate());
        }
        /// <summary>
        /// Enables to automatic calculate number on Value writen by Focus Lost Event 
        /// </summary>
        /// <returns>True</returns>
        public bool AutoSetOnLostFocus = true;

        /// <summary>
        /// Declared with new, so it runs only when called through an XtrDataNumber reference; a
        /// call through a base-class reference runs base.PrepareMe alone.
        /// </summary>
        public new void PrepareMe()
        {
            
            base.PrepareMe();
            
            if (this.FormatType == IFormatetype.Rate)
            {
                nFrm = this.FindForm();
                if (nFrm is XtrForm)
                    FrmType = 1;
                else if (nFrm is XtraForm)
                    FrmType = 2;
                else
                    return;
            }
        }

        /// <summary>
        /// NotSet until SetNew evaluates a ValueEquation, then True or False depending on whether
        /// the result was above zero.
        /// </summary>
        private SpBoolean defValueEq = SpBoolean.NotSet;

        private bool DataChanged = false;

        /// <summary>
        /// The Rate tooltip is built from the stored _vlu, not the typed text, so while the user
        /// types it reflects the last committed value.
        /// </summary>
        private void XtrDataNumber_TextChanged(object sender, EventArgs e)
        {
            if (!InChange)
                DataChanged = true;

            if (this.FormatType == IFormatetype.Rate)
            {
                this.ScreenTip.Text = SpFun.Ratio(1, _vlu).ToString(DatabaseProperties.RateFormat);
            }
        }

        /// <summary>
        /// The setter goes through SetValue(double), so assigning Value raises ValueChanged unless
        /// BreakValuesEvents is set.
        /// </summary>
        public double Value
        {
            get
            {
                return _vlu;
            }
            set
            {
                SetValue(value);
            }
        }
        private void SetValue(double Vlu)
        {
            SetValue(Vlu, true, false);

        }
        /// <summary>
        /// Clamping happens before the re-entry check: AllowPart false truncates toward zero and
        /// AllowNegative false flips the sign. Example: -3.7 with both false becomes -3 and then 3.
        /// The event test parses as (!Break &amp; SetEvents) | Force, since &amp; binds tighter
        /// than |, so ForceCheckEvents always raises the event. Zero is blanked after the event and
        /// after InChange is cleared, so that Text write runs TextChanged as an ordinary edit.
        /// </summary>
        public void SetValue(double Vlu, bool SetEvents, bool ForceCheckEvents)
        {
            ManualSet = false;

            if (!_allowPart)
                Vlu = (int)Vlu;
            if (!_allowNegative)
                if (Vlu < 0)
                    Vlu = -Vlu;

            if (InChange)
                return;
            InChange = true;
            _vlu = Vlu;
            
            switch (_frmt)
            {
                case IFormatetype.Custom:
                    Text = _vlu.ToString(_frmtStr);
                    break;
                case IFormatetype.Ammount:
                    Text = _vlu.ToString(DatabaseProperties._ammFormat);
                    break;
                case IFormatetype.Quantity:
                    Text = _vlu.ToString(DatabaseProperties._qtFormat);
                    break;
                case IFormatetype.Rate:
                    Text = _vlu.ToString(DatabaseProperties.RateFormat);
                    break;
            }
            DataChanged = false;
            InChange = false;
            if (!(ControlsLibraries.BreakValuesEvents) & SetEvents | ForceCheckEvents)
            {
                ValueChanged?.Invoke(this, null);
            }
            if (Vlu == 0)
                Text = "";
        }

    }
    public partial class XtrDataNumeric : XtrNumeric
    {
        /// <summary>
        /// One-shot debounce timer: each ValueChanged restarts it, and DataValueChanged fires one
        /// second after the last change.
        /// </summary>
        private System.Windows.Forms.Timer Tmr = null;

        private decimal _oLDValue;
        public decimal OLDValue
        {
            get
            {
                return _oLDValue;
            }
        }
        public event EventHandler DataValueChanged;
        public XtrDataNumeric()
        {
            LabelAreaWidthTemplate = "15,123.123,0000";
            Tmr = new System.Windows.Forms.Timer();
            Tmr.Interval = 1000;
            Tmr.Tick += Tmr_Tick;
            ValueChanged += XtrDataNumeric_ValueChanged;
        }
        /// <summary>
        /// Stops the timer so it fires once, then raises DataValueChanged. OLDValue is updated
        /// afterwards, so handlers still see the value from the previous tick. Example: 1 to 2 to 3
        /// within a second gives one event, and OLDValue becomes 3 after it.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            DataValueChanged?.Invoke(this, null);
            _oLDValue = base.Value;
        }
        private SpBoolean _formReadyForChanged = SpBoolean.NotSet;
        private Dalratra.Forms.InheritsXtra.DataForm _myFrm = null;
        /// <summary>
        /// Decides lazily whether changes should reach DataValueChanged. With no subscriber or no
        /// form yet it returns false without caching, so it checks again on the next change. After
        /// the first success the answer is cached. On a DataForm, changes are ignored while the
        /// form is setting up a new record or showing data, so loading a record does not raise the
        /// event.
        /// </summary>
        private bool AffectDataValueChange
        {
            get
            {
                if (_formReadyForChanged == SpBoolean.NotSet)
                {
                    if (DataValueChanged == null)
                        return false;
                    var frm1 = FindForm();
                    if (frm1 == null)
                        return false;
                    _formReadyForChanged = SpBoolean.True;
                    if (frm1 is Dalratra.Forms.InheritsXtra.DataForm)
                        _myFrm = (Dalratra.Forms.InheritsXtra.DataForm)frm1;
                        
                }
                if (_myFrm != null)
                    return !_myFrm.InSetNewRecord && !_myFrm.InShowData;
                else
                    return _formReadyForChanged == SpBoolean.True;
            }
        }
        /// <summary>
        /// Restarting on every change pushes the tick back, so a burst of changes yields a single
        /// DataValueChanged.
        /// </summary>
        private void XtrDataNumeric_ValueChanged(object sender, EventArgs e)
        {
            if (!AffectDataValueChange)
                return;
            Tmr.Stop();
            Tmr.Start();
        }

        /// <summary>
        /// Default value for every thing.
        /// </summary>
        /// <value></value>
        /// <returns>1</returns>
        /// <remarks></remarks>
        private int _defal = 1;
        public int DefaultValue
        {
            get
            {
                return _defal;
            }
            set
            {
                _defal = value;
            }
        }

        public void SetNew()
        {
                Value = _defal;
        }
        private string _svFld = "";
        public string SaveInField
        {
            get
            {
                return _svFld;
            }
            set
            {
                _svFld = value;
            }
        }
        /// <summary>
        /// Reads the field as double and casts it to decimal; the explicit cast throws
        /// OverflowException for NaN, infinity or values beyond decimal range. A value above
        /// Maximum raises Maximum to fit, but one below Minimum is clamped up to Minimum. Example:
        /// with range 0 to 100, 150 gives Maximum 150 and Value 150, while -5 gives Value 0.
        /// </summary>
        public void SetValue(TBReader Ord)
        {
            if (this.SaveInField.Length>0)

            {
                decimal Vlu = (decimal)Ord.GetDouble(SaveInField);
                if (Vlu > this.Maximum)
                    this.Maximum = Vlu;
                else
                if (Vlu<this.Minimum)
                    Vlu = this.Minimum;
                this.Value = Vlu;
            }

        }


    }
    /// <summary>
    /// Elegant.Ui combo box whose Word is a term key, translated into the label by PrepareMe.
    /// </summary>
    public class XtrComboBox : Elegant.Ui.ComboBox
    {
        private string wrd = "";
        public string Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                // Until PrepareMe runs, the label shows the raw key rather than its translation.
                LabelText = wrd;
            }
        }
        /// <summary>
        /// Set by AddItem. DataValue, Value and SetValue read it to treat items as XtrComboboxItem
        /// and take their Value directly instead of SelectedValue.
        /// </summary>
        internal bool UseXtrDinamic = false;
        private bool ItemTypePrepared = false;
        /// <summary>
        /// Blanks the text of a non-editable box with no selection; otherwise it subscribes
        /// LostFocus. Each call adds another subscription, and XtrDataCombo guards its override
        /// with Prepared.
        /// </summary>
        public void PrepareMe()
        {
            if (wrd.Length>0)
            {
                LabelText =Translator.Term(wrd);
            }
            if (SelectedIndex<0 && !Editable)
                Text = "";
            else
                LostFocus += XtrComboBox_LostFocus;
        }
        private void XtrComboBox_LostFocus(object sender, EventArgs e)
        {
            Text = Text.NetText();
        }
        /// <summary>
        /// The untranslated term becomes the item key and its translation becomes the shown text.
        /// </summary>
        public XtrComboboxItem AddItem(string ItemTerm)
        {
            return AddItem(ItemTerm, Translator.Term(ItemTerm), null);
        }
        public XtrComboboxItem AddItem(object ItmKy, string Trm)
        {
            return AddItem(ItmKy, Translator.Term(Trm), null);
        }
        /// <summary>
        /// On the first call only, the display, value and image members are pointed at
        /// XtrComboboxItem's Text, Value and Image properties.
        /// </summary>
        public XtrComboboxItem AddItem(object ItmKey, string Txt, System.Drawing.Image Img)
        {
            UseXtrDinamic = true;
            if (!ItemTypePrepared)
            {
                DisplayMember = "Text";
                DrawMode = System.Windows.Forms.DrawMode.Normal;
                ItemImagePropertyName = "Image";
                ValueMember = "Value";
                DroppedDown = false;
                ItemTypePrepared = true;

            }
            var Item = new XtrComboboxItem(Txt, ItmKey, Img);
            Items.Add(Item);
            return Item;
        }
        /// <summary>
        /// Binds a table without setting UseXtrDinamic, so reads go through SelectedValue or the
        /// row view.
        /// </summary>
        public void LoadTable(DataTable Dt, string DisplayMember, string ValueMember)
        {
            DataSource = Dt;
            this.DisplayMember = DisplayMember;
            this.ValueMember = ValueMember;
        }
    }
    public partial class XtrDataCombo : XtrComboBox
    {

        private string _chrsList = "";
        public string CharsList
        {
            get
            {
                return _chrsList;
            }
            set
            {
                _chrsList = value;
            }
        }
        public bool ManualSet = false;
        /// <summary>
        /// A non-empty CharsList limits what can be typed to its characters.
        /// </summary>
        private bool WithRplc
        {
            get
            {
                return _chrsList.Length>0;
            }
        }
        private string _reserveWord = "";
        public string ReserveWord
        {
            get
            {
                return _reserveWord;
            }
            set
            {
                _reserveWord = value;
            }
        }
        public bool IsVisible = true;
        
        /// <summary>
        /// False skips the loading in PrepareMe; LoadFromTable(DataTable) sets it so a bound table
        /// is not replaced.
        /// </summary>
        public bool AutoLoadParameters = true;
        private string srcStmnt = "", srhStmnt = "",_svFld="";
        public string SourceStatement
        {
            get
            {
                return srcStmnt;
            }
            set
            {
                srcStmnt = value;
            }
        }
        public string SearchCondition 
        {
            get
            {
                return srhStmnt;
            }
            set
            {
                srhStmnt = value;
            }
        }
        public string SaveInField
        {
            get
            {
                return _svFld;
            }
            set
            {
                _svFld = value;
            }
        }
        public XtrDataCombo()
        {
            KeyPress += XtrDataCombo_KeyPress;
        }
        /// <summary>
        /// Backspace always passes. Other keys pass only if they match a CharsList character
        /// ignoring case; anything else is swallowed by setting KeyChar to '\0'. Example: with
        /// "abc", 'B' passes and 'x' is dropped.
        /// </summary>
        private void XtrDataCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (WithRplc)
            {
                if (e.KeyChar == '\b')
                    return;

                string YhChr = this.CharsList;
                for (int i = 0; i <= YhChr.Length - 1; i++)
                {
                    char NwChr = YhChr[i];
                    if (e.KeyChar.ToString().ToLowerInvariant() == NwChr.ToString().ToLowerInvariant())
                        return;
                }
                e.KeyChar = '\0';
            }
        }
        public object DefaultValue
        {
            get
            {
                return _defVal;
            }
            set
            {
                _defVal = value;
            }
        }
        private object _defVal = null;
        public bool IsNeeded
        {
            get
            {
                return _isNeeded;
            }
            set
            {
                _isNeeded = value;
            }
        }
        private bool _isNeeded = false;
        /// <summary>
        /// Only SetNew reads it, and only the String type clears the text there.
        /// </summary>
        public XtrValueMemberType ValueMemberType
        {
            get
            {
                return _vlvTp;

            }
            set
            {
                _vlvTp = value;
            }
        }
        private XtrValueMemberType _vlvTp = XtrValueMemberType.String;
        public bool ClearOnNew
        {
            get
            {
                return _clNew;
            }
            set
            {
               _clNew = value;
            }
        }
        private bool _clNew = false;
        /// <summary>
        /// Without a default, only a String-type box with ClearOnNew is blanked, and other types
        /// keep the previous selection. With a default, it is applied through SetValue whatever
        /// ClearOnNew says.
        /// </summary>
        public void SetNew()
        {
            
            if (_defVal.NoText())
            {
                switch (_vlvTp)
                {
                    case XtrValueMemberType.String:
                        if (_clNew)
                            Text = "";
                        break;
                }
            }
            else
            {
                SetValue(_defVal);
            }
        }
        private XtrComboValueType _vluTp = XtrComboValueType.Text;
        /// <summary>
        /// ValueMember type makes the box pick-only, and any other type makes it editable.
        /// PrepareMe branches on Editable, so this should be set before PrepareMe runs.
        /// </summary>
        public XtrComboValueType ValueType
        {
            get
            {
                return _vluTp;
            }
            set
            {
                _vluTp = value;
                if (_vluTp == XtrComboValueType.ValueMember)
                {
                    Editable = false;
                }
                else
                {
                    Editable = true;
                }
            }
        }
        public void LoadFromTable(string Statement, string ValueField)
        {
            LoadFromTable(Statement, ValueField, ValueField);
        }
        private bool Prepared = false;
        public string MyDisplayField = "";
        /// <summary>
        /// Runs once. A pick-only box with a SourceStatement loads it using the ValueMember and
        /// DisplayMember already set. An editable box with SaveInField on a DataForm gets
        /// autocomplete from the distinct stored values. Example: SaveInField City and SaveInTable
        /// Customers query "select [City] from Customers group by [City]". base.PrepareMe then
        /// translates the label.
        /// </summary>
        public new void PrepareMe()
        {
            if (!Prepared)
            {
                Prepared = true;
                if (AutoLoadParameters)
                {
                    if (!Editable && srcStmnt.Length > 1)
                    {
                        if (ValueMember.Length > 1 || DisplayMember.Length > 1)
                            LoadFromTable(srcStmnt, ValueMember, DisplayMember.Length > 1 ? DisplayMember : ValueMember);
                    }
                    else if (Editable && _svFld.Length > 1)
                    {
                        if (FindForm() is DataForm)
                        {
                            DataForm myFrm = (DataForm)FindForm();
                            AutoCompleteSource = AutoCompleteSource.CustomSource;
                            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                            DataTable Dt = SpFun.GetTable("select [" + _svFld + "] from " + myFrm.SaveInTable + " group by [" + _svFld + "]",DataAccessingType.MainDatabase);
                            foreach (DataRow R in Dt.Rows)
                                AutoCompleteCustomSource.Add(R[0].CString());
                            this.DataSource = Dt;
                            this.ValueMember = this.DisplayMember = _svFld;
                            
                        }
                    }
                }
                base.PrepareMe();
            }
        }
        /// <summary>
        /// A Statement not starting with "select " is treated as a source name and wrapped.
        /// Example: Units, ID, Name becomes "select ID as [Value fidled],Name as [Display field]
        /// from Units". With DisplayMemberIsTerm, a TERM column of translated display texts is
        /// added and used for display. Non-text types bind the given fields and select the first
        /// row. Text type rebinds autocomplete to the list items and shows ValueField for both
        /// members.
        /// </summary>
        public void LoadFromTable(string Statement, string ValueField, string DisplayField)
        {
            MyDisplayField = DisplayField.Replace("'", "''");

            if (!Statement.ToLowerInvariant().StartsWith("select "))
                Statement = "select " + ValueField + " as [Value fidled]," + DisplayField.Replace("'", "''") + " as [Display field] from " + Statement;
            

            DisplayMember = "Display field";
            string WithC = "";
            if (srhStmnt.Length > 2)
                WithC = " where " + srhStmnt;
            // A where from SearchCondition and an order by OrderField (when it is set) are
            // appended, so a full statement must end where both can follow; the default OrderField
            // expects a source aliased cmbFields.
            DataTable Dt = SpFun.GetTable(Statement + WithC + (OrderField.NoText() ? "" : " order by " + OrderField), DataAccessingType.MainDatabase);
            this.DataSource = Dt;
            if (_trm)
            {
                Dt.Columns.Add("TERM");
                string fField = this.DisplayMember.NoText()?DisplayField : DisplayMember;
                for (int i = 0; i < Dt.Rows.Count; i++)
                    Dt.Rows[i]["TERM"] = Translator.Term( Dt.Rows[i][fField].CString());
                DisplayField = "TERM";
            }

            if (_vluTp != XtrComboValueType.Text)
            {
                ValueMember = ValueField;
                DisplayMember = DisplayField;
            }


            if (_vluTp == XtrComboValueType.Text)
            {
                // Autocomplete is reset to None before being set again so the control takes up the
                // new list items.
                AutoCompleteMode = AutoCompleteMode.None;
                AutoCompleteSource = AutoCompleteSource.None;
                AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                AutoCompleteSource = AutoCompleteSource.ListItems;

                ValueMember = ValueField;
                DisplayMember = ValueField;
                this.Refresh();

            }
            else
            {
                if (Dt != null)
                    if (Dt.Rows.Count > 0)
                        this.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Text type returns the typed string. Other types return the selected item's raw value
        /// object, or null when nothing is selected.
        /// </summary>
        public object DataValue
        {
            get
            {
                if (_vluTp == XtrComboValueType.Text)
                {
                    return Text;

                }
                else
                {
                    if (SelectedItem != null)
                    {
                        if (UseXtrDinamic)
                            return ((XtrComboboxItem)SelectedItem).Value;
                        else
                            return SelectedValue;
                    }
                    else
                        return null;
                }
            }
            set
            {
                SetValue(value);
            }
        }
        /// <summary>
        /// Integer form of Value, converted by CInt.
        /// </summary>
        public int Number
        {
            get
            {
                return Value.CInt();
            }
        }
        /// <summary>
        /// String form of the selection. Bound rows are read by ValueMember, or by their first
        /// column when the base ValueMember is empty. No selection, or any exception while reading,
        /// gives "".
        /// </summary>
        public string Value
        {
            get
            {
                switch (_vluTp)
                {
                    case XtrComboValueType.Text:
                        return Text;
                    default:
                        object BjSl;
                        try
                        {
                            BjSl = SelectedItem;

                            if (SelectedItem != null)
                            {
                                if (UseXtrDinamic)
                                    return ((XtrComboboxItem)SelectedItem).Value.CString();
                                else if (BjSl is DataRowView)
                                {
                                    if (string.IsNullOrEmpty(base.ValueMember))
                                        return ((DataRowView)BjSl)[0].CString();
                                    else
                                        return ((DataRowView)BjSl)[ValueMember].CString();
                                }
                                else
                                    return SelectedValue.CString();
                            }
                            else
                                return "";
                        }
                        catch (Exception)
                        {
                            return "";
                        }

                }
            }
        }
        /// <summary>
        /// Reads the SaveInField column of the current reader row.
        /// </summary>
        public void SetValue(SqlDataReader Ord)
        {
            SetValue(Ord[_svFld]);
        }
        /// <summary>
        /// Text type: an editable box takes the text, and a pick-only box selects the first
        /// XtrComboboxItem whose Text matches. The search stops at the first item of another type,
        /// so bound lists are not searched. ValueMember type clears the selection first, so an
        /// unmatched value leaves nothing selected. Dynamic items are compared with IsEqualString,
        /// and a DataRowView argument is matched on its SaveInField column.
        /// </summary>
        public void SetValue(object Ord)
        {
            switch (_vluTp)
            {
                case XtrComboValueType.Text:
                    if (Editable)
                        Text = Ord.CString();
                    else
                    {
                        string TStr = Ord.CString();
                        for (int i = 0; i < Items.Count; i++)
                        {
                            if (!(Items[i] is XtrComboboxItem))
                                break;
                            else
                            if (((XtrComboboxItem)Items[i]).Text == TStr)
                            {
                                SelectedIndex = i;
                                break;
                            }

                        }
                    }
                    break;
                case XtrComboValueType.ValueMember:
                    this.SelectedItem = null;
                    if (UseXtrDinamic)
                    {
                        for (int i1 = 0; i1 < Items.Count; i1++)
                        {
                            if (Ord is DataRowView)
                            {
                                if (((XtrComboboxItem)Items[i1]).Value.IsEqualString(((DataRowView)Ord)[_svFld]))
                                {
                                    this.SelectedItem = Items[i1];
                                    break;
                                }
                            }
                            else if (((XtrComboboxItem)Items[i1]).Value.IsEqualString(Ord))
                            {
                                this.SelectedItem = Items[i1];
                                break;
                            }

                        }
                    }
                    else
                    {
                        // An empty value clears both the shown text and SelectedValue instead of
                        // looking up a row.
                        if (Ord.NoText())
                        {
                            this.Text = "";
                            SelectedValue = "";
                            SelectedValue = "";
                        }
                        else
                        {
                            SelectedValue = Ord;

                        }

                    }
                    break;
            }
        }

        /// <summary>
        /// When true, LoadFromTable shows translated terms from an added TERM column.
        /// </summary>
        public bool DisplayMemberIsTerm
        {
            get
            {
                return _trm;
            }
            set
            {
                _trm = value;
            }
        }
        private bool _trm = false;
        private string oRDFld = "UPPER(cmbFields.DATA_FIELD)";
        public string OrderField
        {
            get
            {
                return oRDFld;
            }
            set
            {
                oRDFld = value;
            }
        }
        /// <summary>
        /// Binds a prepared table and turns off AutoLoadParameters so a later PrepareMe does not
        /// replace it from SourceStatement.
        /// </summary>
        public void LoadFromTable(DataTable Dt, string ValueField, string DisplayField)
        {
            AutoLoadParameters = false;
            this.DataSource = Dt;
            this.ValueMember = ValueField;
            this.DisplayMember = DisplayField;
        }
    }
}
