/*
 * Edits a yDataTable in a modal grid and returns the table, with NeedToSave showing whether the
 * user accepted. ShowMe stores the table, clears NeedToSave, hooks the form events and shows the
 * dialog. FormLoaded runs LoadData, which adds one grid column per table column according to its
 * type and copies in the cell values. Accept runs AcceptData, which writes non-empty grid cells
 * into a clone of the table, numbers new RecordID rows from the highest existing value and sets
 * NeedToSave. When a function list is given, a GridCustomValueBuilder is attached to the grid.
 */
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    #region name space By Vb important namespaces
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using EvteRio.Windows.iGridLib;

    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.Forms;

    #endregion

    public class FrmGetTable : FormOKCancel
    {

        #region Variables

        /// <summary>
        /// The table passed to ShowMe; AcceptData replaces it with the result of Clone.
        /// </summary>
        private yDataTable Db;
        /// <summary>
        /// Stays null when the two-argument ShowMe is used, and LoadData then attaches no builder.
        /// </summary>
        List<CustomFieldFunction> Fnctns;
        /// <summary>
        /// Highest RecordID found in LoadData; GetNewID increments it before returning it.
        /// </summary>
        int MaxID = 0;
        /// <summary>
        /// Set when a column is named recordid in any letter case.
        /// </summary>
        bool WithRecordID = false;
        private System.ComponentModel.IContainer components = null;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        #endregion

        #region Constructor

        public FrmGetTable()
        {
            this.AutoSetButtons = true;
            InitializeComponent();
        }
        public yDataTable ShowMe(string Txt, yDataTable OldData, List<CustomFieldFunction> _fnctns)
        {
            // Set before delegating so that LoadData, which runs during the dialog, sees the list.
            this.Fnctns = _fnctns;
            return ShowMe(Txt, OldData);
        }
        public yDataTable ShowMe(string Txt, yDataTable OldData)
        {
            this.Db = OldData;
            // Cleared so that a cancelled dialog returns a table that asks for no save; only
            // AcceptData sets it back to true.
            Db.NeedToSave = false;
            this.Text = Txt;
            this.Accepted += new CancelEventHandler(FrmGetTable_Accepted);
            this.FormWillBeLoad += new EventHandler(FrmGetTable_FormWillBeLoad);
            this.FormLoaded += new EventHandler(FrmGetTable_FormLoaded);
            this.ShowMeAsDialog();
            // On cancel this is the table that was passed in; on accept it is the clone that
            // AcceptData filled.
            return Db;
        }

        void FrmGetTable_FormLoaded(object sender, EventArgs e)
        {
            LoadData();
        }

        void FrmGetTable_FormWillBeLoad(object sender, EventArgs e)
        {
        }
        void FrmGetTable_Accepted(object sender, CancelEventArgs e)
        {
            AcceptData();
        }

        #endregion

        #region Functions

        /// <summary>
        /// For example, with MaxID 7, two new rows get 8 and 9.
        /// </summary>
        private int GetNewID()
        {
            MaxID++;
            return MaxID;
        }
        private void AcceptData()
        {
            // The writes below go to the table returned by Clone, which replaces Db.
            Db = Db.Clone();
            for (int I = 0; I < Tv.Rows.Count; I++)
            {
                // The grid row index is used directly as the table row index; rows judged empty
                // are skipped.
                if (Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.IsNotEmptyRow(I, Tv))
                {

                    // A RecordID cell with no number gets the next ID in the grid, and the column
                    // loop below then copies it into the table.
                    if (WithRecordID && Tv["RecordID", I].NoNumber())
                        Tv["RecordID", I] = GetNewID();
                    // Starts at 1, so grid column 0 is not copied.
                    for (int J = 1; J < Tv.Cols.Count; J++)
                    {
                        // Cells with no text are skipped, leaving that table cell as the clone
                        // holds it.
                        if (!Tv[J, I].NoText())
                        {
                            // The column Key is used as the table field name.
                            Db[I][Tv.Cols[J].Key.CString()] = Tv[J, I];
                        }
                    }
                }
            }
            Db.NeedToSave = true;

        }

        void LoadData()
        {
            // One more row than the data, so a blank row is left for entry; for example, 4 rows
            // give a minimum of 5.
            Tv.MinRowsCount = Db.RowsCount + 1;
            Tv.NewRecord();
            iGCol Col = null;
            foreach (yDataColumn C in Db.Cols)
            {
                // Number, DataSearch and Date columns are keyed by C.Key, while Image, Table and
                // the default branch use C.Name; cells are always filled below by C.Name.
                switch (C.Type)
                {
                    case OptionType.Number:
                        Col = Tv.AddNumber(C.Key, C.Text, C.IsNeeded, "", "", DatabaseProperties.ValuesFormat);
                        break;
                    case OptionType.DataSearch:
                        Col = Tv.AddSearchColumn(C.Key, C.Text, C.IsNeeded, C.CardType, 125, "");
                        break;
                    case OptionType.Date:
                        Col = Tv.AddDateColumn(C.Key, C.Text, 125, C.IsNeeded, DatabaseProperties.ShortDateFormat);
                        break;
                    case OptionType.Image:
                        Col = XtrGridTools.AddImageCol(Tv, C.Name, C.Text, false);
                        break;
                    case OptionType.Table:
                        // Option1 is passed as the detail collection only when it has that type;
                        // otherwise null is passed.
                        Dalratra.Controls.ElnoRa.SpDetailsColCollection Dtl = null;
                        if (C.Option1 is Dalratra.Controls.ElnoRa.SpDetailsColCollection)
                        {
                            Dtl = (Dalratra.Controls.ElnoRa.SpDetailsColCollection)C.Option1;
                        }
                        Col = XtrGridTools.AddTableField(Tv, C.Name, C.Text, Dtl, false, false);
                        break;
                    default:
                        Col = Tv.AddTextColumn(C.Name, C.Text, 125, C.IsNeeded);
                        break;
                }
                // The recordid column is hidden and marks the table as numbered, which enables ID
                // assignment in AcceptData.
                if (C.Name.ToLowerInvariant() == "recordid")
                {
                    Col.CellStyle.ReadOnly=iGBool.False;
                    Col.Visible = false;
                    WithRecordID = true;
                }
                for (int I = 0; I < Db.RowsCount; I++)
                    Tv[C.Name, I] = C[I];
            }
            if (WithRecordID)
            {
                // Finds the largest existing ID; for example, IDs 2, 5 and 3 give MaxID 5, so the
                // next new row gets 6.
                for (int I = 0; I < Db.RowsCount; I++)
                {
                    if (MaxID < Db[I]["RecordID"].CInt())
                        MaxID = Db[I]["RecordID"].CInt();
                }
            }
            if (Fnctns != null)
            {
                if (Fnctns.Count > 0)
                {
                    // The builder is given the form, an empty pair list, the grid and the
                    // functions; no reference to it is kept here.
                    GridCustomValueBuilder nct = new GridCustomValueBuilder(this, new List<TowStringsValue>(), Tv, Fnctns, "");
                }
            }
        }
        #endregion

        #region Designer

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
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.System;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(7, 7);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(570, 307);
            this.Tv.TabIndex = 3;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // FrmGetTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmGetTable";
            this.Text = "FrmGetTable";
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
