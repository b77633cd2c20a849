/*
 * Settings dialog with two buttons: OK closes the form, and the reload button, once the user
 * confirms, rebuilds every mission's registry data under the main location from its Mission.ini
 * file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MissionsExecuting.Forms
{
    public class FrmSettings : Controls.yForm
    {
        private System.ComponentModel.IContainer components;
        private Controls.yButton CmdOk;
        private Controls.yButton CmdReload;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmdOk = new MissionsExecuting.Controls.yButton();
            this.CmdReload = new MissionsExecuting.Controls.yButton();
            this.SuspendLayout();
            // 
            // CmdOk
            // 
            this.CmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdOk.Location = new System.Drawing.Point(136, 221);
            this.CmdOk.Name = "CmdOk";
            this.CmdOk.Size = new System.Drawing.Size(136, 28);
            this.CmdOk.TabIndex = 4;
            this.CmdOk.Text = "&OK";
            this.CmdOk.UseVisualStyleBackColor = true;
            this.CmdOk.Click += new System.EventHandler(this.CmdCancel_Click);
            // 
            // CmdReload
            // 
            this.CmdReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdReload.Location = new System.Drawing.Point(12, 12);
            this.CmdReload.Name = "CmdReload";
            this.CmdReload.Size = new System.Drawing.Size(260, 28);
            this.CmdReload.TabIndex = 3;
            this.CmdReload.Text = "Reload Missions From File";
            this.CmdReload.UseVisualStyleBackColor = true;
            this.CmdReload.Click += new System.EventHandler(this.CmdReload_Click);
            // 
            // FrmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.CmdOk);
            this.Controls.Add(this.CmdReload);
            this.Name = "FrmSettings";
            this.Text = "Settings";
            this.ResumeLayout(false);

        }

        #endregion

        public FrmSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OK button's Click is wired to this handler, which only closes the form.
        /// </summary>
        private void CmdCancel_Click(object o, EventArgs t)
        {
            this.Close();
        }

        private void CmdReload_Click(object o, EventArgs t)
        {
            // Confirming deletes and recreates every mission subkey, so registry values missing
            // from the Mission.ini files are lost; declining does nothing.
            if (Classes.MsgBoxTools.ShowQuastion(
                "Are you sure you wish to import every mission's icon and language options? \r\n\r\nIt will be a time-consuming process.")
                ) Classes.GeneralProperties.MainLocation.ReCreateTheSubfolders();
        }
    }
}
