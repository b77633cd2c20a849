/*
 * Lists the entries of the ImportsBackups table as checkable choices and opens an import-data form
 * from its New button. When the form fires FormLoaded, each row is read in Name order and added to
 * the Tv list. The constructor assigns button icons only after InitializeComponent has created the
 * buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.Explorer;
using System.Data;
using Microsoft.Win32;
using System.IO;
using System.Data.OleDb;
using System.ComponentModel;
using System.Management;
using Microsoft.Office.Interop.Excel;
using StaticClasses;
using Excel = Microsoft.Office.Interop.Excel;
using DeviceManager;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using PriroRel;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Word;
using FastColoredTextBoxNS;
using AxZKFPEngXControl;
using FastReport;
using VelviVan;
using XPExplorerBar;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmImportFiles : XtrForm
    {
        private System.ComponentModel.IContainer components = null;
        private XtrButton BtAccept;
        private XtrButton BtClose;
        private StyledCheckBoxes Tv;
        private XtrButton BtNew;
        private XtrButton BtDelete;
        private XtrButton BtUpdate;

        /// <summary>
        /// The icon assignments must follow InitializeComponent, because the button fields are null
        /// until it runs.
        /// </summary>
        public FrmImportFiles()
        {
            this.InitializeComponent();
            this.BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            this.BtAccept.DefaultSmallImage = ProgramResource.BtImportStart;
            this.BtNew.DefaultSmallImage = ProgramResource.BtNew;
            this.BtDelete.DefaultSmallImage = ProgramResource.DeleteS;
            this.BtUpdate.DefaultSmallImage = ProgramResource.SaveAndReLoadS;
        }

        private void BtNew_Click(object sender, EventArgs e)
        {
            FrmImportData Chuu = new FrmImportData("");
            Chuu.ShowMe(this);
        }

        private void FrmImportFiles_FormLoaded(object sender, EventArgs e)
        {
            string Path = "";
            // The table is read fresh on every load, and rows are added in the order the query
            // returns them.
            foreach (DataRow Ron in SpFun.GetTable("Select * from ImportsBackups order by Name", DataAccessingType.Init).Rows)
            {
                Path = SpFun.CString(Ron["Name"]);
                // A name passes only if it is longer than three characters and names an existing
                // file. For example, "C:\" has length 3 and is rejected without touching the disk.
                if (Path.Length > 3 && System.IO.File.Exists(Path))
                {
                    this.Tv.AddChoice(SpFun.CString(Ron["Name"]), SpFun.CBoolean(Ron["CanView"]), SpFun.CString(Ron["Permissions"]));
                }
                else
                {
                    // For a short or missing path, the row is added with false, and Name is passed
                    // again where Permissions would go.
                    this.Tv.AddChoice(SpFun.CString(Ron["Name"]), false, SpFun.CString(Ron["Name"]));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here, and only on an explicit dispose.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtAccept = new XtrButton();
            this.BtClose = new XtrButton();
            this.Tv = new StyledCheckBoxes();
            this.BtNew = new XtrButton();
            this.BtDelete = new XtrButton();
            this.BtUpdate = new XtrButton();
            ((System.ComponentModel.ISupportInitialize)this.Errp).BeginInit();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAccept.Id = "FrmImportFiles.BtAccept";
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(315, 264);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(139, 30);
            this.BtAccept.TabIndex = 12;
            this.BtAccept.Text = "Start Import";
            this.BtAccept.Word = "Start Import";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "FrmImportFiles.BtClose";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(167, 264);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(139, 30);
            this.BtClose.TabIndex = 13;
            this.BtClose.Text = "Close";
            this.BtClose.Word = "Close";
            // 
            // Tv
            // 
            this.Tv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Tv.CheckBoxes = true;
            this.Tv.DefaultValue = new string[0];
            this.Tv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Tv.Location = new System.Drawing.Point(154, 6);
            this.Tv.Name = "Tv";
            this.Tv.RightToLeftLayout = true;
            this.Tv.SaveInField = "";
            this.Tv.Size = new System.Drawing.Size(303, 250);
            this.Tv.TabIndex = 14;
            this.Tv.UseCompatibleStateImageBehavior = false;
            this.Tv.Value = "";
            this.Tv.ValueType = IValueType.String;
            this.Tv.View = System.Windows.Forms.View.Details;
            // 
            // BtNew
            // 
            this.BtNew.Id = "FrmImportFiles.BtNew";
            this.BtNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtNew.Location = new System.Drawing.Point(9, 9);
            this.BtNew.MyCommand = FormCommand.None;
            this.BtNew.Name = "BtNew";
            this.BtNew.Size = new System.Drawing.Size(132, 52);
            this.BtNew.TabIndex = 15;
            this.BtNew.Text = "New";
            this.BtNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtNew.Word = "New";
            this.BtNew.Click += new System.EventHandler(this.BtNew_Click);
            // 
            // BtDelete
            // 
            this.BtDelete.Id = "FrmImportFiles.BtDelete";
            this.BtDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtDelete.Location = new System.Drawing.Point(9, 71);
            this.BtDelete.MyCommand = FormCommand.None;
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new System.Drawing.Size(132, 52);
            this.BtDelete.TabIndex = 16;
            this.BtDelete.Text = "Delete";
            this.BtDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtDelete.Visible = false;
            this.BtDelete.Word = "Delete";
            // 
            // BtUpdate
            // 
            this.BtUpdate.Id = "FrmImportFiles.BtUpdate";
            this.BtUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtUpdate.Location = new System.Drawing.Point(9, 133);
            this.BtUpdate.MyCommand = FormCommand.None;
            this.BtUpdate.Name = "BtUpdate";
            this.BtUpdate.Size = new System.Drawing.Size(132, 52);
            this.BtUpdate.TabIndex = 17;
            this.BtUpdate.Text = "Update";
            this.BtUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtUpdate.Visible = false;
            this.BtUpdate.Word = "Update";
            // 
            // FrmImportFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 303);
            this.Controls.Add(this.BtDelete);
            this.Controls.Add(this.BtUpdate);
            this.Controls.Add(this.BtNew);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Name = "FrmImportFiles";
            this.Text = "FrmImportFiles";
            this.Word = "Import Files";
            this.FormLoaded += new System.EventHandler(this.FrmImportFiles_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)this.Errp).EndInit();
            this.ResumeLayout(false);
        }
    }
}
