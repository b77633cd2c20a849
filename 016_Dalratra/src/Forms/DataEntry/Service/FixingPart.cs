/*
 * Three-grid form built on Frm3Grids that loads its main grid without any date filter. The
 * constructor turns off adding and deleting rows on all three grids once InitializeComponent has
 * run. The Load handler then adds the columns. Both the Shown handler and EGMain's Requery event
 * reload the main grid by passing 0d to EGMain.Load. Neither reload checks
 * ProgramProperties.ProgramLoaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Service.Inhirets;
using l2vD8Fitdl8qSVEp19;

namespace Dalratra.Forms.DataEntry.Service
{
    public class FixingPart : Frm3Grids
    {
        private IContainer components = null;

        /// <summary>
        /// Only the add and delete permissions change here; the other grid settings come from
        /// InitializeComponent and the base form.
        /// </summary>
        public FixingPart()
        {
            InitializeComponent();
            
            EGMain.AllowAddRows = false;
            EGMain.AllowDeleteRow = false;

            EGrd2.AllowAddRows = false;
            EGrd3.AllowAddRows = false;

            EGrd2.AllowDeleteRow = false;
            EGrd3.AllowDeleteRow = false;
        }

        /// <summary>
        /// Besides auto-complete and text columns, EGMain gets two check-box columns and a number
        /// column formatted with DatabaseProperties.ValuesFormat. EGrd2 and EGrd3 get the same
        /// columns as in CustomerRcpt.
        /// </summary>
        private void LoadGrid()
        {
            EGMain.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331552), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680)), 150, true, "");
            EGMain.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331586), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355856)), 150, false, "");
            EGMain.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331620), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331654)), 150, false, "");
            EGMain.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332154), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332170)), 150, false, "");

            EGMain.AddCheckBox(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1010790), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332208)));
            EGMain.AddCheckBox(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332258), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(81340)));
            EGMain.AddNumber(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(596154), false, DatabaseProperties.ValuesFormat, "", "", "");
            EGMain.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331668), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331702)), 125, false);
            EGMain.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111016));
            EGMain.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738));

            EGrd2.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331754));
            EGrd2.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738));

            EGrd3.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1100914), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1100914)), 150, false, "");
            EGrd3.AddAutoComlated(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), Translator.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680)), 150, false, "");
            EGrd3.AddText(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738));

        }

        private void FixingPart_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Passes 0d where CustomerRcpt passes a date, so the first load does not depend on any
        /// picker. It runs after Load, so the LoadGrid columns already exist.
        /// </summary>
        private void FixingPart_Shown(object sender, EventArgs e)
        {
            EGMain.Load(0d);

        }

        /// <summary>
        /// A requery repeats the Shown load with the same 0d argument.
        /// </summary>
        private void EGMain_Requery(object sender, EventArgs e)
        {
            EGMain.Load(0d);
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
        /// Unlike CustomerRcpt, no date control is added. splitContainer1 is placed at (13, 12)
        /// with size 686 by 453 and a SplitterDistance of 158, and EGMain's Requery is wired to
        /// EGMain_Requery.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.EGMain)).BeginInit();
            ((ISupportInitialize)(this.EGrd2)).BeginInit();
            ((ISupportInitialize)(this.EGrd3)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.obdavoPanel1.SuspendLayout();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // EGMain
            // 
            this.EGMain.Header.Height = 20;
            this.EGMain.KeyField = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
            this.EGMain.SaveInTable = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332272);
            this.EGMain.Size = new Size(686, 145);
            this.EGMain.TreeLines.Color = SystemColors.WindowText;
            this.EGMain.Requery += new EventHandler(this.EGMain_Requery);
            // 
            // EGrd2
            // 
            this.EGrd2.Header.Height = 20;
            this.EGrd2.MainField = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
            this.EGrd2.SaveInTable = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1332020);
            this.EGrd2.Size = new Size(686, 140);
            this.EGrd2.TreeLines.Color = SystemColors.WindowText;
            // 
            // EGrd3
            // 
            this.EGrd3.Header.Height = 20;
            this.EGrd3.MainField = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
            this.EGrd3.SaveInTable = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331946);
            this.EGrd3.Size = new Size(686, 121);
            this.EGrd3.TreeLines.Color = SystemColors.WindowText;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new Point(13, 12);
            this.splitContainer1.Size = new Size(686, 453);
            this.splitContainer1.SplitterDistance = 158;
            // 
            // FixingPart
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(713, 477);
            this.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331962);
            this.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331962);
            this.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(81046);
            this.Load += new EventHandler(this.FixingPart_Load);
            this.Shown += new EventHandler(this.FixingPart_Shown);
            ((ISupportInitialize)(this.EGMain)).EndInit();
            ((ISupportInitialize)(this.EGrd2)).EndInit();
            ((ISupportInitialize)(this.EGrd3)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.obdavoPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
