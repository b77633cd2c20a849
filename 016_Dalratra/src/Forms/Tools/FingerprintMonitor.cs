/*
 * Shows details of the employee whose fingerprint was just read. The constructor subscribes to a
 * FingersMinitor's FingerIn event. Each event looks up the employee by its CardGuide in the global
 * tables and, on a match, rewrites the grid as four label:value lines: name, job title,
 * administrator flag and arrival time. Before load, the single message column is added and then
 * kept 40 pixels narrower than the form on every resize. The handler is detached when the form
 * closes.
 */
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;
using Dalratra.Forms.InheritsXtra;
using System;
using System.Windows.Forms;

namespace Dalratra.Forms.Tools
{
    public class FingerprintMonitor : Controls.Forms.XtrForm
    {
        private FingersMinitor Frgnt;
        private EvteRio.Windows.iGridLib.iGCol MCL;
        private System.ComponentModel.IContainer components;
        private EGrid Tv;
        public FingerprintMonitor()
        {
            InitializeComponent();
            Frgnt = new FingersMinitor();
            FormClosing += new FormClosingEventHandler(FingerprintMonitor_FormClosing);
            Frgnt.FingerIn += new mFingerEventHandler(FingerClasses_FingerIn);
        }
        private void FingerClasses_FingerIn(mFingerEventArgs Fngr)
        {
            // Single quotes in the card value are doubled so it can sit inside the quoted literal
            // that the trailing quote closes.
            TBReader mR = SpFun.GetTBReader(Names.EmployeeList + (Fngr.CardGuide + "").Replace("'", "''") + "'", DataAccessingType.GlobalTables);
            // If no employee matches, the grid keeps showing the previous reading.
            if (mR.Read())
            {
                Tv.Rows.Clear();
                Tv.Rows.Count = 4;
                Tv.Cells[0, 0].Value = ProgramLanguage.Term(Fld.EmployeeName) + ":" + mR.GetString(Fld.EmployeeName);
                Tv.Cells[1, 0].Value = ProgramLanguage.Term(Fld.JobTitle) + ":" + mR.GetString(Fld.JobTitle);
                Tv.Cells[2, 0].Value = ProgramLanguage.Term(Fld.Administrator) + ":" + (mR.GetBoolean(Fld.Administrator)?ProgramLanguage.Term(Fld.Yes):ProgramLanguage.Term(Fld.No));
                Tv.Cells[3, 0].Value = ProgramLanguage.Term(Fld.InTime) + ":" + Fngr.InTime.ToString();
            }

        }

        private void FingerprintMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method and instance compares equal, so this removes the
            // subscription added in the constructor.
            Frgnt.FingerIn -= new mFingerEventHandler(FingerClasses_FingerIn);
        }

        private void FingerprintMonitor_FormLoaded(object sender, EventArgs e)
        {
        }

        private void FingerprintMonitor_FormWillBeLoad(object sender, EventArgs e)
        {
            MCL = Tv.AddColumn(Fld.MESSAGE);
            MCL.Width = this.Width - 40;
            this.Resize += new EventHandler(FingerprintMonitor_Resize);
            Tv.Header.Visible = false;
        }

        void FingerprintMonitor_Resize(object sender, EventArgs e)
        {
            MCL.Width = this.Width - 40;
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.Tv = new Dalratra.Controls.ForProgram.EGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AutoFillColumnSize = false;
            this.Tv.BackColor = System.Drawing.Color.Transparent;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Custom;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.FieldsToFill = "";
            this.Tv.Font = new System.Drawing.Font("Arial", 8.5F);
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Both;
            this.Tv.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.Flat;
            this.Tv.Header.Visible = false;
            this.Tv.Header.BackColor = System.Drawing.Color.Transparent;
            this.Tv.Header.Height = 3;
            this.Tv.Header.SolidSortIconColor = System.Drawing.Color.Transparent;
            this.Tv.Header.UseXPStyles = false;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.Name = "Tv";
            this.Tv.ReadOnly = true;
            this.Tv.RecalcCol1 = false;
            this.Tv.RowHeader.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.Flat;
            this.Tv.RowHeader.BackColor = System.Drawing.Color.Transparent;
            this.Tv.RowHeader.UseXPStyles = false;
            this.Tv.RowHeader.Visible = true;
            this.Tv.RowHieght = 16;
            this.Tv.ScrollBarSettings.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.Flat;
            this.Tv.ScrollBarSettings.Opacity = 0.8D;
            this.Tv.ScrollBarSettings.UseXPStyles = false;
            this.Tv.Size = new System.Drawing.Size(252, 182);
            this.Tv.SortByLevels = true;
            this.Tv.TabIndex = 2;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = false;
            this.Tv.UseUltraColors = true;
            this.Tv.UseXPStyles = false;
            this.Tv.Word = "";
            // 
            // FingerprintMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 182);
            this.Controls.Add(this.Tv);
            this.Name = "FingerprintMonitor";
            this.Text = "FingerprintMonitor";
            this.Word = "FingerprintMonitor";
            this.FormWillBeLoad += new System.EventHandler(this.FingerprintMonitor_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.FingerprintMonitor_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
