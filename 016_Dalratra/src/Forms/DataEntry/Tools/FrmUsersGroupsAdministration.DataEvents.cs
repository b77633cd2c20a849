/*
 * Loads, shows and saves the permissions of one user group on a data-entry form. When a record
 * loads, the per-area grids load for the current group guid, and two trees (options and menus) are
 * filled from tables 61 and 62: a node is checked when its row holds a true Athru. After an insert
 * or update, every grid saves back. Each tree's rows are then replaced by deleting all of the
 * group's rows and inserting one row per checked node. The user linked to the group may also be
 * created or renamed. The record with ID 1 is handled apart, reading values from the LoadedTable
 * cache that loading fills.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData.ViewData.Tree;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Classes.Database;
using Dalratra.Controls.ViewData;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmUsersGroupsAdministration : FormDataEntryXtra
    {
        #region Data

        /// <summary>
        /// Node "500" is the root, and "300" and "505" are its children; all three are colored dark
        /// green.
        /// </summary>
        private void LoadAdminOptions()
        {
            TvOptn.AddNode("500", Translator.Term("500"), "0").ForeColor = Color.DarkGreen;
            TvOptn.AddNode("300", Translator.Term("AllBrunches"), "0", "500").ForeColor = Color.DarkGreen;
            TvOptn.AddNode("505", Translator.Term("AllowPLUCreation"), "0", "500").ForeColor = Color.DarkGreen;
        }
        /// <summary>
        /// Adds one menu node per tab page of the main form's RbMain, keyed by the tab's Name and
        /// showing its Text, then lists the separable cards in TvSCards.
        /// </summary>
        private void LoadMenus()
        {
            for (int i = 0; i < Program.MainForm.RbMain.TabPages.Count; i++)
                TvMnus.AddNode(Program.MainForm.RbMain.TabPages[i].Name, Program.MainForm.RbMain.TabPages[i].Text, "0");
            foreach (TowStringsValue Vl in Database.UserProperties.Group.CardsCanBeSeparated)
                TvSCards.AddNode(Vl.Value1, Term(Vl.Value2), "");
        }
        /// <summary>
        /// Deletion is cancelled whenever the count query returns any row, so the record stays and
        /// a message is shown.
        /// </summary>
        private void UsersGroupsAdministration_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            if (SpFun.GetNumber("SELECT Count(*) FROM Users WHERE UsGuide='" + CurrentGuide + "'", DataAccessingType.SqlClient) > 0)
            {
                e.Cancel = true;
                SpFun.MsgBox("Sorry, Cannot delete selected group this group used in Users!!!!");
            }
        }
        /// <summary>
        /// Only the two authority trees are reloaded here; the grids are loaded by the
        /// record-loaded handler.
        /// </summary>
        void LoadAll()
        {
            LoadTvAth(CurrentGuide);
        }

        /// <summary>
        /// The option tree lives in table 61 keyed by GrpID, the menu tree in table 62 keyed by
        /// CbNmID, and in both the CmndID column holds the group guid.
        /// </summary>
        void SaveTvAth(string GrpGuide)
        {
            SaveTvAth(TvOptn, 61, "CmndID", "GrpID", "Athru", GrpGuide);
            SaveTvAth(TvMnus, 62, "CmndID", "CbNmID", "Athru", GrpGuide);
        }
        void LoadTvAth(string GrpGuide)
        {
            LoadTvAth(TvOptn, 61, "CmndID", "GrpID", "Athru", GrpGuide);
            LoadTvAth(TvMnus, 62, "CmndID", "CbNmID", "Athru", GrpGuide);
        }
        void LoadTvDataOnlyAth()
        {
            LoadTvDataOnlyAth(61, "CmndID", CurrentGuide);
            LoadTvDataOnlyAth(62, "CmndID", CurrentGuide);
        }
        /// <summary>
        /// All of the group's rows are deleted first, so a node that is no longer checked leaves no
        /// row behind. For example, if A and B were stored and now only A is checked, both rows go
        /// and only A is inserted again.
        /// </summary>
        void SaveTvAth(HjStyledTreeView Tv, int Tbl, string GroupGdField, string GuideField, string AthField, string GrpGuide)
        {
            DataFunctions.ExcuteThis("DELETE FROM  " + Tbl.ToString("0") + "  WHERE " + GroupGdField + "='" + GrpGuide + "'");
            foreach (TreeNode Nd in Tv.Nodes)
                SaveNd(Nd, Tbl, GroupGdField, GuideField, AthField, GrpGuide);
        }

        /// <summary>
        /// Walks depth-first and inserts a row for every checked node with Athru fixed at 1, even
        /// when its parent is unchecked, so an unchecked node is recorded only by the absence of
        /// its row.
        /// </summary>
        private void SaveNd(TreeNode Nd, int Tbl, string GroupGdField, string GuideField, string AthField, string GrpGuide)
        {
            if (Nd.Checked)
                SpFun.InsertValues(Tbl, GroupGdField + "," + GuideField + "," + AthField, "'" + GrpGuide + "','" + Nd.Name + "',1", true);
            foreach (TreeNode nd in Nd.Nodes)
                SaveNd(nd, Tbl, GroupGdField, GuideField, AthField, GrpGuide);
        }

        /// <summary>
        /// The fetched table is also cached in LoadedTable under the table number as text, such as
        /// "61", which GetValueFromCurrendData later finds by that name.
        /// </summary>
        void LoadTvAth(HjStyledTreeView Tv, int Tbl, string GroupGdField, string GuideField, string AthField, string GrpGuide)
        {
            Tv.InCheck = true;
            DataTable Dt = SpFun.GetTable("SELECT * FROM " + Tbl.ToString("0") + " WHERE " + GroupGdField + "='" + GrpGuide + "'", DataAccessingType.Net);
            LoadedTable[Tbl.ToString()] = Dt;
            foreach (TreeNode n in Tv.Nodes)
                LoadNd(n, Tbl, GroupGdField, GuideField, AthField, GrpGuide, Dt);
            Tv.InCheck = false;
        }

        /// <summary>
        /// Fills only the cache, leaving the trees untouched, so LoadedCommandValue has rows to
        /// read.
        /// </summary>
        void LoadTvDataOnlyAth(int Tbl, string GroupGdField, string GrpGuide)
        {
            DataTable Dt = SpFun.GetTable("SELECT * FROM " + Tbl.ToString("0") + " WHERE " + GroupGdField + "='" + GrpGuide + "'", DataAccessingType.Net);
            LoadedTable[Tbl.ToString()] = Dt;
        }

        /// <summary>
        /// If InCheack is already set, this node and its whole subtree are skipped. The flag is
        /// cleared before recursing so that children are still visited.
        /// </summary>
        private void LoadNd(TreeNode Nd, int Tbl, string GroupGdField, string GuideField, string AthField, string GrpGuide, DataTable nDt)
        {
            if (InCheack) return;
            InCheack = true;
            DataView Vd = new DataView(nDt);
            Vd.RowFilter = GuideField + "='" + Nd.Name + "'";
            // Only the first matching row counts, and a node with no row is unchecked, so nodes
            // from a previous record never stay checked.
            if (Vd.ToTable().Rows.Count > 0)
            {
                Nd.Checked = SpFun.CBoolean(Vd.ToTable().Rows[0][AthField]);
            }
            else
            {
                Nd.Checked = false;
            }
            InCheack = false;
            foreach (TreeNode ndd in Nd.Nodes)
                LoadNd(ndd, Tbl, GroupGdField, GuideField, AthField, GrpGuide, nDt);
        }

        /// <summary>
        /// The lookup is cached in dbAdmin and repeats only while dbAdmin has no text.
        /// </summary>
        string DataAdminGroup { get { if (SpFun.NoText(dbAdmin)) dbAdmin = SpFun.GetString("SELECT _Guid FROM UsersGroup WHERE GName='Admins'", DataAccessingType.OleDb); return dbAdmin; } }
        bool IsAdminGroup { get { return SpFun.IsEqualString(CurrentGuide, DataAdminGroup); } }
        #endregion Data

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The cache is cleared first so values from the previous record cannot be read by
        /// LoadedCommandValue.
        /// </summary>
        private void FrmUsersGroupsAdministrationSp_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadedTable.Clear();
            TvCards.LoadData(CurrentGuide);
            TvHrCards.LoadData(CurrentGuide);
            TvSalarySip.LoadData(CurrentGuide);
            TvBonds.LoadData(CurrentGuide);
            TvBills.LoadData(CurrentGuide);
            TvPOS.LoadData(CurrentGuide);
            TvTransactions.LoadData(CurrentGuide);
            TvReports.LoadData(CurrentGuide);
            TvPrices.LoadData(CurrentGuide);
            TvAdmins.LoadData(CurrentGuide);
            LoadCustomCardsLv();
            TvSCards.LoadData(CurrentGuide);
            ChkSeparateGroup.Visible = true;
            ChkUser.Visible = true;
            // Record ID 1 gets fixed settings. Its checkboxes are hidden and cleared, Delete is
            // disabled, and its option nodes are set from defaults and cached values rather than
            // from LoadAll alone.
            if (CurrentID == 1)
            {
                ChkSeparateGroup.Visible = ChkSeparateGroup.Checked = false;
                ChkUser.Visible = ChkUser.Checked = false;
                LoadTvDataOnlyAth();
                LoadTvAth(CurrentGuide);
                BtnDelete.Enabled = false;
                // Only top-level nodes are touched here; node "500" is then unchecked explicitly.
                foreach (TreeNode Nd in TvOptn.Nodes)
                {
                    if (Nd.Name.ToLowerInvariant() != "500")
                        Nd.Checked = true;
                }
                TvOptn.Nodes["500"].Checked = false;
                UnLockHide();
                // Each node named from here on must exist somewhere in TvOptn, because
                // Find(...)[0] throws when nothing matches.
                TvOptn.Nodes.Find("4051828", true)[0].Checked = DatabaseValues.OperationIsAllowedAllow("4051828", false);
                TreeNode AdOptNode = TvOptn.Nodes.Find("500", true)[0];
                // Nodes "505" and "500" both take the stored value of "505" from table 61.
                TvOptn.Nodes.Find("505", true)[0].Checked = AdOptNode.Checked = LoadedCommandValue(61, "505"); ;
                TreeNode AlFoNode = TvOptn.Nodes.Find("555555", true)[0];
                TvOptn.Nodes.Find("555555", true)[0].Checked = AlFoNode.Checked = LoadedCommandValue(61, "555555");
                // Each listed node takes the value stored for it in the cached table 61.
                foreach (string Strs in new string[] { "300", "8723291237181244", "4512318731", "450245128723", "18923125131", "3517231592412816" })
                {
                    TreeNode Nd = TvOptn.Nodes.Find(Strs, true)[0];
                    TvOptn.Nodes.Find(Strs, true)[0].Checked = Nd.Checked = LoadedCommandValue(61, Strs);
                }
            }
            else
            {
                LoadAll();
            }
            // Runs in both branches so the number field follows the loaded group.
            SetGroupNumber();
        }
        /// <summary>
        /// Table 61 is searched by GrpID and any other table by CbNmID, and the Athru column is
        /// read.
        /// </summary>
        bool LoadedCommandValue(int Ix, string ObName)
        {
            return SpFun.CBoolean(GetValueFromCurrendData(Ix, ObName, Ix == 61 ? "GrpID" : "CbNmID", "Athru"));
        }
        /// <summary>
        /// Finds the cached table named after Ix, filters it with KyField equal to ObName, and
        /// returns the KyValue column of the first row. It returns null when the cache lacks that
        /// table, the entry is not a DataTable, or no row matches, and it stops at the first entry
        /// with the name.
        /// </summary>
        object GetValueFromCurrendData(int Ix, string ObName, string KyField, string KyValue)
        {
            string FullObName = Ix.ToString();
            if (LoadedTable != null)
            {
                foreach (lFastComponent FC in LoadedTable.Items)
                {
                    if (FC.Name == FullObName)
                    {
                        if (FC.Value is DataTable)
                        {
                            DataTable Dt = (DataTable)FC.Value;
                            DataView Vd = new DataView(Dt);
                            Vd.RowFilter = KyField + "='" + ObName + "'";
                            DataTable Tb = Vd.ToTable();
                            if (Tb != null)
                            {
                                if (Tb.Rows.Count > 0)
                                    return Tb.Rows[0][KyValue];
                            }
                        }
                        break;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Uses Statics.IsAdminGroup, not this form's IsAdminGroup property, and sets HidCnt to 0
        /// on every row of the bills and bonds grids.
        /// </summary>
        void UnLockHide()
        {
            if (!Statics.IsAdminGroup) return;
            foreach (XtrEnterDataGrid gr in new XtrEnterDataGrid[] { TvBills, TvBonds })
            {
                for (int i = 0; i < gr.Rows.Count; i++)
                {
                    gr["HidCnt", i] = 0;
                }

            }
        }
        private void FrmUsersGroupsAdministrationSp_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveAll();
        }

        private void FrmUsersGroupsAdministrationSp_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveAll();
        }
        /// <summary>
        /// Properties are cleared before the grids save. The user is handled and PrepareGroup runs
        /// only after all permission rows are written.
        /// </summary>
        void SaveAll()
        {
            DatabaseProperties.ClearProperties();
            TvCards.SaveData(CurrentGuide);
            TvHrCards.SaveData(CurrentGuide);
            TvSalarySip.SaveData(CurrentGuide);
            TvBonds.SaveData(CurrentGuide);
            // Bills and POS pass an extra condition that limits their rows to this group.
            TvBills.SaveData(CurrentGuide, "AND Bills.UsGroup='" + CurrentGuide + "'");
            TvPOS.SaveData(CurrentGuide, "AND POS.PosUsGroup='" + CurrentGuide + "'");
            TvTransactions.SaveData(CurrentGuide);
            TvReports.SaveData(CurrentGuide);
            TvPrices.SaveData(CurrentGuide);
            TvAdmins.SaveData(CurrentGuide);
            SaveCustomCardsLv();
            TvSCards.SaveData(CurrentGuide);
            SaveTvAth(CurrentGuide);

            if (ChkUser.Checked) SaveUser();
            DatabaseValues.GroupOperations.PrepareGroup(CurrentGuide, 0);
        }
        /// <summary>
        /// When the group already has a user, only the first returned user is renamed to TxName,
        /// with quotes doubled; otherwise a new user is created.
        /// </summary>
        void SaveUser()
        {
            TBReader Reader = DatabaseValues.UsersOfGroup(CurrentGuide);
            if (Reader.Read())
            {
                DataFunctions.ExcuteThis("Update Users SET UsName='" + TxName.Text.Replace("'", "''") + "' Where UsGuide='" + Reader.GetString("UsGuide") + "'");
            }
            else
            {
                // UsCreatedDate is read back after the insert because the insert does not supply
                // it. SecPass is its OLE date text followed by the guid; for example, 45000.5
                // gives "45000.5" plus the guid.
                string UsID = Guid.NewGuid().ToString();
                SpFun.InsertValues("Users", "UsGuide,UsName", "'" + UsID + "','" + TxName.Text.Replace("'", "''") + "'");
                DataTable DtCD = SpFun.GetTable("Select UsCreatedDate From Users Where UsGuide='" + UsID + "'", DataAccessingType.SqlClient);
                string SecPass = Convert.ToDateTime(DtCD.Rows[0]["UsCreatedDate"]).ToOADate().ToString() + UsID;
                DataFunctions.ExcuteThis("UPDATE Users SET UsPassword='" + SpFun.GetPass("", SecPass) + "' Where UsGuide='" + UsID + "'");
                UpdateGruop(UsID, Convert.ToDateTime(SpFun.GetObject("Select UsCreatedDate From Users Where UsGuide='" + UsID + "'", DataAccessingType.SqlClient)).ToOADate().ToString());
            }
        }

        /// <summary>
        /// Stores the new user's guid on the group, then a "group-user-code" string whose code
        /// comes from EnCoding.GroupCoding.
        /// </summary>
        void UpdateGruop(string UsID, string USBd)
        {
            DataFunctions.ExcuteThis("UPDATE UsersGroup SET MoneyUsGuide='" + UsID + "' WHERE _Guid='" + CurrentGuide + "'");
            DataFunctions.ExcuteThis("UPDATE UsersGroup SET MoneyUsNumber ='" + CurrentGuide + "-" + UsID + "-" + EnCoding.GroupCoding(CurrentGuide, UsID, USBd) + "' WHERE _Guid='" + CurrentGuide + "'");
        }

        /// <summary>
        /// Options and grids are built before any record loads, since loading checks nodes that
        /// must already exist.
        /// </summary>
        private void FrmUsersGroupsAdministrationSp_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadOptions();
            LoadGrids();
        }

        private void FrmUsersGroupsAdministration_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseProperties.ClearProperties();
        }

        private void ChkSeparateGroup_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ChkUser_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clearing the cache makes LoadedCommandValue return false-like values for the new record.
        /// </summary>
        private void FrmUsersGroupsAdministration_DataRecordNew(object sender, EventArgs e)
        {

            ChkSeparateGroup.Visible = ChkUser.Visible = true;

            LoadedTable.Clear();
            UnLockHide();
        }

        private void SrhMainGroup_ValueChanged(object sender, EventArgs e)
        {
            SetGroupNumber();
        }

        /// <summary>
        /// The number field shows when no main group is chosen or the group is separate; otherwise
        /// it is hidden and reset to 0.
        /// </summary>
        void SetGroupNumber()
        {
            if (SrhMainGroup.IsEmpty || ChkSeparateGroup.Checked)
            {
                xtrDataNumber1.Visible = true;
            }
            else
            {
                xtrDataNumber1.Visible = false;
                xtrDataNumber1.Value = 0;
            }

        }

        /// <summary>
        /// A global SeparateGroup setting forces every saved group to be separate.
        /// </summary>
        private void FrmUsersGroupsAdministration_BeforeDataSave(object sender, CancelEventArgs e)
        {
            if (Database.UserProperties.Group.SeparateGroup) ChkSeparateGroup.Checked = true;
        }

        /// <summary>
        /// Keeps a dependency between two nodes: checking "1892626561" also checks "18926265", and
        /// unchecking "18926265" also unchecks "1892626561".
        /// </summary>
        private void TvOptn_AfterCheck(object sender, TreeViewEventArgs e)
        {
            switch (e.Node.Name)
            {
                case "1892626561":
                    if (e.Node.Checked) e.Node.TreeView.Nodes.Find("18926265", true)[0].Checked = true;
                    break;
                case "18926265":
                    if (!e.Node.Checked) e.Node.TreeView.Nodes.Find("1892626561", true)[0].Checked = false;
                    break;
            }
        }

        /// <summary>
        /// A separate group has its five linked search fields cleared before insert; each control
        /// is cast to XtrSearchData by the loop.
        /// </summary>
        private void FrmUsersGroupsAdministration_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            if (ChkSeparateGroup.Checked)
            {
                foreach (XtrSearchData Cnt in new Control[] { SrhSPCost, SrhSPProject, SrhSPBranch, SrhSPStore, SrhSPCashAc })
                    Cnt.Value = "";
            }
        }
    }
}
