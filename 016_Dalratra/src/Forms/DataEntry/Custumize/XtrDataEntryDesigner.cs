/*
 * Provides a fixed, always-open form used as a design surface for data-entry forms. The
 * constructor renames the form, sets each of its six standard buttons to FormCommand.None and
 * removes the minimize and maximize boxes. WndProc blocks moving the window, and every close
 * request is cancelled. On Shown the buttons are enabled and search is disabled. Before the form
 * loads, the security combo is hidden when CardType is None.
 */
namespace Dalratra.Forms.DataEntry.Custumize
{
    using Dalratra.Controls.Report.DesignCard;
    using Dalratra.Controls.XtraControls.XtrRibbon;
    
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using global::Dalratra.Classes;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Forms.InheritsXtra;

    public class XtrDataEntryDesigner : FormDataEntryXtra
    {
        public bool IsSizable = false;
        Control CurCr = null;
        public DataViewType ViewType = DataViewType.SingleForm;
        /// <summary>
        /// Read in the FormWillBeLoad handler, so it must be set before that event fires.
        /// </summary>
        public ICardType CardType = ICardType.AgentsCards;
        public string ArName = "";
        public string EnName = "";
        public bool AutoSaveData = false;
        public string CustomDataSource = "";

        private System.ComponentModel.IContainer components = null;
        private XtrDataCombo CmbSecurity;

        public XtrDataEntryDesigner()
        {
            InitializeComponent();

            // Replaces the Name that InitializeComponent assigned.
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(177310);

            this.BtnClose.MyCommand = FormCommand.None;
            this.BtnNew.MyCommand = FormCommand.None;
            this.BtnDelete.MyCommand = FormCommand.None;
            this.BtnInsert.MyCommand = FormCommand.None;
            this.BtnPrint.MyCommand = FormCommand.None;
            this.BtnUpdate.MyCommand = FormCommand.None;

            AllowPrinting = true;

            this.MinimizeBox = this.MaximizeBox = false;
        }
        protected override void WndProc(ref Message m)//** (caption bar drag / move command)
        {
            // 0x112 is the Win32 WM_SYSCOMMAND message. 0xF010 is SC_MOVE and 0xF012 is a
            // caption-drag move, so the form cannot be moved by dragging or by the system menu.
            // All other system commands reach the base class.
            if (m.Msg == 0x112)
            {

                if (m.WParam == new IntPtr(0xF012) || m.WParam == new IntPtr(0xF010))
                    return; // don't go for base.WndProc(ref message);
            }
            base.WndProc(ref m);
        }
        public Point GetMousePosition()
        {
            // Control.MousePosition is given in screen coordinates.
            return MousePosition;
        }
        private void XtrDataEntryDesigner_SelectionChanged(object sender, EventArgs e)
        {
        }

        public void AddCrToDesign(Control Cr)
        {
            // Passes this form as the host surface for the control.
            DesignTools.AddControlToDesign(Cr, this);
        }

        private void XtrDataEntryDesigner_Shown(object sender, EventArgs e)
        {
            this.BtnClose.Enabled =
            this.BtnNew.Enabled =
            this.BtnDelete.Enabled =
            this.BtnInsert.Enabled =
            this.BtnPrint.Enabled =
            this.BtnUpdate.Enabled = true;

            this.MinimumSize = new System.Drawing.Size(552, 355);

            PSearch.Enabled = false;

        }

        private void XtrDataEntryDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close is cancelled, whatever the reason, so Close() leaves the form open.
            e.Cancel = true;
        }

        private void XtrDataEntryDesigner_FormWillBeLoad(object sender, EventArgs e)
        {
            switch (CardType)
            {
                // Only the None card type hides the combo. Both Visible and IsVisible are cleared.
                case ICardType.None://**
                    this.CmbSecurity.Visible = CmbSecurity.IsVisible = false;
                    break;

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// StartPosition is Manual, so the form opens at whatever Location it is given.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmbSecurity = new XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbSecurity
            // 
            this.CmbSecurity.ClearOnNew = false;
            this.CmbSecurity.DefaultValue = null;
            this.CmbSecurity.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbSecurity.DroppedDown = false;
            this.CmbSecurity.FormatInfo = null;
            this.CmbSecurity.FormatString = "";
            this.CmbSecurity.FormattingEnabled = false;
            this.CmbSecurity.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1578642);
            this.CmbSecurity.IsNeeded = false;
            this.CmbSecurity.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(788770);
            this.CmbSecurity.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99844);
            this.CmbSecurity.Location = new System.Drawing.Point(107, 6);
            this.CmbSecurity.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1572980);
            this.CmbSecurity.ReserveWord = "";
            this.CmbSecurity.SaveInField = "";
            this.CmbSecurity.SearchCondition = "";
            this.CmbSecurity.Size = new System.Drawing.Size(204, 21);
            this.CmbSecurity.Sorted = false;
            this.CmbSecurity.SourceStatement = "";
            this.CmbSecurity.TabIndex = 4;
            this.CmbSecurity.TextEditorWidth = 185;
            this.CmbSecurity.ValueMemberType = XtrValueMemberType.String;
            this.CmbSecurity.ValueType = XtrComboValueType.Text;
            this.CmbSecurity.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99844);
            // 
            // XtrDataEntryDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 317);
            this.Controls.Add(this.CmbSecurity);
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1578718);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1578762);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtrDataEntryDesigner_FormClosing);
            this.FormWillBeLoad += new System.EventHandler(this.XtrDataEntryDesigner_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.XtrDataEntryDesigner_Shown);
            this.Controls.SetChildIndex(this.CmbSecurity, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }//end class XtrDataEntryDesigner
}//end namespace
