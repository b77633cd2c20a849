/*
 * Shows a modal ServerBrowser tree and returns the key of the chosen row as a string. Each change
 * of the tree's current cell copies the current row's key into RtValue. Cancel, or Escape since
 * CancelButton is BtCancel, clears that value before closing, while OK only closes, so
 * ShowBrowseDialog returns the last selected key or an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;

namespace Dalratra.Controls.Dialogs
{
    public class FolderBrowserDialod : XtrForm
    {
        string RtValue;

        #region Delared

        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        private Dalratra.Controls.ViewData.ServerBrowser ETree;
        private Dalratra.Controls.ForProgram.ObdavoOKButton BtOK;

        #endregion

        public FolderBrowserDialod()
        {
            RtValue = "";
            components = null;
            InitializeComponent();
        }

        public string ShowBrowseDialog()
        {
            ShowMeAsDialog();
            return RtValue;
        }

        #region Actions

        private void BtCancel_Click(object sender, EventArgs e)
        {
            RtValue = "";
            Close();
        }

        void SetLac()
        {
            // With no current row, RtValue keeps its previous value.
            if (ETree.CurRow != null)
                RtValue = ETree.CurRow.Key;
        }

        private void ETree_CurCellChanged(object sender, EventArgs e)
        {
            SetLac();
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            // RtValue already holds the last selection, so closing is enough.
            Close();
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderBrowserDialod));
            this.ETree = new Dalratra.Controls.ViewData.ServerBrowser();
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BtOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ETree)).BeginInit();
            this.SuspendLayout();
            // 
            // ETree
            // 
            this.ETree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ETree.AutoFillColumnSize = true;
            this.ETree.AutoLoadData = true;
            this.ETree.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.ThemeSolid;
            this.ETree.DataSource = "";
            this.ETree.FieldsToFill = "";
            this.ETree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.ETree.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ETree.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.ETree.Header.Height = 20;
            this.ETree.Location = new System.Drawing.Point(4, 4);
            this.ETree.Name = "ETree";
            this.ETree.RecalcCol1 = false;
            this.ETree.RowHieght = 16;
            this.ETree.SelectedKey = "";
            this.ETree.ShowFiles = false;
            this.ETree.Size = new System.Drawing.Size(308, 308);
            this.ETree.SortByLevels = true;
            this.ETree.TabIndex = 1;
            this.ETree.TreeCol = null;
            this.ETree.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.ETree.UseProgramStyle = true;
            this.ETree.UseUltraColors = true;
            this.ETree.Word = "";
            this.ETree.CurCellChanged += new System.EventHandler(this.ETree_CurCellChanged);
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "Cancel";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(85, 317);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(108, 43);
            this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("BtCancel.SmallImages.Images"))))});
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 11;
            this.BtCancel.Text = "Cancelar";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "Cancelar";
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // BtOK
            // 
            this.BtOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtOK.Id = "OK";
            this.BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.Location = new System.Drawing.Point(200, 317);
            this.BtOK.MyCommand = "";
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(108, 43);
            this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images"))))});
            this.BtOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BtOK.TabIndex = 10;
            this.BtOK.Text = "Aceptar";
            this.BtOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtOK.Word = "Aceptar";
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // FolderBrowserDialod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(317, 366);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.ETree);
            this.Name = "FolderBrowserDialod";
            this.ShowCostomizeButton = false;
            this.Text = "Select directory";
            this.TopMost = true;
            this.Word = "Select directory";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ETree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
