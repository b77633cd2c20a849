/*
 * Loads and saves one user group's permissions, held in eight authority grids and two checkbox
 * trees (options and ribbon menus). When a record is shown, group 1 is filled at level 4 and
 * cannot be deleted, while other groups read their stored grid rows and tree rows. After a
 * successful insert or update, SaveAll writes every grid and rewrites the tree rows for the
 * current group guide. On form load the grids are prepared and filled at level 4 before menus and
 * operations are added.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using static Dalratra.Controls.EnterData.EnterDataGrid;
using Dalratra.Controls.ForProgram;
using Dalratra.Forms.Inherits;
// ReSharper disable UnusedParameter.Local
// ReSharper disable InconsistentNaming
// ReSharper disable LocalizableElement

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class UsersGroupsAdministrationOLD : FormDataEntry
    {
        /// <summary>
        /// Replaces the group's stored tree permissions: every row for the group in table GlobNN is
        /// deleted first, then one row is inserted per checked node, so unchecked nodes are stored
        /// only by their absence. Tbl is formatted with two digits, so 61 gives Glob61.
        /// </summary>
        private void SaveTvAth(Controls.EnterData.ViewData.Tree.HjStyledTreeView Tv, int Tbl, string GroupGdField, string GuideField, string AthField, string GrpGuide)
        {
            DataFunctions.ExcuteThis("DELETE FROM Glob" + Tbl.ToString("00") + " WHERE " + GroupGdField + " = '" + SqlText(GrpGuide) + "'");
            foreach (TreeNode Nd in Tv.Nodes) SaveNd(Nd, Tbl, GroupGdField, GuideField, AthField, GrpGuide);
        }

        /// <summary>
        /// Children are visited whether or not this node is checked, so a checked child under an
        /// unchecked parent is still saved with Ath=1, keyed by the node's Name.
        /// </summary>
        private void SaveNd(TreeNode Nd, int Tbl, string GroupGdField, string GuideField, string AthField, string GrpGuide)
        {
            if (Nd.Checked) SpFun.InsertValues(Tbl, "Glob" + Tbl.ToString("00"), GroupGdField + "='" + SqlText(GrpGuide) + "', " + GuideField + "='" + SqlText(Nd.Name) + "', " + AthField + "=1", true);
            foreach (TreeNode nd in Nd.Nodes) SaveNd(nd, Tbl, GroupGdField, GuideField, AthField, GrpGuide);
        }

        /// <summary>
        /// The options tree is keyed by MenuGd in Glob61 and the menu tree by MenuName in Glob62;
        /// LoadTvAth below passes the same table and field pairs, so both places must change
        /// together.
        /// </summary>
        private void SaveTvAth(string GrpGuide)
        {
            SaveTvAth(TvOptn, 61, "GroupGd", "MenuGd", "Ath", GrpGuide);
            SaveTvAth(TvMnus, 62, "GroupGd", "MenuName", "Ath", GrpGuide);
        }

        private void LoadTvAth(string GrpGuide)
        {
            LoadTvAth(TvOptn, 61, "GroupGd", "MenuGd", "Ath", GrpGuide);
            LoadTvAth(TvMnus, 62, "GroupGd", "MenuName", "Ath", GrpGuide);
        }

        /// <summary>
        /// Adds one checkbox node per main ribbon tab, keyed by the tab's Name, which SaveNd later
        /// stores in MenuName.
        /// </summary>
        private void LoadMenus()
        {
            for (int i = 0; i < Program.MainForm.RbMain.TabPages.Count; i++)
            {
                TvMnus.AddNode(Program.MainForm.RbMain.TabPages[i].Name, Program.MainForm.RbMain.TabPages[i].Text, "CheckBox");
            }
        }

        /// <summary>
        /// Sets every grid to one uniform level without reading the database.
        /// </summary>
        private void LoadAllAs(int Ath)
        {
            LoadAth(eGAdministration, Ath);
            LoadAth(eGBills, Ath);
            LoadAth(eGPOS, Ath);
            LoadAth(eGPOS, Ath);
            LoadAth(eGCards, Ath);
            LoadAth(eGEntries, Ath);
            LoadAth(eGReports, Ath);
            LoadAth(eGPrices, Ath);
            LoadAth(eGOperationsBills, Ath);
        }

        /// <summary>
        /// Column 0 is skipped; for every other column the ColInfo in its Tag decides how the level
        /// is written into each of its cells.
        /// </summary>
        private void LoadAth(AuthGrid Tv, int Ath)
        {
            foreach (iGCol C in Tv.Cols) {
                if (C.Index > 0) {
                    ColInfo I = (ColInfo) C.Tag;
                    switch (I.ColType) {
                        case ColType.ComboBox:
                            int Ath1 = Ath;
                            // AllowModify and AllowRestrict combo columns are set to 0 whatever
                            // the level; other combo columns clamp levels above 2 to 1, so Ath 4
                            // selects the item whose value is 1. If no item matches, the cell
                            // keeps its old value.
                            if (SpFun.CString(C.Key).ToLowerInvariant() == "allowmodify" || SpFun.CString(C.Key).ToLowerInvariant() == "allowrestrict")
                                Ath1 = 0;
                            else if (Ath1 > 2)
                                Ath1 = 1;
                            foreach (iGCell Rw in C.Cells) {
                                foreach (iGDropDownListItem It in ((iGDropDownList) C.CellStyle.DropDownControl).Items) {
                                    if (SpFun.CInt(It.Value) == Ath1) {
                                        Rw.Value = It.Text;
                                        Rw.AuxValue = It.Value;
                                        break;
                                    }
                                }
                            }
                            break;
                        // Any positive level checks the box, and 0 clears it.
                        case ColType.CheckBoxes:
                            foreach (iGCell Rw in C.Cells) {
                                if (Ath > 0) Rw.Value = 1;
                                else Rw.Value = 0;
                            }
                            break;
                        case ColType.Authority:
                            foreach (iGCell Rw in C.Cells) {
                                // Ath is used directly as the item index and the image index, so
                                // it must be below the dropdown's item count.
                                Rw.Value = ((iGDropDownList) C.CellStyle.DropDownControl).Items[Ath];
                                Rw.ImageIndex = Ath;
                            }
                            break;
                        case ColType.NumberViewOnly:
                            foreach (iGCell Rw in C.Cells) {
                                // Shows 25 per level, so level 4 displays 100.
                                Rw.Value = 25 * Ath;
                            }

                            break;
                    }
                }
            }
        }


        private void LoadAll()
        {
            eGAdministration.LoadAthTable(CurrentGuide);
            eGBills.LoadAthTable(CurrentGuide);
            eGPOS.LoadAthTable(CurrentGuide);
            eGCards.LoadAthTable(CurrentGuide);
            eGEntries.LoadAthTable(CurrentGuide);
            eGReports.LoadAthTable(CurrentGuide);
            eGPrices.LoadAthTable(CurrentGuide);
            eGOperationsBills.LoadAthTable(CurrentGuide);
            LoadTvAth(CurrentGuide);
        }

        /// <summary>
        /// DatabaseProperties are cleared before any grid is written. Bills and POS pass a GroupGd
        /// condition as the second argument, and the other grids pass an empty string.
        /// </summary>
        private void SaveAll()
        {
            DatabaseProperties.ClearProperties();
            eGAdministration.SaveAthTable(CurrentGuide, "");
            eGBills.SaveAthTable(CurrentGuide, "GroupGd = " + CurrentGuide);
            eGPOS.SaveAthTable(CurrentGuide, "GroupGd = " + CurrentGuide);
            eGCards.SaveAthTable(CurrentGuide, "");
            eGEntries.SaveAthTable(CurrentGuide, "");
            eGReports.SaveAthTable(CurrentGuide, "");
            eGPrices.SaveAthTable(CurrentGuide, "");
            eGOperationsBills.SaveAthTable(CurrentGuide, "");

            SaveTvAth(CurrentGuide);
        }

        private void FrmUsersGroupsAdministration_RecordShown(object sender, EventArgs e)
        {
            // Group 1 always shows level 4 in the grids whatever is stored; only its tree checks
            // come from the database, and the Setup option is then forced on.
            if (CurrentID == 1) {
                LoadAllAs(4);
                LoadTvAth(CurrentGuide);
                BtDelete.Enabled = false;
                TvOptn.Nodes["Setup"].Checked = true;
            } else {
                LoadAll();
                SetButtons(true);
            }
        }

        /// <summary>
        /// Insert and update both rewrite the whole permission set once the record itself has been
        /// saved.
        /// </summary>
        private void FrmUsersGroupsAdministration_DataInsertSuccessfuly(object sender, EventArgs e)
        {
            SaveAll();
        }

        private void FrmUsersGroupsAdministration_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
            SaveAll();
        }

        /// <summary>
        /// Bill types with PrintOP 98 or 99 get item 2 and image 2 in every Authority column of
        /// their bills-grid row, found by BillGd; bill types with no row are skipped.
        /// </summary>
        private void SetPOSOn()
        {
            DataTable Tbp = SpFun.GetTable("SELECT * FROM BillType WHERE PrintOP = 98 OR PrintOP  = 99");
            foreach (DataRow Rw in Tbp.Rows) {
                string BGuide = Rw["BillGd"].ToString();
                if (eGBills.Rows.KeyExists(BGuide)) {
                    for (int i = 1; i < eGBills.Cols.Count; i++) {
                        if (((ColInfo)eGBills.Cols[i].Tag).ColType == ColType.Authority) {
                            eGBills.Cells[BGuide, i].Value = ((iGDropDownList) eGBills.Cols[i].CellStyle.DropDownControl).Items[2];
                            eGBills.Cells[BGuide, i].ImageIndex = 2;
                        }
                    }
                }
            }


        }

        private void UsersGroupsAdministration_FormLoaded(object sender, EventArgs e)
        {
            // Grids are prepared first because LoadAllAs reads each column's Tag and dropdown
            // items.
            PrepareGrids();
            LoadAllAs(4);
            LoadMenus();
            LoadOperations();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
