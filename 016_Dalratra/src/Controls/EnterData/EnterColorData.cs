/*
 * Wraps one child button that fills the control and shows a picked color as its back color.
 * Clicking the button opens a color dialog, and pressing Delete clears the color. Black, or any
 * color whose ARGB value is 0, counts as no color and is shown by an Elegant.Ui.Button. The Color
 * property reads that case back as Color.Empty. Each change builds a fresh child button and
 * re-attaches the click and key handlers. PrepareMe fills Text from Word and then applies
 * DefaultColor.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Dalratra.Controls.EnterData
{
    class EnterColorData : Control
    {

        private string _saveInField;
        private Color _defColor;
        private string wrd;

        public Control Btn;

        public string SaveInField { get { return _saveInField; } set { _saveInField = value; } }

        public Color DefaultColor { get { return _defColor; } set { _defColor = value; } }
        public string Word { get { return wrd; } set { wrd = value; } }

        public Color Color 
        {
            get
            {
                return GetColor();
            }
            set
            {
                SetColor(value);
            }
        }

        /// <summary>
        /// A plain Button reports its BackColor, while the Elegant button stands for "no color".
        /// </summary>
        private Color GetColor()
        {
            if (Btn != null)
            {
                if (Btn.GetType() == typeof(Elegant.Ui.Button))
                        return Color.Empty;
                else
                    return Btn.BackColor;
            }
            else
                return Color.Empty;
        }

        private void SetColor(Color BckClr)
        {
            // Color.Empty also has ARGB 0, so it takes this branch as well.
            if (BckClr == System.Drawing.Color.Black || BckClr.ToArgb() == 0)
            {
                BckClr = Color.Empty;
            }

            // The old button is detached and replaced, not reused, so its handlers are never
            // attached twice.
            this.Controls.Remove(Btn);

            if (BckClr == System.Drawing.Color.Empty)  
                Btn = new Elegant.Ui.Button();
            else
            {
                Btn = new Button();
                Btn.BackColor = BckClr;
            }

            Btn.Dock = DockStyle.Fill;
            Btn.Click += new System.EventHandler(this.Btn_Click);
            Btn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_KeyDown);

            this.Controls.Add(Btn);

            // Text is translated only while empty, so an existing caption survives color changes.
            if(Text.Length==0) Text = Translator.Term(wrd);

            Btn.Text = Text;
        }

        public EnterColorData()
        {
            Btn = new Button();
            _saveInField = "";
            _defColor = Color.Empty;

            wrd = "";

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;

            Btn.Dock = DockStyle.Fill;
            Btn.Click += new System.EventHandler(this.Btn_Click);
            Btn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_KeyDown);

            this.Controls.Add(Btn);
        } 


        public void PrepareMe()
        {
            // Unlike SetColor, this always overwrites Text with the translated Word.
            Text = Translator.Term(wrd);
            SetColor(_defColor);
        }

        private void Btn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                SetColor(Color.Empty);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            ColorDialog c = new ColorDialog();
            // The dialog starts from the current color, which is Empty when none is set.
            c.Color = GetColor();
            
            if (c.ShowDialog() == DialogResult.OK)
            {
               SetColor(c.Color);
            }
        }
    }
}
