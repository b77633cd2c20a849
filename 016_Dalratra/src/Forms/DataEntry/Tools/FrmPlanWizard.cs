/*
 * Shows a plan wizard form whose New button lets the user pick one of the plan templates stored as
 * XML files in the program's Paper Design folder and import it. LocalPlans lazily loads and caches
 * those files, keeping only those whose KeyName is Plans and tagging each with its file path.
 * GetChildPlans narrows them to the ones named plans that have children. The click handler lists
 * these by a localized label, matches the picked path back to its plan and passes that plan to
 * FrmImportPlan.
 */
using StaticClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Custumize.ForPlans;
using Dalratra.Forms.Tools;
namespace Dalratra.Forms.DataEntry.Tools {

    public class FrmPlanWizard : Dalratra.Controls.Forms.XtrCloseForm {

        /// <summary>
        /// Cache for LocalPlans; it stays null while the Paper Design folder is missing, so the
        /// next read tries again.
        /// </summary>
        private List<TreeObject> _local_Plans;
        private IContainer components;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private XtrButton BtNew;
        private XtrButton BtDelete;
        private XtrButton BtDesign;
        private XtrButton BtExport;
        private XtrButton BtImport;
        private ObdavoLabel obdavoLabel1;
        private Controls.EnterData.ViewData.Tree.HjStyledTreeView Tv;

        public FrmPlanWizard() {
            _local_Plans = null;
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when no plan folder was found, otherwise a possibly empty list; the name
        /// test here ignores case, unlike the KeyName test in LocalPlans.
        /// </summary>
        public List<TreeObject> GetChildPlans() {
            List<TreeObject> result = null;
            if(LocalPlans != null) {
                result = new List<TreeObject>();
                foreach(TreeObject item in LocalPlans) {
                    string s = item.Name.ToLowerInvariant();
                    if(s == "plans" && item.Childs != null && item.Childs.Count > 0) {
                        result.Add(item);
                    }
                }
            }
            return result;
        }

        private void BtNew_Click(object sender, EventArgs e) {
            var childs = GetChildPlans();
            if(childs == null) {
                return;
            }
            if(LocalPlans == null) {
                return;
            }
            List<StringAndObject> l2 = new List<StringAndObject>();
            // Picks the label key: language 1 reads Name1 from the first child, any other language
            // reads Name0.
            int langid = 0;
            if(ProgramLanguage.CurrentLanguageID == 1)
                langid = 1;
            foreach(TreeObject t in childs) {
                if(t.Childs != null && t.Childs.Count > 0)
                    l2.Add(new StringAndObject(Term(SpFun.CString(t.Childs[0]["Name" + langid])), SpFun.CString(t.Value)));
                else
                    l2.Add(new StringAndObject(Term(SpFun.CString(t.Value)), SpFun.CString(t.Value)));
            }
            var res = SpFun.InpuBox("Wizard", "Wizard", "", Dalratra.Forms.Tools.Messages.ValueType.Combo, l2);
            // Nothing happens when the dialog is not confirmed.
            if(res.BoolValue) {
                foreach(TreeObject t in childs) {
                    // The chosen item returns the file path paired with its label, which
                    // identifies the plan the user picked.
                    if(SpFun.CString(t.Value) == res.StringValue) {
                        new FrmImportPlan().ImportPlan(t);
                        break;
                    }
                }
            }
        }

        public List<TreeObject> LocalPlans {
            get {
                if(_local_Plans == null) {
                    string Path = ProgramProperties.MyLocation + "\\Paper Design";
                    if(Directory.Exists(Path)) {
                        _local_Plans = new List<TreeObject>();
                        // Each file is parsed in the order Directory.GetFiles returns it and
                        // dropped at once if its KeyName is not exactly Plans.
                        foreach(string file in Directory.GetFiles(Path)) {
                            _local_Plans.Add(FileTools.LoadXMLFile(file));
                            // Kept plans store their source path in Value, which BtNew_Click later
                            // uses to find the user's choice.
                            if(_local_Plans[_local_Plans.Count - 1].KeyName != "Plans")
                                _local_Plans.RemoveAt(_local_Plans.Count - 1);
                            else
                                _local_Plans[_local_Plans.Count - 1].Value = file;
                        }
                    }
                }
                return _local_Plans;
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a split container with the Forms tree on the left and the action buttons on the
        /// right; only BtNew gets a click handler.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Tv = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.BtImport = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtExport = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtDesign = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtDelete = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtNew = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(471, 345);
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(8, 8);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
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
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(573, 332);
            this.obdavoSplitContainer1.SplitterDistance = 309;
            this.obdavoSplitContainer1.TabIndex = 10;
            // 
            // Tv
            // 
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(0, 16);
            this.Tv.Name = "Tv";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(309, 316);
            this.Tv.TabIndex = 0;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel1.Id = "";
            this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel1.Name = "lblHeader";
            this.obdavoLabel1.Size = new System.Drawing.Size(309, 16);
            this.obdavoLabel1.TabIndex = 1;
            this.obdavoLabel1.Text = "Forms";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.obdavoLabel1.Word = "Forms";
            // 
            // BtImport
            // 
            this.BtImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImport.Id = "BtImport";
            this.BtImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtImport.Location = new System.Drawing.Point(12, 71);
            this.BtImport.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtImport.Name = "BtImport";
            this.BtImport.Size = new System.Drawing.Size(237, 47);
            this.BtImport.TabIndex = 4;
            this.BtImport.Text = "Export";
            this.BtImport.Word = "Export";
            // 
            // BtExport
            // 
            this.BtExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExport.Id = "BtExport";
            this.BtExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtExport.Location = new System.Drawing.Point(12, 255);
            this.BtExport.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtExport.Name = "BtExport";
            this.BtExport.Size = new System.Drawing.Size(237, 47);
            this.BtExport.TabIndex = 3;
            this.BtExport.Text = "Delete";
            this.BtExport.Visible = false;
            this.BtExport.Word = "Delete";
            // 
            // BtDesign
            // 
            this.BtDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDesign.Id = "BtDesign";
            this.BtDesign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtDesign.Location = new System.Drawing.Point(12, 192);
            this.BtDesign.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtDesign.Name = "BtDesign";
            this.BtDesign.Size = new System.Drawing.Size(237, 47);
            this.BtDesign.TabIndex = 2;
            this.BtDesign.Text = "Design";
            this.BtDesign.Visible = false;
            this.BtDesign.Word = "Design";
            // 
            // BtDelete
            // 
            this.BtDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDelete.Id = "BtDelete";
            this.BtDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtDelete.Location = new System.Drawing.Point(12, 128);
            this.BtDelete.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new System.Drawing.Size(237, 47);
            this.BtDelete.TabIndex = 1;
            this.BtDelete.Text = "Delete";
            this.BtDelete.Visible = false;
            this.BtDelete.Word = "Delete";
            // 
            // BtNew
            // 
            this.BtNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNew.Id = "BtNew";
            this.BtNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtNew.Location = new System.Drawing.Point(12, 12);
            this.BtNew.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtNew.Name = "BtNew";
            this.BtNew.Size = new System.Drawing.Size(237, 47);
            this.BtNew.TabIndex = 0;
            this.BtNew.Text = "New";
            this.BtNew.Word = "New";
            this.BtNew.Click += new System.EventHandler(this.BtNew_Click);
            // 
            // FrmPlanWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 383);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Font = new System.Drawing.Font("Consolas", 8.5F);
            this.Name = "FrmPlanWizard";
            this.Text = "Paper Wizard";
            this.Word = "Paper Wizard";
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
