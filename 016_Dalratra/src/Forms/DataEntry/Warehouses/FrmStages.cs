/*
 * A grid form for entering stage records into the "Stages" table, built on the auto-save grid base
 * form. InitializeComponent points both the form and its grid Tv at that table and subscribes the
 * load handler, which then adds the grid's columns.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class FrmStages : FrmAutoSaveGrid
    {
        public FrmStages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the base form's FormWillBeLoad event and adds all columns; only the Stages name
        /// column stays visible.
        /// </summary>
        private void FrmStages_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.AddTextColumn("Stages", "Name", 230, true);
            Tv.AddSearchColumn("CodeCost", "CodeCostCaption", false, ICardType.CostCenters).Visible = false;
            Tv.AddSearchColumn("Project", "Project", false, ICardType.Projects).Visible = false;
            Tv.AddSearchColumn("Branch", "Branch", false, ICardType.Branches).Visible = false;
            Tv.AddSearchColumn("GroupingCategory1", "GroupingCategory1Caption", false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("GroupingCategory2", "GroupingCategory2Caption", false, ICardType.Category).Visible = false;
			Tv.AddTextColumn("Consts").Visible = false;
			Tv.AddTextColumn("Creator", "Creator", 120, false).Visible = false;
			Tv.AddTextColumn("EditUser", "Modified By", 120, false).Visible = false;
		}

        /// <summary>
        /// Releases the designer container before the base form disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tv.SaveinTable and the form's SaveInTable are both set to the same "Stages" table.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
			this.Tv.Header.Height = 20;
            this.Tv.SaveinTable = "Stages";
			this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // FrmStages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 344);
            this.Name = "FrmStages";
			this.SaveInTable = "Stages";
			this.Text = "FrmStages";
            this.Word = "FrmStages";
            this.FormWillBeLoad += new System.EventHandler(this.FrmStages_FormWillBeLoad);
            this.Controls.SetChildIndex(this.BtClose, 0);
			this.Controls.SetChildIndex(this.BtAccept, 0);
			this.Controls.SetChildIndex(this.Tv, 0);
			((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
