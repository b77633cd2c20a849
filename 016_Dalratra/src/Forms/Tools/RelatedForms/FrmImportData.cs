/*
 * Lets the user pick an XML file, reads it into a DataSet and shows its contents as a tree in the
 * grid Tv, where each level-0 row's key names the DataSet table that its descendant rows belong
 * to. ShowTemplates builds the rows through AddRow, ShowFormOptions and ShowFormOptionsDetails,
 * and each returns the last row index it used so the next block inserts after it. Grid edits flow
 * back through the two-argument indexer, which turns a chosen search value into display text in
 * column 5265 and writes the value into column 101 of the matching DataSet row. SetCardValue must
 * set Ctp before that indexer setter runs, because the setter reads it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Tools.RelatedForms
{
    /// <summary>
    /// The Import Data For this Release
    /// </summary>
    public partial class FrmImportData : XtrForm
    {

        #region Fields
        /// <summary>
        /// Holds the data set read from the chosen file. It stays null until a read succeeds, and
        /// save stays disabled while it is null.
        /// </summary>
        private DataSet Ds = null;
        private DataSet Ads = new DataSet();
        /// <summary>
        /// Card type of the row being edited. SetCardValue sets it right before the indexer setter
        /// reads it.
        /// </summary>
        ICardType Ctp;
        iGDropDownList _cmbBnds = null;

        iGDropDownList _cmbBills = null;


        DataTable TBL001 = null;
        DataTable TBL004 = null;
        DataTable TBL002 = null;
        DataTable TBL005 = null;
        DataTable TBL006 = null;
        DataTable TBL007 = null;
        DataTable TBL008 = null;
        DataTable TBL010 = null;
        DataTable TBL011 = null;
        DataTable TBL012 = null;
        DataTable TBL014 = null;
        DataTable TBL015 = null;
        DataTable TBL016 = null;
        DataTable TBL022 = null;
        DataTable TBL023 = null;
        DataTable TBL024 = null;
        DataTable TBL025 = null;
        DataTable TBL033 = null;
        DataTable TBL034 = null;
        DataTable TBL035 = null;
        DataTable TBL038 = null;
        DataTable TBL049 = null;
        DataTable TBL050 = null;
        DataTable TBL063 = null;
        DataTable TBL066 = null;
        DataTable TBL067 = null;
        DataTable TBL078 = null;
        DataTable TBL079 = null;
        DataTable TBL080 = null;
        DataTable TBL081 = null;
        DataTable TBL085 = null;
        DataTable TBL093 = null;
        DataTable TBL094 = null;
        DataTable TBL107 = null;
        DataTable Tmp004 = null;

        private System.ComponentModel.IContainer components = null;
        private XtrButton BtSave;
        private XtrButton BtClose;
        private XtrDataText TxName;
        private XtrDataText TxLoc;
        private XtrButton BtBrowse;
        private XtrButton BtAccept;
        private xGrid Tv;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        private ObdavoProgressBar Pg;
        private StyledCheckBoxes TvOptions;

        #endregion Fields


        #region Constructors (1)
        /// <summary>
        /// The Form
        /// </summary>
        public FrmImportData(string ForID)
        {
            InitializeComponent();
            CurrentGuide = ForID;
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtSave.DefaultSmallImage = ProgramResource.BtSave2;
            BtAccept.DefaultSmallImage = ProgramResource.BtImportStart;
            // Import and save start enabled only when a non-empty ID is passed in.
            BtAccept.Enabled = BtSave.Enabled = ForID.Length > 0;
        }


        #endregion Constructors


        #region Methods

        private void BtBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog Of = new OpenFileDialog();
            Voids.PrepareFileDialog(Of, "805", "210142");
            if (Of.ShowDialog() == DialogResult.OK)
            {
                // Loading starts only when the file parsed into a DataSet.
                if (ReadData(Of.FileName)) StartLoadData();
                return;
            }
        }
        private void CheckBtSave()
        {
            // Save needs both a name and a loaded data set. This runs on every name edit and after
            // each successful read.
            BtSave.Enabled = TxName.Text.Length > 0 && Ds != null;
        }
        private void TxName_TextChanged(object sender, EventArgs e)
        {
            CheckBtSave();
        }
        /// <summary>
        /// Read Data From File
        /// </summary>
        private bool ReadData(string Loc)
        {
            Ds = SpFun.ReadXMLFile(Loc);
            if (Ds == null)
            {
                // A failed read leaves Ds null, so import and save are both turned off.
                BtSave.Enabled = BtAccept.Enabled = false;
                return false;
            }
            CheckBtSave();
            BtAccept.Enabled = true;
            TxLoc.Text = Loc;
            return true;
        }



        /// <summary>
        /// Indexer Method
        /// </summary>
        private bool this[string OpName]
        {
            // Ignores OpName and always returns the checked state of option "1", which
            // FrmImportData_FormLoaded adds.
            get { return TvOptions["1"].Checked; }
        }
        private void FrmImportData_FormLoaded(object sender, EventArgs e)
        {
            PrepareGrid();
            Tv.ReadOnly = false;
            TvOptions.AddChoice("1", "Current User Or Default", true);
        }
        private void PrepareGrid()
        {
            iGCol cl;
            // Columns end up at indexes 0 "1", 1 "21", 2 "5161" and 3 "5265". Other methods
            // address cells by these indexes, so the order of the adds matters.
            cl = Tv.Cols.Add("1", Translator.Term("1"), 175);
            cl.CellStyle.ReadOnly = iGBool.False;
            cl.CellStyle.BackColor= ProgramProperties.StyleFormColor;
            Tv.FrozenArea.ColCount = 1;
            Tv.BeforeRowStateChanged += new iGBeforeRowStateChangedEventHandler(Tv_BeforeRowStateChanged);
            
            cl = Tv.Cols.Add("21", Translator.Term("21"), 175);
            cl.CellStyle.ReadOnly = iGBool.True;
            // Tag 0 makes the indexer getter return the dropdown item position for this column.
            // Tag 1 on 5265 makes it return the cell value itself.
            Tv.Cols["21"].Tag = 0;
            cl = Tv.Cols.Add("5161", Translator.Term("5161"), 175);
            cl.CellStyle.ReadOnly = iGBool.False;
            cl = Tv.Cols.Add("5265", Translator.Term("287"), 175);
            cl.CellStyle.ReadOnly = iGBool.False;
            Tv.Cols["5265"].Tag = 1;

            Tv.AfterCommitEdit += new iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
            Tv.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);
            Tv.KeyDown += new KeyEventHandler(Tv_KeyDown);
        }
        void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Delete clears both the shown text and the stored value, but only in column
                    // 5265.
                    if (Tv.CurCell != null)
                        if (Tv.CurCell.ColKey == "5265")
                            Tv.CurCell.Value = Tv.CurCell.AuxValue = "";
                    break;

                case Keys.F7:
                    // F7 acts only on columns after index 2, which here is only 5265.
                    if (Tv.CurCell == null || Tv.CurCell.ColIndex <= 2) break;

                    // Copies from the row above only when both rows share a tree level, then moves
                    // down one row. Pressing F7 three times from row 4 fills rows 4, 5 and 6 with
                    // row 3's value.
                    if (Tv.CurCell != null && Tv.CurCell.RowIndex > 0)
                        if (Tv.CurCell.Row.Level == Tv.Rows[Tv.CurCell.RowIndex - 1].Level)
                        {
                            Tv.CurCell.AuxValue = Tv.Cells[Tv.CurCell.RowIndex - 1, Tv.CurCell.ColIndex].AuxValue;
                            Tv.CurCell.Value = Tv.Cells[Tv.CurCell.RowIndex - 1, Tv.CurCell.ColIndex].Value;
                            if (Tv.CurCell.RowIndex < Tv.Rows.Count - 1)
                            {
                                foreach (iGCell c1 in Tv.SelectedCells) c1.Selected = false;
                                Tv.CurCell = Tv.Cells[Tv.CurCell.RowIndex + 1, Tv.CurCell.ColIndex];
                                Tv.CurCell.Selected = true;
                            }
                        }
                    break;
            }
        }
        void Tv_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            // The ellipsis button passes AnyWay as true, while a committed dropdown edit passes
            // false.
            SetCardValue(e.RowIndex, true);
        }
        private void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            // Only cells whose type flags equal exactly HasDropDownButton rerun the search.
            if (Tv.Cells[e.RowIndex, e.ColIndex].TypeFlags == iGCellTypeFlags.HasDropDownButton) SetCardValue(e.RowIndex, false);
            if (e.ColIndex == 1)
            {
                // An edit in column index 1 is pushed down to all following deeper rows. With the
                // edit on row 2 at level 1, rows 3 and 4 at level 2 and row 5 at level 1, rows 3
                // and 4 get the value and the loop stops at row 5.
                int RIn = e.RowIndex + 1;
                while (RIn < Tv.Rows.Count)
                {
                    if (Tv.Rows[RIn].Level <= Tv.Rows[e.RowIndex].Level) return;
                    Tv.Cells[RIn, 1].Value = Tv.Cells[e.RowIndex, e.ColIndex].Value;
                    Tv.Cells[RIn, 1].AuxValue = Tv.Cells[e.RowIndex, e.ColIndex].AuxValue;
                    RIn += 1;
                }
            }
        }

        private void SetCardValue(int Rw, bool AnyWay)
        {
            Ctp = GetSrhType(Rw);
            // The current 5265 value, the form Name, the org filter and Ctp go into the search,
            // and its result is stored through the indexer setter.
            this[Rw, "5265"] = DatabaseValues.GetRandomSearch(SpFun.CString(Tv.Cells[Rw, "5265"].Value), Name, Ctp, AnyWay,CustomSecurityFilter.OrgScds);
        }
        private object this[int Rw, string Cl]
        {
            get
            {
                // Resolves the column key to its index and delegates to the integer indexer.
                return this[Rw, Tv.Cols[Cl].Index];
            }
            set
            {
                this[Rw, Tv.Cols[Cl].Index] = value;
            }
        }
        private object this[int Rw, int Cl]
        {
            get
            {
                // Dropdown cells return "" when empty, or else the raw value when the column tag
                // is above 0.
                if (Tv.Cells[Rw, Cl].DropDownControl != null)
                {
                    if (SpFun.NoText(Tv.Cells[Rw, Cl].Value)) return "";
                    if (SpFun.CInt(Tv.Cols[Cl].Tag) > 0) return Tv.Cells[Rw, Cl].Value;
                    // Otherwise this returns the position of the first item whose value matches
                    // the cell text, ignoring case, or null when none matches.
                    iGDropDownList.iGDropDownListItemCollection g = ((iGDropDownList)Tv.Cells[Rw, Cl].DropDownControl).Items;
                    for (int i = 0; i < g.Count; i++)
                        if (SpFun.CString(g[i].Value).ToLowerInvariant() == Tv.Cells[Rw, Cl].Text.ToLowerInvariant()) return i;
                    return null;
                }
                return Tv.Cells[Rw, Cl].AuxValue;
            }
            set
            {
                // Dropdown cells are left untouched. Any other write lands in column 5265 whatever
                // Cl is.
                if (Tv.Cells[Rw, Cl].DropDownControl != null) return;
                
                // An empty value clears the shown text, yet AuxValue still receives the value
                // below.
                if (SpFun.NoText(value)) Tv.Cells[Rw, "5265"].Value = null;
                else
                {
                    FourStringsValues Vl = SpFun.GetSearchInformation(Ctp);
                    Tv.Cells[Rw, "5265"].Value = DatabaseValues.GetSeachText(SpFun.CString(value), Ctp, Vl);
                }
                Tv.Cells[Rw, "5265"].AuxValue = value;                

                // Finds the row in the table named by the level-0 ancestor whose "21" equals the
                // 5161 AuxValue, which is the QID that ShowFormOptionsDetails stores. Only the
                // first match gets the value in "101".
                foreach (DataRow r1 in Ds.Tables[GetSrhTable(Rw)].Rows)
                    if (SpFun.CInt(r1["21"]) == SpFun.CInt(Tv.Cells[Rw, "5161"].AuxValue))
                    { r1["101"] = value; break; }
            }
        }
        private ICardType GetSrhType(int Rw)
        {
            // The card type is derived from the name of the table the row sits under.
            return DatabaseValues.GetSourceType(GetSrhTable(Rw));
        }
        /// <summary>
        /// @SEARCH
        /// </summary>
        private string GetSrhTable(int Rw)
        {
            while (Tv.Rows[Rw].Level > 0) Rw--;
            // The loop above steps the index back until it reaches a level-0 row. Row 7 at level 3
            // under a level-0 row 2 resolves to row 2's key.
            return SpFun.CString(Tv.Rows[Rw].Key);
        }
        private void Tv_BeforeRowStateChanged(object sender, iGBeforeRowStateChangedEventArgs e)
        {
            AddDetails(e.RowIndex);
        }
        private void ShowTemplates(int Rw)
        {
            DataTable Dt = Ds.Tables["setup"];
            if (SpFun.NoText(Dt)) return;
            // Adds a #Count column holding, for each setup row, how many Form_Options_View rows
            // share its QID.
            Dt.Columns.Add("#Count", typeof(int));
            DataView Dv = new DataView(SpFun.GetTable("Form_Options_View", DataAccessingType.Main));
            DataTable Tb;
            for (int x = 0; x < Dt.Rows.Count; x++)
            {
                // The QID text is placed unquoted into the filter, so it is compared as a number.
                Dv.RowFilter = "QID = " + SpFun.CString(Dt.Rows[x]["QID"]);
                Dt.Rows[x]["#Count"] = Dv.ToTable().Rows.Count;
            }
            Dv = new DataView(Dt);
            // Each LID group that has rows gets a level-1 header followed by its options. Rw then
            // moves to the last row written, so the next group starts below it.
            Dv.RowFilter = "LID = " + ((int)DataLPath.FrmForm1_8).ToString();
            Tb = Dv.ToTable();
            if (Tb.Rows.Count > 0)
            {
                Rw += 1;
                AddRow(Rw, 1, ProgramLanguage.Term("4009:Report"), 0, iGTreeButtonState.Visible);
                Rw = ShowFormOptions(Rw, Dv.ToTable());
            }
            Dv.RowFilter = "LID = " + ((int)DataLPath.FrmForm1_9).ToString();
            Tb = Dv.ToTable();
            if (Tb.Rows.Count > 0)
            {
                Rw += 1;
                AddRow(Rw, 1, ProgramLanguage.Term("4010:Import Program"), 0, iGTreeButtonState.Visible);
                Rw = ShowFormOptions(Rw, Dv.ToTable());
            }
            Dv.RowFilter = "LID = " + ((int)DataLPath.FrmForm1_10).ToString();
            Tb = Dv.ToTable();
            if (Tb.Rows.Count > 0)
            {
                Rw += 1;
                AddRow(Rw, 1, ProgramLanguage.Term("105"), 0, iGTreeButtonState.Visible);
                Rw = ShowFormOptions(Rw, Dv.ToTable());
            }
            Dv.RowFilter = "LID = " + ((int)DataLPath.FrmForm1_11).ToString();
            Tb = Dv.ToTable();
            if (Tb.Rows.Count > 0)
            {
                Rw += 1;
                AddRow(Rw, 1, ProgramLanguage.Term("3135:Analysis Sheet"), 0, iGTreeButtonState.Visible);
                Rw = ShowFormOptions(Rw, Dv.ToTable());
            }
            // The Fields table becomes a Resource header tagged 94, with one level-2 child per
            // row.
            Tb = Ds.Tables["Fields"];
            if (!SpFun.NoText(Tb) && Tb.Rows.Count > 0)
            {
                Rw += 1;
                AddRow(Rw, 1, ProgramLanguage.Term("2444:Resource"), 0, iGTreeButtonState.Visible).Tag = 94;
                string Man = "";
                int SRw = Rw;
                foreach (DataRow r1 in Tb.Rows)
                {
                    Rw += 1;
                    // The CID selects the label. Values outside 0 to 3 reuse the previous row's
                    // label, or "" for the first row.
                    switch (SpFun.CInt(r1["CID"]))
                    {
                        case 0:
                            Man = ProgramLanguage.Term("2369:Password");
                            break;
                        case 1:
                            Man = ProgramLanguage.Term("2077:Descriptive");
                            break;
                        case 2:
                            Man = ProgramLanguage.Term("1070:Read Only");
                            break;
                        case 3:
                            Man = ProgramLanguage.Term("5161");
                            break;
                    }
                    iGRow Rw1 = AddRow(Rw, 2, Man, 94, iGTreeButtonState.HiddenLeaf);
                    // Column 2 shows a translated config text looked up by FID and keeps the QID
                    // in AuxValue for later matching.
                    Rw1.Cells[2].Value = ProgramLanguage.Term(SpFun.GetString("D82AD947FDE7-" + SpFun.CString(r1["FID"]) + "-387",
                        DataAccessingType.Config));
                    Rw1.Cells[2].AuxValue = SpFun.CString(r1["QID"]);
                }
                // The header collapses only after its children are added, so it first appears
                // closed.
                Tv.Rows[SRw].Expanded = false;
            }
        }
        private iGRow AddRow(int Idx, int Lvl, string Txt, object Tg, iGTreeButtonState TrV)
        {
            iGRow Rw;
            // Indexes past Count - 1 append instead of inserting. With 10 rows, Idx 10 adds the row
            // at index 10, while Idx 9 inserts at 9.
            if (Idx > Tv.Rows.Count - 1) Rw = Tv.Rows.Add();
            else Rw = Tv.Rows.Insert(Idx);
            Rw.Level = Lvl;
            Rw.Tag = Tg;
            Rw.TreeButton = TrV;
            // Header rows start expanded so the rows inserted under them remain visible, and
            // callers collapse them afterwards.
            if (TrV == iGTreeButtonState.Visible) Rw.Expanded = true;
            Rw.Cells["1"].Value = Txt;
            SetImportCase0(Rw.Index);
            // A new row takes its column 1 value and AuxValue from the row directly above, so
            // children start with their parent's choice.
            Rw.Cells[1].Value = Tv.Cells[Rw.Index - 1, 1].Value;
            Rw.Cells[1].AuxValue = Tv.Cells[Rw.Index - 1, 1].AuxValue;
            
            return Rw;
        }
        private int ShowFormOptions(int Rw, DataTable Dt)
        {
            // Returns the last row used. With the group header at 5 and three normal options,
            // Normal lands at 6, details at 7 to 9, and 9 is returned.
            int Rr = Rw;
            DataView Dv = new DataView(Dt);
            // Vi below 2 counts as normal and Vi equal to 2 as fixed. Rows with higher Vi are not
            // shown.
            Dv.RowFilter = "Vi<2";
            DataTable Tb = Dv.ToTable();
            if (Tb.Rows.Count > 0)
            {
                Rr += 1;
                AddRow(Rr, 2, ProgramLanguage.Term("32746:Normal") + " " + "(" + Tb.Rows.Count.ToString() + ")", null, iGTreeButtonState.Visible);
                Rr = ShowFormOptionsDetails(Rr, Tb);
            }
            Dv.RowFilter = "Vi=2";
            Tb = Dv.ToTable();
            if (Tb.Rows.Count > 0)
            {
                Rr += 1;
                AddRow(Rr, 2, ProgramLanguage.Term("107028:Fixed") + " " + "(" + Tb.Rows.Count.ToString() + ")", null, iGTreeButtonState.Visible);
                Rr = ShowFormOptionsDetails(Rr, Tb);
            }
            // Collapses the caller's group header once both subgroups are in place.
            Tv.Rows[Rw].Expanded = false;
            return Rr;
        }
        private int ShowFormOptionsDetails(int Rw, DataTable Dt)
        {
            string Man = "";
            string Rs="";
            string Rs1="";
            int Rr = Rw;
            foreach (DataRow r1 in Dt.Rows)
            {
                // TID -1 uses the raw config text and TID 0 its translation, and either one skips
                // the row when the text is empty. Any other TID is read as a card type.
                if (SpFun.CInt(r1["TID"]) == -1)
                {
                    Man = SpFun.GetString("D82AD947FDE7-" + SpFun.CString(r1["FID"]) + "-387",
                        DataAccessingType.Config);
                    if (Man.Length < 1) continue;
                }
                else if (SpFun.CInt(r1["TID"]) == 0)
                {
                    Man = ProgramLanguage.Term(SpFun.GetString("D82AD947FDE7-" + SpFun.CString(r1["FID"]) + "-387",
                        DataAccessingType.Config));
                    if (Man.Length < 1) continue;
                }
                else
                {
                    ICardType QL;
                    // The card type's name forms the lookup key, and in this branch an empty
                    // result still adds a row.
                    QL = (ICardType)SpFun.CInt(r1["TID"]);
                     Man = ProgramLanguage.Term(SpFun.GetString("D82AD947FDE7-" + QL.ToString() + "-387", DataAccessingType.Config));
                }
                Rs = SpFun.CString(r1["QID"]);
                Rs1 = SpFun.CString(r1["FID"]);
                Rr += 1;
                iGRow r2=AddRow(Rr, 3, Man, null, iGTreeButtonState.HiddenLeaf);
                // FID is shown in column 5161 and QID is kept as AuxValue, which the indexer
                // setter matches against column 21 of the data set.
                r2.Cells[2].Value = Rs1;
                r2.Cells[2].AuxValue = Rs;
            }
            // Collapses the Normal or Fixed header after its details are added.
            Tv.Rows[Rw].Expanded = false;
            return Rr;
        }
        #endregion Methods
    }

}
