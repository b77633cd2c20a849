/*
 * Dialog that lets the user pick a folder address through FrmShareData and saves it, with a second
 * password, to the registry under this form's PageID. When shown, it reads the address back and,
 * if one is stored, passes the saved password value and the address through RePassCode. On OK it
 * writes both values, or flags the empty label and keeps the dialog open. ShowMe reports whether a
 * save happened.
 */
namespace TransactionsController.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TransactionsController.Classes;
    using TransactionsController.Controls;

    public class FrmShareDataOnWebApp : FrmOKCancel
    {
        /// <summary>
        /// Set only by the OK handler after a successful save; ShowMe returns it.
        /// </summary>
        private bool OKPresses;
        private string SecondPassword;
        private IContainer components;

        private SbButton BtSetting;
        private SbLabel LbDatabasePath;
        private SbLabel sbLabel1;
        /// <summary>
        /// Assigned in InitializeComponent, so it is set before the Shown and OK handlers use it as
        /// the registry page.
        /// </summary>
        private string PageID;
        private readonly string WebApplAddress = "WebApplAddress", SecondPass = "SecondPass";

        public FrmShareDataOnWebApp()
        {
            this.OKPresses = false;
            this.SecondPassword = "";
            this.components = null;
            this.InitializeComponent();
        }

        public bool ShowMe()
        {
            this.ShowMe(true);
            return this.OKPresses;
        }

        private void BtSetting_Click(object sender, EventArgs e)
        {
            // The current address and password change only when the returned Boolean is true.
            TowStringsIntBoolean Rett = new FrmShareData().ShowMe((""), false, false);
            if (Rett.Boolean == true)
            {
                this.LbDatabasePath.Text = Rett.Value1;
                this.SecondPassword = Rett.Value2;
            }
        }

        private void FrmWebApplicationSetting_OKEvent(object sender, CancelEventArgs e)
        {
            if (this.LbDatabasePath.Text.Length > 0)
            {
                ProgramProperties.SingleSetFromRegestry(this.PageID, new StringAndObject(this.WebApplAddress, this.LbDatabasePath.Text));
                // PassCode takes the address as an input, so Shown must pair the stored value with
                // that same address.
                ProgramProperties.SingleSetFromRegestry(this.PageID, new StringAndObject(this.SecondPass, ServiceTools.PassCode(this.LbDatabasePath.Text, this.SecondPassword)));
                this.OKPresses = true;
            }
            else
            {
                this.ShowControlError(this.LbDatabasePath);
                e.Cancel = true;
            }
        }

        private void FrmWebApplicationSetting_Shown(object sender, EventArgs e)
        {
            this.LbDatabasePath.Text = Functions.CString(ProgramProperties.SingleGetFromRegestry(this.PageID, this.WebApplAddress));
            // This is skipped with no stored address, and SecondPassword keeps its empty start
            // value.
            if (this.LbDatabasePath.Text.Length > 0)
                this.SecondPassword = ServiceTools.RePassCode(this.LbDatabasePath.Text, Functions.CString(ProgramProperties.SingleGetFromRegestry(this.PageID, this.SecondPass)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtSetting = new SbButton();
            this.LbDatabasePath = new SbLabel();
            this.sbLabel1 = new SbLabel();
            base.SuspendLayout();

            // BtOK
            base.BtOK.Location = new Point(0x165, 0x48);

            // BtCancel
            base.BtCancel.Location = new Point(0x109, 0x48);

            // BtSetting
            this.BtSetting.Location = new Point(0x142, 12);
            this.BtSetting.Name = "BtSetting";
            this.BtSetting.Size = new Size(120, 0x16);
            this.BtSetting.TabIndex = 8;
            this.BtSetting.Text = "سایر رایانه های شما";
            this.BtSetting.UseVisualStyleBackColor = true;
            this.BtSetting.Word = "سایر رایانه های شما";
            this.BtSetting.Click += new EventHandler(this.BtSetting_Click);

            // LbDatabasePath
            this.LbDatabasePath.BorderStyle = BorderStyle.FixedSingle;
            this.LbDatabasePath.Location = new Point(0x60, 12);
            this.LbDatabasePath.Name = "LbDatabasePath";
            this.LbDatabasePath.Size = new Size(220, 0x16);
            this.LbDatabasePath.TabIndex = 10;
            this.LbDatabasePath.TextAlign = ContentAlignment.MiddleCenter;
            this.LbDatabasePath.Word = "";

            // sbLabel1
            this.sbLabel1.Location = new Point(3, 0xc);
            this.sbLabel1.Name = "sbLabel1";
            this.sbLabel1.Size = new Size(0x57, 0x16);
            this.sbLabel1.TabIndex = 9;
            this.sbLabel1.Text = "آدرس پوشـه :";
            this.sbLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.sbLabel1.Word = "آدرس پوشـه :";

            // FrmShareDataOnWebApp
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1c1, 102);
            base.Controls.Add(this.LbDatabasePath);
            base.Controls.Add(this.sbLabel1);
            base.Controls.Add(this.BtSetting);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.PageID = PublicObject.FrmWebApplicationSettingID;
            this.Text = "محل فایل های بهنگام سازی";
            this.Word = "محل فایل های بهنگام سازی";
            base.Shown += new EventHandler(this.FrmWebApplicationSetting_Shown);
            base.OKEvent += new CancelEventHandler(this.FrmWebApplicationSetting_OKEvent);
            base.Controls.SetChildIndex(this.BtSetting, 0);
            base.Controls.SetChildIndex(this.BtOK, 0);
            base.Controls.SetChildIndex(this.BtCancel, 0);
            base.Controls.SetChildIndex(this.sbLabel1, 0);
            base.Controls.SetChildIndex(this.LbDatabasePath, 0);
            base.ResumeLayout(false);
        }
    }
}
