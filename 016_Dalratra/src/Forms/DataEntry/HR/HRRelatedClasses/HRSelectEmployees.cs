/*
 * Shows a modal grid of employee rows filtered by six search controls and returns the row keys the
 * user ticked. GetEmployees opens the dialog. FormWillBeLoad builds a checkbox column and seven
 * read-only data columns. Shown and every search control's ValueChanged call LoadData, which
 * rebuilds the query in GetStatement and refills the grid. The Accepted handler collects the
 * ticked keys into Emps and keeps the dialog open when nothing is ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.HR.HRRelatedClasses
{
    
    public class HRSelectEmployees : Controls.Forms.FormOKCancel
    {
        /// <summary>
        /// Stays null unless the Accepted handler runs; GetEmployees hands back whatever it holds.
        /// </summary>
        List<String> Emps;
        
        private System.ComponentModel.IContainer components;

        public HRSelectEmployees()
        {
            
            Emps = null;
            InitializeComponent();
            
            // The grid as a whole is made editable so the checkbox cells can be ticked; the data
            // columns are locked one by one in FormWillBeLoad.
            Tv.ReadOnly = false;
        }

        public List<string> GetEmployees()
        {
            // Blocks until the dialog closes. The result is null if Accepted never ran, and
            // otherwise holds at least one key, because Accepted cancels on an empty selection.
            ShowMeAsDialog();
            return Emps;
        }

        private void HRSelectEmployees_FormWillBeLoad(object sender, EventArgs e)
        {
           
            // The checkbox column's key, CS.n[178596], is the same key that BtRefresh_Click and
            // the Accepted handler read.
            XtrGridTools.AddBooleanCol(Tv,CS.n[178596],CS.n[178596]);
            // These column keys must match the field names copied in LoadData's loop, or those
            // cells receive nothing.
            Tv.Cols.Add(CS.n[108938], Term(CS.n[27508]), 200).CellStyle.ReadOnly = iGBool.True;
            Tv.Cols.Add(CS.n[211192], Term(CS.n[211192]), 200).CellStyle.ReadOnly = iGBool.True;
            Tv.Cols.Add(CS.n[304], Term(CS.n[93834]), 200).CellStyle.ReadOnly = iGBool.True;
            Tv.Cols.Add(CS.n[328], Term(CS.n[328]), 200).CellStyle.ReadOnly = iGBool.True;
            Tv.Cols.Add(CS.n[346], Term(CS.n[346]), 200).CellStyle.ReadOnly = iGBool.True;
            Tv.Cols.Add(CS.n[394], Term(CS.n[901758]), 200).CellStyle.ReadOnly = iGBool.True;
            Tv.Cols.Add(CS.n[418], Term(CS.n[901832]), 200).CellStyle.ReadOnly = iGBool.True;

        }
        
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value such as O'Neil becomes O''Neil inside a quoted
            // literal; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private string GetStatement()
        {
            // Each non-empty filter appends its fragment, its escaped value and CS.n[12]; empty
            // filters add nothing. With all six empty, the statement is just CS.n[1535880].
            string sql = CS.n[1535880]
                + (SrhShift.IsEmpty ? "" : CS.n[1536962] + SqlText(SrhShift.Value) + CS.n[12])
                + (SrhCostCenter.IsEmpty ? "" : CS.n[1537028] + SqlText(SrhCostCenter.Value) + CS.n[12])
                + (SrhProject.IsEmpty ? "" : CS.n[1537072] + SqlText(SrhProject.Value) + CS.n[12])
                + (SrhBranch.IsEmpty ? "" : CS.n[1537110] + SqlText(SrhBranch.Value) + CS.n[12])
                + (SrhCategory1.IsEmpty ? "" : CS.n[1537146] + SqlText(SrhCategory1.Value) + CS.n[12])
                + (SrhCategory2.IsEmpty ? "" : CS.n[1537190] + SqlText(SrhCategory2.Value) + CS.n[12]);
            return sql;

        }

        private void LoadData()
        {
            // Clearing first removes every row and tick from the previous query before the new
            // count is set.
            Tv.Rows.Clear();
            TBReader ssct = SpFun.GetTBReader(GetStatement(), DataAccessingType.Normal);
            // Rows are pre-sized from the reader's count and filled by CurrentRowIndex rather than
            // appended.
            Tv.Rows.Count = ssct.Count;
            while (ssct.Read())
            {
                // The row key comes from field CS.n[1246] and is what Accepted returns for a
                // ticked row.
                Tv.Rows[ssct.CurrentRowIndex].Key = ssct.GetString(CS.n[1246]);
                foreach (string c in new string[] { CS.n[108938], CS.n[211192], CS.n[304], CS.n[328], CS.n[346], CS.n[394], CS.n[418] })
                Tv.Cells[ssct.CurrentRowIndex,c].Value = ssct[c];

            }

        }

        private void HRSelectEmployees_Shown(object sender, EventArgs e)
        {
            // Data is first loaded when the form is shown, filling the columns that FormWillBeLoad
            // added.
            LoadData();
        }

        private void xtrSearchData1_ValueChanged(object sender, EventArgs e)
        {
            // Every filter change reruns the whole query, so earlier ticks are lost.
            LoadData();
        }

        private void SrhCostCenter_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void SrhProject_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void SrhBranch_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void SrhCategory1_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void SrhCategory2_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }


        private void BtRefresh_Click(object sender, EventArgs e)
        {
            // Inverts the current row's tick and applies it to every row. A ticked current row
            // unticks all rows; with no current cell, t becomes true and all rows are ticked.
            bool t = false ;
            if (Tv.CurCell != null) t = SpFun.CBoolean(Tv.Cells[Tv.CurCell.RowIndex, CS.n[178596]].Value);
            t = !t;
            for (int i = 0; i < Tv.Rows.Count; i++)
                Tv.Cells[i, CS.n[178596]].Value = t ;

        }

        private void HRSelectEmployees_Accepted(object sender, CancelEventArgs e)
        {
            Emps = new List<string>();
            for (int r=0;r<Tv.Rows.Count ;r++)
            {
                if (SpFun.CBoolean(Tv.Cells[r,CS.n[178596]].Value))
                {
                    Emps.Add(Tv.Rows[r].Key);
                }
            }
            // An empty selection shows a tip on the grid and cancels acceptance, so the dialog
            // stays open.
            if (Emps.Count == 0)
            {
                
                this.ShowTip(Tv, CS.n[602902]);
                e.Cancel  = true;

            }
        }

        #region Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
                
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            SrhCategory1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhCategory2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhShift = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            BtSelect = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Tv.AutoRecalculate = true;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.Location = new System.Drawing.Point(10, 100);
            this.Tv.Name = "Tv";
            this.Tv.Size = new System.Drawing.Size(760, 330);
            this.Tv.TabIndex = 0;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // SrhCategory1
            // 
            this.SrhCategory1.ClearOnNew = true;
            this.SrhCategory1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory1.DefaultValue = CS.n[2096];
            this.SrhCategory1.Id = CS.n[1537234];
            this.SrhCategory1.IsNeeded = false;
            this.SrhCategory1.IsUnique = false;
            this.SrhCategory1.LabelAreaWidthTemplate = CS.n[105584];
            this.SrhCategory1.LabelText = CS.n[1422536];
            this.SrhCategory1.LabelTip = "";
            this.SrhCategory1.Location = new System.Drawing.Point(10, 69);
            this.SrhCategory1.MaxLength = 256;
            this.SrhCategory1.Name = CS.n[571940];
            this.SrhCategory1.RelatedLabel = null;
            this.SrhCategory1.SaveInField = CS.n[394];
            this.SrhCategory1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory1.SearchCondition = "";
            this.SrhCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory1.Size = new System.Drawing.Size(320, 21);
            this.SrhCategory1.TabIndex = 66;
            this.SrhCategory1.Text = CS.n[3296];
            this.SrhCategory1.TextEditorWidth = 163;
            this.SrhCategory1.Value = CS.n[2096];
            this.SrhCategory1.ValueEquation = CS.n[2096];
            this.SrhCategory1.Word = CS.n[1422536];
            this.SrhCategory1.ValueChanged += new System.EventHandler(this.SrhCategory1_ValueChanged);
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = CS.n[2096];
            this.SrhCostCenter.Id = CS.n[1537310];
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = CS.n[105584];
            this.SrhCostCenter.LabelText = CS.n[93834];
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(397, 9);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = CS.n[518644];
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = CS.n[304];
            this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(320, 21);
            this.SrhCostCenter.TabIndex = 69;
            this.SrhCostCenter.Text = CS.n[3296];
            this.SrhCostCenter.TextEditorWidth = 251;
            this.SrhCostCenter.Value = CS.n[2096];
            this.SrhCostCenter.ValueEquation = CS.n[2096];
            this.SrhCostCenter.Word = CS.n[93834];
            this.SrhCostCenter.ValueChanged += new System.EventHandler(this.SrhCostCenter_ValueChanged);
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = CS.n[2096];
            this.SrhBranch.Id = CS.n[1537386];
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = CS.n[105584];
            this.SrhBranch.LabelText = CS.n[346];
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(397, 39);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = CS.n[243174];
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = CS.n[346];
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(320, 21);
            this.SrhBranch.TabIndex = 68;
            this.SrhBranch.Text = CS.n[3296];
            this.SrhBranch.TextEditorWidth = 251;
            this.SrhBranch.Value = CS.n[2096];
            this.SrhBranch.ValueEquation = CS.n[2096];
            this.SrhBranch.Word = CS.n[346];
            this.SrhBranch.ValueChanged += new System.EventHandler(this.SrhBranch_ValueChanged);
            // 
            // SrhCategory2
            // 
            this.SrhCategory2.ClearOnNew = true;
            this.SrhCategory2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory2.DefaultValue = CS.n[2096];
            this.SrhCategory2.Id = CS.n[1537462];
            this.SrhCategory2.IsNeeded = false;
            this.SrhCategory2.IsUnique = false;
            this.SrhCategory2.LabelAreaWidthTemplate = CS.n[105584];
            this.SrhCategory2.LabelText = CS.n[1422394];
            this.SrhCategory2.LabelTip = "";
            this.SrhCategory2.Location = new System.Drawing.Point(397, 69);
            this.SrhCategory2.MaxLength = 256;
            this.SrhCategory2.Name = CS.n[571836];
            this.SrhCategory2.RelatedLabel = null;
            this.SrhCategory2.SaveInField = CS.n[418];
            this.SrhCategory2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory2.SearchCondition = "";
            this.SrhCategory2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory2.Size = new System.Drawing.Size(320, 21);
            this.SrhCategory2.TabIndex = 65;
            this.SrhCategory2.Text = CS.n[3296];
            this.SrhCategory2.TextEditorWidth = 163;
            this.SrhCategory2.Value = CS.n[2096];
            this.SrhCategory2.ValueEquation = CS.n[2096];
            this.SrhCategory2.Word = CS.n[1422394];
            this.SrhCategory2.ValueChanged += new System.EventHandler(this.SrhCategory2_ValueChanged);
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = CS.n[2096];
            this.SrhProject.Id = CS.n[1537538];
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = CS.n[105584];
            this.SrhProject.LabelText = CS.n[328];
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(10, 39);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = CS.n[243040];
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = CS.n[328];
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(320, 21);
            this.SrhProject.TabIndex = 67;
            this.SrhProject.Text = CS.n[3296];
            this.SrhProject.TextEditorWidth = 251;
            this.SrhProject.Value = CS.n[2096];
            this.SrhProject.ValueEquation = CS.n[2096];
            this.SrhProject.Word = CS.n[328];
            this.SrhProject.ValueChanged += new System.EventHandler(this.SrhProject_ValueChanged);
            // 
            // SrhShift
            // 
            this.SrhShift.ClearOnNew = true;
            this.SrhShift.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhShift.DefaultValue = CS.n[2096];
            this.SrhShift.Id = CS.n[1537614];
            this.SrhShift.IsNeeded = false;
            this.SrhShift.IsUnique = false;
            this.SrhShift.LabelAreaWidthTemplate = CS.n[105584];
            this.SrhShift.LabelText = CS.n[211192];
            this.SrhShift.LabelTip = "";
            this.SrhShift.Location = new System.Drawing.Point(10, 9);
            this.SrhShift.MaxLength = 256;
            this.SrhShift.Name = CS.n[1196582];
            this.SrhShift.RelatedLabel = null;
            this.SrhShift.SaveInField = CS.n[1412208];
            this.SrhShift.SearchAutoType = Dalratra.Classes.ICardType.HRPermanenceCards;
            this.SrhShift.SearchCondition = "";
            this.SrhShift.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhShift.Size = new System.Drawing.Size(320, 21);
            this.SrhShift.TabIndex = 69;
            this.SrhShift.Text = CS.n[3296];
            this.SrhShift.TextEditorWidth = 251;
            this.SrhShift.Value = CS.n[2096];
            this.SrhShift.ValueEquation = CS.n[2096];
            this.SrhShift.Word = CS.n[211192];
            this.SrhShift.ValueChanged += new System.EventHandler(this.xtrSearchData1_ValueChanged);
            // 
            // BtSelect
            // 
            this.BtSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtSelect.Id = CS.n[1537690];
            this.BtSelect.Location = new System.Drawing.Point(46, 436);
            this.BtSelect.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtSelect.Name = CS.n[386810];
            this.BtSelect.Size = new System.Drawing.Size(133, 30);
            this.BtSelect.TabIndex = 70;
            this.BtSelect.Text = CS.n[178596];
            this.BtSelect.Word = CS.n[178596];
            this.BtSelect.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // HRSelectEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 475);
            this.Controls.Add(this.BtSelect);
            this.Controls.Add(this.SrhCategory1);
            this.Controls.Add(this.SrhShift);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhCategory2);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font(CS.n[106784], 8.5F);
            this.Name = CS.n[1537766];
            this.Text = CS.n[178596];
            this.Word = CS.n[178596];
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.HRSelectEmployees_Accepted);
            this.FormWillBeLoad += new System.EventHandler(this.HRSelectEmployees_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.HRSelectEmployees_Shown);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.SrhCategory2, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhShift, 0);
            this.Controls.SetChildIndex(this.SrhCategory1, 0);
            this.Controls.SetChildIndex(this.BtSelect, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The grid and controls below are all created and wired in InitializeComponent.
        /// </summary>
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhShift;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSelect;
    }
}
