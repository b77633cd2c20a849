/*
 * Shows a modal dialog for choosing a printer, a paper size, the orientation and four margins. It
 * is seeded from an existing XtrPaperSetup and returns a new one on Accept, or null otherwise.
 * ShowDialog fills the printer list and hooks the printer handler before selecting the stored
 * printer, so the paper list is built for that printer, then blocks in ShowMeAsDialog. TmpPg
 * carries the stored paper kind into that handler for a single pass. Margins are shown divided by
 * 5 and stored multiplied by 5.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Controls.EnterDataXtra.XtrRadioButton;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmPaperSetup : XtrForm 
    {
        
        public FrmPaperSetup()
        {
            // RtOK stays false unless Accept is clicked, and a TmpPg of -1 means no stored paper
            // kind to reselect.
            RtOK = false;
            TmpPg = -1;
            InitializeComponent();

            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
        }

        private bool RtOK;
        private int TmpPg;

        private IContainer components = null;
        private XtrDataRadio Rdu1;
        private XtrDataRadio Rdu2;
        private PictureBox Pc1;
        private PictureBox Pc2;
        private XtrDataCombo CmbPrinter;
        private XtrDataCombo CmbPage;
        private XtrNumeric NmbL;
        private ObdavoGroupBox obdavoGroupBox1;
        private XtrNumeric NmbB;
        private XtrNumeric NmbR;
        private XtrNumeric NmbT;
        private XtrButton BtAccept;
        private XtrButton BtClose;

        /// <summary>
        /// The setter keeps the two radios opposite, so exactly one orientation is checked.
        /// </summary>
        public bool IsLand
        {
            get { return Rdu2.Checked; }
            set
            {
                Rdu2.Checked = value;

                Rdu1.Checked = !Rdu2.Checked;
            }
        }


        public XtrPaperSetup? ShowDialog(XtrPaperSetup OldS)
        {

            int FIdx = 0;

            // Printer names are compared in lower case, so a stored "HP" matches an installed
            // "hp"; without a match FIdx stays 0 and the first printer is picked.
            string PName = SpFun.CString(OldS.Printer).ToLowerInvariant();

            try
            {
                foreach (string pkInstalledPrinter in PrinterSettings.InstalledPrinters)
                {
                    if (pkInstalledPrinter.ToLowerInvariant() == PName) FIdx = CmbPrinter.Items.Count;

                    CmbPrinter.Items.Add(pkInstalledPrinter);
                }
            }
            catch
            {
            }

            // This is attached before SelectedIndex is set so that the assignment below fills the
            // paper list.
            CmbPrinter.SelectedIndexChanged += CmbPrinter_SelectedIndexChanged;

            // With no stored printer, orientation, margins and paper kind keep their designer
            // defaults. Otherwise the integer division rounds down, e.g. a stored 52 shows as 10.
            if (PName.Length > 0)
            {
                IsLand = OldS.Landscape;

                NmbB.Value = OldS.Margins.Bottom / 5;
                NmbT.Value = OldS.Margins.Top / 5;
                NmbL.Value = OldS.Margins.Left / 5;
                NmbR.Value = OldS.Margins.Right / 5;

                TmpPg = OldS.PageType;

            }

            if (CmbPrinter.Items.Count > 0) CmbPrinter.SelectedIndex = FIdx;

            CmbPage.SelectedIndexChanged += CmbPage_SelectedIndexChanged;

           ShowMeAsDialog();

            // Any close other than Accept returns null.
            if (RtOK)
            {

                XtrPaperSetup NewS = new XtrPaperSetup();

                NewS.Landscape = Rdu2.Checked;

                NewS.Margins = new Margins();

                // A shown value of 10 becomes 50.
                NewS.Margins.Bottom = (int)(NmbB.Value * 5);
                NewS.Margins.Left = (int)(NmbL.Value * 5);
                NewS.Margins.Right = (int)(NmbR.Value * 5);
                NewS.Margins.Top = (int)(NmbT.Value * 5);

                NewS.Printer = CmbPrinter.Value;
                NewS.PageName = CmbPage.Text;
                NewS.PageType = (int)CmbPage.Value.Val();

                // A new PrinterSettings starts on the default printer, so an empty combo value
                // takes that printer's name.
                PrinterSettings p = new PrinterSettings();

                if (!NewS.Printer.NoText())
                {
                    p.PrinterName = NewS.Printer;
                }
                else NewS.Printer = p.PrinterName;


                // The paper combo was filled from this printer's PaperSizes in the same order, so
                // its index addresses the same entry; beyond the count, PaperSize stays unset.
                if (CmbPage.SelectedIndex < p.PaperSizes.Count)
                {
                    PaperSize PSize = p.PaperSizes[CmbPage.SelectedIndex];

                    // Landscape swaps the sides, e.g. 827×1169 becomes 1169×827.
                    if (IsLand) NewS.PaperSize = new Size(PSize.Height, PSize.Width);
                    else NewS.PaperSize = new Size(PSize.Width, PSize.Height);
                }


                return NewS;
            }
            return null;


        }

        /// <summary>
        /// Rebuilds the paper list for the chosen printer. A pending TmpPg selects the entry with
        /// that RawKind, and the last match wins. Otherwise the first name containing "a4" is
        /// selected, or index 0.
        /// </summary>
        private void CmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            string PN = "";

            int FIdx = 0; bool IsNew = true;

            PrinterSettings p = new PrinterSettings();
            p.PrinterName = CmbPrinter.Value;

            CmbPage.Items.Clear();

            foreach (PaperSize pkInstalledPrinter in p.PaperSizes)
            {
                PN = pkInstalledPrinter.PaperName;

                if (TmpPg > -1)
                {
                    if (TmpPg == pkInstalledPrinter.RawKind)
                    {
                        FIdx = CmbPage.Items.Count;
                        IsNew = false;
                    }

                }
                else
                {
                    if (IsNew && PN.IndexOf("a4", StringComparison.OrdinalIgnoreCase) > -1)
                    {
                        FIdx = CmbPage.Items.Count;
                        IsNew = false;

                    }
                }

                CmbPage.AddItem(pkInstalledPrinter.RawKind,PN,null);

            }

            // Cleared so that later printer changes use the A4 rule instead of the stored kind.
            TmpPg = -1;

            if (CmbPage.Items.Count>0) CmbPage.SelectedIndex = FIdx;
            

        }

        private void CmbPage_SelectedIndexChanged(object sender, EventArgs e)
        {
      
        }


        private void FrmPaperSetup_FormLoaded(object sender, EventArgs e)
        {
            CmbPage.Editable = CmbPrinter.Editable = false;
        }

        /// <summary>
        /// Clicking a picture checks its radio button.
        /// </summary>
        private void Pc1_Click(object sender, EventArgs e)
        {
            Rdu1.Checked = true;
        }

        private void Pc2_Click(object sender, EventArgs e)
        {
            Rdu2.Checked = true;
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            // This is set before Close because ShowDialog reads it once the dialog returns.
            RtOK = true;
            
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPaperSetup));
            Rdu1 = new XtrDataRadio();
            Rdu2 = new XtrDataRadio();
            Pc1 = new PictureBox();
            Pc2 = new PictureBox();
            CmbPrinter = new XtrDataCombo();
            CmbPage = new XtrDataCombo();
            NmbL = new XtrNumeric();
            obdavoGroupBox1 = new ObdavoGroupBox();
            NmbB = new XtrNumeric();
            NmbR = new XtrNumeric();
            NmbT = new XtrNumeric();
            BtAccept = new XtrButton();
            BtClose = new XtrButton();
            ((ISupportInitialize)Errp).BeginInit();
            ((ISupportInitialize)Pc1).BeginInit();
            ((ISupportInitialize)Pc2).BeginInit();
            ((ISupportInitialize)NmbL).BeginInit();
            obdavoGroupBox1.SuspendLayout();
            ((ISupportInitialize)NmbB).BeginInit();
            ((ISupportInitialize)NmbR).BeginInit();
            ((ISupportInitialize)NmbT).BeginInit();
            SuspendLayout();
            // 
            // Rdu1
            // 
            Rdu1.AutoLoadFromRecord = true;
            Rdu1.Checked = true;
            Rdu1.CheckedValue = 2;
            Rdu1.DefaultValue = false;
            Rdu1.Id = "Rdu1-id";
            Rdu1.Location = new Point(131, 67);
            Rdu1.Name = "Rdu1";
            Rdu1.SaveInField = "Orientation";
            Rdu1.Size = new Size(80, 23);
            Rdu1.TabIndex = 4;
            Rdu1.Text = "Portrait";
            Rdu1.Word = "Portrait";
            // 
            // Rdu2
            // 
            Rdu2.AutoLoadFromRecord = true;
            Rdu2.CheckedValue = 2;
            Rdu2.DefaultValue = false;
            Rdu2.Id = "Rdu2-id";
            Rdu2.Location = new Point(416, 67);
            Rdu2.Name = "Rdu2";
            Rdu2.SaveInField = "Orientation";
            Rdu2.Size = new Size(80, 23);
            Rdu2.TabIndex = 5;
            Rdu2.Text = "Landscape";
            Rdu2.Word = "Landscape";
            // 
            // Pc1
            // 
            Pc1.Image = (Image)resources.GetObject("Pc1.Image");
            Pc1.Location = new Point(10, 12);
            Pc1.Name = "Pc1";
            Pc1.Size = new Size(100, 146);
            Pc1.SizeMode = PictureBoxSizeMode.StretchImage;
            Pc1.TabIndex = 6;
            Pc1.TabStop = false;
            Pc1.Click += Pc1_Click;
            // 
            // Pc2
            // 
            Pc2.Image = (Image)resources.GetObject("Pc2.Image");
            Pc2.Location = new Point(248, 32);
            Pc2.Name = "Pc2";
            Pc2.Size = new Size(146, 100);
            Pc2.SizeMode = PictureBoxSizeMode.StretchImage;
            Pc2.TabIndex = 6;
            Pc2.TabStop = false;
            Pc2.Click += Pc2_Click;
            // 
            // CmbPrinter
            // 
            CmbPrinter.ClearOnNew = false;
            CmbPrinter.DefaultValue = null;
            CmbPrinter.DisplayMemberIsTerm = false;
            CmbPrinter.DrawMode = DrawMode.Normal;
            CmbPrinter.DroppedDown = false;
            CmbPrinter.FormatInfo = null;
            CmbPrinter.FormatString = "";
            CmbPrinter.FormattingEnabled = false;
            CmbPrinter.Id = "CmbPrinter-id";
            CmbPrinter.IsNeeded = false;
            CmbPrinter.LabelAreaWidthTemplate = "Printer:";
            CmbPrinter.LabelText = "Printer";
            CmbPrinter.Location = new Point(58, 171);
            CmbPrinter.Name = "CmbPrinter";
            CmbPrinter.OrderField = "Id";
            CmbPrinter.ReserveWord = "";
            CmbPrinter.SaveInField = "";
            CmbPrinter.SearchCondition = "";
            CmbPrinter.Size = new Size(351, 21);
            CmbPrinter.Sorted = false;
            CmbPrinter.SourceStatement = "";
            CmbPrinter.TabIndex = 7;
            CmbPrinter.TextEditorWidth = 332;
            CmbPrinter.ValueMemberType = XtrValueMemberType.String;
            CmbPrinter.ValueType = XtrComboValueType.Text;
            CmbPrinter.Word = "Printer";
            // 
            // CmbPage
            // 
            CmbPage.ClearOnNew = false;
            CmbPage.DefaultValue = null;
            CmbPage.DisplayMemberIsTerm = false;
            CmbPage.DrawMode = DrawMode.Normal;
            CmbPage.DroppedDown = false;
            CmbPage.Editable = false;
            CmbPage.FormatInfo = null;
            CmbPage.FormatString = "";
            CmbPage.FormattingEnabled = false;
            CmbPage.Id = "CmbPage-id";
            CmbPage.IsNeeded = false;
            CmbPage.LabelAreaWidthTemplate = "Printer:";
            CmbPage.LabelText = "Paper";
            CmbPage.Location = new Point(58, 201);
            CmbPage.Name = "CmbPage";
            CmbPage.OrderField = "Id";
            CmbPage.ReserveWord = "";
            CmbPage.SaveInField = "";
            CmbPage.SearchCondition = "";
            CmbPage.Size = new Size(351, 21);
            CmbPage.Sorted = false;
            CmbPage.SourceStatement = "";
            CmbPage.TabIndex = 8;
            CmbPage.TextEditorWidth = 332;
            CmbPage.ValueMemberType = XtrValueMemberType.Number;
            CmbPage.ValueType = XtrComboValueType.ValueMember;
            CmbPage.Word = "Paper";
            // 
            // NmbL
            // 
            NmbL.BannerTextStyle = FontStyle.Regular;
            NmbL.EditorImage = null;
            NmbL.Id = "NmbL-id";
            NmbL.LabelAreaWidthTemplate = "Bottom:";
            NmbL.LabelText = "Left";
            NmbL.Location = new Point(28, 20);
            NmbL.Name = "NmbL";
            NmbL.Size = new Size(188, 21);
            NmbL.TabIndex = 9;
            NmbL.TextEditorWidth = 96;
            NmbL.Value = 5;
            NmbL.Word = "Left";
            // 
            // obdavoGroupBox1
            // 
            obdavoGroupBox1.BackColor = Color.Transparent;
            obdavoGroupBox1.Controls.Add(NmbB);
            obdavoGroupBox1.Controls.Add(NmbR);
            obdavoGroupBox1.Controls.Add(NmbT);
            obdavoGroupBox1.Controls.Add(NmbL);
            obdavoGroupBox1.Location = new Point(10, 228);
            obdavoGroupBox1.Name = "obdavoGroupBox1";
            obdavoGroupBox1.ReplasmentLabel = "";
            obdavoGroupBox1.Size = new Size(502, 92);
            obdavoGroupBox1.TabIndex = 10;
            obdavoGroupBox1.TabStop = false;
            obdavoGroupBox1.Text = "Margins";
            obdavoGroupBox1.Word = "Margins";
            // 
            // NmbB
            // 
            NmbB.BannerTextStyle = FontStyle.Regular;
            NmbB.EditorImage = null;
            NmbB.Id = "NmbB-id";
            NmbB.LabelAreaWidthTemplate = "Bottom:";
            NmbB.LabelText = "Bottom";
            NmbB.Location = new Point(278, 55);
            NmbB.Name = "NmbB";
            NmbB.Size = new Size(188, 21);
            NmbB.TabIndex = 12;
            NmbB.TextEditorWidth = 96;
            NmbB.Value = 5;
            NmbB.Word = "Bottom";
            // 
            // NmbR
            // 
            NmbR.BannerTextStyle = FontStyle.Regular;
            NmbR.EditorImage = null;
            NmbR.Id = "NmbR-id";
            NmbR.LabelAreaWidthTemplate = "Bottom:";
            NmbR.LabelText = "Right";
            NmbR.Location = new Point(278, 20);
            NmbR.Name = "NmbR";
            NmbR.Size = new Size(188, 21);
            NmbR.TabIndex = 11;
            NmbR.TextEditorWidth = 96;
            NmbR.Value = 5;
            NmbR.Word = "Right";
            // 
            // NmbT
            // 
            NmbT.BannerTextStyle = FontStyle.Regular;
            NmbT.EditorImage = null;
            NmbT.Id = "NmbT-id";
            NmbT.LabelAreaWidthTemplate = "Bottom:";
            NmbT.LabelText = "Top";
            NmbT.Location = new Point(28, 55);
            NmbT.Name = "NmbT";
            NmbT.Size = new Size(188, 21);
            NmbT.TabIndex = 10;
            NmbT.TextEditorWidth = 96;
            NmbT.Value = 5;
            NmbT.Word = "Top";
            // 
            // BtAccept
            // 
            BtAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtAccept.Id = "BtAccept-id";
            BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
            BtAccept.Location = new Point(408, 330);
            BtAccept.MyCommand = FormCommand.None;
            BtAccept.Name = "BtAccept";
            BtAccept.Size = new Size(107, 30);
            BtAccept.TabIndex = 11;
            BtAccept.Text = "Accept";
            BtAccept.Word = "Accept";
            BtAccept.Click += BtAccept_Click;
            // 
            // BtClose
            // 
            BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtClose.DialogResult = DialogResult.Cancel;
            BtClose.Id = "BtClose-id";
            BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            BtClose.Location = new Point(292, 330);
            BtClose.MyCommand = FormCommand.CloseForm;
            BtClose.Name = "BtClose";
            BtClose.Size = new Size(107, 30);
            BtClose.TabIndex = 12;
            BtClose.Text = "Close";
            BtClose.Word = "Close";
            // 
            // FrmPaperSetup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(524, 369);
            Controls.Add(BtAccept);
            Controls.Add(BtClose);
            Controls.Add(obdavoGroupBox1);
            Controls.Add(CmbPage);
            Controls.Add(CmbPrinter);
            Controls.Add(Pc2);
            Controls.Add(Pc1);
            Controls.Add(Rdu2);
            Controls.Add(Rdu1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPaperSetup";
            Text = "Paper Setup";
            Word = "Paper Setup";
            FormLoaded += FrmPaperSetup_FormLoaded;
            ((ISupportInitialize)Errp).EndInit();
            ((ISupportInitialize)Pc1).EndInit();
            ((ISupportInitialize)Pc2).EndInit();
            ((ISupportInitialize)NmbL).EndInit();
            obdavoGroupBox1.ResumeLayout(false);
            obdavoGroupBox1.PerformLayout();
            ((ISupportInitialize)NmbB).EndInit();
            ((ISupportInitialize)NmbR).EndInit();
            ((ISupportInitialize)NmbT).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
      
    }
}
