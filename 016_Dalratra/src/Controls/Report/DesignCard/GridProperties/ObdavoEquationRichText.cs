/*
 * Edits a calculation formula as a list of whole entries rather than free text. CalcLst pairs each
 * stored term with its display text, and RefreachData rebuilds the visible Text from the display
 * texts, so keystrokes never edit the text directly: KeyPress turns digits and operators into
 * AddChar calls and Backspace into ClearSelected. SelectedItem maps an entry index to a character
 * range, and the KeyDown and SelectionChanged handlers use the CancelSelection and
 * ReadyForSelection flags to keep the highlighted range on one entry. MyForm must be set through
 * PrepareMe or PrepareMeXtr before MyCalc can parse a formula.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    public class ObdavoEquationRichText : Dalratra.Controls.VSControls.ObdavoRichText
    {
        /// <summary>
        /// CalcTerm is what MyCalc returns; CalcText is what the user sees, and the two differ for
        /// bracketed terms or when AddChar is given separate values.
        /// </summary>
        private struct CalcStatement
        {
            public string CalcTerm;
            public string CalcText;
        }
        /// <summary>
        /// CancelSelection makes the next SelectionChanged skip its snapping once;
        /// ReadyForSelection is cleared while this class moves the selection itself so the handler
        /// does not react.
        /// </summary>
        private Boolean CancelSelection, ReadyForSelection;
        private int CurrItm;
        private List<CalcStatement> CalcLst;
        public Form MyForm;
        private Boolean IsOldForm;
        public ObdavoEquationRichText()
        {
            this.KeyDown += new KeyEventHandler(ObdavoEquationRichText_KeyDown);
            this.TextChanged += new EventHandler(ObdavoEquationRichText_TextChanged);
            this.KeyPress += new KeyPressEventHandler(ObdavoEquationRichText_KeyPress);
            this.SelectionChanged += new EventHandler(ObdavoEquationRichText_SelectionChanged);
            CancelSelection = false;
            ReadyForSelection = true;
            // -1 means no entry is selected, so the first AddChar replaces the whole list.
            CurrItm = -1;
            CalcLst = new List<CalcStatement>();
            IsOldForm = true;
        }

        /// <summary>
        /// Arrow keys move the selection one entry at a time, with Left and Right swapped for
        /// right-to-left text; stepping back from 0 reaches -1, which clears the selection, and
        /// stepping forward stops at the last entry.
        /// </summary>
        private void ObdavoEquationRichText_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.RightToLeft == RightToLeft.Yes && e.KeyCode == Keys.Right) || (this.RightToLeft == RightToLeft.No && e.KeyCode == Keys.Left))
            {
                this.CancelSelection = true;
                if (this.SelectedItem > -1)
                    this.SelectedItem--;
            }
            if ((this.RightToLeft == RightToLeft.Yes && e.KeyCode == Keys.Left) || (this.RightToLeft == RightToLeft.No && e.KeyCode == Keys.Right))
            {
                this.CancelSelection = true;
                if (this.SelectedItem < this.CalcLst.Count-1)
                    this.SelectedItem++;
            }
        }
        /// <summary>
        /// Adds up display lengths until the running total reaches SelectionStart at an entry with
        /// a non-empty term. Example: entries "1", "", "+", "" with SelectionStart 2 give totals 1,
        /// 1, 2, so index 2 is returned; past the end the last index is returned.
        /// </summary>
        private int SelectedItemByText
        {
            get 
            {
                if (this.SelectionStart <= this.Text.Length)
                {
                    int I = 0;
                    string X = MyCalc;
                    int Nx = 0;
                    while (I < this.CalcLst.Count)
                    {
                        Nx += this.CalcLst[I].CalcText.Length;
                        if (Nx >= SelectionStart && this.CalcLst[I].CalcTerm.Length > 0)
                        {
                            return I;
                        }
                        I += 1;
                    }
                }
                return this.CalcLst.Count - 1;
            }
        }
        /// <summary>
        /// Setting an index selects that entry's whole display text, starting after the summed
        /// lengths of the entries before it; -1 collapses the selection to the start. The value
        /// must be below CalcLst.Count, since the entry at that index is read.
        /// </summary>
        public int SelectedItem
        {
            get { return CurrItm; }
            set
            {
                this.CurrItm = value;
                // Keeps SelectionChanged from re-snapping while SelectionStart and SelectionLength
                // are assigned one after the other.
                this.ReadyForSelection = false;
                if (value > -1)
                {
                    int I = 0;
                    int Nx = 0;
                    while (I < this.CalcLst.Count && I < value)
                    {
                        Nx += this.CalcLst[I].CalcText.Length;
                        I += 1;
                    }
                    this.SelectionStart = Nx;
                    this.SelectionLength = this.CalcLst[I].CalcText.Length;
                }
                else
                {
                    this.SelectionStart = 0;
                    this.SelectionLength = 0;
                }
                this.ReadyForSelection = true;
            }
        }
        /// <summary>
        /// Unless CancelSelection asks for a skip or ReadyForSelection is off, a selection change
        /// is pulled back to the current entry by assigning SelectedItem to itself, so a mouse
        /// click cannot leave a partial range.
        /// </summary>
        private void ObdavoEquationRichText_SelectionChanged(object sender, EventArgs e)
        {
            if (this.CancelSelection)
                this.CancelSelection = false;
            else
            {
                if (this.ReadyForSelection)
                {
                    this.ReadyForSelection = false;
                    this.SelectedItem = this.SelectedItem;
                    this.ReadyForSelection = true;
                }
            }
        }
        private void ObdavoEquationRichText_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Appends the entry and then an empty separator entry, so a parsed list alternates between
        /// terms and blanks.
        /// </summary>
        private void AddToLst(string Stm, string Txt)
        {
            CalcStatement Cs = new CalcStatement();
            Cs.CalcTerm = Stm;
            Cs.CalcText = Txt;
            this.CalcLst.Add(Cs);
            Cs = new CalcStatement();
            Cs.CalcText = "";
            Cs.CalcTerm = "";
            this.CalcLst.Add(Cs);
        }
        /// <summary>
        /// Clamps Idx into the list, then either inserts before a separator or overwrites a term,
        /// returning the entry count SetSelStart uses to place the caret.
        /// </summary>
        private int InsertToLst(int Idx, string Stm, string Txt)
        {
            if (Idx >= this.CalcLst.Count)                 
                Idx = this.CalcLst.Count -1;
            if (Idx < 0)
                Idx = 0;
            // Example: A, S, B with Idx 1 becomes A, S', new, S, B; CurrItm becomes 3, the old
            // separator, and 5 is returned, so the caret lands after B.
            if (this.CalcLst[Idx].CalcTerm.Length == 0)
            {
                CalcStatement Cs = new CalcStatement();
                Cs.CalcTerm = Stm;
                Cs.CalcText = Txt;
                this.CalcLst.Insert(Idx, Cs);
                Cs = new CalcStatement();
                Cs.CalcText = "";
                Cs.CalcTerm = "";
                this.CalcLst.Insert(Idx, Cs);
                this.CurrItm = Idx + 2;
                return Idx + 4;
            }
            else
            {
                // On a term entry the term is replaced in place and CurrItm is unchanged.
                CalcStatement Cs = new CalcStatement();
                Cs.CalcTerm = Stm;
                Cs.CalcText = Txt;
                this.CalcLst[Idx] = Cs;
                return Idx;
            }
        }
        /// <summary>
        /// Places the caret after the display text of the first Sx entries, with Sx clamped to the
        /// list length.
        /// </summary>
        private void SetSelStart(int Sx)
        {
            int Ss = 0;
            if (Sx > this.CalcLst.Count)
                Sx = this.CalcLst.Count;
            for (int I = 0; I < Sx; I++)
            {
                Ss += this.CalcLst[I].CalcText.Length;
            }
            this.SelectionStart = Ss;

        }
        /// <summary>
        /// This form is passed to DisplayCalcStatement for bracketed terms; while it is null,
        /// MyCalc's setter keeps the old list.
        /// </summary>
        public void PrepareMe(Dalratra.Controls.Forms.ObdavoRibbonForm Frm)
        {
            this.MyForm = Frm;
        }
        public void PrepareMeXtr(Form Frm)
        {
            this.MyForm = Frm;
        }
        /// <summary>
        /// Reading joins every CalcTerm in order; writing rebuilds CalcLst from a formula string
        /// and then refreshes Text.
        /// </summary>
        public string MyCalc
        {
            get
            {
                string S = "";
                for (int I = 0; I < this.CalcLst.Count; I++)
                {
                    S += this.CalcLst[I].CalcTerm;
                }
                return S;
            }
            set
            {
                if (this.MyForm != null)
                {
                    string C;
                    CalcLst.Clear();
                    int I = 0;
                    string Rem = "";
                    // Operators become their own entries, whitespace is dropped, a bracketed span
                    // becomes one entry shown through DisplayCalcStatement, and any other
                    // character is collected in Rem.
                    while (I < value.Length)
                    {
                        C = value.Substring(I, 1);
                        switch (C)
                        {
                            case "+":
                            case "-":
                            case "*":
                            case "/":
                            case "=":
                                {
                                    if (Rem.Length > 0)
                                    {
                                        AddToLst(Rem, Rem);
                                        Rem = "";
                                    }
                                    AddToLst(value.Substring(I, 1), value.Substring(I, 1));
                                }
                                break;
                            case " ":
                            case "\t":
                            case "\n":
                                break;
                            case "[":
                                if (Rem.Length > 0)
                                {
                                    AddToLst(Rem, Rem);
                                    Rem = "";
                                }
                                // The length includes both brackets: "[ab]" at I 0 with "]" at 3
                                // gives length 4.
                                string sr = value.Substring(I, value.IndexOf("]", I) - (I - 1));
                                AddToLst(sr, Classes.SpFun.DisplayCalcStatement(sr , MyForm));
                                // Jumps to the "]" so the increment below resumes after it.
                                I = value.IndexOf("]", I);
                                break;
                            default:
                                {
                                    Rem = Rem + value.Substring(I, 1);
                                }
                                break;
                        }
                        // Rem is flushed at the end of every step, so each other character becomes
                        // its own entry; "12" yields "1", blank, "2", blank.
                        if (Rem.Length > 0)
                        {
                            AddToLst(Rem, Rem);
                            Rem = "";
                        }
                        I += 1;
                    }
                }
                RefreachData();
            }
        }
        /// <summary>
        /// Every key is cancelled by setting KeyChar to zero, so typed characters never reach the
        /// box themselves.
        /// </summary>
        private void ObdavoEquationRichText_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            { 
                case (char)Keys.Back :
                    e.KeyChar = Convert.ToChar(0);
                    this.ClearSelected();
                    break;
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case '+':
                case '-':
                case '*':
                case '/':
                    this.AddChar(e.KeyChar.ToString());
                    e.KeyChar = Convert.ToChar(0);
                    break;
                default :
                    e.KeyChar = Convert.ToChar(0);
                    break;
                
            }
        }
        /// <summary>
        /// Each assignment to Text raises TextChanged.
        /// </summary>
        public void RefreachData()
        {
            this.Text = "";
            for (int I = 0; I < this.CalcLst.Count; I++)
                this.Text += this.CalcLst[I].CalcText;
        }
        /// <summary>
        /// Removes the selected entry and, when present, the one after it, then clamps CurrItm to
        /// the last index. The caret goes where the removed entry began, or to the start when
        /// nothing was selected.
        /// </summary>
        private void ClearSelected()
        {
            // Off while the text is rebuilt so SelectionChanged does not snap to an entry
            // mid-change.
            this.ReadyForSelection = false;
            int I = this.SelectedItem;
            if (I > -1)
            {
                this.CalcLst.RemoveAt(I);
                if (I < this.CalcLst.Count)
                    this.CalcLst.RemoveAt(I);
                if (this.CurrItm >= this.CalcLst.Count)
                    this.CurrItm = this.CalcLst.Count - 1;
            }
            else
                I = 0;
            RefreachData();                                                                                                 
            SetSelStart(I);
            ReadyForSelection = true;
           
        }
        public void AddChar(string Txt)
        {
            AddChar(Txt, Txt);
        }
        /// <summary>
        /// A "[" display text is ignored. With an entry selected the term goes through InsertToLst;
        /// with none the whole list becomes this single entry without a separator and the caret
        /// goes to the start.
        /// </summary>
        public void AddChar(string Trm , string Txt)
        {
            if (Txt != "[") 
            {
                int I = 0;
                if (this.SelectedItem > -1)
                {
                    I = InsertToLst(this.SelectedItem, Trm, Txt);
                }
                else
                {
                    this.CalcLst.Clear();
                    CalcStatement Cs = new CalcStatement();
                    Cs.CalcTerm = Trm;
                    Cs.CalcText = Txt;
                    CalcLst.Add(Cs);
                }
                RefreachData();
                SetSelStart(I);
            }
        }
    }
}
