/*
 * Fills dependent inputs from SQL lookups when a key value changes. The constructor chooses one of
 * two modes. Grid mode watches one column of an XtrEnterDataGrid and writes results into other
 * columns of the same row, using AddRule(string, string) rules. Control mode watches one
 * XtrSearchData and writes results into other search controls, using AddRule(Control, string)
 * rules. In every rule, {{MainValue}} is replaced by the quoted key before the rule runs as a
 * scalar query, and ControlDefaultValueCollection coordinates the pause flags of control-mode
 * instances through their start and end events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;


namespace Dalratra.Controls
{
    /// <summary>
    /// To locate a method with which the element will be declared
    /// </summary>
    public class ControlDefaultValue
    {
        /// <summary>
        /// Set by the collection; when true, control-mode lookups are skipped. Grid mode does not
        /// read this flag.
        /// </summary>
        public bool PauseCalculating;
        /// <summary>
        /// True while a lookup round is running. Grid mode uses it to ignore the cell changes its
        /// own writes cause, and the collection uses it to leave the running instance unpaused.
        /// </summary>
        public bool InCalculate;
        public Control KeyControl;
        /// <summary>
        /// Grid-mode rules, mapping each target column key to its statement.
        /// </summary>
        public TowStringsValueCollection RelatedControls;
        /// <summary>
        /// Control-mode rules, pairing each statement with its target control.
        /// </summary>
        public List<StringAndControl> Items;
        public string MainControl;
        /// <summary>
        /// Sets an event on starting the value changed
        /// </summary>
        public event EventHandler CalculateStarted;
        /// <summary>
        /// Sets an event on after ending a value changed
        /// </summary>
        public event EventHandler CalculateEnd;
        public ControlDefaultValue()
        {
            PauseCalculating = false;
            InCalculate = false;
            RelatedControls = null;
            // Only this constructor attaches no-op handlers. The other constructors may leave the
            // events unsubscribed, which is why they are checked for null before being raised.
            CalculateStarted += new EventHandler(ControlDefaultValue_CalculateStarted);
            CalculateEnd += new EventHandler(ControlDefaultValue_CalculateEnd);
        }

        void ControlDefaultValue_CalculateEnd(object sender, EventArgs e)
        {
        }

        void ControlDefaultValue_CalculateStarted(object sender, EventArgs e)
        {
        }

        public void AddRule(string CrKey, string Stmnt)
        {
            if (RelatedControls == null)
                RelatedControls = new TowStringsValueCollection();
            RelatedControls[CrKey] = Stmnt;
        }

        public void AddRule(Control Cr, string Stmnt)
        {
            StringAndControl St = new StringAndControl(Stmnt, Cr);
            if (Items == null)
                Items = new List<StringAndControl>();
            Items.Add(St);
        }
        /// <summary>
        /// A method for locating a method by which values can be prepared on a EnterTv
        /// </summary>
        /// <param name="Tv">The EnterTv  </param>
        /// <param name="MainFld">Field with which the selected values will be applied</param>
        public ControlDefaultValue(XtrEnterDataGrid Tv, string MainFld)
        {
            PauseCalculating = false;
            InCalculate = false;
            RelatedControls = null;
            MainControl = MainFld.ToLowerInvariant();
            Tv.AfterCellValueChanged += new CellEventHandler(Tv_CellValueChanged);
        }

        void Tv_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // No rules, a round already in progress, or the DefaultValueTurnOff setting all leave
            // the grid untouched.
            if (InCalculate || RelatedControls == null)
                return;
            //This parameter is more of a performance setting
            if (DatabaseProperties.GeneralProperties.GetBoolean("DefaultValueTurnOff"))
                return;
            InCalculate = true;
            // Only edits in the main column (compared case-insensitively) trigger the rules, and
            // each rule is applied to the edited row.
            if (SpFun.CString(sender.Cols[e.ColIndex].Key).ToLowerInvariant() == MainControl)
            {
                string Vlu = SpFun.CString(sender[MainControl,e.RowIndex]);
                foreach (TowStringsValue Itm in RelatedControls.Items)
                    SetValue(sender, e.RowIndex, Itm, Vlu);
            }
            InCalculate = false;
        }

        public void SetValue(XtrEnterDataGrid Tv, int Rw, TowStringsValue Im, string Vlu)
        {
            if (!SpFun.NoText(Vlu))
            {
                // The key is quoted with its single quotes doubled, so for key O'K a rule ending
                // WHERE Code={{MainValue}} runs WHERE Code='O''K'. An empty result leaves the cell
                // as it was.
                object Dr = SpFun.GetObject(Im.Value2.Replace("{{MainValue}}", "'" + SpFun.CString(Vlu).Replace("'", "''") + "'"), DataAccessingType.Scalar);
                if (!SpFun.NoText(Dr))
                    Tv[Im.Value1,Rw] = Dr;
            }
        }
        /// <summary>
        /// A method for locating a method by which values can be prepared on a EnterTv
        /// </summary>
        /// <param name="_keyControl">The EnterTv  </param>
        public ControlDefaultValue(Control _keyControl)
        {
            PauseCalculating = false;
            InCalculate = false;
            RelatedControls = null;
            KeyControl = _keyControl;
            Items = new List<StringAndControl>();
            AddValueChanged();
        }

        void AddValueChanged()
        {
            if (KeyControl is XtrSearchData)
                ((XtrSearchData)KeyControl).ValueChanged += new EventHandler(ControlDefaultValue_ValueChanged);
        }

        void ControlDefaultValue_ValueChanged(object sender, EventArgs e)
        {
            InCalculate = true;
            if (CalculateStarted != null)
                CalculateStarted(this, null);
            string Vlu = ((XtrSearchData)KeyControl).Value;
            // An empty key stays empty so SetValue skips it. Otherwise it is quoted here, because
            // SetValue(object) substitutes it exactly as given.
            if (Vlu.Length > 0)
                Vlu = "'" + Vlu.Replace("'", "''") + "'";
            SetValue(Vlu);
            InCalculate = false;
            if (CalculateEnd != null)
                CalculateEnd(this, null);
        }

        private void SetValue(object Vlu)
        {
            if (PauseCalculating || SpFun.NoText(Vlu))
                return;
            foreach (StringAndControl Cr in Items)
            {
                object Dr = null;
                // Only statements beginning with select (ignoring case and leading spaces) are
                // run, and an empty result leaves the target unchanged.
                if (Cr.Value.Trim().ToLowerInvariant().StartsWith("select"))
                    Dr = SpFun.GetObject(Cr.Value.Replace("{{MainValue}}", SpFun.CString(Vlu)), DataAccessingType.Scalar);
                if (!SpFun.NoText(Dr))
                    SetControlValue((Control)Cr.Control, Dr);
            }
        }

        /// <summary>
        /// Only XtrSearchData targets receive values; other control types are ignored.
        /// </summary>
        private void SetControlValue(Control Cr, object Vlu)
        {
            if (Cr is XtrSearchData)
                ((XtrSearchData)Cr).Value = SpFun.CString(Vlu);
        }
    }

    public class ControlDefaultValueCollection : List<ControlDefaultValue>
    {
        /// <summary>
        /// Both AddLocMethod overloads return the new instance without adding it to this list. An
        /// instance takes part in pause coordination only after the caller adds it.
        /// </summary>
        public ControlDefaultValue AddLocMethod(XtrEnterDataGrid Tv, string MainCr)
        {
            ControlDefaultValue Sc = new ControlDefaultValue(Tv, MainCr);
            return Sc;
        }

        public ControlDefaultValue AddLocMethod( Control MCr)
        {
            ControlDefaultValue Sc = new ControlDefaultValue(MCr);
            Sc.CalculateStarted += new EventHandler(Rt_CalculateStarted);
            Sc.CalculateEnd += new EventHandler(Rt_CalculateEnd);
            return Sc;
        }

        /// <summary>
        /// After a round ends, every member not still mid-round is paused. The instance that raised
        /// the event has already cleared InCalculate, so it is paused too.
        /// </summary>
        void Rt_CalculateEnd(object sender, EventArgs e)
        {
            foreach (ControlDefaultValue Cr in this)
            {
                if (!Cr.InCalculate)
                    Cr.PauseCalculating = true;
            }
        }

        /// <summary>
        /// Any member starting a round first unpauses all members.
        /// </summary>
        void Rt_CalculateStarted(object sender, EventArgs e)
        {
            foreach (ControlDefaultValue Cr in this)
                Cr.PauseCalculating = false;
        }
    }
}
