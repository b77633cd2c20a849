/*
 * Defines a grid data-entry form, built on FrmAutoSaveGrid, for the BillKindTypes table, with rows
 * identified by their Guid field. InitializeComponent sets the table and key field on both the
 * form and its grid, and subscribes the handler that adds the columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dalratra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class FrmBillKindTypes : FrmAutoSaveGrid
    {
        private IContainer components = null;

        public FrmBillKindTypes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on FormWillBeLoad. The column headers come from ProgramLanguage.Term, so the Code
        /// column is shown under the "Name" term.
        /// </summary>
        private void FrmBillKindTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.AddNumber("Id", ProgramLanguage.Term("code"), true,"","","0");
            Tv.AddTextColumn("Code", ProgramLanguage.Term("Name"), 125,true);
            Tv.AddTextColumn("Translate", ProgramLanguage.Term("Translate"), 125);
            Tv.AddTextColumn("EnglishName", ProgramLanguage.Term("EnglishName"), 125);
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
        /// The grid and error provider are wrapped in BeginInit/EndInit, so their property changes
        /// are applied together at EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)Tv).BeginInit();
            ((ISupportInitialize)Errp).BeginInit();
            this.SuspendLayout();
            Tv.Header.Height = 19;
            Tv.RecordGuideField = "Guid";
            Tv.SaveinTable = "BillKindTypes";
            Tv.TreeLines.Color = SystemColors.WindowText;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(341, 344);
            this.Font = new Font("Tahoma", 8.5F);
            GuideField = "Guid";
            this.Name = "FrmBillKindTypes";
            SaveInTable = "BillKindTypes";
            this.Text = "Bill Kind Types";
            Word = "Bill Kind Types";
            FormWillBeLoad += new EventHandler(FrmBillKindTypes_FormWillBeLoad);
            this.Controls.SetChildIndex(BtClose, 0);
            this.Controls.SetChildIndex(BtAccept, 0);
            this.Controls.SetChildIndex(Tv, 0);
            ((ISupportInitialize)Tv).EndInit();
            ((ISupportInitialize)Errp).EndInit();
            this.ResumeLayout(false);
        }
    }
}
