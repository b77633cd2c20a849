/*
 * Lists the records of a caller-supplied DataTable in a read-only grid and shows them in a modal
 * dialog. The constructor builds the grid, a heading label and a close button. ShowMe then adds
 * five columns, fills one grid row per table row and opens the dialog. Four columns copy fields
 * directly. The fifth joins a primary value and a secondary value, and which fields it reads
 * depends on the program language.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class FrmUsedMainAccounts : Dalratra.Controls.Forms.XtrForm
    {
        private System.ComponentModel.IContainer components = null;
        private EGrid eGrid1;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle eGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoButton obdavoButton1;

        /// <summary>
        /// Dt must contain every column read on the active language branch, because DataTable's
        /// string indexer throws for an unknown column.
        /// </summary>
        public void ShowMe(System.Data.DataTable Dt)
        {
            eGrid1.AddColumn("a", Translator.Term("كود الحساب"));
            eGrid1.AddColumn("b", Translator.Term("اسم الحساب"));
            eGrid1.AddColumn("c", Translator.Term("الحساب الرئيسي"));
            eGrid1.AddColumn("d", Translator.Term("مركز التكلفة"));
            eGrid1.AddColumn("e", Translator.Term("الفرع"), 200);
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                var row = eGrid1.Rows.Add();
                row.Cells["a"].Value = Dt.Rows[i]["SaCode"];
                row.Cells["b"].Value = Dt.Rows[i]["b"];
                row.Cells["c"].Value = Dt.Rows[i]["SaAccCode"];
                row.Cells["d"].Value = Dt.Rows[i]["d"];
                // Second language tries pX, then qN, and a hit appends pU. If both are empty it
                // tries qK, then pI, and a hit appends qE. Example: pX empty, qN "A", pU "B" gives
                // "A , B". If all four are empty the cell stays empty.
                if (ProgramLanguage.IsSecondLang)
                {
                    row.Cells["e"].Value = Dt.Rows[i]["pX"];
                    if (row.Cells["e"].Value.NoText()) row.Cells["e"].Value = Dt.Rows[i]["qN"];
                    if (row.Cells["e"].Value.NoText())
                    {
                        row.Cells["e"].Value = Dt.Rows[i]["qK"];
                        if (row.Cells["e"].Value.NoText()) row.Cells["e"].Value = Dt.Rows[i]["pI"];
                        if (!row.Cells["e"].Value.NoText()) row.Cells["e"].Value = row.Cells["e"].Value.CString() + " , " + Dt.Rows[i]["qE"].CString();
                    }
                    else row.Cells["e"].Value = row.Cells["e"].Value.CString() + " , " + Dt.Rows[i]["pU"].CString();

                }
                else
                {
                    // First language uses qN and appends pU. Otherwise it uses pI and appends qE.
                    // If both are empty the cell stays empty.
                    row.Cells["e"].Value = Dt.Rows[i]["qN"];
                    if (row.Cells["e"].Value.NoText())
                    {
                        row.Cells["e"].Value = Dt.Rows[i]["pI"];
                        if (!row.Cells["e"].Value.NoText()) row.Cells["e"].Value = row.Cells["e"].Value.CString() + " , " + Dt.Rows[i]["qE"].CString();
                    }
                    else row.Cells["e"].Value = row.Cells["e"].Value.CString() + " , " + Dt.Rows[i]["pU"].CString();

                }
            }
            // All rows are filled before the dialog opens.
            ShowMeAsDialog();
        }
        public FrmUsedMainAccounts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape also works here, because this button is the form's CancelButton.
        /// </summary>
        private void obdavoButton1_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The grid is read-only and anchored on all four sides, so it grows with the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsedMainAccounts));
            this.eGrid1 = new EGrid();
            this.eGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.eGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.eGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // eGrid1
            // 
            this.eGrid1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.eGrid1.AutoFillColumnSize = true;
            this.eGrid1.DefaultCol.CellStyle = this.eGrid1DefaultCellStyle;
            this.eGrid1.DefaultCol.ColHdrStyle = this.eGrid1DefaultColHdrStyle;
            this.eGrid1.FieldsToFill = "";
            this.eGrid1.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.eGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGrid1.Header.Height = 20;
            this.eGrid1.Location = new System.Drawing.Point(12, 53);
            this.eGrid1.Name = "eGrid1";
            this.eGrid1.ReadOnly = true;
            this.eGrid1.RecalcCol1 = false;
            this.eGrid1.RowHieght = 16;
            this.eGrid1.RowTextCol.CellStyle = this.eGrid1RowTextColCellStyle;
            this.eGrid1.Size = new System.Drawing.Size(446, 287);
            this.eGrid1.SortByLevels = true;
            this.eGrid1.TabIndex = 1;
            this.eGrid1.TreeCol = null;
            this.eGrid1.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGrid1.UseProgramStyle = true;
            this.eGrid1.UseUltraColors = true;
            this.eGrid1.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obdavoLabel1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.obdavoLabel1.Id = "3f2b7c1e-8a4d-4e6f-9b21-5c0d7e8f1a24";
            this.obdavoLabel1.Location = new System.Drawing.Point(12, 9);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(449, 41);
            this.obdavoLabel1.TabIndex = 2;
            this.obdavoLabel1.Text = "الحسابات التي تستخدم الحساب الرئيسي";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "الحسابات التي تستخدم الحساب الرئيسي";
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.DialogResult = DialogResult.Cancel;
            this.obdavoButton1.Id = "9d41e6a3-2c7b-4f58-a0e9-6b3f1d2c4e87";
            this.obdavoButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoButton1.Location = new System.Drawing.Point(333, 347);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.Size = new System.Drawing.Size(125, 39);
            this.obdavoButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton1.SmallImages.Images"))))});
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 3;
            this.obdavoButton1.Text = "إغلاق";
            this.obdavoButton1.Word = "إغلاق";
            this.obdavoButton1.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // FrmUsedMainAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.obdavoButton1;
            this.ClientSize = new System.Drawing.Size(470, 395);
            this.Controls.Add(this.obdavoButton1);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.eGrid1);
            this.Name = "FrmUsedMainAccounts";
            this.Text = "FrmUsedMainAccounts";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
