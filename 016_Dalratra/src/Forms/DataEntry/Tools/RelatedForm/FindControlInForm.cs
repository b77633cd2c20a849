/*
 * Shows a dialog for picking fields from one window of the program. The user picks a category,
 * then a data-entry form or report in it, and checks fields in a tree of that window's named
 * controls, grid columns or report columns. Choosing a category refills the window combo, and
 * choosing a window clears and rebuilds the tree. ForReports decides whether form or report
 * categories are listed and which loader builds the tree. On OK, each checked leaf node is copied
 * into the ListOfItems that ShowMe returns once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.DataEntryTools;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Reports;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class FindControlInForm : FormOKCancel
    {
        /// <summary>
        /// Fixed at construction; it selects both the category list and whether LoadReport or
        /// LoadWindow fills the tree.
        /// </summary>
        bool ForReports = false;
        /// <summary>
        /// Result handed back by ShowMe; it is filled and marked Accepted only in the accept
        /// handler, so a cancelled dialog returns it without that flag.
        /// </summary>
        ListOfItems Rt;
        private System.ComponentModel.IContainer components = null;
        private XtrDataCombo CmbCategory;
        private XtrDataCombo CmbWindow;
        private Dalratra.Controls.Customize.YXTreeView Tv;
        public FindControlInForm(bool _forReports)
        {
            InitializeComponent();
            ForReports = _forReports;
            Rt = new ListOfItems();
            Tv.AllowDrop = false;
        }
        public ListOfItems ShowMe()
        {
            ShowMeAsDialog();
            return Rt;
        }
        private void FindControlInForm_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every root is walked, because the checked fields can sit at any depth.
            foreach (TreeNode Nd in Tv.Nodes) AddCheckedItemsToValue(Nd);
            if (Rt.Count < 1)
            {
                // Cancelling the accept keeps the dialog open so the user can check at least one
                // field.
                e.Cancel = true;
                SpFun.MsgBox("لم يتم تحديد أي حقول");
            }
            else
            {
                // The chosen window, category and display title are stored once on the whole
                // result, beside the per-field entries.
                Rt.Properties["Window"] = SelectedWindow;
                Rt.Properties["Category"] = SelectedCategory;
                Rt.Properties["Title"] = CmbWindow.Text;
                Rt.Accepted = true;
            }
        }
        /// <summary>
        /// Recurses depth-first and records only checked leaves; a checked parent is not added
        /// itself. For example, a checked grid column node keyed "Grd.Qty" becomes an entry with
        /// Window "Grd.Qty" and its node text as Title.
        /// </summary>
        private void AddCheckedItemsToValue(TreeNode Nd)
        {
            if (Nd.Checked && Nd.Nodes.Count == 0)
            {
                StringAndObjectCollection obj = new StringAndObjectCollection();
                obj["Window"] = Nd.Name;
                obj["Title"] = Nd.Text;
                Rt.Add(obj);
            }
            foreach (TreeNode Nd2 in Nd.Nodes) AddCheckedItemsToValue(Nd2);
        }
        private void FindControlInForm_FormLoaded(object sender, EventArgs e)
        {
            LocalLoad();
            Tv.AddImage(ProgramResource.ICON03);
        }
        private void LocalLoad()
        {
            // ForReports is passed once negated and once as it is, so categories are requested for
            // either forms or reports.
            foreach (IntAndString obj in FormOperations.StaticForms.GetFormsCategories(!ForReports, ForReports)) CmbCategory.AddItem(obj.IntValue, obj.StringValue);
            CmbCategory.SelectedIndex = 0;
            CmbWindow.Editable = CmbCategory.Editable = false;
        }
        private void CmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intS = SelectedCategory;
            // The first window entry has a null value, so selecting it leaves SelectedWindow empty
            // and the loaders return with an empty tree.
            CmbWindow.Items.Clear(); CmbWindow.AddItem(null, "بدون تحديد");
            ListOfObjectAndTowStringClass colList = FormOperations.StaticForms.GetWindowsOfType(intS);
            // When no window list comes back, only the null placeholder stays in the combo and no
            // index is set here.
            if (colList == null) return;
            foreach (TowStringsAndObject obj in colList) CmbWindow.AddItem(obj.Value1, obj.Value2, null);
            CmbWindow.SelectedIndex = 0;
        }
        private int SelectedCategory
        {
            get
            {
                // The combo's value is converted to int with SpFun.CInt; LoadWindow compares it
                // with 100 to detect designed forms.
                int intS = SpFun.CInt(CmbCategory.Value);
                return intS;
            }
        }

        private string SelectedWindow
        {
            get
            {
                return CmbWindow.Value;
            }
        }
        private void CmbWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ForReports) LoadReport(); else LoadWindow();
        }
        private void LoadReport()
        {
            // The tree is cleared first so nodes of the previously chosen window never remain,
            // even when no report is found.
            Tv.Nodes.Clear();
            if (SpFun.NoText(SelectedWindow)) return;
            FinalReport Form = FormOperations.StaticForms.GetReport(SelectedWindow);
            if (Form != null)
            {
                Tv.AddItem("Values", "القيم في " + Term("REPORT") + ")", 0);
                foreach (iGCol dblCol in Form.eTv.Details.Cols)
                {
                    // Only columns whose key is longer than two characters are listed: a key "ID"
                    // is skipped, "Qty" is added.
                    if (!SpFun.NoText(dblCol.Key) && dblCol.Key.Length > 2)
                    {
                        Tv.AddItem(dblCol.Key.ToString(), dblCol.Text.ToString(), 0);
                    }
                }
            }
        }
        private void LoadWindow()
        {
            Tv.Nodes.Clear();
            if (SpFun.NoText(SelectedWindow)) return;
            XtrForm Form = FormOperations.StaticForms.GetForm(SelectedCategory, SelectedWindow);
            if (Form == null) return;
            // Only the form's top-level controls are passed here; LoadControl recurses into
            // containers from there.
            foreach (Control Cr in Form.Controls)
            {
                LoadControl(null, Cr);
            }
            // A synthetic node for manual commands is always added, and ForceAdd keeps it from
            // being pruned for having no children.
            Control CrN = new Control(); CrN.Name = "ManualCommands"; CrN.Text = Term("ID");
            LoadControl(null, CrN, true);
            // For category 100, each row returned for the designed form becomes one forced
            // top-level node (Variable as key, Title as text), and the tree is sorted only in this
            // case.
            if (SelectedCategory == 100) // Designed Form
            {
                TBReader DR = FormOperations.StaticForms.GetDesignedFormCommands(SelectedWindow);
                while (DR.Read())
                {
                    Control CrM = new Control(); CrM.Name = DR.GetString("Variable"); CrM.Text = DR.GetString("Title");
                    LoadControl(null, CrM, true);
                }
                Tv.Sort();
            }
        }

        private void LoadControl(TreeNode Nd, Control Cr)
        {
            LoadControl(Nd, Cr, false);
        }

        /// <summary>
        /// Adds a node for Cr under Nd, or at the root when Nd is null, then recurses by control
        /// kind; ForceAdd only affects the pruning of empty containers.
        /// </summary>
        private void LoadControl(TreeNode Nd, Control Cr, bool ForceAdd)
        {
            // Tab panels are skipped together with everything inside them.
            if (Cr is XtrTabPanel) return;
            bool isTab = false;
            bool isSplit = false;
            string txtC = "";
            // A split container gets no node and needs no text; the controls in both of its panels
            // are attached to the parent Nd instead.
            if (Cr is SplitContainer) isSplit = true;
            else
            {
                txtC = ControlsLibraries.GetControlText(Cr);
                if (SpFun.NoText(txtC))
                {
                    // An unlabeled SpTabControl gets a generic tab label and is flagged, so no
                    // node is made for it and NdO stays null.
                    if (Cr is Dalratra.Controls.Customize.SpTabControl)
                    {
                        txtC = Term("TABPAGE");
                        isTab = true;
                    }
                }
            }
            // Controls without a name or text are dropped with all their children.
            if (!isSplit && (SpFun.NoText(Cr.Name) || SpFun.NoText(txtC))) return;
            TreeNode NdO = null;
            if (!isTab)
            {
                if (Nd == null) NdO = Tv.AddItem(Cr.Name, txtC, 0);
                else NdO = Tv.AddItem(Cr.Name, Nd, txtC, 0);
            }
            // With NdO null, as for a tab control, any node added beneath it lands at the tree
            // root.
            if (Cr is XtrEnterDataGrid)
            {
                foreach (iGCol gCol in ((XtrEnterDataGrid)Cr).Cols)
                {
                    // Only grid columns tagged with XtrColInformations are listed, keyed
                    // "GridName.ColumnKey" and titled with the grid text, the property delimiter
                    // and the column header.
                    if (gCol.Tag is XtrColInformations) Tv.AddItem(Cr.Name + "." + gCol.Key, NdO, txtC + SpFun.GetPropertiesDelimiter() + gCol.Text, 0);
                }
            }
            else if (Cr is SplitContainer)
            {
                foreach (Control CrN in ((SplitContainer)Cr).Panel1.Controls) LoadControl(Nd, CrN);
                foreach (Control CrN in ((SplitContainer)Cr).Panel2.Controls) LoadControl(Nd, CrN);
            }
            else if (Cr is Dalratra.Controls.Ribbon.ObdavoGroupBox)
            {
                foreach (Control Cr2 in Cr.Controls) LoadControl(NdO, Cr2);
            }
            else if (ControlsLibraries.GetControlType(Cr) < 1)
            {
                // Controls with a type below 1 are treated as containers: their children load
                // under NdO, and the container node is removed again if none were added, unless
                // forced or a tab.
                foreach (Control Cr2 in Cr.Controls) LoadControl(NdO, Cr2);
                if (!ForceAdd && !isTab)
                {
                    if (NdO.Nodes.Count < 1)
                    {
                        if (Nd == null) Tv.Nodes.Remove(NdO); else Nd.Nodes.Remove(NdO);
                    }
                }
            }
        }
        /// <summary>
        /// Releases the designer-created components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CmbCategory = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbWindow = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.Tv = new Dalratra.Controls.Customize.YXTreeView();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbCategory
            // 
            this.CmbCategory.ClearOnNew = false;
            this.CmbCategory.DataValue = null;
            this.CmbCategory.DefaultValue = null;
            this.CmbCategory.DisplayMemberIsTerm = false;
            this.CmbCategory.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCategory.DroppedDown = false;
            this.CmbCategory.Editable = false;
            this.CmbCategory.FormatInfo = null;
            this.CmbCategory.FormatString = "";
            this.CmbCategory.FormattingEnabled = false;
            this.CmbCategory.Id = "CmbCategory";
            this.CmbCategory.IsNeeded = false;
            this.CmbCategory.LabelAreaWidthTemplate = "CAETZUNESL";
            this.CmbCategory.LabelText = "فئة النموذج";
            this.CmbCategory.Location = new System.Drawing.Point(10, 9);
            this.CmbCategory.Name = "CmbCategory";
            this.CmbCategory.OrderField = "ID";
            this.CmbCategory.ReserveWord = "";
            this.CmbCategory.SaveInField = "";
            this.CmbCategory.SearchCondition = "";
            this.CmbCategory.Size = new System.Drawing.Size(235, 21);
            this.CmbCategory.Sorted = false;
            this.CmbCategory.SourceStatement = "";
            this.CmbCategory.TabIndex = 3;
            this.CmbCategory.TextEditorWidth = 216;
            this.CmbCategory.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCategory.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCategory.Word = "فئة النموذج";
            this.CmbCategory.SelectedIndexChanged += new System.EventHandler(this.CmbCategory_SelectedIndexChanged);
            // 
            // CmbWindow
            // 
            this.CmbWindow.ClearOnNew = false;
            this.CmbWindow.DataValue = null;
            this.CmbWindow.DefaultValue = null;
            this.CmbWindow.DisplayMemberIsTerm = false;
            this.CmbWindow.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbWindow.DroppedDown = false;
            this.CmbWindow.Editable = false;
            this.CmbWindow.FormatInfo = null;
            this.CmbWindow.FormatString = "";
            this.CmbWindow.FormattingEnabled = false;
            this.CmbWindow.Id = "CmbWindow";
            this.CmbWindow.IsNeeded = false;
            this.CmbWindow.LabelAreaWidthTemplate = "CAETZUNESL";
            this.CmbWindow.LabelText = "نموذج الإدخال";
            this.CmbWindow.Location = new System.Drawing.Point(253, 9);
            this.CmbWindow.Name = "CmbWindow";
            this.CmbWindow.OrderField = "ID";
            this.CmbWindow.ReserveWord = "";
            this.CmbWindow.SaveInField = "";
            this.CmbWindow.SearchCondition = "";
            this.CmbWindow.Size = new System.Drawing.Size(235, 21);
            this.CmbWindow.Sorted = false;
            this.CmbWindow.SourceStatement = "";
            this.CmbWindow.TabIndex = 3;
            this.CmbWindow.TextEditorWidth = 216;
            this.CmbWindow.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbWindow.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbWindow.Word = "نموذج الإدخال";
            this.CmbWindow.SelectedIndexChanged += new System.EventHandler(this.CmbWindow_SelectedIndexChanged);
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.CheckAllChilds = true;
            this.Tv.CheckBoxes = true;
            this.Tv.ImageIndex = 0;
            this.Tv.ImageSize = new System.Drawing.Size(16, 16);
            this.Tv.Location = new System.Drawing.Point(10, 38);
            this.Tv.Name = "Tv";
            this.Tv.RightToLeftLayout = true;
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(500, 250);
            this.Tv.TabIndex = 4;
            // 
            // FindControlInForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 334);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.CmbWindow);
            this.Controls.Add(this.CmbCategory);
            this.Font = new System.Drawing.Font("Arial", 8.5F);
            this.Name = "FindControlInForm";
            this.Text = "Select Window";
            this.Word = "Select Window";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FindControlInForm_Accepted);
            this.FormLoaded += new System.EventHandler(this.FindControlInForm_FormLoaded);
            this.Controls.SetChildIndex(this.CmbCategory, 0);
            this.Controls.SetChildIndex(this.CmbWindow, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
