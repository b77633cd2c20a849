/*
 * Shows a master grid above two detail grids and keeps the detail grids tied to the selected
 * master row. When the current master cell changes, both detail grids are loaded with that row's
 * key. Their add-row permission is switched on and off by the master row's save readiness, but
 * never beyond what the designer set. Double-clicking a master row passes its hidden TaxVoidID to
 * DatabaseVoids.RunCommand.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;

namespace Dalratra.Forms.DataEntry.Service.Inhirets
{
    public partial class Frm3Grids : Controls.Forms.ObdavoRibbonForm
    {
        /// <summary>
        /// Holds the designer's AllowAddRows values, captured in LoadGrids. They act as an upper
        /// limit whenever the form turns adding back on for the detail grids.
        /// </summary>
        private bool AllowAddRowGrd2 = false;
        private bool AllowAddRowGrd3 = false;

        #region WindowsFormDesigner

        private System.ComponentModel.IContainer components = null;
        private Controls.VSControls.ObdavoSplitContainer splitContainer2;
        public Controls.Ribbon.ObdavoLabel obdavoLabel1;
        public Controls.Ribbon.ObdavoLabel obdavoLabel2;
        public Controls.Ribbon.ObdavoLabel obdavoLabel3;
        public AutoSaveData EGMain;
        public AutoSaveData EGrd2;
        public AutoSaveData EGrd3;
        public Controls.VSControls.ObdavoSplitContainer splitContainer1;

        #endregion WindowsFormDesigner

        public Frm3Grids()
        {
            InitializeComponent();
            ContextMenuStrip = new ContextMenuStrip();
        }
	
        void LoadGrids()
        {
            // These must be read before SetNotReadyToSave sets both grids to false. Otherwise the
            // designer's true values would be lost and adding could never be turned back on.
            AllowAddRowGrd2 = EGrd2.AllowAddRows;
            AllowAddRowGrd3 = EGrd3.AllowAddRows;
            EGMain.RowDataChanged = EGMainRowDataChanged;
            EGMain.CurCellChanged += EGMain_CurCellChanged;
            EGMain.MainIDIsString = false;
            // This hidden column is what EGMain_CellDoubleClick reads its id from.
            EGMain.AddText(DatabaseVoids.vFlds.TaxVoidID);
            EGMain.Cols[DatabaseVoids.vFlds.TaxVoidID].Visible = false;
            SetNotReadyToSave();

            DatabaseVoids.AddTabViewItem(this);
        }

        void EGMain_CurCellChanged(object sender, EventArgs e)
        {
            if (EGMain.CurCell == null)
            {
                SetNotReadyToSave();
                return;
            }
            // A master row with no key locks adding in the detail grids. Their previously loaded
            // rows are left on screen.
            if (SpFun.NoText(EGMain.Rows[EGMain.CurCell.RowIndex].Key))
            {
                SetNotReadyToSave();
                return;
            }
            EGrd2.Load(EGMain.Rows[EGMain.CurCell.RowIndex].Key);
            EGrd2.AllowAddRows = AllowAddRowGrd2;
            EGrd3.Load(EGMain.Rows[EGMain.CurCell.RowIndex].Key);
            EGrd3.AllowAddRows = AllowAddRowGrd3;
        }

        void SetNotReadyToSave()
        {
            EGrd2.AllowAddRows = false;
            EGrd3.AllowAddRows = false;
        }

        void EGMainRowDataChanged(object sender, RowDateChangedEventArgs e)
        {
            // A grid whose designer value was false stays false even when e.RowIsReadyForSave is
            // true.
            if (AllowAddRowGrd2)
                EGrd2.AllowAddRows = e.RowIsReadyForSave;
            if (AllowAddRowGrd3)
                EGrd3.AllowAddRows = e.RowIsReadyForSave;

        }

        private void Frm3Grids_Load(object sender, EventArgs e)
        {
            // If ProgramLoaded is false, no handlers are wired, so the detail grids keep the
            // designer's AllowAddRows of true.
            if (ProgramProperties.ProgramLoaded)
                LoadGrids();
        }

        private void Frm3Grids_Shown(object sender, EventArgs e)
        {

        }

        private void EGMain_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            // The command runs only when the hidden TaxVoidID cell has text. A null value becomes
            // an empty string.
            if (!EGMain.Cells[EGMain.CurCell.RowIndex, DatabaseVoids.vFlds.TaxVoidID].Value.NoText())
                DatabaseVoids.RunCommand(Commands.VoidTax, 0, (EGMain.Cells[EGMain.CurCell.RowIndex, DatabaseVoids.vFlds.TaxVoidID].Value ?? "").ToString(), "");
        }

        #region WindowsFormDesigner
            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
			
            /// <summary>
            /// EGMain sits in the top pane of splitContainer1, and EGrd2 and EGrd3 sit in
            /// splitContainer2, which fills its lower pane.
            /// </summary>
            private void InitializeComponent()
            {
				this.components = new System.ComponentModel.Container();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern5 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern6 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern7 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern8 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern9 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern10 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern11 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern12 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern13 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern14 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern6 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern7 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern8 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern9 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern10 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern11 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern12 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern13 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern14 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern15 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern16 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern17 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern18 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern19 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern20 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern21 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern22 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern23 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern24 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern15 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern16 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern17 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern18 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern19 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern20 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern21 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern22 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern23 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern24 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern25 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern26 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern27 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern28 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern29 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern30 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern31 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern32 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern33 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern34 = new EvteRio.Windows.iGridLib.iGRowPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern25 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern26 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern27 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern28 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern29 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern30 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern31 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern32 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern33 = new EvteRio.Windows.iGridLib.iGCellPattern();
				EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern34 = new EvteRio.Windows.iGridLib.iGCellPattern();
				this.splitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
				this.EGMain = new Dalratra.Controls.EnterData.AutoSaveData();
				this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
				this.splitContainer2 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
				this.EGrd2 = new Dalratra.Controls.EnterData.AutoSaveData();
				this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
				this.EGrd3 = new Dalratra.Controls.EnterData.AutoSaveData();
				this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
				this.obdavoPanel1.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
				this.splitContainer1.Panel1.SuspendLayout();
				this.splitContainer1.Panel2.SuspendLayout();
				this.splitContainer1.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.EGMain)).BeginInit();
				this.splitContainer2.Panel1.SuspendLayout();
				this.splitContainer2.Panel2.SuspendLayout();
				this.splitContainer2.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.EGrd2)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.EGrd3)).BeginInit();
				this.SuspendLayout();
				// 
				// obdavoPanel1
				// 
				this.obdavoPanel1.Controls.Add(this.splitContainer1);
				this.obdavoPanel1.Size = new System.Drawing.Size(713, 477);
				// 
				// splitContainer1
				// 
				this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
				this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
				this.splitContainer1.Location = new System.Drawing.Point(13, 47);
				this.splitContainer1.Name = "splitContainer1";
				this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
				// 
				// splitContainer1.Panel1
				// 
				this.splitContainer1.Panel1.Controls.Add(this.EGMain);
				this.splitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
				this.splitContainer1.Panel1Word = "";
				// 
				// splitContainer1.Panel2
				// 
				this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
				this.splitContainer1.Panel2Word = "";
				this.splitContainer1.Size = new System.Drawing.Size(686, 418);
				this.splitContainer1.SplitterDistance = 146;
				this.splitContainer1.TabIndex = 1;
				// 
				// EGMain
				// 
				this.EGMain.AllowAddRows = true;
				this.EGMain.AllowDeleteRow = true;
				this.EGMain.AutoFillColumnSize = false;
				this.EGMain.AutoSave = false;
				this.EGMain.CurrentID = "";
				this.EGMain.Dock = System.Windows.Forms.DockStyle.Fill;
				this.EGMain.EntersColumns = new string[0];
				this.EGMain.FieldsToFill = "";
				this.EGMain.Font = new System.Drawing.Font("Segoe UI", 8.5F);
				this.EGMain.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EGMain.Header.Height = 20;
				this.EGMain.IDField = "1";
				this.EGMain.IsNeeded = true;
				this.EGMain.KeyField = "";
				this.EGMain.Location = new System.Drawing.Point(0, 13);
				this.EGMain.MainField = "";
				this.EGMain.Name = "EGMain";
				this.EGMain.ProcessEnter = false;
				this.EGMain.ReadOnly = true;
				this.EGMain.ReCalcMyForm = false;
				this.EGMain.RowHieght = 16;
				this.EGMain.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGridRowPattern5,
            iGridRowPattern6,
            iGridRowPattern7,
            iGridRowPattern8,
            iGridRowPattern9,
            iGridRowPattern10,
            iGridRowPattern11,
            iGridRowPattern12,
            iGridRowPattern13,
            iGridRowPattern14}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGridCellPattern5,
            iGridCellPattern6,
            iGridCellPattern7,
            iGridCellPattern8,
            iGridCellPattern9,
            iGridCellPattern10,
            iGridCellPattern11,
            iGridCellPattern12,
            iGridCellPattern13,
            iGridCellPattern14});
				this.EGMain.RowsCount = 0;
				this.EGMain.SaveInTable = "";
				this.EGMain.ShowControlsInAllCells = false;
				this.EGMain.Size = new System.Drawing.Size(686, 133);
				this.EGMain.TabIndex = 5;
				this.EGMain.TreeCol = null;
				this.EGMain.TreeLines.Color = System.Drawing.SystemColors.WindowText;
				this.EGMain.Word = "";
				this.EGMain.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(this.EGMain_CellDoubleClick);
				// 
				// obdavoLabel1
				// 
				this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
				this.obdavoLabel1.Id = "";
				this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
				this.obdavoLabel1.Name = "obdavoLabel1";
				this.obdavoLabel1.Size = new System.Drawing.Size(686, 13);
				this.obdavoLabel1.TabIndex = 6;
				this.obdavoLabel1.Text = "obdavoLabel1";
				this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				this.obdavoLabel1.Word = "TaxVoidBasic";
				// 
				// splitContainer2
				// 
				this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
				this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
				this.splitContainer2.Location = new System.Drawing.Point(0, 0);
				this.splitContainer2.Name = "splitContainer2";
				this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
				// 
				// splitContainer2.Panel1
				// 
				this.splitContainer2.Panel1.Controls.Add(this.EGrd2);
				this.splitContainer2.Panel1.Controls.Add(this.obdavoLabel2);
				this.splitContainer2.Panel1Word = "";
				// 
				// splitContainer2.Panel2
				// 
				this.splitContainer2.Panel2.Controls.Add(this.EGrd3);
				this.splitContainer2.Panel2.Controls.Add(this.obdavoLabel3);
				this.splitContainer2.Panel2Word = "";
				this.splitContainer2.Size = new System.Drawing.Size(686, 268);
				this.splitContainer2.SplitterDistance = 141;
				this.splitContainer2.TabIndex = 0;
				// 
				// EGrd2
				// 
				this.EGrd2.AllowAddRows = true;
				this.EGrd2.AllowDeleteRow = true;
				this.EGrd2.AutoFillColumnSize = false;
				this.EGrd2.AutoSave = false;
				this.EGrd2.CurrentID = "";
				this.EGrd2.Dock = System.Windows.Forms.DockStyle.Fill;
				this.EGrd2.EntersColumns = new string[0];
				this.EGrd2.FieldsToFill = "";
				this.EGrd2.Font = new System.Drawing.Font("Segoe UI", 8.5F);
				this.EGrd2.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EGrd2.Header.Height = 20;
				this.EGrd2.IDField = "1";
				this.EGrd2.IsNeeded = false;
				this.EGrd2.KeyField = "1";
				this.EGrd2.Location = new System.Drawing.Point(0, 13);
				this.EGrd2.MainField = "";
				this.EGrd2.Name = "EGrd2";
				this.EGrd2.ProcessEnter = false;
				this.EGrd2.ReadOnly = true;
				this.EGrd2.ReCalcMyForm = false;
				this.EGrd2.RowHieght = 16;
				this.EGrd2.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGridRowPattern15,
            iGridRowPattern16,
            iGridRowPattern17,
            iGridRowPattern18,
            iGridRowPattern19,
            iGridRowPattern20,
            iGridRowPattern21,
            iGridRowPattern22,
            iGridRowPattern23,
            iGridRowPattern24}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGridCellPattern15,
            iGridCellPattern16,
            iGridCellPattern17,
            iGridCellPattern18,
            iGridCellPattern19,
            iGridCellPattern20,
            iGridCellPattern21,
            iGridCellPattern22,
            iGridCellPattern23,
            iGridCellPattern24});
				this.EGrd2.RowsCount = 0;
				this.EGrd2.SaveInTable = "";
				this.EGrd2.ShowControlsInAllCells = false;
				this.EGrd2.Size = new System.Drawing.Size(686, 128);
				this.EGrd2.TabIndex = 6;
				this.EGrd2.TreeCol = null;
				this.EGrd2.TreeLines.Color = System.Drawing.SystemColors.WindowText;
				this.EGrd2.Word = "";
				// 
				// obdavoLabel2
				// 
				this.obdavoLabel2.Dock = System.Windows.Forms.DockStyle.Top;
				this.obdavoLabel2.Id = "";
				this.obdavoLabel2.Location = new System.Drawing.Point(0, 0);
				this.obdavoLabel2.Name = "obdavoLabel2";
				this.obdavoLabel2.Size = new System.Drawing.Size(686, 13);
				this.obdavoLabel2.TabIndex = 7;
				this.obdavoLabel2.Text = "obdavoLabel2";
				this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				this.obdavoLabel2.Word = "TaxVoidLettersRegister";
				// 
				// EGrd3
				// 
				this.EGrd3.AllowAddRows = true;
				this.EGrd3.AllowDeleteRow = true;
				this.EGrd3.AutoFillColumnSize = false;
				this.EGrd3.AutoSave = false;
				this.EGrd3.CurrentID = "";
				this.EGrd3.Dock = System.Windows.Forms.DockStyle.Fill;
				this.EGrd3.EntersColumns = new string[0];
				this.EGrd3.FieldsToFill = "";
				this.EGrd3.Font = new System.Drawing.Font("Segoe UI", 8.5F);
				this.EGrd3.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EGrd3.Header.Height = 20;
				this.EGrd3.IDField = "1";
				this.EGrd3.IsNeeded = false;
				this.EGrd3.KeyField = "1";
				this.EGrd3.Location = new System.Drawing.Point(0, 13);
				this.EGrd3.MainField = "";
				this.EGrd3.Name = "EGrd3";
				this.EGrd3.ProcessEnter = false;
				this.EGrd3.ReadOnly = true;
				this.EGrd3.ReCalcMyForm = false;
				this.EGrd3.RowHieght = 16;
				this.EGrd3.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGridRowPattern25,
            iGridRowPattern26,
            iGridRowPattern27,
            iGridRowPattern28,
            iGridRowPattern29,
            iGridRowPattern30,
            iGridRowPattern31,
            iGridRowPattern32,
            iGridRowPattern33,
            iGridRowPattern34}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGridCellPattern25,
            iGridCellPattern26,
            iGridCellPattern27,
            iGridCellPattern28,
            iGridCellPattern29,
            iGridCellPattern30,
            iGridCellPattern31,
            iGridCellPattern32,
            iGridCellPattern33,
            iGridCellPattern34});
				this.EGrd3.RowsCount = 0;
				this.EGrd3.SaveInTable = "";
				this.EGrd3.ShowControlsInAllCells = false;
				this.EGrd3.Size = new System.Drawing.Size(686, 110);
				this.EGrd3.TabIndex = 8;
				this.EGrd3.TreeCol = null;
				this.EGrd3.TreeLines.Color = System.Drawing.SystemColors.WindowText;
				this.EGrd3.Word = "";
				// 
				// obdavoLabel3
				// 
				this.obdavoLabel3.Dock = System.Windows.Forms.DockStyle.Top;
				this.obdavoLabel3.Id = "";
				this.obdavoLabel3.Location = new System.Drawing.Point(0, 0);
				this.obdavoLabel3.Name = "obdavoLabel3";
				this.obdavoLabel3.Size = new System.Drawing.Size(686, 13);
				this.obdavoLabel3.TabIndex = 9;
				this.obdavoLabel3.Text = "obdavoLabel3";
				this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				this.obdavoLabel3.Word = "TaxVoidRefuseDocuments";
				// 
				// Frm3Grids
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(713, 477);
				this.Name = "Frm3Grids";
				this.Text = "Frm3Grids";
				this.Load += new System.EventHandler(this.Frm3Grids_Load);
				this.Shown += new System.EventHandler(this.Frm3Grids_Shown);
				this.obdavoPanel1.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
				this.splitContainer1.Panel1.ResumeLayout(false);
				this.splitContainer1.Panel1.PerformLayout();
				this.splitContainer1.Panel2.ResumeLayout(false);
				this.splitContainer1.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.EGMain)).EndInit();
				this.splitContainer2.Panel1.ResumeLayout(false);
				this.splitContainer2.Panel1.PerformLayout();
				this.splitContainer2.Panel2.ResumeLayout(false);
				this.splitContainer2.Panel2.PerformLayout();
				this.splitContainer2.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.EGrd2)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.EGrd3)).EndInit();
				this.ResumeLayout(false);

            }
    #endregion WindowsFormDesigner
   }
}
