/*
 * A popup control that filters the rows of an iGrid-based grid by the values of one column.
 * ShowForCol asks GetColType for the column's value type, and SetType then rebuilds the two value
 * editors (Mc, Mt) and the command combo for that type. Pressing Return in an editor, or clicking
 * OK, runs FilterData, which hides every still-visible row whose cell fails the chosen comparison,
 * so repeated filters narrow the result further. Cancel makes every row visible again. PrepareMe
 * must be called with the grid first, and the handlers cast Parent to XtrPopupMenu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrPopup;
using Dalratra.Forms.Reports;
using StringAndInt = Dalratra.StringAndInt;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class GridHeaderFilter : System.Windows.Forms.Control
    {
        /// <summary>
        /// Mc holds the first or only comparison value. Mt holds the upper bound that only the
        /// between commands read, and it is shown only for them. SetType replaces both instances
        /// whenever the type changes.
        /// </summary>
        Elegant.Ui.TextBox Mc, Mt;
        ObdavoLabel Lpl;
        XtrButton Btn, BtCancel;
        /// <summary>
        /// The column being filtered. GetColType sets it and FilterData reads its cells, so it
        /// stays stale if ShowForCol returns false.
        /// </summary>
        iGCol CuGw;
        /// <summary>
        /// The command the timer runs on its next tick; -1 means nothing is pending.
        /// </summary>
        int _currentCommand;
        Timer Tmr;
        List<StringAndInt> FilteredCols;

        /// <summary>
        /// These are the item values stored in Cmb. FilterData switches on Cmb.Value, so an item's
        /// value decides which comparison runs, whatever text it shows.
        /// </summary>
        const int cContain = 0, cStartWith = 1, cEndWith = 2, cIsEqualTo = 3, cIsGreaterThan = 4, cIsLessThan = 5,
            cIsGreaterOrEqual = 6, cIsNotGreaterThan = 7, cIsNotEqualTo = 9, cIsNotContain = 11, cIsNotStartWith = 12,
            cBetween = 13, cNotBetween = 14;
        /// <summary>
        /// A timer command id, read only by Tmr_Tick. It shares the number 1 with cStartWith, but
        /// the two are used in different switches.
        /// </summary>
        const int cFocusValue = 1;

        XtrDataCombo Cmb; ValueType _tp;

        xGrid Tv;
        /// <summary>
        /// Setting this does more than store the value: SetType rebuilds the editors and the combo
        /// list and clears any typed values.
        /// </summary>
        public ValueType MyType
        {
            get { return _tp; }
            set
            {
                SetType(value);
            }
        }

        /// <summary>The comparison commands that the Number and Date types share.</summary>
        void AddCompareItems()
        {
            Cmb.AddItem(cIsEqualTo, ProgramLanguage.Term("IsEqualTo"));
            Cmb.AddItem(cIsGreaterThan, ProgramLanguage.Term("IsGreaterThan"));
            Cmb.AddItem(cIsLessThan, ProgramLanguage.Term("IsLessThan"));
            Cmb.AddItem(cIsGreaterOrEqual, ProgramLanguage.Term("IsGreaterOrEqual"));
            Cmb.AddItem(cIsNotEqualTo, ProgramLanguage.Term("IsNotEqual"));
            Cmb.AddItem(cBetween, ProgramLanguage.Term("From"));
            Cmb.AddItem(cIsNotGreaterThan, ProgramLanguage.Term("IsNotGreater"));
            Cmb.AddItem(cNotBetween, ProgramLanguage.Term("IsNotLess"));
        }

        /// <summary>
        /// Keeps the current editors' size and positions and removes them. It then creates a new
        /// editor pair of the class that fits the type, fills the combo with that type's commands,
        /// restores the geometry, re-adds the editors and selects the first command. For Number and
        /// Date the first command is cIsEqualTo; for every other type it is cContain.
        /// </summary>
        void SetType(ValueType Tp)
        {
            Size S = Mc.Size;
            Point lc = Mc.Location, lt = Mt.Location;
            // The old editors must be removed before new ones are created; otherwise they would
            // stay on the control beside the new pair.
            Controls.Remove(Mc);
            Controls.Remove(Mt);
            // Number and Date get comparison commands, while every other type gets string-matching
            // commands, so the list is rebuilt on each call.
            Cmb.Items.Clear();
            _tp = Tp;
            switch (_tp)
            {
                case ValueType.Number:
                    Mc = new XtrDataNumber();
                    Mt = new XtrDataNumber();
                    AddCompareItems();

                    SetControl((XtrDataNumber)(object)Mc);
                    SetControl((XtrDataNumber)(object)Mt);
                    break;
                case ValueType.Date:
                    Mc = new XtrDataDate();
                    Mt = new XtrDataDate();
                    AddCompareItems();

                    SetControl((XtrDataDate)(object)Mc);
                    SetControl((XtrDataDate)(object)Mt);
                    break;
                // This branch also handles CheckBox and any other type that has no editor class of
                // its own.
                default:
                    Mc = new XtrDataText();
                    Mt = new XtrDataText();
                    SetControl((XtrDataText)(object)Mc);
                    SetControl((XtrDataText)(object)Mt);
                    Cmb.AddItem(cContain, ProgramLanguage.Term("ContainText"));
                    Cmb.AddItem(cStartWith, ProgramLanguage.Term("StartWith"));
                    Cmb.AddItem(cIsEqualTo, ProgramLanguage.Term("IsEqualTo"));
                    Cmb.AddItem(cIsNotEqualTo, ProgramLanguage.Term("IsNotEqual"));
                    Cmb.AddItem(cIsNotContain, ProgramLanguage.Term("IsNotContain"));
                    Cmb.AddItem(cIsNotStartWith, ProgramLanguage.Term("IsNotStartWith"));
                    break;
            }

            Mt.Size = Mc.Size = S;
            Mt.LabelAreaWidthTemplate = Mc.LabelAreaWidthTemplate = "";
            Mt.Location = lt;
            Mc.Location = lc;
            Mt.TextAlign = Mc.TextAlign = HorizontalAlignment.Center;
            // Any exception from adding an editor is swallowed, so a failure with Mc does not stop
            // Mt from being added.
            try
            {
                Controls.Add(Mc);
            }
            catch
            {
            }
            try
            {
                Controls.Add(Mt);
            }
            catch
            {
            }
            // New editors take this control's current RightToLeft, because the instances that the
            // RightToLeftChanged handler updated have just been replaced.
            Mt.RightToLeft = Mc.RightToLeft = RightToLeft;
            Mt.Enabled = Mc.Enabled = true;
            Mt.Text = Mc.Text = "";
            // Only Mc_KeyDown is attached to the new instances. Mt_KeyDown and Mc_GotFocus from
            // PrepareMe stay on the editors that existed when PrepareMe ran.
            Mc.KeyDown += Mc_KeyDown;
            Mt.KeyDown += Mc_KeyDown;
            Refresh();
            // When PrepareMe's handler is attached, this selection can run
            // Cmb_SelectedIndexChanged, which sets Mt's visibility for the first command.
            Cmb.SelectedIndex = 0;
            PrepareBeforeOpen();

        }

        /// <summary>
        /// Return applies the filter but leaves the popup open, whereas Btn_Click also closes it.
        /// </summary>
        void Mc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    FilterData();
                    break;
            }
        }


        void SetControl(XtrDataDate Cr)
        {
            Cr.PrepareMe();
        }

        void SetControl(XtrDataText Cr)
        {
            Cr.PrepareMe();
        }

        void SetControl(XtrDataNumber Cr)
        {
            Cr.PrepareMe();
        }
        /// <summary>
        /// Starts as a Text filter with no pending timer command. The timer itself is created
        /// lazily by RunCommand.
        /// </summary>
        public GridHeaderFilter()
        {
            _tp = ValueType.Text;
            _currentCommand = -1;
            Tmr = null;
            InitializeComponent();

            RightToLeftChanged += GridHeaderFilter_RightToLeftChanged;
            FilteredCols = new List<StringAndInt>();
        }

        /// <summary>
        /// Binds the grid and wires the buttons and combo. It must run before ShowForCol or
        /// FilterData, because both read Tv. Calling it twice would attach every handler twice.
        /// </summary>
        public void PrepareMe(xGrid mTv)
        {
            Tv = mTv;
            Btn.PrepareMe();
            BtCancel.PrepareMe();
            Cmb.SelectedIndexChanged += Cmb_SelectedIndexChanged;

            Mt.KeyDown += Mt_KeyDown;
            BackColor = ProgramProperties.StyleFormColor;

            Lpl.Text = ProgramLanguage.Term("ContainText");

            Btn.Click += Btn_Click;
            BtCancel.Click += BtCancel_Click;
            Lpl.RightToLeft = Cmb.RightToLeft = Mc.RightToLeft = RightToLeft;
            RightToLeft = Tv.RightToLeft;
            Cmb.Editable = false;
            Mc.GotFocus += Mc_GotFocus;
        }

        void Mc_GotFocus(object sender, EventArgs e)
        {
            PrepareBeforeOpen();
        }

        void Mt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Alt)
                ((XtrPopupMenu)Parent).Show();
        }

        /// <summary>
        /// Applies only while a single-value command is active (Mt missing or hidden): it tells the
        /// popup to auto-hide only for Mc. When Parent is null, it does nothing.
        /// </summary>
        void PrepareBeforeOpen()
        {
            if (Parent != null && (Mt == null || !Mt.Visible))
                ((XtrPopupMenu)Parent).SetAutoHideOnlyForControl(Mc);
        }

        /// <summary>
        /// Only between and not-between need the second bound, so Mt is shown for those two
        /// commands alone. The popup is then shown again, and PrepareBeforeOpen is rerun because
        /// its check depends on Mt.Visible.
        /// </summary>
        void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Cmb.Value.CInt())
            {
                case cBetween:
                case cNotBetween:
                    Mt.Visible = true;
                    break;
                default:
                    Mt.Visible = false;
                    break;
            }
            if (Parent != null)
            {
                ((XtrPopupMenu)Parent).Show();
                PrepareBeforeOpen();
            }
        }

        /// <summary>
        /// Shows every row of the grid, which removes any filter, even one applied through another
        /// column, and then closes the popup.
        /// </summary>
        void BtCancel_Click(object sender, EventArgs e)
        {
            FilteredCols.Clear();
            for (int i = 0; i < Tv.Rows.Count; i++)
                Tv.Rows[i].Visible = true;
            ((XtrPopupMenu)Parent).AutoClose = true;
            ((XtrPopupMenu)Parent).Close();
        }

        /// <summary>
        /// Applies the filter and closes the popup. Setting AutoClose first lets Close take effect.
        /// </summary>
        void Btn_Click(object sender, EventArgs e)
        {
            FilterData();
            ((XtrPopupMenu)Parent).AutoClose = true;
            ((XtrPopupMenu)Parent).Close();
        }

        void GridHeaderFilter_RightToLeftChanged(object sender, EventArgs e)
        {
            Lpl.RightToLeft = Cmb.RightToLeft = Mc.RightToLeft = RightToLeft;
        }

        /// <summary>
        /// Returns false, and changes nothing, when Gw.NoText() is true. Otherwise it rebuilds the
        /// editors for the detected type; GetColType also records Gw as the current column and
        /// schedules focus.
        /// </summary>
        public bool ShowForCol(Point e, iGCol Gw)
        {
            if (Gw.NoText())
                return false;
            SetType(GetColType(Gw));
            return true;
        }

        /// <summary>
        /// The type is resolved in this order: a Tag of XtrColInformations is mapped by its
        /// ColType, a Tag of ValueType is returned as it is, and a Tag of ColTotalsInfo gives a
        /// cached type that is probed from the cells when NotSet. With no Tag, a format string is
        /// checked, and failing that the first three rows. Only the paths that reach the end
        /// schedule focus on Mc; the early returns do not.
        /// </summary>
        ValueType GetColType(iGCol Gw)
        {
            if (Gw.NoText())
                return ValueType.Text;
            CuGw = Gw;
            ValueType MyType = ValueType.Text;
            if (Gw.Tag != null)
            {
                if (Gw.Tag is XtrColInformations)
                {
                    XtrColInformations ci = (XtrColInformations)Gw.Tag;
                    switch (ci.ColType)
                    {
                        case XtrColType.Date:
                            return ValueType.Date;
                        case XtrColType.NumberView:
                        case XtrColType.Number:
                            return ValueType.Number;
                        case XtrColType.CheckBox:
                            return ValueType.CheckBox;
                        default:
                            // Other column types leave the switch and end up as Text, with focus
                            // scheduled.
                            break;
                    }
                }
                else
                    if (Gw.Tag is ValueType)
                    {
                        return (ValueType)Gw.Tag;
                    }
                    else
                        if (Gw.Tag is ColTotalsInfo)
                        {
                            ColTotalsInfo ci = (ColTotalsInfo)Gw.Tag;
                            if (ci.ValueType == ValueType.NotSet)
                            {
                                int i = 0;
                                // Scans rows until the first non-null cell decides the type. For
                                // cells null, null, 5, the third row sets Number. If every cell is
                                // null, the type stays NotSet and is returned as NotSet.
                                while (i < Tv.Rows.Count && ci.ValueType == ValueType.NotSet)
                                {
                                    if (Gw.Cells[i].Value != null)
                                    {
                                        switch (Gw.Cells[i].Value.GetValueType())
                                        {
                                            case XtrColType.Number:
                                                ci.ValueType = ValueType.Number;
                                                break;
                                            case XtrColType.Date:
                                                ci.ValueType = ValueType.Date;
                                                break;
                                            default:
                                                ci.ValueType = ValueType.Text;
                                                break;
                                        }
                                    }
                                    i++;
                                }
                                // Stores the detected type back in the tag, so later calls skip
                                // the scan.
                                Gw.Tag = ci;
                            }

                            return ci.ValueType; ;
                        }
            }
            else
                if (!Gw.CellStyle.FormatString.NoText())
                {
                    string fs = Gw.CellStyle.FormatString.ToLowerInvariant();
                    // Substring test on the lowercased format string. "dd/MM/yyyy" contains "dd",
                    // so the column is a Date. "N2" matches none of the substrings and falls
                    // through to IsNumber, which checks every cell.
                    if (fs.IndexOf("date") > -1 || fs.IndexOf("dt") > -1 || fs.IndexOf("dd") > -1 || fs.IndexOf("yy") > -1 || fs.IndexOf("mm") > -1)
                        MyType = ValueType.Date;
                    else if (IsNumber(Gw))
                        MyType = ValueType.Number;
                    else
                        MyType = ValueType.Text;
                }
                else
                    if (Tv.Rows.Count > 3)
                    {
                        // Runs only with more than three rows. The first three cells must all be
                        // numbers for Number; otherwise, or with three rows or fewer, the type
                        // stays Text.
                        if (Tv.Cells[0, Gw.Key].Value.IsNumber() &&
                            Tv.Cells[1, Gw.Key].Value.IsNumber() &&
                            Tv.Cells[2, Gw.Key].Value.IsNumber())
                            MyType = ValueType.Number;
                    }

            // Mc is not focused now. The timer focuses it on its first tick, about 100 ms later.
            RunCommand(cFocusValue);
            return MyType;
        }

        /// <summary>
        /// Only one command is pending at a time, so a later call replaces an earlier one that has
        /// not run yet.
        /// </summary>
        void RunCommand(int Cmd)
        {
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Tick += Tmr_Tick;
                Tmr.Interval = 100;
            }
            _currentCommand = Cmd;
            Tmr.Start();
        }

        /// <summary>
        /// Stops the timer after one tick, so each RunCommand call acts as a one-shot delay.
        /// </summary>
        void Tmr_Tick(object sender, EventArgs e)
        {
            switch (_currentCommand)
            {
                case cFocusValue:
                    Mc.Select();
                    Mc.Focus();
                    break;
                default:
                    break;
            }
            _currentCommand = -1;
            Tmr.Stop();
        }

        /// <summary>
        /// True only when every cell holds a number. A column with no cells counts as numeric.
        /// </summary>
        bool IsNumber(iGCol Gw)
        {
            foreach (iGCell Cl in Gw.Cells)
            {
                if (!Cl.Value.IsNumber())
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the first visible column whose horizontal span strictly contains ex; both
        /// direction branches apply the same test. For X=100 and Width=50, the column matches ex
        /// from 101 to 149. An ex on a border, or past all columns, returns null.
        /// </summary>
        public iGCol CurCol(int ex)
        {
            bool LangIsArabic = Tv.RightToLeft == System.Windows.Forms.RightToLeft.Yes;

            foreach (iGCol Gw in Tv.Cols)
            {

                if (Gw.Visible)
                {
                    if (LangIsArabic)
                    {
                        if (ex > Gw.X && ex < Gw.Width + Gw.X)
                            return Gw;
                    }
                    else
                    {
                        if (ex > Gw.X && ex < Gw.Width + Gw.X)
                            return Gw;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the input values once, then tests each row against the selected command. Text
        /// commands use s, while Number and Date commands use v, and t as the upper bound.
        /// </summary>
        void FilterData()
        {
            int Rw = Tv.Rows.Count; double v, t; v = t = 0;
            // The search text is trimmed and lowercased. Cell text is lowercased for every text
            // test but trimmed only for the equality tests.
            string s = Mc.Text.Trim().ToLowerInvariant();
            switch (_tp)
            {
                case ValueType.Number:
                    v = ((XtrDataNumber)(object)Mc).Value;
                    t = ((XtrDataNumber)(object)Mt).Value;
                    break;

                case ValueType.Date:
                    // When DateValue is 5 or less, the bound is 0. Otherwise the date is compared
                    // as its OLE Automation double, so date comparisons include the time of day.
                    if (((XtrDataDate)(object)Mc).DateValue > 5)
                        v = ((XtrDataDate)(object)Mc).Value.ToOADate();
                    else
                        v = 0;
                    if (((XtrDataDate)(object)Mt).DateValue > 5)
                        t = ((XtrDataDate)(object)Mt).Value.ToOADate();
                    else
                        t = 0;
                    break;
            }
            int cm = Cmb.Value.CInt();
            bool IsxGrid = Tv is XtrEnterDataGrid;
            for (int i = 0; i < Rw; i++)
            {
                // In an XtrEnterDataGrid, the loop stops at the first new row, and rows after it
                // are left unchanged.
                if (IsxGrid && XtrGridTools.IsNewRow((XtrEnterDataGrid)Tv, i))
                {
                    break;
                }

                // Rows already hidden are skipped, so the filters from earlier runs stay in force
                // and combine with this one.
                if (Tv.Rows[i].Visible)
                {
                    switch (cm)
                    {
                        case cContain:
                            Tv.Rows[i].Visible = CuGw.Cells[i].Text.CString().ToLowerInvariant().Contains(s);
                            break;
                        case cStartWith:
                            Tv.Rows[i].Visible = CuGw.Cells[i].Text.CString().ToLowerInvariant().StartsWith(s);
                            break;
                        case cIsEqualTo:
                            switch (_tp)
                            {
                                case ValueType.Number:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CNumber() == v;
                                    break;
                                case ValueType.Date:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CDate().ToOADate() == v;
                                    break;
                                default:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Text.CString().Trim().ToLowerInvariant() == s;
                                    break;
                            }
                            break;
                        case cIsGreaterThan:
                            switch (_tp)
                            {
                                case ValueType.Date:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CDate().ToOADate() > v;
                                    break;

                                // Number comes here; the text type offers no ordering commands.
                                default:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CNumber() > v;
                                    break;
                            }
                            break;
                        case cIsLessThan:
                            switch (_tp)
                            {
                                case ValueType.Date:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CDate().ToOADate() < v;
                                    break;

                                default:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CNumber() < v;
                                    break;
                            }
                            break;
                        case cIsGreaterOrEqual:
                            switch (_tp)
                            {
                                case ValueType.Date:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CDate().ToOADate() >= v;
                                    break;

                                default:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CNumber() >= v;
                                    break;
                            }
                            break;
                        case cIsNotGreaterThan:
                            switch (_tp)
                            {
                                case ValueType.Date:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CDate().ToOADate() <= v;
                                    break;

                                default:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CNumber() <= v;
                                    break;
                            }
                            break;
                        case cIsNotEqualTo:
                            switch (_tp)
                            {
                                case ValueType.Number:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CNumber() != v;
                                    break;
                                case ValueType.Date:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CDate().ToOADate() != v;
                                    break;
                                default:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Text.CString().Trim().ToLowerInvariant() != s;
                                    break;
                            }
                            break;
                        case cIsNotContain:
                            Tv.Rows[i].Visible = !CuGw.Cells[i].Text.CString().ToLowerInvariant().Contains(s);
                            break;
                        case cIsNotStartWith:
                            Tv.Rows[i].Visible = !CuGw.Cells[i].Text.CString().ToLowerInvariant().StartsWith(s);
                            break;
                        // Inclusive range: with v=10 and t=20, the values 10, 15 and 20 stay
                        // visible. The Date type uses the default branch.
                        case cBetween:
                            switch (_tp)
                            {
                                case ValueType.Number:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CNumber() <= t && CuGw.Cells[i].Value.CNumber() >= v;
                                    break;

                                default:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CDate().ToOADate() <= t && CuGw.Cells[i].Value.CDate().ToOADate() >= v;
                                    break;
                            }
                            break;
                        // Keeps values at or beyond either bound: with v=10 and t=20, the values
                        // 10 and 20 stay visible and 15 is hidden.
                        case cNotBetween:
                            switch (_tp)
                            {
                                case ValueType.Number:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CNumber() >= t || CuGw.Cells[i].Value.CNumber() <= v;
                                    break;

                                default:
                                    Tv.Rows[i].Visible = CuGw.Cells[i].Value.CDate().ToOADate() >= t || CuGw.Cells[i].Value.CDate().ToOADate() <= v;
                                    break;
                            }
                            break;
                    }
                }
            }
            // Focus returns to Mc after filtering, again through the timer.
            RunCommand(cFocusValue);
        }
        /// <summary>
        /// Builds the layout from top to bottom: label, command combo, Mc, Mt, then OK and Cancel.
        /// The editors start as disabled plain text boxes, and Mt starts hidden, until SetType
        /// replaces and enables them.
        /// </summary>
        private void InitializeComponent()
        {
            Mc = new Elegant.Ui.TextBox();
            Mt = new Elegant.Ui.TextBox();
            Btn = new XtrButton();
            Lpl = new ObdavoLabel();
            Cmb = new XtrDataCombo();
            BtCancel = new XtrButton();
            this.SuspendLayout();
            // 
            // Mc
            // 
            this.Mc.Enabled = false;
            this.Mc.Id = "1";
            this.Mc.Location = new System.Drawing.Point(8, 55);
            this.Mc.MaxLength = 256;
            this.Mc.Name = "Mc";
            this.Mc.Size = new System.Drawing.Size(215, 21);
            this.Mc.TabIndex = 2;
            this.Mc.Text = "";
            this.Mc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Mc.TextEditorWidth = 209;
            // 
            // Mt
            // 
            this.Mt.Enabled = false;
            this.Mt.Id = "2";
            this.Mt.Location = new System.Drawing.Point(8, 77);
            this.Mt.MaxLength = 256;
            this.Mt.Name = "Mt";
            this.Mt.Size = new System.Drawing.Size(215, 21);
            this.Mt.TabIndex = 4;
            this.Mt.Text = "";
            this.Mt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Mt.TextEditorWidth = 209;
            this.Mt.Visible = false;
            // 
            // Btn
            // 
            this.Btn.Id = "3";
            this.Btn.Location = new System.Drawing.Point(8, 103);
            this.Btn.MyCommand = FormCommand.None;
            this.Btn.Name = "XtrButton1";
            this.Btn.Size = new System.Drawing.Size(215, 23);
            this.Btn.TabIndex = 3;
            this.Btn.Text = "OK";
            this.Btn.Word = "OK";
            // 
            // Lpl
            // 
            this.Lpl.AutoSize = false;
            this.Lpl.Id = ".-6VBZFPE-";
            this.Lpl.Location = new System.Drawing.Point(11, 7);
            this.Lpl.Name = "Lpl";
            this.Lpl.Size = new System.Drawing.Size(210, 17);
            this.Lpl.TabIndex = 1;
            this.Lpl.Text = "Contain Text";
            this.Lpl.Word = "Contain Text";
            // 
            // Cmb
            // 
            this.Cmb.ClearOnNew = false;
            this.Cmb.DefaultValue = ((object)(null));
            this.Cmb.DisplayMemberIsTerm = false;
            this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmb.DroppedDown = false;
            this.Cmb.Editable = false;
            this.Cmb.FormatInfo = ((System.IFormatProvider)(null));
            this.Cmb.FormatString = "";
            this.Cmb.FormattingEnabled = false;
            this.Cmb.Id = "4";
            this.Cmb.IsNeeded = false;
            this.Cmb.Location = new System.Drawing.Point(8, 29);
            this.Cmb.Name = "Cmb";
            this.Cmb.OrderField = "";
            this.Cmb.ReserveWord = "";
            this.Cmb.SaveInField = "";
            this.Cmb.SearchCondition = "";
            this.Cmb.Size = new System.Drawing.Size(215, 21);
            this.Cmb.Sorted = false;
            this.Cmb.SourceStatement = "";
            this.Cmb.TabIndex = 0;
            this.Cmb.TextEditorWidth = 196;
            this.Cmb.ValueMemberType = XtrValueMemberType.Number;
            this.Cmb.ValueType = XtrComboValueType.ValueMember;
            this.Cmb.Word = "";
            // 
            // BtCancel
            // 
            this.BtCancel.Id = "5";
            this.BtCancel.Location = new System.Drawing.Point(8, 131);
            this.BtCancel.MyCommand = FormCommand.None;
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(215, 23);
            this.BtCancel.TabIndex = 3;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.Word = "Cancel";
            // 
            // GridHeaderFilter
            // 

            this.Controls.Add(this.Mt);
            this.Controls.Add(this.Btn);
            this.Controls.Add(this.Mc);
            this.Controls.Add(this.Lpl);
            this.Controls.Add(this.Cmb);
            this.Controls.Add(this.BtCancel);
            this.Name = "GridHeaderFilter";
            this.Size = new System.Drawing.Size(232, 162);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
