/*
 * Lists recent files in an auto-saving grid stored in the PreviousYears table.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmPreviousYears : Dalratra.Forms.InheritsXtra.FrmAutoSaveGrid
    {
        public FrmPreviousYears()
        {
            InitializeComponent();
            // RECENTF is saved as a string key.
            Tv.KeysToSave.Add(new TowStringsValue("RECENTF", "STR"));
        }

        private void FrmPreviousYears_FormWillBeLoad(object sender, EventArgs e)
        {
            // Before load, a FILE text column is added, followed by a RECENTF combo column titled
            // TITLE whose choices are built from SpFun.RecentFiles.
            Tv.AddTextColumn("FILE", "FILE", 150, true);
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            foreach (DataRow Rw in SpFun.RecentFiles().Rows)
            {
                // Each choice stores the FILE path as its value. It displays INFO1 followed by the
                // path in brackets, for example "Sales [C:\data\a.mdb]".
                TowStringsValue Val = new TowStringsValue(SpFun.CString(Rw["FILE"]), SpFun.CString(Rw["INFO1"]) + " [" + SpFun.CString(Rw["FILE"]) + "]");
                Lst.Add(Val);
            }
            XtrGridTools.AddComo(Tv, "RECENTF", "TITLE", 200, Lst, false);
        }

        private System.ComponentModel.IContainer components = null;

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
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Header.Height = 19;
            this.Tv.SaveinTable = "PreviousYears";
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // FrmPreviousYears
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 344);
            this.Name = "FrmPreviousYears";
            this.SaveInTable = "PreviousYears";
            this.Text = "PREVIOUS_YEARS";
            this.Word = "PREVIOUS_YEARS";
            this.FormWillBeLoad += new System.EventHandler(this.FrmPreviousYears_FormWillBeLoad);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.BtAccept, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
