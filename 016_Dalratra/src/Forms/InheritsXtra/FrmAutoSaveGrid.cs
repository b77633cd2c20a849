/*
 * Shows rows of a database table in an editable grid and writes the user's edits back when the
 * user confirms. On load, a where clause is built from MainField with CurrentGuide and from
 * KeysToSave, and each loaded row's guide value is recorded in LoadedIDS as unmarked. On accept,
 * Accepted is raised and then rows are either deleted and reinserted, or inserted when new and
 * updated when keyed, with updated guides marked. Any guide left unmarked is then deleted.
 * ManualDataActions skips both the automatic load and the save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

using EvteRio.Windows.iGridLib;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.InheritsXtra
{
    public class FrmAutoSaveGrid : Controls.Forms.XtrForm
    {
        /// <summary>
        /// Guide values of the rows last loaded, each flagged false until SaveData updates a row
        /// with that key; entries still false at the end of SaveData are deleted from the table.
        /// </summary>
        public StringAndBoolCollection LoadedIDS = new StringAndBoolCollection();
        /// <summary>
        /// Column and value pairs joined with "and" into the where clause, used both for loading
        /// and for the delete in SaveData.
        /// </summary>
        public TowStringsValueCollection KeysToSave = new TowStringsValueCollection();

        public string SaveInTable
        {
            get { return Tv.SaveinTable; }
            set { Tv.SaveinTable = value; }
        }

        public string MainField
        {
            get { return Tv.MainField; }
            set { Tv.MainField = value; }
        }

        public List<ObjectValue> ExtraValuesToSave { get { return Tv.ExtraValuesToSave; } set { Tv.ExtraValuesToSave = value; } }

        
        public FrmAutoSaveGrid()
        {
            InitializeComponent();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
        }

        public string GuideField
        {
            get
            {
                return Tv.RecordGuideField;
            }
            set
            {
                Tv.RecordGuideField = value;
            }
        }
        

        private void FrmAutoSaveGrid_FormLoaded(object sender, EventArgs e)
        {
            if (_manualDataActions) return;
            LoadData();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void LoadData()
        {
            // Example: MainField OrderId, CurrentGuide A1 and one pair (Kind, 2) give " where
            // OrderId='A1' and Kind='2'".
            string wr = (Tv.MainField.Length > 0) ? Tv.MainField + @"='" + SqlText(CurrentGuide) + "'" : "";
            foreach (TowStringsValue T in KeysToSave.Items)
            {
                if (wr.Length > 0) wr += @" and ";
                wr += T.Value1 + @"='" + SqlText(T.Value2) + @"'";
            }

            if (!wr.NoText()) wr = @" where " + wr;
            // The clause and the select are appended to whatever ShowStatement already holds, and
            // the combined text is what GetTable executes.
            Tv.ShowStatement += wr + @" select * from " + Tv.SaveinTable + @" ";
            DataTable Dt = SpFun.GetTable(Tv.ShowStatement, DataAccessingType.DataSet);
            // With AutoLoadOnStart false the query still runs but its table is not shown; a caller
            // can pass its own table to LocalLoad.
            if (_autoLoad) LocalLoad(Dt);
        }

        private bool _manualDataActions = false;
        public bool ManualDataActions { get { return _manualDataActions; } set { _manualDataActions = value; } }

        private bool _autoLoad = true;
        public bool AutoLoadOnStart { get { return _autoLoad; } set { _autoLoad = value; } }
        /// <summary>
        /// Rebuilds LoadedIDS from the GuideField column of Dt before showing it; with GuideField
        /// empty the list stays empty, so SaveData deletes nothing in its final loop.
        /// </summary>
        public void LocalLoad(DataTable Dt)
        {          
            LoadedIDS.Items.Clear();
            string GuideField = this.GuideField;
            if (!GuideField.NoText())
            {
                for (int RowIndex = 0; RowIndex < Dt.Rows.Count; RowIndex++) LoadedIDS.AddItem(Dt.Rows[RowIndex][GuideField].CString(), false);
            }
            XtrGridTools.ShowGridData(Tv, Dt);

        }

        private bool _saveEvents = true;
        public bool SaveEvents { get { return _saveEvents; } set { _saveEvents = value; } }


        private void SaveData()
        {
            string myGuid = "";
            // When SaveRecordID is false, matching rows are deleted and every row key is cleared,
            // so the loop below inserts all rows afresh. With no KeysToSave, wr stays empty and
            // the delete has no where clause.
            if (!Tv.SaveRecordID)
            {
                string wr = ""; 
                foreach (TowStringsValue T in KeysToSave.Items)
                {
                    if (wr.Length > 1) wr += @" and ";
                    wr += T.Value1 + @"='" + SqlText(T.Value2) + @"'";
                }
                if (wr.Length > 3)
                    wr = @" where " + wr;
                DataFunctions.ExcuteThis(@"delete from " + SaveInTable + @" " + wr);
                foreach (iGRow T2 in Tv.Rows) T2.Key = "";
            }
            bool extra = ExtraValuesToSave.Count > 0;
            string statement = "";
            for (int RowIndex = 0; RowIndex < Tv.Rows.Count; RowIndex++)
            {
                // A row without a key is inserted; it gets a new GUID as key only when
                // RecordGuideField is set, otherwise myGuid keeps its previous value, empty on the
                // first row.
                if (Tv.Rows[RowIndex].Key.NoText())
                {
                    if (Tv.RecordGuideField != "")
                        Tv.Rows[RowIndex].Key = (myGuid = System.Guid.NewGuid().ToString());
                    statement = XtrGridTools.GetSaveStatement(Tv, RowIndex, CurrentGuide, myGuid, extra);

                }
                else
                {
                    statement = XtrGridTools.GetUpdateStatment(Tv, RowIndex, extra);
                    LoadedIDS[Tv.Rows[RowIndex].Key.CString()] = true;
                }
                // Statements of five characters or fewer are not executed.
                if (statement.Length > 5) DataFunctions.ExcuteThis(statement);
            }
            // Guides not marked in the loop belong to rows no longer in the grid and are deleted
            // one by one; an exception from one delete is caught so the rest still run.
            foreach (StringAndBool S1 in LoadedIDS.Items)
            {
                if (!S1.BoolValue)
                {
                    try
                    {
                        DataFunctions.ExcuteThis(@"delete from " + Tv.SaveinTable + @" where " + Tv.RecordGuideField + @"='" + SqlText(S1.StringValue) + @"'");
                    }
                    catch { }
                }
            }
            this.Close();
        }


        public event EventHandler Accepted;
        /// <summary>
        /// Nothing happens when the grid is read-only or the user declines the confirmation;
        /// Accepted is raised before the ManualDataActions check, so it fires in manual mode too.
        /// </summary>
        private void BtAccept_Click(object sender, EventArgs e)
        {
            if (!Tv.ReadOnly && SpFun.BooleanMessegeYesNo("هل أنت متأكد من تأكيد التغيرات الحالية؟"))
            {
                if (Accepted != null) Accepted(this, e);
                if (_manualDataActions) return;
                SaveData();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private IContainer components;
        private iGCellStyle xtrAutoSave1DefaultCellStyle;
        private iGColHdrStyle xtrAutoSave1DefaultColHdrStyle;
        private iGCellStyle xtrAutoSave1RowTextColCellStyle;
        private void InitializeComponent()
        {
            this.xtrAutoSave1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrAutoSave1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrAutoSave1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.BtAccept = new Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Controls.XtraControls.XtrRibbon.XtrButton();
            this.Tv = new Controls.EnterDataXtra.XtrEnterDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAccept.Id = "BtYes";
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(226, 306);
            this.BtAccept.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(107, 30);
            this.BtAccept.TabIndex = 4;
            this.BtAccept.Text = "حفظ";
            this.BtAccept.Word = "حفظ";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "BtClose";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(110, 306);
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(107, 30);
            this.BtClose.TabIndex = 5;
            this.BtClose.Text = "الغاء";
            this.BtClose.Word = "الغاء";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Single;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrAutoSave1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrAutoSave1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(5, 5);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "Guide";
            this.Tv.RowTextCol.CellStyle = this.xtrAutoSave1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(331, 293);
            this.Tv.TabIndex = 6;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // FrmAutoSaveGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 344);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.Name = "FrmRelationTable";
            this.Text = "FrmRelationTable";
            this.FormLoaded += new System.EventHandler(this.FrmAutoSaveGrid_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public XtrEnterDataGrid Tv;
        public Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        public Controls.XtraControls.XtrRibbon.XtrButton BtClose;

    }
}
