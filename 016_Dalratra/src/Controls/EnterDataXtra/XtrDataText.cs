/*
 * Data-entry text boxes bound to a record. SetValue loads from SaveInField, or else evaluates
 * ValueEquation with the current row's parameters, running it against the database when it is a
 * select statement. SetNew resets the text to DefaultText when ClearOnNew is set. PrepareMe runs
 * once, after the properties are set, and attaches the character locker, the translated label, the
 * read-only or quick-find state and the Alt-click handlers. Text changes are debounced through a
 * 200 ms timer before TextValueChanged fires. SpXtrDataText marks DataChanged on every text change
 * except those made through its Value setter.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.Ribbon;
using System.Diagnostics;
using System.Drawing;
using Dalratra.Forms;
using System.Text;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Custumize.Tools;

namespace Dalratra.Controls.EnterDataXtra
{
    /// <summary>
    /// Sets DataChanged on any change of Text, whether typed or assigned.
    /// </summary>
    public class SpXtrDataText : XtrDataText
    {
        public SpXtrDataText() {
            this.TextChanged += new EventHandler(SpXtrDataText_TextChanged);
        }
        public string Value {
            get { return Text; }
            // Assigning Text raises TextChanged, which sets DataChanged to true. Resetting it
            // afterwards makes a programmatic assignment count as unchanged.
            set { Text = value; DataChanged = false; }
        }

        private void SpXtrDataText_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }
    }

    public class XtrDataText : ObdavoTextBox
    {
        public bool AllowSaveData;
        /// <summary>
        /// Cleared by SetValue and SetNew, so it reflects changes made since the last load or
        /// reset.
        /// </summary>
        public bool DataChanged;
        internal bool _autoValue;
        public byte AutoFind;
        /// <summary>
        /// Set true on every key press and cleared by SetValue and SetNew.
        /// </summary>
        public bool ManualSet;
        public int CharsCount;
        string _equation;
        string _chrsList;
        public event EventHandler TextValueChanged;
        public bool IsVisible;
        public string DefaultText;
        /// <summary>
        /// True only while SetValue runs, so handlers can tell a load apart from other changes.
        /// </summary>
        public bool InSetValue;
        string _reserveWord;
        bool _clearOnNew;
        bool _isUnique;
        string _myField;
        bool _isNeeded;
        internal string wrd;
        /// <summary>
        /// Guards PrepareMe so helpers and handlers attach only once.
        /// </summary>
        bool Prepared;
        bool _activeAlt;
        Form _frm;
        /// <summary>
        /// True from an Alt key-down until the next key-up, mouse-up or mouse-down.
        /// </summary>
        bool InAlt;
        /// <summary>
        /// Debounce timer; each text change restarts it, and its tick raises TextValueChanged.
        /// </summary>
        Timer nTrm;
        bool _isFocused;
        /// <summary>
        /// Copied from DatabaseProperties in PrepareMe, so key replacement stays off until then.
        /// </summary>
        bool WithRplc;
        //----------------------------------------------------
        public string CharsList {
            get { return _chrsList; }
            set { _chrsList = value; }
        }
        public string ValueEquation {
            get { return _equation; }
            set { _equation = value; }
        }
        public void SetValue(TBReader Ord) {
            InSetValue = true;
            ManualSet = false;
            // A field name takes precedence over the equation. The field must not be null; the
            // constructor starts it as an empty string.
            if (_myField.Length > 0) Text = SpFun.CString(Ord[_myField]);
            else if (ValueEquation.Length > 1)
            {
                // Substitutes values from the current row into the equation. An equation of one
                // character never reaches here.
                string Stm = StatementsTools.ReplaceParams(ValueEquation, Ord.CurrentRow, 1, true);
                // A select statement is replaced by the text of its query result, using a command
                // built for this box's form.
                if (StatementsTools.IsSelectStatement(Stm)) Stm = SpFun.GetString(StatementsTools.GetCommand(Stm, MyForm), DataAccessingType.Direct);
                Text = SpFun.CString(Stm);
            }
            InSetValue = false;
            DataChanged = false;
        }
        /// <summary>
        /// With ClearOnNew false the text is kept, but ManualSet and DataChanged are still cleared.
        /// </summary>
        public void SetNew() {
            ManualSet = false;
            if (_clearOnNew)
            {
                if (DefaultText.Length > 0)
                {
                    // A DefaultText that is a select statement is run and its result shown; any
                    // other DefaultText is shown literally.
                    if (StatementsTools.IsSelectStatement(DefaultText)) Text = SpFun.GetString(DefaultText, DataAccessingType.Direct);
                    else Text = DefaultText;
                }
                else Text = "";
            }
            DataChanged = false;
        }
        public string ReserveWord {
            get { return _reserveWord; }
            set { _reserveWord = value; }
        }
        public bool ClearOnNew {
            get { return _clearOnNew; }
            set { _clearOnNew = value; }
        }
        public bool IsUnique {
            get { return _isUnique; }
            set { _isUnique = value; }
        }
        public string SaveInField {
            get { return _myField; }
            set { _myField = value; }
        }
        public bool IsNeeded {
            get { return _isNeeded; }
            set { _isNeeded = value; }
        }
        public string Word {
            get { return wrd; }
            set {
                wrd = value;
                // Shows the word untranslated; PrepareMe later replaces it with Translator.Term of
                // the word.
                LabelText = wrd;
            }
        }
        public bool ActivateAltAction {
            get { return _activeAlt; }
            set { _activeAlt = value; }
        }
        public void PrepareMe() {
            if (Prepared) return;
            Prepared = true;
            // The locker is created with a reference to this box, and no reference to it is kept
            // here.
            if (_chrsList.Length > 0) new TextCharsLocker(this, _chrsList);
            if (wrd.Length > 0) LabelText = Translator.Term(wrd);
            // An equation with no save field makes a read-only computed box, and such a box gets
            // no quick find.
            if (_equation.Trim().Length > 0 && SpFun.NoText(_myField)) ReadOnly = true;
            else QueckFindOn = ControlsLibraries.SetQuickFind(this);
            // A multiline box with CharsCount 0 is capped at 510 characters instead of the
            // constructor's 256.
            if (CharsCount == 0 && Multiline) MaxLength = 510;
            // An XtrDataNumber gets the auto-value check only when unique and bound to a field.
            // The Alt handlers are attached only to other boxes with ActivateAltAction set.
            if (this is XtrDataNumber)
            {
                if (_isUnique && SaveInField.Length > 0) new CheckAutoValue(this);
            }
            else if (_activeAlt)
            {
                this.KeyDown += new KeyEventHandler(XtrDataText_KeyDown);
                this.KeyUp += new KeyEventHandler(XtrDataText_KeyUp);
                this.MouseUp += new MouseEventHandler(XtrDataText_MouseUp);
                this.MouseDown += new MouseEventHandler(XtrDataText_MouseDown);
            }
            // Read once here, so the key replacement follows the database setting as it stood at
            // prepare time.
            WithRplc = DatabaseProperties.WithCharsReplacer;
        }

        private void XtrDataText_MouseUp(object sender, MouseEventArgs e)
        {
            if (InAlt) RemoveAlt();
        }

        /// <summary>
        /// While Alt is held, a left click passes Text to Process.Start. If that throws, the
        /// message is shown as a tip when the form is an XtrForm.
        /// </summary>
        private void XtrDataText_MouseDown(object sender, MouseEventArgs e)
        {
            if (InAlt)
            {
                try
                {
                    RemoveAlt();
                    if (e.Button == MouseButtons.Left) Process.Start(Text);
                }
                catch (Exception ex)
                {
                    if (MyForm is Dalratra.Controls.Forms.XtrForm) ((Dalratra.Controls.Forms.XtrForm)MyForm).ShowTip(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Cached on first use. While the box is on no form, FindForm gives null and the lookup is
        /// retried on the next call.
        /// </summary>
        private Form MyForm {
            get {
                if (_frm == null) _frm = this.FindForm();
                return _frm;
            }
        }

        /// <summary>
        /// Undoes the Alt link look. A selection longer than one character is collapsed to a caret
        /// at the end of the text.
        /// </summary>
        private void RemoveAlt() {
            InAlt = false;
            Cursor = Cursors.Default;
            Font = new Font(Font, FontStyle.Regular);
            UseVisualThemeForForeground = true;
            if (SelectionLength > 1)
            {
                SelectionLength = 0;
                SelectionStart = Text.Length;
            }
        }

        private void XtrDataText_KeyUp(object sender, KeyEventArgs e)
        {
            if (InAlt) RemoveAlt();
        }

        private void XtrDataText_KeyDown(object sender, KeyEventArgs e)
        {
            // Holding Alt gives the box a link look: hand cursor, underline and blue text.
            if (e.Alt)
            {
                InAlt = true;
                Cursor = Cursors.Hand;
                Font = new Font(Font, FontStyle.Underline);
                UseVisualThemeForForeground = false;
                ForeColor = Color.Blue;
            }
            // Only Return goes on. In a single-line box, a general database setting decides
            // whether keys are sent.
            if (e.KeyCode != Keys.Return) return;
            if (!Multiline && DatabaseProperties.GeneralProperties.GetBoolean("")) SendKeys.Send("");
        }

        public XtrDataText()
        {
            AllowSaveData = true;
            DataChanged = false;
            _autoValue = false;
            AutoFind = 0;
            ManualSet = false;
            CharsCount = 0;
            _equation = "";
            _chrsList = "";
            IsVisible = true;
            DefaultText = "";
            InSetValue = false;
            _reserveWord = "";
            _clearOnNew = true;
            _isUnique = false;
            _myField = "";
            _isNeeded = false;
            wrd = "";
            Prepared = false;
            _activeAlt = false;
            _frm = null;
            InAlt = false;
            nTrm = null;
            _isFocused = false;
            WithRplc = false;
            Text = "";
            LabelAreaWidthTemplate = "";
            this.LostFocus += new EventHandler(XtrDataText_LostFocus);
            this.GotFocus += new EventHandler(XtrDataText_GotFocus);
            this.KeyPress += new KeyPressEventHandler(XtrDataText_KeyPress);
            // Subscribing an empty handler keeps TextValueChanged non-null, so every text change
            // restarts the timer.
            TextValueChanged += new EventHandler(XtrDataText_TextValueChanged);
            this.TextChanged += new EventHandler(XtrDataText_TextChanged);
            nTrm = new Timer();
            MaxLength = 256;
            nTrm.Interval = 200;
            nTrm.Tick += new EventHandler(nTrm_Tick);
        }

        private void nTrm_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each burst of changes raise the event once.
            nTrm.Stop();
            TextValueChanged(this, e);
        }

        private void XtrDataText_TextChanged(object sender, EventArgs e)
        {
            if (TextValueChanged == null) return;
            // Restarting pushes the event back on each change. Five characters typed 100 ms apart
            // raise one TextValueChanged about 200 ms after the last key.
            nTrm.Stop();
            nTrm.Start();
        }

        private void XtrDataText_TextValueChanged(object sender, EventArgs e)
        {
        }

        private void XtrDataText_GotFocus(object sender, EventArgs e)
        {
            _isFocused = true;
        }

        private void XtrDataText_KeyPress(object sender, KeyPressEventArgs e)
        {
            ManualSet = true;
            // A typed character found in CharsForReplace is suppressed by setting it to '\0', and
            // SendKeys is called in its place. The loop stops at the first match.
            if (WithRplc)
            {
                string Chrs = DatabaseProperties.CharsForReplace;
                foreach (char Ch in Chrs)
                {
                    if (e.KeyChar == Ch)
                    {
                        e.KeyChar = '\0';
                        SendKeys.Send("");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Kept by the GotFocus and LostFocus handlers.
        /// </summary>
        public bool IsFucused {
            get { return _isFocused; }
        }

        private void XtrDataText_LostFocus(object sender, EventArgs e)
        {
            _isFocused = false;
            // On leaving, the text is normalised through SpFun.NetText.
            Text = SpFun.NetText(Text);
        }
    }
}
