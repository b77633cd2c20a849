/*
 * Provides a fixed-size color picker panel that stacks a top button showing a swatch of the
 * current color, a grid of named colors, a strip of custom colors and a bottom button that opens
 * the standard ColorDialog. Picks from the grid, the strip or the dialog all go through the Value
 * setter. The setter updates the swatch, repaints the gradient headers and raises ValueChanged.
 * The editor handles its own ValueChanged to take focus. PrepareMe swaps the constructor's English
 * captions for translated ones.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Dalratra.Classes;

namespace Dalratra.Controls.XtraControls
{
	[DefaultEvent("ValueChanged")]
    internal class ColorEditor : Control
    {
        /// <summary>
        /// Custom colors kept between ColorDialog sessions; it starts empty, is replaced by the
        /// dialog's list after each accepted dialog, and is what the custom strip is rebuilt from.
        /// </summary>
        int[] MyCustomColors;

        /// <summary>
        /// Replaces the English captions set in the constructor with translated terms and tints
        /// both buttons with the style color; Refresh repaints the header texts, which are drawn in
        /// Paint from KnownColorsText and CustomColorsText.
        /// </summary>
        public void PrepareMe()
        {
            BtnDefault.Text = Translator.Term("On Default");
            BtnDefault.BackColor = ProgramProperties.StyleFormColor;
            BtnClr.Text = Translator.Term("More Options");
            BtnClr.BackColor = ProgramProperties.StyleFormColor;
            KnownColorsText = Translator.Term("Known Colors");
            CustomColorsText = Translator.Term("Custom Colors");
            Refresh();
        }
        public event EventHandler ValueChanged;
		
		Button BtnDefault;
		Button BtnClr;
		KnownColorSelector KClr;
		KnownColorSelectorClasses.CustomColors CsClr;
        public string KnownColorsText;
        public string CustomColorsText;

		Color _vlu = Color.Empty;
        public Color Value
        {
            get 
            { 
                return _vlu; 
            }
            set
            {
                _vlu = value;
                BtnDefault.Image = SpFun.ImageFromColor(_vlu, 20, 12);
                Refresh();
                // Setting DoNotEffectValueChanged to true lets a caller change the color without
                // this event, and so without the focus change that ColorEditor_ValueChanged
                // performs.
                if (!DoNotEffectValueChanged)
                    ValueChanged(this, null);
                
            }
        }
        public bool DoNotEffectValueChanged = false;

        public ColorEditor()
        {
            MyCustomColors = new int[0];
            
            BtnDefault = new Button();
            BtnClr = new Button();
            KClr = new KnownColorSelector();
            CsClr = new KnownColorSelectorClasses.CustomColors();
            KnownColorsText = "Known Colors";
            CustomColorsText = "Custom Colors";
            
            
            // Equal minimum and maximum sizes pin the control at 182 by 280, and the child
            // positions below depend on it: the known grid spans y 42 to 197, the custom strip
            // spans 219 to 256, and the bottom button's 23 pixels fill 257 to 279.
            MinimumSize = new Size(182, 280);
            MaximumSize = new Size(182, 280);
            Paint += new PaintEventHandler(ColorEditor_Paint);
            // Subscribing here guarantees that ValueChanged has a handler before the Value setter
            // or BtnDefault_Click invokes it without a null check.
            ValueChanged += new EventHandler(this.ColorEditor_ValueChanged);


            Controls.Add(BtnDefault);
			Controls.Add(KClr);
			Controls.Add(CsClr);
			Controls.Add(BtnClr);
			
			Font = new Font("Tahoma", 8);

			BtnDefault.Text = "On Default";
			BtnDefault.Dock = DockStyle.Top;
			BtnDefault.Height = 23;
			BtnDefault.FlatStyle = FlatStyle.Flat;
			BtnDefault.TextAlign = ContentAlignment.TopCenter;
			BtnDefault.Image = SpFun.ImageFromColor(_vlu, 20, 12);
            BtnDefault.ImageAlign = ContentAlignment.TopLeft;
            BtnDefault.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnDefault.TextAlign = ContentAlignment.TopLeft;
            BtnDefault.Click += new EventHandler(BtnDefault_Click);

			// Starts just below the "Known Colors" header band that Paint draws over rows 22 to
			// 41.
			KClr.Location = new Point(1, 42);
			KClr.Width = 180;
			KClr.Height = 156;
			KClr.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
			KClr.ValueChanged += new EventHandler(KClr_ValueChanged);

			CsClr.Location = new Point(3, 219);
			CsClr.Width = 178;
			CsClr.Height = 38;
			CsClr.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
			CsClr.ValueChanged += new EventHandler(CsClr_ValueChanged);

			BtnClr.Text = "More Options";
			BtnClr.Dock = DockStyle.Bottom;
			BtnClr.Height = 23;
			BtnClr.FlatStyle = FlatStyle.Flat;
            BtnClr.Image = ProgramResource.ColorHS;

            BtnClr.ImageAlign = ContentAlignment.TopLeft;
            BtnClr.TextAlign = ContentAlignment.TopLeft;
            BtnClr.TextImageRelation = TextImageRelation.ImageBeforeText;

            BtnClr.Click += new EventHandler(BtnClr_Click);
    			
        }
        
    	private void CsClr_ValueChanged(Object sender, EventArgs e)
		{
			Value = CsClr.Value;
		}
		private void KClr_ValueChanged(Object sender, EventArgs e)
		{
			Value = KClr.Value;
		}

		/// <summary>
		/// Re-raises ValueChanged for the current Value without changing it, so clicking the top
		/// button reports the color already shown; the sender passed on is the button, not the
		/// editor.
		/// </summary>
		private void BtnDefault_Click(Object sender, EventArgs e)
		{
			ValueChanged(sender, e);
		}

        private void ColorEditor_ValueChanged(Object sender, EventArgs e)
        {
            Select();
        }

        private void ResetCustomColors()
        {
            CsClr.ResetColors(MyCustomColors);
        }

        /// <summary>
        /// Opens the full ColorDialog seeded with MyCustomColors. Unless the dialog is cancelled,
        /// its custom list is stored and pushed to the strip before Value is set. Focus returns to
        /// the editor either way.
        /// </summary>
        private void BtnClr_Click(object sender, System.EventArgs e)
        {
            ColorDialog clrShow = new ColorDialog();
            clrShow.CustomColors = MyCustomColors;
            clrShow.FullOpen = true;
            if (clrShow.ShowDialog() != DialogResult.Cancel)
            {
            	MyCustomColors = clrShow.CustomColors;
            	
                ResetCustomColors();
                Value = clrShow.Color;
            }
            Select();
        }


        /// <summary>
        /// Draws the frame and the two section headers around the child controls. Once
        /// ProgramLoaded is set, each header band gets a vertical gradient from the style color to
        /// the current Value, which is why the setter calls Refresh. Header text aligns right for
        /// right-to-left languages.
        /// </summary>
        private void ColorEditor_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(new Pen(Brushes.Black), 0, 0, Width - 1, Height - 1);
            if (ProgramProperties.ProgramLoaded)
                e.Graphics.FillRectangle(new LinearGradientBrush(new Point(0, 0), new Point(0, 21),
                    ProgramProperties.StyleFormColor, _vlu), 1, 22, Width - 2, 20);

            StringFormat sf = new StringFormat();
            if (ProgramLanguage.IsRightToLeft)
                sf.Alignment = StringAlignment.Far;
            else
                sf.Alignment = StringAlignment.Near;

            e.Graphics.DrawString(KnownColorsText, Font, Brushes.Black,
                new Rectangle(1, 25, Width - 2, 21), sf);

            e.Graphics.DrawLine(new Pen(Brushes.Black), 1, 41, Width - 2, 41);
            if (ProgramProperties.ProgramLoaded)
                e.Graphics.FillRectangle(new LinearGradientBrush(new Point(0, 199), new Point(0, 221),
                    ProgramProperties.StyleFormColor, _vlu), 1, 199, Width - 2, 20);

            // The lines at y 199 and 218 bracket the "Custom Colors" band between the grid and the
            // custom strip.
            e.Graphics.DrawLine(new Pen(Brushes.Black), 1, 199, Width - 2, 199);
            e.Graphics.DrawString(CustomColorsText, Font, Brushes.Black,
                new Rectangle(1, 202, Width - 2, 21), sf);
            e.Graphics.DrawLine(new Pen(Brushes.Black), 1, 218, Width - 2, 218);
        }
       
    }
}
