/*
 * Date-filtered data-entry form built on the three-grid base form Frm3Grids. The Load handler adds
 * columns to EGMain, EGrd2 and EGrd3, and the Shown handler then calls eDate.Today(). After that,
 * each eDate value change and each Requery raised by EGMain reloads the main grid through
 * EGMain.Load with eDate.DateValue. The reloads and the Today call are all skipped while
 * ProgramProperties.ProgramLoaded is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.DataEntry.Service.Inhirets;
using l2vD8Fitdl8qSVEp19;

namespace Dalratra.Forms.DataEntry.Service
{
    public class CustomerRcpt : Frm3Grids
    {
        private IContainer components = null;
        private EnterDateData eDate;

        public CustomerRcpt()
        {
            InitializeComponent();
        }
 
        /// <summary>
        /// Runs once from the Load handler, which comes before Shown, so the columns exist before
        /// the first EGMain.Load. The fourth argument to AddAutoComlated is true only for the first
        /// two EGMain columns.
        /// </summary>
        private void LoadGrid()
        {
            EGMain.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331532), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331532)), 150, true, "");
            EGMain.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331552), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680)), 150, true, "");
            EGMain.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331586), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355856)), 150, false, "");
            EGMain.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331620), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331654)), 150, false, "");
            EGMain.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331668), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331702)), 125, false);
            // These single-argument AddText calls pass only a field name, with no translated
            // caption, width or flag.
            EGMain.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111016));
            EGMain.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738));

            EGrd2.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331754));
            EGrd2.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738));

            EGrd3.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1100914), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1100914)), 150, false, "");
            EGrd3.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680)), 150, false, "");
            EGrd3.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738));
        }

        private void CustomerRcpt_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Reloads EGMain for the date now in eDate, but does nothing while
        /// ProgramProperties.ProgramLoaded is false.
        /// </summary>
        private void eDate_ValueChanged(object sender, EventArgs e)
        {
            if (ProgramProperties.ProgramLoaded)
                EGMain.Load(eDate.DateValue);
        }

        private void CustomerRcpt_Shown(object sender, EventArgs e)
        {
            if (ProgramProperties.ProgramLoaded)
                eDate.Today();
        }

        /// <summary>
        /// A requery from the grid reloads with the same date as the picker, so it does not reset
        /// the filter.
        /// </summary>
        private void EGMain_Requery(object sender, EventArgs e)
        {
            if (ProgramProperties.ProgramLoaded)
                EGMain.Load(eDate.DateValue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ValueChanged is subscribed only after eDate's DateValue and Value are assigned here, so
        /// those first assignments never reach eDate_ValueChanged and never reload the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.eDate = new EnterDateData();
            ((ISupportInitialize)(this.EGMain)).BeginInit();
            ((ISupportInitialize)(this.EGrd2)).BeginInit();
            ((ISupportInitialize)(this.EGrd3)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.obdavoPanel1.SuspendLayout();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331986);
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1114070);
            // 
            // EGMain
            // 
            this.EGMain.Header.Height = 20;
            this.EGMain.KeyField = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
            this.EGMain.MainField = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486);
            this.EGMain.SaveInTable = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332004);
            this.EGMain.Size = new Size(686, 217);
            this.EGMain.TreeLines.Color = SystemColors.WindowText;
            this.EGMain.Requery += new EventHandler(this.EGMain_Requery);
            // 
            // EGrd2
            // 
            this.EGrd2.Header.Height = 20;
            this.EGrd2.MainField = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
            this.EGrd2.SaveInTable = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332020);
            this.EGrd2.Size = new Size(686, 83);
            this.EGrd2.TreeLines.Color = SystemColors.WindowText;
            // 
            // EGrd3
            // 
            this.EGrd3.Header.Height = 20;
            this.EGrd3.MainField = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
            this.EGrd3.SaveInTable = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331946);
            this.EGrd3.Size = new Size(686, 71);
            this.EGrd3.TreeLines.Color = SystemColors.WindowText;
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 230;
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.eDate);
            this.obdavoPanel1.Controls.SetChildIndex(this.splitContainer1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.eDate, 0);
            // 
            // eDate
            // 
            this.eDate.ClearOnNew = false;
            this.eDate.CustomFormat = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19916);
            this.eDate.DateValue = 40635d;
            this.eDate.DefaultDate = new DateTime(2012, 3, 14, 19, 3, 40, 836);
            this.eDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.eDate.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332036);
            this.eDate.LabelAreaWidthTemplate = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            this.eDate.Location = new Point(13, 13);
            this.eDate.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332112);
            this.eDate.ReadOnly = false;
            this.eDate.SaveInField = "";
            this.eDate.Size = new Size(274, 21);
            this.eDate.TabIndex = 10;
            this.eDate.TextEditorWidth = 144;
            this.eDate.UseDefaultDate = false;
            this.eDate.Value = new DateTime(2011, 4, 4, 19, 3, 10, 853);
            this.eDate.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24082);
            this.eDate.ValueChanged += new EventHandler(this.eDate_ValueChanged);
            // 
            // CustomerRcpt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(713, 477);
            this.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332126);
            this.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332126);
            this.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(80488);
            this.Load += new EventHandler(this.CustomerRcpt_Load);
            this.Shown += new EventHandler(this.CustomerRcpt_Shown);
            ((ISupportInitialize)(this.EGMain)).EndInit();
            ((ISupportInitialize)(this.EGrd2)).EndInit();
            ((ISupportInitialize)(this.EGrd3)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
