/*
 * Shows two read-only texts one above the other in a horizontal split, under a caption given by
 * the caller. ShowMe stores the caption, fills both boxes and then calls the base ShowMe(bool)
 * overload. The caption is applied only in the Load handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using R4ND_VS2005_Control;
using TransactionsController.Classes;
using TransactionsController.Controls;
using StaticClasses;


namespace TransactionsController.Forms.RelatedForms
{
    /// <summary>
    /// BtCancel comes from the base form; InitializeComponent only moves it and raises it in the
    /// z-order.
    /// </summary>
    public class FrmViewTowStrings : FrmCloseForm
    {
        //Declare -----------------------------------------------
        private string _tableName = "";
        private System.ComponentModel.IContainer components = null;
        private SbSplitContainer SplitContainer;
        /// <summary>
        /// Fills the upper split panel; it is read-only, so only ShowMe sets its text.
        /// </summary>
        private ScriptingText TxString1;
        /// <summary>
        /// Fills the lower split panel; it is read-only in the same way as TxString1.
        /// </summary>
        private ScriptingText TxString2;
        //--------------------------------------------------------
        public FrmViewTowStrings()
        {
            InitializeComponent();
        }//Constructor
        //========================================================
        public void ShowMe(string Cpt, string Tx1, string Tx2)
        {
            // Stored rather than applied here, because MeLoad copies it to Text when Load fires;
            // Load fires once, so a later ShowMe call on the same instance updates the boxes but
            // not the caption.
            _tableName = Cpt;
            TxString1.Text = (Tx1);
            TxString2.Text = (Tx2);
            // Both boxes are filled before this call, so they already hold their text when it
            // runs.
            ShowMe(true);
        }
        //============================================================
        private void MeLoad(object sender, EventArgs e)
        {
            Text = _tableName;
        }
        //================================================
        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so this check leaves only base.Dispose doing work.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        //================================================

        private void InitializeComponent()
        {
            this.SplitContainer = new TransactionsController.Controls.SbSplitContainer();
            this.TxString1 = new TransactionsController.Controls.ScriptingText();
            this.TxString2 = new TransactionsController.Controls.ScriptingText();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(334, 288);
            // 
            // SplitContainer
            // 
            this.SplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitContainer.Location = new System.Drawing.Point(5, 5);
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.TxString1);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.TxString2);
            this.SplitContainer.Size = new System.Drawing.Size(414, 279);
            this.SplitContainer.SplitterDistance = 139;
            this.SplitContainer.TabIndex = 3;
            // 
            // TxString1
            // 
            this.TxString1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxString1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxString1.Font = new System.Drawing.Font("ae_AlMohanad", 10F);
            this.TxString1.Location = new System.Drawing.Point(0, 0);
            this.TxString1.Name = "TxString1";
            this.TxString1.ReadOnly = true;
            this.TxString1.Size = new System.Drawing.Size(412, 137);
            this.TxString1.TabIndex = 0;
            this.TxString1.Text = "";
            // 
            // TxString2
            // 
            this.TxString2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxString2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxString2.Font = new System.Drawing.Font("ae_AlMohanad", 10F);
            this.TxString2.Location = new System.Drawing.Point(0, 0);
            this.TxString2.Name = "TxString2";
            this.TxString2.ReadOnly = true;
            this.TxString2.Size = new System.Drawing.Size(412, 134);
            this.TxString2.TabIndex = 1;
            this.TxString2.Text = "";
            // 
            // FrmViewTowStrings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 315);
            this.Controls.Add(this.SplitContainer);
            this.Name = "FrmViewTowStrings";
            this.Text = "FrmViewTowStrings";
            this.Load += new System.EventHandler(this.MeLoad);
            this.Controls.SetChildIndex(this.SplitContainer, 0);
            this.Controls.SetChildIndex(this.BtCancel, 0);
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }//Sub InitializeComponent
        //================================================     
    }//Class
}//Namespace
