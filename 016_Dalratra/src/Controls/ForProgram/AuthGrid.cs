/*
 * A WinForms grid edits permission levels and check flags for one parent record, one row per item.
 * LoadCards fills the rows from MainTable, keying each by its AuthGuide column value.
 * AddNameColumn, AddAuthorityField and AddOkColumn build the columns, and each non-name column
 * carries a ColInfo Tag. That Tag tells LoadAthTable and SaveAthTable how to read and write the
 * cell. Set AuthGuide and MainTable, add the name column first so it sits at index 0, add the
 * other columns, and call LoadCards before loading or saving.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;

namespace Dalratra.Controls.ForProgram
{
    public class AuthGrid: EnterDataGrid
    {
        /// <summary>
        /// Key of the name column and the column name used in MainTable and SaveInTable to identify
        /// each row; defaults to "Code".
        /// </summary>
        private string _gdField;
        /// <summary>
        /// Filled in InitializeComponent with five images whose positions match authority levels 0
        /// to 4, so a cell's ImageIndex equals its level.
        /// </summary>
        private ImageList Img;
        /// <summary>
        /// Table read by LoadCards; empty until MainTable is set.
        /// </summary>
        private string _keyTbl;
        public AuthGrid()
        {
             _gdField = "Code";
             _keyTbl = "";
            // Rows are fixed because they come only from LoadCards.
            AllowAddRows = false;
            AllowDeleteRow = false;
            this.AutoHeightRowMode = iGAutoHeightRowMode.Fixed;
            this.SelectionMode = iGSelectionMode.MultiCell;
            // Lets the handler below keep the cursor off the read-only name column.
            this.CurCellChanged +=new EventHandler(AuthGrid_CurCellChanged);

            ShowNumberCol = false;
            InitializeComponent();
        }

        /// <summary>
        /// The getter returns the cell's ImageIndex, which is its authority level. The setter
        /// writes the drop-down item at that position as the Value and the same number as the
        /// ImageIndex. The value must lie within the item count: for example, 2 shows "Full
        /// Control" with image 2.
        /// </summary>
        public int this[bool Ath, int Rw, int Clw]
        {
            get
            {
                return this.Cells[Rw, Clw].ImageIndex;
            }
            set
            {
                this.Cells[Rw, Clw].Value = ((iGDropDownList)this.Cols[Clw].CellStyle.DropDownControl).Items[value];
                this.Cells[Rw, Clw].ImageIndex = value;
            }
        }
        ///<summary>
        /// You could add a field hat takes the key record of this table where there is a mandatory field
        ///Take into account, this field must be created to not be saved (ex. authorize all years Records)
        ///EX: VisitID must be all in Kind of vist, as it id the FieldName in ContextStep table,
        ///must add a field ObligDef contains whether that field is mandatory or not in each step
        ///</summary>
        public string AuthGuide
        {
            get
            {
                return _gdField;
            }
            set
            {
                _gdField = value;
            }
        }

        public void LoadAthTable(string MainFld)
        {

            // MainFld is placed into the query as written, so the caller passes a literal the
            // database accepts, such as a number.
            DataTable tbl = SpFun.GetTable("select * from " + SaveInTable + " where " + this.KeyField + "=" + MainFld);
            DataView dv = new DataView(tbl);
            foreach (iGRow irw in Rows)
            {
                // Selects the saved row for this grid row by its Key, which LoadCards took from
                // the guide column.
                dv.RowFilter = _gdField + "=" + SpFun.CString(irw.Key);
                // Only the first matching row is used; duplicates beyond it are ignored.
                if (dv.ToTable().Rows.Count > 0)
                {
                    DataRow dr = dv.ToTable().Rows[0];
                    foreach (iGCol iclm in Cols)
                    {
                        // Index 0 is the name column, which has no ColInfo Tag.
                        if (iclm.Index > 0)
                        {
                            ColInfo nCf = (ColInfo)iclm.Tag;
                            switch (nCf.ColType)
                            {
                                case ColType.ComboBox:
                                    // The stored number is matched against item values, not
                                    // positions. The item's text is shown and its value is kept in
                                    // AuxValue, which SaveAthTable writes back. If no item
                                    // matches, the cell keeps its previous contents.
                                    int intCb = SpFun.CInt(dr[iclm.Key]);
                                    foreach (iGDropDownListItem dpl in ((iGDropDownList)Cols[iclm.Index].CellStyle.DropDownControl).Items)
                                    {
                                        if (SpFun.CInt(dpl.Value) == intCb)
                                        {

                                            irw.Cells[iclm.Index].Value = dpl.Text;
                                            irw.Cells[iclm.Index].AuxValue = dpl.Value;
                                            break;
                                        }
                                    }
                                    break;
                                case ColType.Authority:
                                    // Goes through the indexer so both the text and the image
                                    // follow the stored level.
                                    this[true, irw.Index, iclm.Index] = Convert.ToInt32(dr[iclm.Key]);
                                    break;
                                case ColType.CheckBoxes:
                                    irw.Cells[iclm.Index].Value = Convert.ToInt32(dr[iclm.Key]);
                                    break;
                                case ColType.NumberViewOnly:
                                    irw.Cells[iclm.Index].Value = Convert.ToDouble(dr[iclm.Key]);
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // With no saved row, authority, check and number cells reset to 0, while
                    // ComboBox cells keep whatever they held.
                    foreach (iGCol iclm in Cols)
                    {
                        if (iclm.Index > 0)
                        {
                            ColInfo nCf = (ColInfo)iclm.Tag;
                            switch (nCf.ColType)
                            {
                                case ColType.Authority:
                                    this[true, irw.Index, iclm.Index] = 0;
                                    break;
                                case ColType.CheckBoxes:
                                    irw.Cells[iclm.Index].Value = 0;
                                    break;
                                case ColType.NumberViewOnly:
                                    irw.Cells[iclm.Index].Value = 0;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        public void SaveAthTable(string MainFld, string DeleteStmnt)
        {
            string Fld = "", Fields = "";
            // A non-empty DeleteStmnt replaces the default delete of all rows for MainFld.
            if (DeleteStmnt.Length > 0)
                DataFunctions.ExcuteThis(DeleteStmnt);
            else
                DataFunctions.ExcuteThis("delete from " + SaveInTable + " where " + KeyField + "=" + MainFld);
            foreach (iGRow irw in Rows)
            {
                // The column and value lists are rebuilt for every row. For example, KeyField
                // "UserID", guide "Code", MainFld "5" and row key "A1" start as "UserID,Code" and
                // "5,A1". Each further column then appends ",key" and ",value".
                Fld = KeyField + "," + _gdField;
                Fields = MainFld + "," + irw.Key;
                foreach (iGCol iclm in Cols)
                {
                    if (iclm.Index > 0)
                    {
                        // The separator is written before the switch, so every column after the
                        // first is expected to carry one of the four handled types.
                        Fld += ",";
                        Fields += ",";
                        ColInfo nCf = (ColInfo)iclm.Tag;
                        switch (nCf.ColType)
                        {
                            case ColType.ComboBox:
                                Fld += iclm.Key;
                                // Saves the item value kept in AuxValue, not the displayed text.
                                Fields += SpFun.CInt(irw.Cells[iclm.Index].AuxValue);
                                break;
                            case ColType.NumberViewOnly:
                                Fld += iclm.Key;
                                Fields += EnCoding.Val(irw.Cells[iclm.Index].Value);
                                break;
                            case ColType.CheckBoxes: Fld += (iclm.Key);
                                Fields += (Convert.ToInt32(irw.Cells[iclm.Index].Value)).ToString();
                                break;
                            case ColType.Authority:
                                Fld += (iclm.Key);
                                // The level saved is the ImageIndex, matching how the indexer sets
                                // it.
                                Fields += (irw.Cells[iclm.Index].ImageIndex).ToString();
                                break;
                        }
                    }
                }
                // Inserts one row per grid row, including rows left at all zeros.
                DataFunctions.ExcuteThis("insert into " + SaveInTable + "(" + Fld + ")values(" + Fields + ")");

            }
        }
        /// <summary>
        /// Return Column Added
        /// </summary>
        /// <param name="Ky">Column Key</param>
        /// <param name="Txt">Column Title</param>
        /// <returns></returns>
        public iGCol AddAuthorityField(string Ky, string Txt)
        {
            ColInfo nCf = new ColInfo();
            nCf.ColType = ColType.Authority;
            iGDropDownList ul = new iGDropDownList();
            ul.ImageList = Img;
            // auth lavel = 0 not authorized = 1 read only = 2 full control 
            //= 3 read and add = 4 read and modify
            ul.Items.Add(Translator.Term("Disabled"), 0);
            ul.Items.Add(Translator.Term("Read"), 1);
            ul.Items.Add(Translator.Term("Full Control"), 2);
            ul.Items.Add(Translator.Term("Read and Add"), 3);
            ul.Items.Add(Translator.Term("Read and Modify"), 4);
            iGColHdrStyle HdSt = new iGColHdrStyle();
            iGCol iclm = this.Cols.Add(Ky, Txt, 125);
            iclm.CellStyle.TypeFlags = iGCellTypeFlags.AutoTranslateForText | iGCellTypeFlags.IsCombo;
            iclm.CellStyle.DropDownControl = ul;
            iclm.CellStyle.ImageList = Img;
            iclm.ColHdrStyle = HdSt;
            // Each call adds another subscription. The handler only rewrites the same Value and
            // AuxValue, so repeated runs give the same result.
            this.AfterCommitEdit +=new iGAfterCommitEditEventHandler(AuthGrid_AfterCommitEdit);
            iclm.Tag = nCf;
            return iclm;
        }

        void AuthGrid_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            // Columns without a Tag, such as the name column, are skipped.
            if (!SpFun.NoText(Cols[e.ColIndex].Tag))
            {
                ColInfo co = (ColInfo)Cols[e.ColIndex].Tag;
                switch (co.ColType)
                {
                    // After a ComboBox edit, finds the item whose text equals the cell text and
                    // stores its value in AuxValue for saving. No change is made when nothing
                    // matches.
                    case ColType.ComboBox:
                        string str = Cells[e.RowIndex, e.ColIndex].Text;
                        foreach (iGDropDownListItem dpl in ((iGDropDownList)Cols[e.ColIndex].CellStyle.DropDownControl).Items)
                        {
                            if (dpl.Text == str)
                            {
                                Cells[e.RowIndex, e.ColIndex].Value = dpl.Text;
                                Cells[e.RowIndex, e.ColIndex].AuxValue = dpl.Value;
                                break;
                            }
                        }
                        break;
                }
            }
        }

        void AuthGrid_CurCellChanged(object sender, EventArgs e)
        {
            if (CurCell == null)
                return;
            // Moves the cursor one column right when it lands on the name column, so another
            // column must follow it.
            if (CurCell.ColKey == _gdField)
                CurCell = Cells[CurCell.RowIndex, CurCell.ColIndex + 1];
        }


        public void AthPrepare()
        {
            // Exposes the base grid's Prepare under this grid's naming.
            Prepare();
        }

        public string MainTable
        {
            get
            {
                return _keyTbl;
            }
            set
            {
                _keyTbl = value;
            }
        }
        public void AddNameColumn()
        {
            // The column key is the AuthGuide value, so AuthGuide must be set before this call.
            // LoadCards writes the titles into this column by that key.
            iGCol iM = this.Cols.Add(_gdField, Translator.Term("Form"), 200);
            iM.CellStyle.ReadOnly = iGBool.True;
            iM.ColHdrStyle.TextAlign = iGContentAlignment.MiddleLeft;
            iM.AllowMoving = false;
        }
        /// <summary>
        /// Auth Guid have Printed Title, only name
        /// </summary>
        public void LoadCards()
        {
            // Clears existing rows so repeated calls do not stack duplicates.
            Rows.Count = 0;
            // MainTable must provide an ID column for ordering, the guide column and a PrintTitle
            // column.
            DataTable dt = SpFun.GetTable("select * from " + _keyTbl + " order by ID") ;
            foreach (DataRow dr in dt.Rows)
            {
                iGRow irw = this.Rows.Add();
                irw.Height = 23;
                // The row Key is the guide value used by LoadAthTable's filter and SaveAthTable's
                // insert.
                irw.Key = dr[_gdField].ToString();
                irw.Cells[_gdField].Value = Translator.Term(dr["PrintTitle"].ToString());
            }
        }

        public void AddOkColumn(string ClName, string ClTrm)
        {
            ColInfo nCf = new ColInfo();
            nCf.ColType = ColType.CheckBoxes;
            // A narrow 21-pixel column holds only a check box.
            iGCol iclm = this.Cols.Add(ClName, Translator.Term(ClTrm), 21);
            iclm.CellStyle.Type = iGCellType.CheckBox;

            iGColHdrStyle HdSt = new iGColHdrStyle();
            HdSt.TextFormatFlags = (EvteRio.Windows.iGridLib.iGStringFormatFlags.Center | EvteRio.Windows.iGridLib.iGStringFormatFlags.Trimming);
            HdSt.TextAlign = iGContentAlignment.MiddleCenter;
            // Without IsCheckBox the cell would not toggle as a check box; its value is saved as
            // an integer.
            iclm.CellStyle.TypeFlags = iGCellTypeFlags.AutoTranslateForText |iGCellTypeFlags.IsCheckBox |iGCellTypeFlags.AltBehaviorAlwaysEnabled;
            iclm.ColHdrStyle = HdSt;
            iclm.Tag = nCf;
            iclm.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthGrid));
            this.Img = new System.Windows.Forms.ImageList(this.components);

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
            this.Img.TransparentColor = System.Drawing.Color.Transparent;
            this.Img.Images.SetKeyName(0, "DIS");
            this.Img.Images.SetKeyName(1, "RE");
            this.Img.Images.SetKeyName(2, "FC");
            this.Img.Images.SetKeyName(3, "RA");
            this.Img.Images.SetKeyName(4, "RM");
            this.Header.Height = 20;
            this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
