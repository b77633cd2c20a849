/*
 * Lays out a tree view beside a column of buttons in a split container, with a close button below
 * it. The only behaviour wired up is the form's double-click, which shows one account's balance
 * twice: once in the default currency and once in IQD.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FastReport;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterData.ViewData.Tree;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Properties;

namespace Dalratra.Forms.Tools.Tamplates
{
    public class FrmReportsTemplates : XtrForm
    {
        // Methods
        public FrmReportsTemplates()
        {
            this.InitializeComponent();
        }



        private void FrmReportsTemplates_DoubleClick(object sender, EventArgs e)
        {
            // The account is looked up by name in company data and queried as of today. The total
            // shown adds Value1 and Value2.
            var val = Classes.DatabaseValues.GetAccountBalance(
                Classes.SpFun.GetString("ايرادات مبيعات", DataAccessingType.CompanyData),
                DatabaseProperties.DefaultCurrency,1,
                (int) Classes.SpFun.TodayValue(), false, false, true);
            MessageBox.Show((val.Value1 + val.Value2).ToString());
            // This queries the same account again, with the currency fixed to IQD.
            val = Classes.DatabaseValues.GetAccountBalance(
                Classes.SpFun.GetString("ايرادات مبيعات", DataAccessingType.CompanyData),
                "IQD", 1,
                (int)Classes.SpFun.TodayValue(), false, false, true);
            MessageBox.Show((val.Value1 + val.Value2).ToString());
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The tree goes in Panel1 and the buttons in Panel2. BtClose sits outside the split
        /// container, at the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Tv = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
            this.BtImport = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtExport = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtDesign = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtDelete = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtNew = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(2, 2);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.BtImport);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.BtExport);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.BtDesign);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.BtDelete);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.BtNew);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(562, 297);
            this.obdavoSplitContainer1.SplitterDistance = 315;
            this.obdavoSplitContainer1.TabIndex = 3;
            // 
            // Tv
            // 
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.Name = "Tv";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(315, 297);
            this.Tv.TabIndex = 0;
            // 
            // BtImport
            // 
            this.BtImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImport.Id = "ل15ءتاج";
            this.BtImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtImport.Location = new System.Drawing.Point(11, 68);
            this.BtImport.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtImport.Name = "BtImport";
            this.BtImport.Size = new System.Drawing.Size(222, 47);
            this.BtImport.TabIndex = 4;
            this.BtImport.Text = "استيراد";
            this.BtImport.Word = "استيراد";
            // 
            // BtExport
            // 
            this.BtExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExport.Id = "ل16ءتاج";
            this.BtExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtExport.Location = new System.Drawing.Point(11, 239);
            this.BtExport.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtExport.Name = "BtExport";
            this.BtExport.Size = new System.Drawing.Size(222, 47);
            this.BtExport.TabIndex = 3;
            this.BtExport.Text = "export";
            this.BtExport.Visible = false;
            this.BtExport.Word = "export";
            // 
            // BtDesign
            // 
            this.BtDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDesign.Id = "ل17ءتاج";
            this.BtDesign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtDesign.Location = new System.Drawing.Point(11, 182);
            this.BtDesign.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtDesign.Name = "BtDesign";
            this.BtDesign.Size = new System.Drawing.Size(222, 47);
            this.BtDesign.TabIndex = 2;
            this.BtDesign.Text = "تعديل";
            this.BtDesign.Visible = false;
            this.BtDesign.Word = "تعديل";
            // 
            // BtDelete
            // 
            this.BtDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDelete.Id = "ل18ءتاج";
            this.BtDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtDelete.Location = new System.Drawing.Point(11, 125);
            this.BtDelete.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new System.Drawing.Size(222, 47);
            this.BtDelete.TabIndex = 1;
            this.BtDelete.Text = "حذف";
            this.BtDelete.Visible = false;
            this.BtDelete.Word = "حذف";
            // 
            // BtNew
            // 
            this.BtNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNew.Id = "ل19ءتاج";
            this.BtNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtNew.Location = new System.Drawing.Point(11, 11);
            this.BtNew.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtNew.Name = "BtNew";
            this.BtNew.Size = new System.Drawing.Size(222, 47);
            this.BtNew.TabIndex = 0;
            this.BtNew.Text = "جديد";
            this.BtNew.Word = "جديد";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.Id = "لف10ءتاج";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(357, 307);
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(200, 47);
            this.BtClose.TabIndex = 3;
            this.BtClose.Text = "اغلاق";
            this.BtClose.Word = "اغلاق";
            // 
            // FrmReportsTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 362);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.BtClose);
            this.Font = new System.Drawing.Font("Times New Roman", 8.5F);
            this.Name = "ل_196ءتاج";
            this.Text = "نماذج الطباعة";
            this.Word = "نماذج الطباعة";
            this.DoubleClick += new System.EventHandler(this.FrmReportsTemplates_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // Fields
        private IContainer components;

        private ObdavoSplitContainer obdavoSplitContainer1;

        private HjStyledTreeView Tv;
        /// <summary>
        /// Only BtNew, BtImport and BtClose are visible. No button has a click handler here, and
        /// only BtClose carries a command, CloseForm.
        /// </summary>
        private XtrButton BtImport;
        private XtrButton BtExport;
        private XtrButton BtDesign;
        private XtrButton BtDelete;
        private XtrButton BtNew;
        private XtrButton BtClose;
    }
}
