/*
 * A panel of color pickers, each tied to a record field by name, whose colors are stored as ARGB
 * integers. AddColorButton fills the panel, PrepareMe readies each picker, ShowRecord loads colors
 * from a reader, and BuildInsertStatement and UpdateStatementPart turn them into SQL fragments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterData;

namespace Dalratra.Controls.Explorer
{
    class ObdavoColorOptions : ObdavoExpando
    {
        TrFlowLayoutPanel Pnl;

        public ObdavoColorOptions()
        {
            Pnl = new TrFlowLayoutPanel();
            Pnl.Dock = DockStyle.Fill;
            Controls.Add(Pnl);
        }

        /// <summary>
        /// Hides the base PrepareMe, so it runs only when called through an ObdavoColorOptions
        /// reference.
        /// </summary>
        public new void PrepareMe(ObdavoUnderControl MainControl)
        {
            base.PrepareMe(MainControl);
            // Only AddColorButton adds to the private Pnl, so each child is an EnterColorData.
            for (int i = 0; i < Pnl.Controls.Count; i++)
            {
                (Pnl.Controls[i] as EnterColorData).PrepareMe();
            }
        }

        public void AddColorButton(string SaveInField, string Trm)
        {
            EnterColorData Ca = new EnterColorData();
            Ca.Name = SaveInField;
            Ca.SaveInField = SaveInField;
            Ca.Word = Trm;
            // The width is taken once, when the picker is added, so it doesn't follow later
            // resizes.
            Ca.Size = new Size(Width - 15, 30);
            Pnl.Controls.Add(Ca);
        } //method

        public void BuildInsertStatement(ref string Flds, ref string Vls)
        {
            foreach (EnterColorData Ca in Pnl.Controls)
            {
                if (Ca.SaveInField.Length > 0)
                {
                    // A separator is added only if the text has none yet, so callers can pass text
                    // with or without a trailing ", "; for example, "Name" becomes "Name, Back".
                    if (Flds.Length > 0 && !Flds.EndsWith(", ")) Flds += ", ";
                    if (Vls.Length > 0 && !Vls.EndsWith(", ")) Vls += ", ";
                    Flds += Ca.SaveInField;
                    // ToArgb is signed, so opaque white is written as -1.
                    Vls += Ca.Color.ToArgb().ToString();
                }
            }
        } //method

        public string UpdateStatementPart()
        {
            string Stm = "";

            foreach (EnterColorData Ca in Pnl.Controls)
            {
                if (Ca.SaveInField.Length > 0)
                {
                    if (Stm.Length > 0) Stm += ", ";
                    // Gives, for example, "[Back] = -1, [Fore] = -16777216".
                    Stm += "[" + Ca.SaveInField + "] = " + Ca.Color.ToArgb().ToString();
                } //if
            } //foreach
            return Stm;
        } //method

        public void ShowRecord(Classes.TBReader Ord)
        {
            foreach (EnterColorData Ca in Pnl.Controls)
            {
                if (Ca.SaveInField.Length > 0)
                {
                    // Casting the CNumber result to int undoes the ToArgb used when saving.
                    Ca.Color = Color.FromArgb((int)Classes.SpFun.CNumber(Ord[Ca.SaveInField]));
                }
            }
        } //method
    } //class

    public class TrFlowLayoutPanel : FlowLayoutPanel
    {
        public TrFlowLayoutPanel()
        {
            // This style must be set first, or assigning Color.Transparent throws
            // ArgumentException.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }
    }

} //ns
