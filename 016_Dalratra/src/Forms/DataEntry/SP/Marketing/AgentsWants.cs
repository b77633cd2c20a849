/*
 * Edits rows of the MKT_AgentsWants table in the inherited grid Tv, keyed on ROW_ID, as set in
 * InitializeComponent. The constructor applies that designer setup and then sets the form's guide.
 * When FormWillBeLoad fires, the handler adds a single text column bound to the WantTitle field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Elegant.Ui;






namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    public partial class AgentsWants  : Dalratra.Forms.InheritsXtra.FrmAutoSaveGrid        
    {

        private System.ComponentModel.IContainer components=null;

        public AgentsWants()
        {
            InitializeComponent();
            CurrentGuide = Guides.AgentsWants;
        }



        #region مسترهای داخل فرم        




        private void FrmMeidaTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.AddTextColumn("عنوان", "WantTitle", 230, true);
        }




        #endregion

        #region عمومی


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class still gets to release its own resources after the local components
            // container is disposed.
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
            this.Tv.MainField = "ROW_ID";
            this.Tv.SaveinTable = "MKT_AgentsWants";
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // FrmMeidaTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 344);
            this.MainField = "ROW_ID";
            this.Name = "FrmMeidaTypes";
            this.SaveInTable = "MKT_AgentsWants";
            this.Text = "خواصت نماینده ما";
            this.Word = "خواصت نماینده ما";
            this.FormWillBeLoad += new System.EventHandler(this.FrmMeidaTypes_FormWillBeLoad);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
            
    }
}
