/*
 * Shows an about window whose background image and size depend on Statics.ProgramType and
 * ProgramProperties.SpecialVersion. The constructor picks the logo after InitializeComponent and
 * sizes the form to it; the Qawi type also gets 26 extra pixels of height, no border and both
 * labels hidden. On Load the form takes the style color once the program has loaded, and clicking
 * LpLnk opens a target through Process.Start except for Qawi.
 */
using Elegant.Ui;

using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrToolStrip;

namespace Dalratra.Forms.Tools
{
    public class FormGarlaTroAbout : EmptyForm
    {
        private IContainer components;
        private XtrTransparentLabel LpLnk;
        private XtrTransparentLabel xtrTransparentLabel1;

        /// <inheritdoc />
        public FormGarlaTroAbout()
        {
            InitializeComponent();
            // Zoom scales the logo to fit the form while keeping its aspect ratio.
            this.BackgroundImageLayout = ImageLayout.Zoom;
            switch (Statics.ProgramType)
            {
                case TypeProgram.GarlaTro_Mini:
                    if (Dalratra.Classes.ProgramProperties.SpecialVersion)
                    {
                        this.BackgroundImage = Dalratra.Classes.ProgramResource.GarlaTroMiniLogoSA;
                        Size = Dalratra.Classes.ProgramResource.GarlaTroMiniLogoSA.Size;
                    }
                    else
                    {
                        this.BackgroundImage = Dalratra.Classes.ProgramResource.GarlaTroMiniLogo;
                        Size = Dalratra.Classes.ProgramResource.GarlaTroMiniLogo.Size;
                    }
                    break;
                case TypeProgram.Qawi:
                    if (Dalratra.Classes.ProgramProperties.SpecialVersion)
                    {
                        this.BackgroundImage = Dalratra.Classes.ProgramResource.TaldeNorLogoSA;
                        // For a 400 by 300 pixel logo the form becomes 400 by 326, 26 pixels
                        // taller than the image.
                        Size = new Size(Dalratra.Classes.ProgramResource.TaldeNorLogoSA.Size.Width, Dalratra.Classes.ProgramResource.TaldeNorLogoSA.Size.Height + 26);
                    }
                    else
                    {
                        this.BackgroundImage = Dalratra.Classes.ProgramResource.TaldeNorLogo;
                        Size = new Size(Dalratra.Classes.ProgramResource.TaldeNorLogo.Size.Width, Dalratra.Classes.ProgramResource.TaldeNorLogo.Size.Height + 26);
                    }
                    FormBorderStyle = FormBorderStyle.None;
                    xtrTransparentLabel1.Visible = false;
                    LpLnk.Visible = false;
                    break;
                default:
                    if (Dalratra.Classes.ProgramProperties.SpecialVersion)
                    {
                        this.BackgroundImage = Dalratra.Classes.ProgramResource.GarlatroLogoSA;
                        Size = Dalratra.Classes.ProgramResource.GarlatroLogoSA.Size;
                    }
                    else
                    {
                        this.BackgroundImage = Dalratra.Classes.ProgramResource.GarlatroLogo;
                        Size = Dalratra.Classes.ProgramResource.GarlatroLogo.Size;
                    }
                    break;
            }
            // The Load handler is attached here, after the logo is chosen, not in
            // InitializeComponent.
            Load += new System.EventHandler(FormGarlaTroAbout_Load);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void FormGarlaTroAbout_Load(object sender, System.EventArgs e)
        {
            // Before the program has loaded, the form keeps its default back color.
            if (ProgramProperties.ProgramLoaded)
                BackColor = ProgramProperties.StyleFormColor;
        }

        private void LpLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void LpLnk_Click(object sender, System.EventArgs e)
        {
            switch (Statics.ProgramType)
            {
                // Qawi hides LpLnk in the constructor, and a click here does nothing for that
                // type.
                case TypeProgram.Qawi:
                    break;
                default:
                    Process.Start(Classes.ArabicNumber.Global2Arabic(235362));
                    break;
            }
        }

        /// <summary>
        /// Both labels are anchored bottom-left, so they stay near the lower left corner after the
        /// constructor resizes the form; LpLnk's hand cursor, underline and blue color make it look
        /// like a link.
        /// </summary>
        private void InitializeComponent()
        {
            LpLnk = new XtrTransparentLabel();
            xtrTransparentLabel1 = new XtrTransparentLabel();
            this.SuspendLayout();
            LpLnk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            LpLnk.AutoSize = true;
            LpLnk.BackColor = Color.Transparent;
            LpLnk.Cursor = System.Windows.Forms.Cursors.Hand;
            LpLnk.Font = new Font(Classes.ArabicNumber.Global2Arabic(106784), 8.25f, System.Drawing.FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            LpLnk.ForeColor = Color.FromArgb(0, 0, 192);
            LpLnk.Location = new Point(22, 290);
            LpLnk.Name = Classes.ArabicNumber.Global2Arabic(235426);
            LpLnk.Size = new Size(123, 13);
            LpLnk.TabIndex = 1;
            LpLnk.Text = Classes.ArabicNumber.Global2Arabic(235440);
            LpLnk.Click += new System.EventHandler(LpLnk_Click);

            xtrTransparentLabel1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            xtrTransparentLabel1.AutoSize = true;
            xtrTransparentLabel1.BackColor = Color.Transparent;
            xtrTransparentLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            xtrTransparentLabel1.Font = new Font(Classes.ArabicNumber.Global2Arabic(106784), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            xtrTransparentLabel1.ForeColor = Color.Black;
            xtrTransparentLabel1.Location = new Point(1, 241);
            xtrTransparentLabel1.Name = Classes.ArabicNumber.Global2Arabic(235486);
            xtrTransparentLabel1.Size = new Size(109, 39);
            xtrTransparentLabel1.TabIndex = 2;
            xtrTransparentLabel1.Text = Classes.ArabicNumber.Global2Arabic(235530);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(468, 312);
            this.Controls.Add(xtrTransparentLabel1);
            this.Controls.Add(LpLnk);
            this.Name = Classes.ArabicNumber.Global2Arabic(235664);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
