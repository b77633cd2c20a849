/*
 * A calculator control made of a read-only display box, a grid of buttons and a list that records
 * a tape of entries and results. Button clicks and key presses both end in SentCommand.
 * SentCommand builds the current number digit by digit. On an operator or equals it folds that
 * number into a running total through CalcAndReturn, and AddToTv logs the step. MyNum holds the
 * number being typed, Num2 the left operand or running total, LastCmnd the operator waiting to be
 * applied and Dcml the place value of the next fractional digit. Focus is steered back to the
 * display box after each action, so its KeyDown handler keeps receiving keystrokes.
 */
#region Dependencies

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Dalratra.Controls.XtraControls.XtrCalculator
{
    public class XtrCalc : Control
    {
        private bool _shList;
        public double MyNum;
        private double Num2;
        /// <summary>
        /// Zero while the integer part is typed; after the point it is the divisor for the next
        /// digit, 10, then 100, and so on.
        /// </summary>
        private double Dcml;
        private readonly ListView Tv;
        private readonly Size DefBtnSz;
        private readonly Elegant.Ui.TextBox myBx;
        /// <summary>
        /// True only while AddToTv moves the tape's selection, so Tv_GotFocus does not hand focus
        /// back to the display halfway through.
        /// </summary>
        private bool InSelect;
        /// <summary>
        /// Operator still to be applied to Num2 and MyNum; BClear means no operator is pending.
        /// </summary>
        private Cmnds LastCmnd;
        /// <summary>
        /// Set by equals; the next command first moves the result into Num2 and restarts MyNum at
        /// zero.
        /// </summary>
        private bool ClearOnUse;
        private bool Calced;
        /// <summary>
        /// False only during the command that consumes ClearOnUse, so the result just moved into
        /// Num2 is not overwritten by the zeroed MyNum.
        /// </summary>
        private bool SetClr;

        public bool ShowList
        {
            get => _shList;
            // The widths fit the layout: without the tape the rightmost button column ends at x
            // 220, so 226 leaves a margin; with the tape, the tape ends at x 315 inside 320.
            set
            {
                _shList = value;

                if (_shList)
                {
                    Tv.Show();

                    Width = 320;
                }
                else
                {
                    Tv.Hide();

                    Width = 226;
                }
            }
        }

        /// <summary>
        /// The control starts 320 wide with the tape visible while ShowList reads false; only
        /// setting ShowList changes them.
        /// </summary>
        public XtrCalc()
        {
            _shList = false;
            MyNum = 0;
            Num2 = 0;
            Dcml = 0;
            DefBtnSz = new Size(50, 50);
            myBx = new Elegant.Ui.TextBox();
            InSelect = false;
            LastCmnd = Cmnds.BClear;
            ClearOnUse = false;
            Calced = false;
            SetClr = true;
            Tv = new ListView();
            Size = new Size(320, 330);
            myBx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            myBx.Size = new Size(Width - 10, 23);
            myBx.Font = new Font(Font.Name, 22);
            myBx.Location = new Point(5, 5);
            myBx.ReadOnly = true;
            myBx.TabStop = false;
            myBx.RightToLeft = RightToLeft.Yes;

            // Buttons sit on a 55-pixel pitch: columns at x 5, 60, 115 and 170, rows from y 55
            // downward in steps of 55.
            AddBt(Cmnds.BClear, "C", 5, 55, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.BDivision, "/", 10 + DefBtnSz.Width, 55, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.BMultiply, "*", 15 + DefBtnSz.Width * 2, 55, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.BSubtract, "-", 20 + DefBtnSz.Width * 3, 55, DefBtnSz.Width, DefBtnSz.Height);

            AddBt(Cmnds.B7, "7", 5, 60 + DefBtnSz.Height, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.B8, "8", 10 + DefBtnSz.Width, 60 + DefBtnSz.Height, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.B9, "9", 15 + DefBtnSz.Width * 2, 60 + DefBtnSz.Height, DefBtnSz.Width, DefBtnSz.Height);

            AddBt(Cmnds.B4, "4", 5, 65 + DefBtnSz.Height * 2, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.B5, "5", 10 + DefBtnSz.Width, 65 + DefBtnSz.Height * 2, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.B6, "6", 15 + DefBtnSz.Width * 2, 65 + DefBtnSz.Height * 2, DefBtnSz.Width, DefBtnSz.Height);

            AddBt(Cmnds.B1, "1", 5, 70 + DefBtnSz.Height * 3, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.B2, "2", 10 + DefBtnSz.Width, 70 + DefBtnSz.Height * 3, DefBtnSz.Width, DefBtnSz.Height);
            AddBt(Cmnds.B3, "3", 15 + DefBtnSz.Width * 2, 70 + DefBtnSz.Height * 3, DefBtnSz.Width, DefBtnSz.Height);

            // Zero spans two columns and is 105 wide. Its y is computed from the width, which
            // equals the height for the square default size, so it lands at 275 like the point
            // button.
            AddBt(Cmnds.B0, "0", 5, 75 + DefBtnSz.Width * 4, DefBtnSz.Width * 2 + 5, DefBtnSz.Height);
            AddBt(Cmnds.BDecimal, ".", 15 + DefBtnSz.Width * 2, 75 + DefBtnSz.Height * 4, DefBtnSz.Width, DefBtnSz.Height);

            // Plus and equals fill the fourth column at 105 high, plus beside rows two and three,
            // equals beside rows four and five.
            AddBt(Cmnds.BPlus, "+", 20 + DefBtnSz.Width * 3, 60 + DefBtnSz.Height, DefBtnSz.Width,
                DefBtnSz.Height * 2 + 5);
            AddBt(Cmnds.BEqual, "=", 20 + DefBtnSz.Width * 3, 70 + DefBtnSz.Height * 3, DefBtnSz.Width,
                DefBtnSz.Height * 2 + 5);

            // The tape sits right of the fourth column at x 225, 90 wide and 270 high, and
            // stretches with the control through its anchors.
            Tv.Location = new Point(25 + DefBtnSz.Width * 4, 55);
            Tv.Size = new Size(DefBtnSz.Width * 2 - 10, Height - 60);
            Tv.BorderStyle = BorderStyle.FixedSingle;
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(myBx);
            Controls.Add(Tv);
            Tv.MultiSelect = false;
            // Every focus event leads back to the display box, whose KeyDown is the only keyboard
            // entry point.
            GotFocus += XtrCalc_GotFocus;
            Tv.GotFocus += Tv_GotFocus;
            myBx.LostFocus += MyBx_LostFocus;
            myBx.GotFocus += myBx_GotFocus;
            myBx.KeyDown += Tv_KeyDown; //so can use for keydown event  
            myBx.Text = "0";

            // A single headerless column in details view with full-row selection makes the tape
            // read as a plain list of lines.
            Tv.Columns.Add("", Tv.Width - 21);
            Tv.View = View.Details;
            Tv.FullRowSelect = true;
            Tv.HeaderStyle = ColumnHeaderStyle.None;
            SelectMainControl();
        }

        /// <summary>
        /// Keeps the display box focused so keystrokes keep reaching Tv_KeyDown.
        /// </summary>
        private void MyBx_LostFocus(object sender, EventArgs e)
        {
            myBx.Select();
        }

        /// <summary>
        /// Clicks on the tape return focus to the display, except while AddToTv is selecting its
        /// last row.
        /// </summary>
        private void Tv_GotFocus(object sender, EventArgs e)
        {
            if (InSelect)
                return;
            SelectMainControl();
        }

        private void myBx_GotFocus(object sender, EventArgs e)
        {
            SelectMainControl();
        }

        private void XtrCalc_GotFocus(object sender, EventArgs e)
        {
            SelectMainControl();
        }

        private void SelectMainControl()
        {
            myBx.Select();
        }

        /// <summary>
        /// Raised at the end of Tv_KeyDown for every key the display box receives, after any
        /// command that key maps to has run.
        /// </summary>
        public event KeyEventHandler KeyClicked;

        /// <summary>
        /// Maps the digit keys on both the main row and the keypad, the keypad operators, the plus
        /// and minus keys, Enter, Delete and Escape onto calculator commands; any other key runs no
        /// command.
        /// </summary>
        private void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D0:
                case Keys.NumPad0:

                    SentCommand(Cmnds.B0);
                    break;
                case Keys.D1:
                case Keys.NumPad1:

                    SentCommand(Cmnds.B1);
                    break;
                case Keys.D2:
                case Keys.NumPad2:

                    SentCommand(Cmnds.B2);
                    break;
                case Keys.D3:
                case Keys.NumPad3:

                    SentCommand(Cmnds.B3);
                    break;
                case Keys.D4:
                case Keys.NumPad4:

                    SentCommand(Cmnds.B4);
                    break;
                case Keys.D5:
                case Keys.NumPad5:

                    SentCommand(Cmnds.B5);
                    break;
                case Keys.D6:
                case Keys.NumPad6:

                    SentCommand(Cmnds.B6);
                    break;
                case Keys.D7:
                case Keys.NumPad7:

                    SentCommand(Cmnds.B7);
                    break;
                case Keys.D8:
                case Keys.NumPad8:

                    SentCommand(Cmnds.B8);
                    break;
                case Keys.D9:
                case Keys.NumPad9:

                    SentCommand(Cmnds.B9);
                    break;
                case Keys.Escape:

                    // Escape closes the form that hosts the control.
                    FindForm().Close();
                    break;
                case Keys.Delete:

                    SentCommand(Cmnds.BClear);
                    break;
                case Keys.Decimal:

                    SentCommand(Cmnds.BDecimal);
                    break;
                case Keys.Multiply:

                    SentCommand(Cmnds.BMultiply);
                    break;
                case Keys.Divide:

                    SentCommand(Cmnds.BDivision);
                    break;
                // Oemplus is treated as addition, so Enter is the only key that gives equals.
                case Keys.Oemplus:
                case Keys.Add:

                    SentCommand(Cmnds.BPlus);
                    break;
                case Keys.OemMinus:
                case Keys.Subtract:

                    SentCommand(Cmnds.BSubtract);
                    break;
                case Keys.ShiftKey:
                case Keys.Menu:
                    break;
                case Keys.Enter:

                    SentCommand(Cmnds.BEqual);
                    break;
            }

            KeyClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Each button carries its command and reports clicks and focus back to this control, so no
        /// button handles input on its own.
        /// </summary>
        private void AddBt(Cmnds Cmnd, string Txt, int X, int Y, int Wdth, int Hgt)
        {
            var Mbt = new XtrCalcButton
            {
                Text = Txt,
                Location = new Point(X, Y),
                Size = new Size(Wdth, Hgt),
                MyCommand = Cmnd
            };
            Mbt.GotFocus += Btn_GotFocus;
            Mbt.Click += Btn_Click;
            Controls.Add(Mbt);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            SentCommand(((XtrCalcButton) sender).MyCommand);
            SelectMainControl();
        }

        /// <summary>
        /// A button that takes focus passes it to the tape, whose own focus handler then returns it
        /// to the display box.
        /// </summary>
        private void Btn_GotFocus(object sender, EventArgs e)
        {
            Tv.Select();
        }

        /// <summary>
        /// Call after construction to apply the program's form colour. It also switches the control
        /// and display box to left-to-right and focuses the control, which in turn focuses the
        /// display.
        /// </summary>
        public void PrepareMe()
        {
            BackColor = Classes.ProgramProperties.StyleFormColor;
            Tv.BackColor = BackColor;
            RightToLeft = RightToLeft.No;
            myBx.RightToLeft = RightToLeft.No;
            Select();
        }

        /// <summary>
        /// Handles one command: digits and the point edit MyNum, operators compute and set up a new
        /// operand, equals finishes, and clear resets. Example 2 + 3 =: '2' makes MyNum 2; '+'
        /// stores Num2 = 2 and zeroes MyNum; '3' makes MyNum 3; '=' computes 3 + 2 = 5 and displays
        /// it.
        /// </summary>
        private void SentCommand(Cmnds Cmnd)
        {
            SetClr = true;

            // After equals, the result becomes Num2. After 2 + 3 =, pressing '+' keeps Num2 at 5
            // because SetClr is false, so the chain continues as 5 + ...; pressing a digit instead
            // starts a new number.
            if (ClearOnUse)
            {
                SetClr = false;
                ClearOnUse = false;
                Num2 = MyNum;
                MyNum = 0;
            }

            var SetNum = false;
            var DoEt = true;

            switch (Cmnd)
            {
                case Cmnds.B0:

                    // With Dcml set, zero adds nothing but pushes the next digit one place
                    // further: for 1 . 0 5, Dcml goes from 10 to 100, so the 5 adds 0.05.
                    if (Dcml > 0)
                        Dcml *= 10;
                    else
                        MyNum *= 10;
                    Calced = false;
                    break;

                case Cmnds.B1:

                    // A fractional digit d adds d / Dcml: after '1' and '.', Dcml is 10, so '2'
                    // gives 1.2 with Dcml 100, then '5' gives 1.25.
                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 1 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        // An integer digit shifts MyNum one place left: 12 followed by '3' gives
                        // 123.
                        MyNum = MyNum * 10 + 1;
                    }

                    Calced = false;
                    break;

                case Cmnds.B2:

                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 2 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        MyNum = MyNum * 10 + 2;
                    }

                    Calced = false;
                    break;

                case Cmnds.B3:

                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 3 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        MyNum = MyNum * 10 + 3;
                    }

                    Calced = false;
                    break;

                case Cmnds.B4:

                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 4 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        MyNum = MyNum * 10 + 4;
                    }

                    Calced = false;
                    break;

                case Cmnds.B5:

                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 5 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        MyNum = MyNum * 10 + 5;
                    }

                    Calced = false;
                    break;

                case Cmnds.B6:

                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 6 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        MyNum = MyNum * 10 + 6;
                    }

                    Calced = false;
                    break;

                case Cmnds.B7:

                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 7 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        MyNum = MyNum * 10 + 7;
                    }

                    Calced = false;
                    break;

                case Cmnds.B8:

                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 8 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        MyNum = MyNum * 10 + 8;
                    }

                    Calced = false;
                    break;

                case Cmnds.B9:

                    if (Dcml > 0)
                    {
                        MyNum = MyNum + 9 / Dcml;
                        Dcml *= 10;
                    }
                    else
                    {
                        MyNum = MyNum * 10 + 9;
                    }

                    Calced = false;
                    break;

                case Cmnds.BDecimal:

                    // A second point is ignored because Dcml is already above zero.
                    if (Dcml == 0)
                        Dcml = 10;

                    Calced = false;
                    break;

                case Cmnds.BPlus:
                case Cmnds.BSubtract:
                case Cmnds.BMultiply:
                case Cmnds.BDivision:

                    // Applies the pending operator before this one is recorded, so 2 + 3 *
                    // computes 5 first; evaluation runs left to right with no precedence.
                    CalcAndReturn(Cmnd);
                    // The display is left alone when no operator was pending, since MyNum still
                    // holds the number that was typed.
                    DoEt = LastCmnd != Cmnds.BClear;
                    LastCmnd = Cmnd;
                    Calced = true;
                    SetNum = true;
                    // Logged while the display still shows the typed operand, before SetText shows
                    // the new total.
                    AddToTv();
                    break;

                case Cmnds.BEqual:

                    // The first AddToTv logs the last operand with the pending operator. The
                    // second runs after LastCmnd becomes BClear and logs the result between dash
                    // rows.
                    AddToTv();
                    CalcAndReturn(Cmnd);
                    LastCmnd = Cmnds.BClear;
                    ClearOnUse = true;
                    AddToTv();
                    break;

                case Cmnds.BClear:

                    // Logs the current value between dash rows before everything is zeroed.
                    AddToTv();
                    ClearDcml();
                    Num2 = 0;
                    MyNum = 0;
                    LastCmnd = Cmnds.BClear;
                    break;
            }

            if (DoEt)
                SetText();
            // Sets up the next operand: Num2 takes the total and MyNum restarts at zero, so the
            // next digits build a new number.
            if (SetNum)
            {
                if (SetClr)
                    Num2 = MyNum;
                MyNum = 0;
            }
        }

        private void CalcAndReturn(Cmnds NCmd)
        {
            // The arithmetic is skipped when an operator follows another operator with no digit
            // between them, and the running total is shown again. Calced is set by every operator
            // and cleared by every digit or point.
            if (!Calced || NCmd == Cmnds.BEqual)
            {
                // Num2 is the left operand for subtraction and division: for 10 - 4, Num2 is 10,
                // MyNum 4 and the result 6. A zero divisor follows double arithmetic and yields
                // infinity or NaN.
                switch (LastCmnd)
                {
                    case Cmnds.BPlus:
                        MyNum += Num2;
                        Num2 = MyNum;
                        break;
                    case Cmnds.BSubtract:
                        MyNum = Num2 - MyNum;
                        Num2 = MyNum;
                        break;
                    case Cmnds.BMultiply:
                        MyNum *= Num2;
                        Num2 = MyNum;
                        break;
                    case Cmnds.BDivision:
                        MyNum = Num2 / MyNum;
                        Num2 = MyNum;
                        break;
                    // With no pending operator, the typed number becomes the left operand, unless
                    // SetClr is false and Num2 already holds an equals result.
                    default:
                        if (SetClr)
                            Num2 = MyNum;
                        break;
                }
            }
            else
            {
                // For a repeated operator, the total is brought back into MyNum so it is shown
                // again and set up again by SentCommand.
                MyNum = Num2;
            }

            // After any result, the next number starts in its integer part.
            ClearDcml();
        }

        private void ClearDcml()
        {
            Dcml = 0;
        }

        private void SetText()
        {
            // Formats with the default double format of the current culture.
            myBx.Text = MyNum.ToString();
        }

        private void AddToTv()
        {
            // Equals or clear logs a dash-framed value; otherwise the row is the display text
            // followed by the operator symbol.
            switch (LastCmnd)
            {
                case Cmnds.BEqual:
                case Cmnds.BClear:

                    // Each name is assigned after its item is added, so names are 1-based: the
                    // first item is named L1.
                    Tv.Items.Add("-").Name = "L" + Tv.Items.Count;
                    Tv.Items.Add(MyNum.ToString()).Name = "L" + Tv.Items.Count;
                    Tv.Items.Add("-").Name = "L" + Tv.Items.Count;
                    break;

                case Cmnds.BDivision:

                    Tv.Items.Add(myBx.Text + " / ").Name = "L" + Tv.Items.Count;
                    break;

                case Cmnds.BMultiply:

                    Tv.Items.Add(myBx.Text + " * ").Name = "L" + Tv.Items.Count;
                    break;

                case Cmnds.BPlus:

                    Tv.Items.Add(myBx.Text + " + ").Name = "L" + Tv.Items.Count;
                    break;

                case Cmnds.BSubtract:

                    Tv.Items.Add(myBx.Text + " - ").Name = "L" + Tv.Items.Count;
                    break;
            }

            // Selects the newest row so the tape shows the latest entry; InSelect stops
            // Tv_GotFocus from taking focus in between, and focus then returns to the display box.
            if (Tv.Items.Count > 0)
            {
                InSelect = true;
                Tv.Select();
                Tv.SelectedItems.Clear();
                Tv.Items[Tv.Items.Count - 1].Selected = true;
                InSelect = false;
                SelectMainControl();
            }
        }
    }
}
