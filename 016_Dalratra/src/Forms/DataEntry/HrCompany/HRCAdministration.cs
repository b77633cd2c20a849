/*
 * A two-button form built on ManagmentForm that opens days-off screens through
 * DatabaseVoids.RunCommand; the annual button also passes a string fetched from SpFun. Once the
 * form has closed, DatabaseOperations.LoadCHrDaysOff reloads the HR days-off data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.HrCompany
{
    public class HRCAdministration : ManagmentForm
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private XtrButton BtDaysoffType;
        private XtrButton BtAnnualDaysOff;

        public HRCAdministration()
        {
            InitializeComponent();
        }

        private void BtDaysoffType_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand(FormsId.Daysoff);
        }

        private void HRCAdministration_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void HRCAdministration_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether either button was clicked or not.
            DatabaseOperations.LoadCHrDaysOff();
        }

        private void BtAnnualDaysOff_Click(object sender, EventArgs e)
        {
            var str = SpFun.GetString(InheritStrings.InheritsStrAnnualDaysOff, DataAccessingType.Inherits);
            // The 0 and empty string are passed ahead of the fetched string; their meaning rests
            // with RunCommand.
            DatabaseVoids.RunCommand(FormsId.HrDaysOff, 0, "", str);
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
            BtDaysoffType = new XtrButton();
            BtAnnualDaysOff = new XtrButton();
            ((ISupportInitialize)Errp).BeginInit();
            SuspendLayout();
            // 
            // BtAccept
            // 
            BtAccept.Location = new Point(318, 253);
            // 
            // BtClose
            // 
            BtClose.Location = new Point(202, 253);
            // 
            // BtDaysoffType
            // 
            BtDaysoffType.Id = "";
            BtDaysoffType.Location = new Point(9, 9);
            BtDaysoffType.MyCommand = FormCommand.None;
            BtDaysoffType.Name = "BtDaysoffType";
            BtDaysoffType.Size = new Size(418, 26);
            BtDaysoffType.TabIndex = 9;
            BtDaysoffType.Text = "";
            BtDaysoffType.Word = "";
            BtDaysoffType.Click += new EventHandler(BtDaysoffType_Click);
            // 
            // BtAnnualDaysOff
            // 
            BtAnnualDaysOff.Id = "";
            BtAnnualDaysOff.Location = new Point(9, 45);
            BtAnnualDaysOff.MyCommand = FormCommand.None;
            BtAnnualDaysOff.Name = "BtAnnualDaysOff";
            BtAnnualDaysOff.Size = new Size(418, 26);
            BtAnnualDaysOff.TabIndex = 10;
            BtAnnualDaysOff.Text = "";
            BtAnnualDaysOff.Word = "";
            BtAnnualDaysOff.Click += new EventHandler(BtAnnualDaysOff_Click);
            // 
            // HRCAdministration
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(434, 292);
            Controls.Add(BtAnnualDaysOff);
            Controls.Add(BtDaysoffType);
            Font = new Font("", 8.5f);
            Name = "HRCAdministration";
            Text = "";
            Word = "";
            FormClosed += new FormClosedEventHandler(HRCAdministration_FormClosed);
            FormClosing += new FormClosingEventHandler(HRCAdministration_FormClosing);
            Controls.SetChildIndex(BtDaysoffType, 0);
            Controls.SetChildIndex(BtClose, 0);
            Controls.SetChildIndex(BtAccept, 0);
            Controls.SetChildIndex(BtAnnualDaysOff, 0);
            ((ISupportInitialize)Errp).EndInit();
            ResumeLayout(false);
        }
    }
}
