/*
 * Builds a report that runs one SQL statement and turns its rows into a pivoted grid: one row per
 * distinct ImID value and one column per distinct FdID value, with each cell holding that record's
 * Total. LocalLoad, run on FormReady, registers the document fields, the group-by choices and the
 * grid's context menu. When a load starts, RpOutOfStockPeriod_ReportWillBeLoad clears the previous
 * group columns, builds the query from GetStatement, GetBalanceFields, GetField and GetCondition,
 * and opens a reader. It then starts a timer whose ticks pass the rows to SetValue in batches. The
 * reader, the timer and the two lookup lists are shared by these handlers, and closing the form
 * stops the timer.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.Inherits;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Reports
{
    public partial class RpOutOfStockPeriod : FinalReport
    {
        /// <summary>
        /// The open result of the current load; the timer ticks and SetValue read from it, and each
        /// new load replaces it.
        /// </summary>
        TBReader DbRd;
        /// <summary>
        /// Created on the first load that returns rows, then reused; it is stopped before each new
        /// load and when the form closes.
        /// </summary>
        System.Windows.Forms.Timer nTmr;
        /// <summary>
        /// Lowercased FdID values that already have a grid column, so each one is added only once.
        /// </summary>
        List<string> LoadedKeys;
        /// <summary>
        /// Lowercased ImID values in the order their grid rows were added. SetValue uses a value's
        /// position here as its grid row index, so this list must grow in step with eTv.Details
        /// rows.
        /// </summary>
        List<string> LoadedRows;

        public RpOutOfStockPeriod()
        {
            InitializeComponent();
            DbRd = null;
            nTmr = null;
            LoadedKeys = null;
            LoadedRows = null;
        }
        private void RpOutOfStockPeriod_FormReady(object sender, EventArgs e)
        {
            LocalLoad();
        }
        public void LocalLoad()
        {
            // The four document columns added here are the ones the column-clearing loop in
            // ReportWillBeLoad keeps, and SetValue fills them by these names.
            AddField("DocID", "DocID", true);
            AddField("DocDate", "DocDate", true);
            AddField("SourceType", "Source", false);
            AddField("InitialBalance", "InitialBalance", true);
            // Only the item grouping starts checked. If the user clears every choice,
            // ReportWillBeLoad shows a tip and loads nothing.
            ChkOptions.AddChoice("GrpBy_Items", true, Term("GroupBy") + " (" + Term("Item") + ")");
            ChkOptions.AddChoice("GrpBy_ItemsGroups", false, Term("GroupBy") + " (" + Term("ItemGroup") + ")");
            ChkOptions.AddChoice("GrpBy_Stores", false, Term("GroupBy") + " (" + Term("Store") + ")");
            ChkOptions.AddChoice("GrpBy_CostCenters", false, Term("GroupBy") + " (" + Term("CostCenter") + ")");
            ChkOptions.AddChoice("GrpBy_Category1", false, Term("GroupBy") + " (" + Term("Category1") + ")");
            ChkOptions.AddChoice("GrpBy_Category2", false, Term("GroupBy") + " (" + Term("Category2") + ")");
            ChkOptions.AddChoice("GrpBy_Category3", false, Term("GroupBy") + " (" + Term("Category3") + ")");
            ChkOptions.AddChoice("GrpBy_Category4", false, Term("GroupBy") + " (" + Term("Category4") + ")");
            ChkOptions.AddChoice("GrpBy_Category5", false, Term("GroupBy") + " (" + Term("Category5") + ")");
            // The currency picker, its button and the rate box are removed from their parents, so
            // this report offers no currency conversion.
            SrhCurrency.Parent.Controls.Remove(SrhCurrency.mBt);
            SrhCurrency.Parent.Controls.Remove(SrhCurrency);
            NmbRate.Parent.Controls.Remove(NmbRate);

            // Both menu items act on the row under the current cell, through GetItemGuide.
            eTv.Details.AddMenuItem("ItemCard", Term("ViewItemCard")).Click += new EventHandler(RpOutOfStockPeriod_ItemCard_Click);
            eTv.Details.AddMenuItem("ItemActivity", Term("ItemActivity")).Click += new EventHandler(RpOutOfStockPeriod_ItemActivity_Click);
        }
        private string GetItemGuide()
        {
            // With no current cell the result is empty, and both menu handlers then return without
            // running a command.
            if (eTv.Details.CurCell == null)
                return "";
            // Row keys are the lowercased ImID values set by SetValue.
            return eTv.Details.CurCell.RowKey;
        }

        private void RpOutOfStockPeriod_ItemActivity_Click(object sender, EventArgs e)
        {
            string Guide = GetItemGuide();
            if (SpFun.NoText(Guide))
                return;
            DatabaseVoids.RunCommand("Activity", 0, Guide, "");
        }

        private void RpOutOfStockPeriod_ItemCard_Click(object sender, EventArgs e)
        {
            string Guide = GetItemGuide();
            if (SpFun.NoText(Guide))
                return;
            DatabaseVoids.RunCommand(ICardType.Items, Guide);
        }

        private string GetStatement()
        {
            string Sql = "";
            // Three selects joined with Union All, sorted by output columns 2, then 3, then 1.
            // Only the filters of GetCondition(1) apply here: group, item and store.
            Sql = "Select " + GetBalanceFields(1) + " From " + GetCondition(1)
            + " Union All Select " + GetField(0) + " Union All Select " + GetField(1) + " Order By 2,3,1";

            return Sql;
        }
        private string GetField(int _Tp)
        {
            string Field = "";
            string Txt = "";
            // Keys are checked in this fixed order, and the method returns at the first checked
            // one. At most one grouping feeds the result, and it is empty when none is checked.
            foreach (string Key in new string[] { "GrpBy_Items", "GrpBy_ItemsGroups",
                "GrpBy_Stores", "GrpBy_CostCenters",
                "GrpBy_Category1", "GrpBy_Category2", "GrpBy_Category3", "GrpBy_Category4",
                "GrpBy_Category5"})
            {
                if (this[Key])
                {
                    if (!SpFun.NoText(Field))
                        Field += ",";

                    // Drops the six-character "GrpBy_" prefix, so "GrpBy_Stores" becomes "Stores".
                    Txt = Key.Substring(6);
                    switch (_Tp)
                    {
                        case 0:
                            switch (Txt.ToLowerInvariant())
                            {
                                case "itemsgroups":
                                    Txt = "'{0}' As CodeName";
                                    break;
                                case "category1":
                                case "category2":
                                case "category3":
                                case "category4":
                                case "category5":
                                    Txt = Txt.Substring(0, 3) + "Group" + SpFun.RightChars(Txt, 2);
                                    break;
                                default:
                                    // For example, "Stores" becomes "StoresGroup", which gives
                                    // "IG.StoresGroupCodeName As Code,'' As Name".
                                    Txt += "Group"; break;
                            }
                            Field = Field + "IG." + Txt + "CodeName As Code,'' As Name";
                            break;
                        case 1:
                            switch (Txt.ToLowerInvariant())
                            {
                                case "items":
                                    Field += "A.ItemGuide";
                                    break;
                                default:
                                    // For example, "CostCenters" gives "A.CostCentersGuide As
                                    // GroupBy,'' As Guide".
                                    Field += "A." + Txt + "Guide";
                                    break;
                            }

                            Field = Field + " As GroupBy,'' As Guide";
                            break;
                    }

                    return Field;
                }
            }

            return Field;
        }
        private string GetBalanceFields(int Tp)
        {
            string Fields = "";
            string Txt = "";

            // With Tp 1, each of the nine keys adds one column: its own expression if checked, or
            // an empty GroupBy otherwise. With only Items checked, the result is "A.ItemGuide As
            // GroupBy" followed by eight ",'' As GroupBy". Tp 2 adds nothing, so it returns "".
            foreach (string Key in new string[] { "GrpBy_Items", "GrpBy_ItemsGroups",
                "GrpBy_Stores", "GrpBy_CostCenters",
                "GrpBy_Category1", "GrpBy_Category2", "GrpBy_Category3", "GrpBy_Category4",
                "GrpBy_Category5" })
                if (this[Key])
                {
                    Txt = Key.Substring(6);
                    switch (Tp)
                    {
                        case 1:
                            switch (Txt)
                            {
                                case "Items":
                                    Fields += ",A.ItemGuide As GroupBy";
                                    break;
                                case "ItemsGroups":
                                    Fields += ",A.GroupGuide As GroupBy";
                                    break;
                                case "Stores":
                                case "CostCenters":
                                    Fields += ",A." + Txt;
                                    break;
                                default:
                                    Fields += ",A." + Txt;
                                    break;
                            }
                            break;
                        case 2:
                            break;
                    }
                }
                else if (Tp == 1)
                    Fields += ",'' As GroupBy";

            // Each piece starts with a comma, so only the leading one is trimmed.
            return Fields.TrimStart(',');
        }
        private string GetCondition(int ForType)
        {
            // Each filter starts with " And ", so callers append the result after an existing
            // condition. No filters set gives "".
            string Condition = "";

            if (!SrhGroup.IsEmpty)
                Condition += " And " + DatabaseValues.GroupCondition(SrhGroup.Value, "A.ItemGuide") + " ";

            // Single quotes in the item value are doubled before it is placed between quotes.
            if (!SrhItem.IsEmpty)
                Condition += " And A.ItemGuide = '" + SrhItem.Value.Replace("'", "''") + "' ";

            if (!SrhStore.IsEmpty)
                Condition += " And " + DatabaseValues.StoreCondition(SrhStore.Value, "A.StoreGuide") + " ";

            string GuideHelp = "";
            switch (ForType)
            {
                // Only ForType 2 adds the source, date, user group, cost center, project and
                // branch filters. Other values use only the three filters above.
                case 2:
                    GuideHelp = GetSourceCondition("A.SourceType");
                    if (!SpFun.NoText(GuideHelp))
                        Condition += " And " + GuideHelp + " ";

                    GuideHelp = GetDateCondition("A.DocDate");
                    if (!SpFun.NoText(GuideHelp))
                        Condition += " And " + GuideHelp + " ";

                    if (!SrhUserGroup.IsEmpty)
                        Condition += " And A.UserGroup = " + SrhUserGroup.Value.Replace("'", "''") + " ";
                    if (!SrhCost.IsEmpty)
                        Condition += " And " + DatabaseValues.CostCenterCondition(SrhCost.Value, "A.CostGuide") + " ";
                    if (!SrhProject.IsEmpty)
                        Condition += " And " + DatabaseValues.ProjectsCondition(SrhProject.Value, "A.ProjectGuide") + " ";
                    if (!SrhBranch.IsEmpty)
                        Condition += " And " + DatabaseValues.BranchsCondition(SrhBranch.Value, "A.BranchGuide") + " ";
                    break;
            }
            return Condition;
        }
        private void RpOutOfStockPeriod_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Nothing is queried when no grouping is checked. The options tab is expanded so the
            // tip is visible.
            if (ChkOptions.CheckedItems.Count == 0)
            {
                TbOptions.IsExpand = true;
                ShowTip(ChkOptions, Term("NoGroupSelected"));
                return;
            }

            // Stops a timer still reading the previous result, so it does not add rows while the
            // lists and columns are reset.
            if (nTmr != null)
                nTmr.Stop();

            if (LoadedKeys == null)
                LoadedKeys = new List<string>();
            if (LoadedRows == null)
                LoadedRows = new List<string>();

            // Clearing both lists makes SetValue add fresh columns and rows for this load.
            LoadedKeys.Clear();
            LoadedRows.Clear();

            // Walks backwards so that RemoveAt does not shift columns not yet visited. Index 0 is
            // never removed, and the four key columns and the document columns are kept. Group columns from the previous
            // run are dropped.
            for (int i = eTv.Details.Cols.Count - 1; i > 0; i--)
            {
                switch (eTv.Details.Cols[i].Key.ToLowerInvariant())
                {
                    case "itemguide":
                    case "unitguide":
                    case "groupby":
                    case "guide":
                    case "docid":
                    case "docdate":
                    case "sourcetype":
                    case "initialbalance":
                        break;
                    default:
                        eTv.Details.Cols.RemoveAt(i);
                        break;
                }
            }

            DbRd = SpFun.ThreadGetTbReader(GetStatement());
            // With no reader or no rows, the progress bar and timer are left as they are and no
            // rows are added.
            if (DbRd == null || DbRd.Count < 1)
                return;

            Prg.Visible = true;
            Prg.Value = 0;
            Prg.Maximum = DbRd.Count;

            if (nTmr == null)
            {
                nTmr = new Timer();
                nTmr.Tick += new EventHandler(nTmr_Tick);
                // A 50 ms interval at 20 rows per tick keeps the UI responsive while rows load.
                nTmr.Interval = 50;
            }
            nTmr.Start();
        }
        private void SetValue(string FdID, string FdTx, string ImID)
        {
            int Row = 0;
            // The first time an FdID appears, a column is added whose key is the FdID and whose
            // caption is the FdTx of that record.
            if (LoadedKeys.IndexOf(FdID) < 0)
            {
                LoadedKeys.Add(FdID);
                eTv.Details.Cols.Add(FdID, FdTx);
            }

            Row = LoadedRows.IndexOf(ImID);
            // The first record for an ImID creates its row and fills the document columns from
            // that record. Later records with the same ImID change only their own FdID cell.
            if (Row < 0)
            {
                Row = eTv.Details.Rows.Add().Index;
                LoadedRows.Add(ImID);
                eTv.Details.Rows[Row].Key = ImID;
                eTv.Details.Cells[Row, "DocID"].Value = DbRd["DocID"];
                eTv.Details.Cells[Row, "DocDate"].Value = DbRd["DocDate"];
                eTv.Details.Cells[Row, "SourceType"].Value = DbRd["SourceType"];
                eTv.Details.Cells[Row, "InitialBalance"].Value = DbRd["InitialBalance"];
            }
            // A later record with the same ImID and FdID overwrites the earlier Total.
            eTv.Details.Cells[Row, FdID].Value = DbRd["Total"];
        }

        void nTmr_Tick(object sender, EventArgs e)
        {
            int i = 0;
            while (i < 20 && DbRd.Read())
            {
                // All three values are lowercased, so keys that differ only in case share one
                // column or row, and column captions show in lower case.
                SetValue(DbRd.GetString("FdID").ToLowerInvariant(),
                    DbRd.GetString("FdTx").ToLowerInvariant(),
                    DbRd.GetString("ImID").ToLowerInvariant());
                i++;
            }
            // Fewer than 20 rows means the reader ran out. If the count is an exact multiple of
            // 20, one more tick reads nothing and then stops.
            if (i < 20)
            {
                nTmr.Stop();
            }
            Prg.Value = DbRd.CurrentRowIndex;
        }

        private void RpOutOfStockPeriod_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the ticks so no rows are read into the grid after the form has closed.
            if (nTmr != null)
            {
                nTmr.Stop();
            }
        }
    }
}
