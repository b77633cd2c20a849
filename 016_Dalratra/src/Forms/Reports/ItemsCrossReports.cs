/*
 * Builds a cross-tab report in the eTv.Details grid: one row per row key from the query, and for
 * each group value a block of columns whose headers and formats come from FieldsToAdd (quantity,
 * value and short-date formats by default). The pressed choice of the BtType dropdown decides,
 * through CurReportType, which SQL statement runs, which reader columns give the group id
 * (FieldID) and its header (TitleField), and which extra row-header columns are added.
 * PrepareConsts must run before each load because it clears the grid, trims columns back to the
 * title column and rebuilds the shared lists. ReLoadReport then runs the query and a timer feeds
 * one result row per tick into the grid. After the last row, two further ticks optionally add a
 * totals block (LoadTotals) and a tree arrangement (LoadTreeView), and a third stops the timer.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Xtra.Enums;
using Dalratra.Controls.Ribbon;
using Xtra.Reports;
using EvteRio.Windows.iGridLib;
using System.Drawing;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    public partial class ItemsCrossReports : Dalratra.Forms.Inherits.FinalReport
    {
        bool WithExtraFields;
        /// <summary>
        /// Dropdown choices created in LocalLoad; CurReportType reads their Pressed state to pick
        /// the report type.
        /// </summary>
        ObdavoToggleButton BtItemsByAgents;
        ObdavoToggleButton BtAgentsByItems;
        ObdavoToggleButton BtItemsByStores;
        ObdavoToggleButton BtItemsByCostCenters;
        ObdavoToggleButton BtItemsByProjects;
        ObdavoToggleButton BtItemsByBranches;
        ObdavoToggleButton BtGroupByAgents;
        ObdavoToggleButton BtItemsByMonths;
        ObdavoToggleButton BtGroupsByMonths;
        ObdavoToggleButton BtGroupsByStore;
        ObdavoToggleButton BtGroupsByCostCenters;
        ObdavoToggleButton BtGroupsByProjects;
        ObdavoToggleButton BtGroupsByBranches;
        ObdavoToggleButton BtAgentsByBillsTypes;
        /// <summary>
        /// Set by PrepareConsts to "#" or "@" from the state of one ChkOptions choice.
        /// </summary>
        string SrcQry;
        /// <summary>
        /// Query result for the current load; Tmr_Tick advances it by one row on each tick.
        /// </summary>
        TBReader ReportRd;
        /// <summary>
        /// Created once, on the first StartTimer call, and reused by later loads.
        /// </summary>
        System.Windows.Forms.Timer Tmr;
        /// <summary>
        /// Translated text written into the title column when a result row's title is null.
        /// </summary>
        string NoneTerm;
        /// <summary>
        /// Stage after the reader is exhausted: 0 runs the totals step, 1 the tree step, anything
        /// higher stops the timer.
        /// </summary>
        int CurStep;
        /// <summary>
        /// Form caption captured before the first report choice overwrites it, so CurReportText can
        /// fall back to it.
        /// </summary>
        string OldText;
        /// <summary>
        /// Reader column whose value becomes the spanning header over a group's column block;
        /// SetValue writes it only if the reader has this column.
        /// </summary>
        string TitleField;
        /// <summary>
        /// Reader column whose value is the group id for each result row, and so the prefix of that
        /// row's column keys.
        /// </summary>
        string FieldID;
        /// <summary>
        /// Per-group column definitions: Value1 is the column key suffix, Value2 the header text,
        /// Value3 the display format and Value4 the reader column whose value fills the cell.
        /// </summary>
        List<FourStringsValues> FieldsToAdd;
        /// <summary>
        /// Reader column names copied as they are into the same-named grid columns, filled by
        /// AddRowsHeaders.
        /// </summary>
        List<string> RowsToAdd;
        /// <summary>
        /// Group ids that received a column block, in first-seen order; LoadTotals and LoadTreeView
        /// loop over it to find the cells to sum.
        /// </summary>
        List<string> LoadedFields;
        /// <summary>
        /// When false, SetValue writes cells without registering their group in LoadedFields;
        /// LoadTotals turns it off while it writes its totals group.
        /// </summary>
        bool AutoAddToFields;

        /// <summary>
        /// Fields get their start values before InitializeComponent, which wires the FormReady and
        /// load handlers that read them later.
        /// </summary>
        public ItemsCrossReports()
        {
            WithExtraFields = false;
            SrcQry = "";
            ReportRd = null;
            Tmr = null;
            NoneTerm = "";
            CurStep = 0;
            OldText = "";
            TitleField = "";
            FieldID = "";
            FieldsToAdd = null;
            RowsToAdd = null;
            LoadedFields = null;
            AutoAddToFields = true;
            InitializeComponent();
        }

        /// <summary>
        /// PrepareConsts looks up the title column by key, so LocalLoad must have added that column
        /// first.
        /// </summary>
        private void ItemsCrossReports_FormReady(object sender, EventArgs e)
        {
            LocalLoad();
            PrepareConsts();
            // Subscribed after the columns are prepared, so column visibility only follows user
            // changes made once the form is ready.
            ChkFields.ItemChecked += ChkFields_ItemChecked;
        }

        /// <summary>
        /// Grid column keys have the form "group.field", so matching on the ending shows or hides
        /// that field in every group's block at once.
        /// </summary>
        private void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Both sides are lowercased, so a checked item finds its columns even when the item
            // name and column key differ only in case.
            string MyKey = e.Item.Name.ToLowerInvariant();
            foreach (iGCol Cl in eTv.Details.Cols)
                if (Cl.Key.ToLowerInvariant().EndsWith("." + MyKey))
                    Cl.Visible = e.Item.Checked;
        }

        /// <summary>
        /// Sets up the fixed parts of the form: the title column with a second header row, the
        /// ChkOptions choices and the report-type choices of BtType.
        /// </summary>
        void LocalLoad()
        {
            // The title column is the anchor from which PrepareConsts later removes every column
            // to its right.
            AddField("UzEw6JpvlUuo2h5rDEl8Bw", true);
            // A second header row is added so that each group's block can show a spanning caption
            // in row 1 over the field captions in row 0.
            eTv.Details.Header.Rows.Add();
            // The title column header spans both header rows, since it has no group caption above
            // it.
            eTv.Details.Header.Cells[0, "UzEw6JpvlUuo2h5rDEl8Bw"].SpanRows = 2;
            eTv.Details.Header.Cells[0, "UzEw6JpvlUuo2h5rDEl8Bw"].TextAlign = iGContentAlignment.MiddleCenter;
            eTv.Details.Header.Cells[1, "UzEw6JpvlUuo2h5rDEl8Bw"].TextAlign = iGContentAlignment.MiddleCenter;
            // Three of these option keys are read back elsewhere: one decides SrcQry in
            // PrepareConsts, and two decide in Tmr_Tick whether totals and the tree view are
            // built.
            ChkOptions.AddChoice("bDjp7rKf8EWYGEA-iOzGHQ", Translator.Term("y07LS8mMhU-_iHjDRYoiWw"), true);
            ChkOptions.AddChoice("jQjBPcsUtEGfTMSQojog7Q", Translator.Term("_J9CxDPaOEWtGcK4swPq0g"), false);
            ChkOptions.AddChoice("k1ijI1ZPB0eZdr9lVRbXdw", "3.1", false);
            ChkOptions.AddChoice("NYNtvF355UyXA450KVMt6Q", "5.1", false);
            ChkOptions.AddChoice("OKyoBC8ZAEuay87wlhngqw", "6.1",false);
            // Each choice's Click handler only calls PrepareConsts, which resets the grid and
            // reads CurReportType; the query itself runs only on the next report load.
            BtAgentsByItems = BtType.AddChoice("IENQYK2_JE2adFA1f38Cow", Term("McSM5EZV30S4nUkqZDwztg"));
            BtAgentsByItems.Click += BtItemsByAgents_Click;
            BtGroupByAgents=BtType.AddChoice("c-HWa0Et4E6fmVomr9cpEw", Term("57ETjiexKkq-O34csY-CIw"));
            BtGroupByAgents.Click += BtGroupByAgents_Click;
            BtItemsByAgents = BtType.AddChoice("0kHU8aVllk2wB-5EJOYOcA", Term("NPGrSt4Awk-fOxKTjmCihw"));
            BtItemsByAgents.Click += BtItemsByAgents_Click;
            BtItemsByStores = BtType.AddChoice("RCjYHgDghEGKayk0VWhb3Q", Term("U0S0j4loA0-v-4zGKrgyLg"));
            BtItemsByStores.Click += BtItemsByStores_Click;
            BtItemsByCostCenters = BtType.AddChoice("GD2rSNnZ4kqbmL1qfD_oLg", Term("j9738p2rX0CYbOJytYvumg"));
            BtItemsByCostCenters.Click += BtItemsByCostCenters_Click;
            BtItemsByProjects = BtType.AddChoice("At-Wy-Q1z0Go7bixkNjmVw", Term("lp9jan2s7EScOyNaPIwVsA"));
            BtItemsByProjects.Click += BtItemsByProjects_Click;
            BtItemsByBranches = BtType.AddChoice("N0_k8DP8i0S40J9pfnuwjQ", Term("Z8sZndUJ9kWiX0TYB13oig"));
            BtItemsByBranches.Click += BtItemsByBranches_Click;
            BtItemsByMonths = BtType.AddChoice("5TD8erUhOUKzdyAcJp5FnA", Term("qcgMrllJaUeVeU7dCVa7gQ"));
            BtItemsByMonths.Click += BtItemsByMonths_Click;
            BtGroupsByMonths = BtType.AddChoice("MnvlWCR3OU22CN1La0cTzw", Term("bsMKX2UuYUqy0WF6QlhwLQ"));
            BtGroupsByMonths.Click += BtGroupsByMonths_Click;
            BtGroupsByStore = BtType.AddChoice("5JyAXT36YECIsvuV9sIBZg", Term("xw8-FHf73kS6iJ1j7_EhmA"));
            BtGroupsByStore.Click += BtGroupsByStore_Click;
            BtGroupsByCostCenters = BtType.AddChoice("w8BF2d43_UOYXF--YXOm5w", Term("Ru4Qlz-04kmWmHZHYBzVCg"));
            BtGroupsByCostCenters.Click += BtGroupsByCostCenters_Click;
            BtGroupsByProjects = BtType.AddChoice("5M8Q0mP7MU-gYWAp-1FWoQ", Term("VWXFbQxEZEurMiGQ_4KBeA"));
            BtGroupsByProjects.Click += BtGroupsByProjects_Click;
            BtGroupsByBranches = BtType.AddChoice("nNbktqR5NkS155fj_SMG9g", Term("b9OmXe-oCUOAXu6q2lTXlQ"));
            BtGroupsByBranches.Click += BtGroupsByBranches_Click;
            BtAgentsByBillsTypes= BtType.AddChoice("IkAVFHwTL06WsoBwVLtorA", Term("Gdeb7sQhekmU4rg5hvvklA"));
            BtAgentsByBillsTypes.Click += BtAgentsByBillsTypes_Click;
        }

        /// <summary>
        /// Every choice handler in this group only rebuilds the layout for the newly pressed type;
        /// none of them reloads data.
        /// </summary>
        private void BtAgentsByBillsTypes_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtGroupsByBranches_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtGroupsByProjects_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtGroupsByCostCenters_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtGroupsByStore_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtGroupsByMonths_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtItemsByMonths_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtGroupByAgents_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtItemsByBranches_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtItemsByProjects_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtItemsByCostCenters_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtItemsByStores_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        private void BtItemsByAgents_Click(object sender, EventArgs e)
        {
            PrepareConsts();
        }

        /// <summary>
        /// Maps the pressed dropdown choice to a report number used by ReLoadReport, PrepareConsts
        /// and RowsDataType.
        /// </summary>
        int CurReportType
        {
            get
            {
                // The checks run in a fixed order, so if several choices were pressed the lowest
                // number wins; BtItemsByAgents is not tested and falls through to 0, which selects
                // the default statement.
                if (BtAgentsByItems.Pressed)
                    return 1;
                else if (BtItemsByStores.Pressed)
                    return 2;
                else if (BtItemsByCostCenters.Pressed)
                    return 3;
                else if (BtItemsByProjects.Pressed)
                    return 4;
                else if (BtItemsByBranches.Pressed)
                    return 5;
                else if (BtGroupByAgents.Pressed)
                    return 6;
                else if (BtItemsByMonths.Pressed)
                    return 7;
                else if (BtGroupsByMonths.Pressed)
                    return 8;
                else if (BtGroupsByStore.Pressed)
                    return 9;
                else if (BtGroupsByCostCenters.Pressed)
                    return 10;
                else if (BtGroupsByProjects.Pressed)
                    return 11;
                else if (BtGroupsByBranches.Pressed)
                    return 12;
                else if (BtAgentsByBillsTypes.Pressed)
                    return 13;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Runs the whole load each time the base report asks to load; the cancel argument is left
        /// untouched.
        /// </summary>
        private void ItemsCrossReports_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            ReLoadReport();
        }

        /// <summary>
        /// Resets the layout, runs the statement for the current report type and starts the timed
        /// fill.
        /// </summary>
        void ReLoadReport()
        {
            // Must come first: it stops any running timer and clears rows and group columns, so a
            // new load never mixes with an old one.
            PrepareConsts();
            // The temporary table is emptied before each load.
            DataFunctions.ExcuteThis("DELETE FROM [TEMP_Tbl]");

            string Qry = "";
            // Type 0 and any unknown number take the default branch.
            switch (CurReportType)
            {
                case 1:
                    Qry = GetAgentsByItemsStatement();
                    break;
                case 2:
                    Qry = GetItemsByStoresStatement();
                    break;
                case 3:
                    Qry = GetItemsByCostCentersStatement();
                    break;                
                case 4:
                    Qry = GetItemsByProjectsStatement();
                    break;                
                case 5:
                    Qry = GetItemsByBranchesStatement();
                    break;
                case 6:
                    Qry = GetAgentsByGroupsStatement();
                    break;
                case 7:
                    Qry = GetItemsByMonthsStatement();
                    break;
                case 8:
                    Qry = GetGroupsByMonthesStatement();
                    break;
                case 9:
                    Qry = GetGroupsByStoresStatement();
                    break;
                case 10:
                    Qry = GetGroupsByCostsCentersStatement();
                    break;
                case 11:
                    Qry = GetGroupsByProjectsStatement();
                    break;
                case 12:
                    Qry = GetGroupsByBranchsStatement();
                    break;
                case 13:
                    Qry = GetAgentsByBillsTypesStatement();
                    break;
                default:
                    Qry = GetItemsByAgentsStatement();
                    break;
            }

            // The whole result is read here; the timer only walks through rows already held by the
            // reader.
            ReportRd = SpFun.GetTBReader(Qry, Dalratra.DataAccessingType.Result);
            // With no rows the timer is not started, so the grid stays as PrepareConsts left it:
            // cleared, with no group columns.
            if (ReportRd.Count > 0) StartTimer();
        }

        /// <summary>
        /// Prepares the progress bar and state for a new timed fill and starts the timer.
        /// </summary>
        void StartTimer()
        {
            // Looked up once per load rather than on every tick.
            NoneTerm = Term("kbeIX02kPUWQ1YnQxH0sYA");
            // One progress step per result row; Tmr_Tick adds one per row it reads.
            Prg.Maximum = ReportRd.Count;
            Prg.Value = 0;
            Prg.Visible = true;
            CurStep = 0;
            // Creating the timer only once keeps Tmr_Tick subscribed a single time; a second
            // subscription would make each tick read two rows.
            if (Tmr == null)
            {
                Tmr = new System.Windows.Forms.Timer();
                Tmr.Interval = 10;
                Tmr.Tick += Tmr_Tick;
            }
            // Cleared here because group ids from the previous load must not appear in the totals
            // or tree sums.
            if (LoadedFields == null)
                LoadedFields = new List<string>();
            else
                LoadedFields.Clear();
            // A Windows Forms timer ticks on the UI thread, so each tick can touch the grid
            // directly while the form stays responsive between rows.
            Tmr.Start();
        }

        /// <summary>
        /// Called every 10 ms; reads at most one result row per call, then finishes in three more
        /// calls once the reader is exhausted.
        /// </summary>
        void Tmr_Tick(object sender, EventArgs e)
        {
            // The row key comes from the same reader column for the title, the row-header columns
            // and the field cells, so they all land in one grid row.
            if (ReportRd.Read())
            {
                // A null title is shown as NoneTerm.
                SetValue(ReportRd.GetString("wmEf6X4uREalqRUp4RjnMg"), "UzEw6JpvlUuo2h5rDEl8Bw",
                    SpFun.IsNull(ReportRd["UzEw6JpvlUuo2h5rDEl8Bw"], NoneTerm));
                // Row-header columns are keyed by the reader column name, so each value goes to
                // the column of the same name.
                foreach (string Rw in RowsToAdd)
                    SetValue(ReportRd.GetString("wmEf6X4uREalqRUp4RjnMg"), Rw,
                    ReportRd[Rw]);
                // One call per field definition: the first call for a new group id creates that
                // group's whole block, and the rest only write their cell.
                foreach (FourStringsValues Fw in FieldsToAdd)
                {
                    // The same fallback key that the three-argument SetValue substitutes for an
                    // empty row key is passed here, so field cells stay in the same row as the
                    // title.
                    string Rid = SpFun.IsEmpty(ReportRd.GetString("wmEf6X4uREalqRUp4RjnMg"), "faD0_LBwuEiRMYbb3iqqQA");
                    SetValue(Rid, Fw.Value1,
                    ReportRd.GetString(FieldID), ReportRd[Fw.Value4], ReportRd);
                }
                // One step per row read.
                Prg.Value++;
            }
            else
            {
                // Data is exhausted; the next calls run the post-processing steps, one per tick.
                if(CurStep == 0)
                {
                    // The totals block is built only when the option under this key is on; CurStep
                    // advances either way.
                    if (this["OKyoBC8ZAEuay87wlhngqw"])
                        LoadTotals();
                    CurStep++;
                }
                else if (CurStep == 1)
                {
                    // Runs after totals, so a totals group already registered in LoadedFields is
                    // rolled up the tree along with the others.
                    if (this["NYNtvF355UyXA450KVMt6Q"])
                        LoadTreeView();
                    CurStep++;
                }
                else
                {
                    // Final stage: the timer stops until StartTimer runs again.
                    Tmr.Stop();
                    Prg.Visible = false;
                }
            }
        }

        /// <summary>
        /// Adds a totals block: for each grid row it sums quantity and value across every loaded
        /// group and keeps the latest date, then writes the results under a separate group id.
        /// </summary>
        void LoadTotals()
        {
            // An in-memory reader holds one totals row per grid row, so SetValue can read the
            // header column from it as from a query result.
            TBReader Rd = new TBReader();
            Rd.Columns.Add("wmEf6X4uREalqRUp4RjnMg");
            Rd.Columns.Add("HHk_XxYJ0kOVPWeQasArLQ");
            Rd.Columns.Add("Wx8mIzVfhUSmgIidTmUXjw");
            Rd.Columns.Add("fQ_ERtjDmkymcaT-0-qVCg");
            Rd.Columns.Add("FlT4ffFfRkmUD6uirq5-8A");
            // This text is stored in the column that TitleField names for most report types, so it
            // becomes the spanning header of the totals block.
            String EmptyKey = Term("hbH6vmyvUUWQe3PvO7D-tA");
            // Each grid row, including the fallback row, gives one totals row.
            foreach (iGRow R in eTv.Details.Rows)
            {
                DataRow NewR = Rd.NewRow();
                // Example: with groups S1 and S2 holding quantities 2 and 3, the totals row gets
                // 0+2 = 2 and then 2+3 = 5.
                foreach (string F in LoadedFields)
                {
                    // Entries shorter than two characters are skipped; this includes the empty
                    // group id, whose columns are keyed under a substitute prefix rather than
                    // under F.
                    if (F.Length > 1)
                    {
                        NewR["wmEf6X4uREalqRUp4RjnMg"] = R.Key;
                        NewR["HHk_XxYJ0kOVPWeQasArLQ"] = EmptyKey;
                        // CNumber is applied to the running value too, so the first addition
                        // starts from the empty cell of the new DataRow.
                        NewR["Wx8mIzVfhUSmgIidTmUXjw"] = SpFun.CNumber(NewR["Wx8mIzVfhUSmgIidTmUXjw"]) +
                            SpFun.CNumber(R.Cells[F + ".Wx8mIzVfhUSmgIidTmUXjw"].Value);
                        NewR["fQ_ERtjDmkymcaT-0-qVCg"] = SpFun.CNumber(NewR["fQ_ERtjDmkymcaT-0-qVCg"]) +
                            SpFun.CNumber(R.Cells[F + ".fQ_ERtjDmkymcaT-0-qVCg"].Value);
                        // An empty date takes the group's value; otherwise it is replaced only
                        // when both are dates and the group's is later, so dates of 3 and 5
                        // January leave 5 January.
                        if (SpFun.NoText(NewR["FlT4ffFfRkmUD6uirq5-8A"]) || ((NewR["FlT4ffFfRkmUD6uirq5-8A"] is DateTime) && (R.Cells[F + ".FlT4ffFfRkmUD6uirq5-8A"].Value is DateTime))
                            && (DateTime)NewR["FlT4ffFfRkmUD6uirq5-8A"] < (DateTime)R.Cells[F + ".FlT4ffFfRkmUD6uirq5-8A"].Value)
                            NewR["FlT4ffFfRkmUD6uirq5-8A"] = R.Cells[F + ".FlT4ffFfRkmUD6uirq5-8A"].Value;
                    }
                }
                // Rows are added even when no group contributed, so every grid row reaches
                // SetValue below.
                Rd.Rows.Add(NewR);
            }
            // Keeps SetValue from registering the totals group while writing; it is added exactly
            // once after the loop.
            AutoAddToFields = false;
            // Each totals row is written back to the grid row with the same key, creating the
            // totals block on its first call.
            while (Rd.Read())
            {
                SetValue(Rd.GetString("wmEf6X4uREalqRUp4RjnMg"), "Wx8mIzVfhUSmgIidTmUXjw", "hbH6vmyvUUWQe3PvO7D-tA", Rd.GetDouble("Wx8mIzVfhUSmgIidTmUXjw"), Rd);
                SetValue(Rd.GetString("wmEf6X4uREalqRUp4RjnMg"), "fQ_ERtjDmkymcaT-0-qVCg", "hbH6vmyvUUWQe3PvO7D-tA", Rd.GetDouble("fQ_ERtjDmkymcaT-0-qVCg"), Rd);
                SetValue(Rd.GetString("wmEf6X4uREalqRUp4RjnMg"), "FlT4ffFfRkmUD6uirq5-8A", "hbH6vmyvUUWQe3PvO7D-tA", Rd.GetDate("FlT4ffFfRkmUD6uirq5-8A"), Rd);
            }
            // Restored so that later loads register groups again.
            AutoAddToFields = true;
            // Registered last, so the totals are not summed into themselves here, but LoadTreeView
            // does roll them up like any other group.
            LoadedFields.Add("hbH6vmyvUUWQe3PvO7D-tA");
        }

        /// <summary>
        /// Resets the grid and the shared lists to the layout of the current report type; every
        /// load and every change of report type goes through here.
        /// </summary>
        void PrepareConsts()
        {
            Prg.Visible = false;
            // Stops the timer and clears rows, so a fill still running from an earlier load ends
            // at once.
            eTv.Details.Rows.Clear();
            if (Tmr != null)
                Tmr.Stop();
            // Every column right of the title column is a group or row-header column from the
            // previous layout and is removed from the end backwards.
            int StartIndex = eTv.Details.Cols["UzEw6JpvlUuo2h5rDEl8Bw"].Index;
            while (eTv.Details.Cols.Count > StartIndex + 1)
            {
                eTv.Details.Cols.RemoveAt(eTv.Details.Cols.Count - 1);
            }
            // The field choices are trimmed the same way, keeping entries up to the one with the
            // title column's key.
            StartIndex = ChkFields.Items.IndexOfKey("UzEw6JpvlUuo2h5rDEl8Bw");
            while (ChkFields.Items.Count > StartIndex + 1)
                ChkFields.Items.RemoveAt(ChkFields.Items.Count - 1);
            
            // Checked gives "#", unchecked "@".
            SrcQry = Convert.ToBoolean(ChkOptions["k1ijI1ZPB0eZdr9lVRbXdw"].Checked) ? "#" : "@";
            if (FieldsToAdd == null)
                FieldsToAdd = new List<FourStringsValues>();
            else
                FieldsToAdd.Clear();
            if (RowsToAdd == null)
                RowsToAdd = new List<string>();
            else
                RowsToAdd.Clear();
            // The caption follows the pressed report choice.
            this.Text = CurReportText();

            // The three default fields of each group block, in column order: quantity, value and
            // date, each with its own format and source column.
            FieldsToAdd.Add(new FourStringsValues("Wx8mIzVfhUSmgIidTmUXjw", Term("jCZEtauLT0mOprFJBvzMbw"),
                DatabaseProperties.QuantityFormat,
                "jCZEtauLT0mOprFJBvzMbw"));
            FieldsToAdd.Add(new FourStringsValues("fQ_ERtjDmkymcaT-0-qVCg", Term("fQ_ERtjDmkymcaT-0-qVCg"),
                DatabaseProperties.ValuesFormat,
                "vO7zm2ahcUCoJb9ictHqWQ"));
            FieldsToAdd.Add(new FourStringsValues("FlT4ffFfRkmUD6uirq5-8A", Term("KhkALhPjSE-ljeg2E3WopQ"),
                DatabaseProperties.ShortDateFormat,
                "FlT4ffFfRkmUD6uirq5-8A"));
            
            // Sets which reader columns give the group header and the group id, and which
            // row-header columns precede the group blocks.
            switch (CurReportType)
            {
                case 1:
                    TitleField = "KWzaKhMHh0uC7Xnpj_6tZQ";
                    FieldID = "N7JvdwQ9u0O13liP1G_cHw";
                    break;
                case 2:
                case 3:
                case 4:
                case 5: /// 2ItemsByStores3ItemsByCostCenters4ItemsByProjects5ItemsByBranches
                    TitleField = "HHk_XxYJ0kOVPWeQasArLQ";
                    FieldID = "hSpD-IcJkUi0uTKvN0MqHg";
                    // Row-header columns are added after the title column and before any group
                    // block, because group blocks are created only later by SetValue.
                    AddRowsHeaders("PpmQCLoZkEGbj4UOjvbQZA", "ktzuLL1Ej7mzLchvHZIDvw", false);
                    AddRowsHeaders("BCcQG8jUlUOC9qsgL8Mr7Q", "USm5msm1jADyFfx0j1oq8j", false);
                    AddRowsHeaders("U7Bb87tMd0S_OJXKhmlIrg", "u0JCX9iN4kqRUhvBe0_NFA", false);
                    AddRowsHeaders("mJ0XXUpNsk-IvtrukSrV3Q", "ZQa8lnoKR0GpOIriMbL01g", false);
                    AddRowsHeaders("RxdFm34JmUOE6pAWhgpqYA", "PxD4xQXEuGRyANxzkjoVBP", false);
                    AddRowsHeaders("tQIdxST5DUewbfNdszgnPw", "PosAoIt5-UeVn_lA3OOdlA", false);
                    AddRowsHeaders("2cXsV8C3tUQCslPROkO30r", "2cXsV8C3tUQCslPROkO30r", false);
                    AddRowsHeaders("A5PnCzyH_U6irKiizBZMZw", "A5PnCzyH_U6irKiizBZMZw", false);
                    AddRowsHeaders("6U4YjQ244LLTcXshJsPGdj", "6U4YjQ244LLTcXshJsPGdj", false);
                    AddRowsHeaders("KIumstaMHkKdcsBUaBYcdA", "KIumstaMHkKdcsBUaBYcdA", false);
                    break;
                case 6:
                case 7://6AgentsByGroups7ItemsByMonths                    
                    TitleField = "HHk_XxYJ0kOVPWeQasArLQ";
                    FieldID = "hSpD-IcJkUi0uTKvN0MqHg";
                    break;
                case 8: //8GroupsByMonthes
                case 9: //9GroupsByStores
                case 10: //10GroupsByCostsCenters
                case 11: //11GroupsByProjects
                case 12: //12GroupsByBranchs
                case 13:
                    TitleField = "HHk_XxYJ0kOVPWeQasArLQ";
                    FieldID = "hSpD-IcJkUi0uTKvN0MqHg";
                    break;
                // Type 0, the default, uses its own title and group-id columns and two row-header
                // columns.
                default:
                    TitleField = "el7tLKu0N0qaSReFzEYfyw";
                    FieldID = "ekBcndVj9kmiIzYn0m54FQ";
                    AddRowsHeaders("PpmQCLoZkEGbj4UOjvbQZA", "ktzuLL1Ej7mzLchvHZIDvw", false);
                    AddRowsHeaders("BCcQG8jUlUOC9qsgL8Mr7Q", "USm5msm1jADyFfx0j1oq8j", false);
                    break;
            }
        }

        /// <summary>
        /// Returns the text of the first pressed popup choice, or the caption the form had before
        /// any choice.
        /// </summary>
        string CurReportText()
        {
            // Only the first call captures the caption; later calls would otherwise capture a
            // report name set by PrepareConsts.
            if (SpFun.NoText(OldText))
                OldText = this.Text;
            // Popup items are scanned in order, so the first pressed item wins.
            foreach (ObdavoToggleButton B in BtType.MyPopup.Items)
            {
                if (B.Pressed) return B.Text;
            }
            return OldText;
        }

        /// <summary>
        /// Picks the card type whose hierarchy LoadTreeView reads; its integer value goes into the
        /// hierarchy query.
        /// </summary>
        ICardType RowsDataType()
        {
            switch (CurReportType)
            {
                case 1:
                    return ICardType.AgentsCards;
                case 2:
                case 3:
                case 4:
                case 5: /// 2ItemsByStores3ItemsByCostCenters4ItemsByProjects5ItemsByBranches
                    return ICardType.Items;
                case 6://6AgentsByGroups
                    return ICardType.AgentsCards;
                case 7://7ItemsByMonths
                    return ICardType.Items;
                case 8: //8GroupsByMonthes
                case 9: //9GroupsByStores
                case 10: //10GroupsByCostsCenters
                case 11: //11GroupsByProjects
                case 12: //12GroupsByBranchs
                    return ICardType.ItemsGroups;
                case 13:
                    return ICardType.EntryBills;
                default:
                    return ICardType.Items;
            }
        }

        /// <summary>
        /// Adds a checkable field choice and a matching per-group field definition, so every group
        /// block created later gets this column too.
        /// </summary>
        void AddToReportFields(string FwID, string Trm, string Frmt, bool IsChecked,
            string FieldName)
        {
            ChkFields.AddChoice(FwID, Trm, IsChecked);
            // The id is lowercased here but not for the choice; ChkFields_ItemChecked lowercases
            // both when matching, so visibility still follows.
            FieldsToAdd.Add(new FourStringsValues(FwID.ToLowerInvariant(), Term(Trm),
                Frmt, FieldName));
        }

        /// <summary>
        /// Adds a fixed row-header column whose value Tmr_Tick copies from the reader column of the
        /// same name.
        /// </summary>
        void AddRowsHeaders(string RwID,string Trm,bool Chked)
        {
            AddField(RwID,Trm,Chked);
            // The header cell spans both header rows, as for the title column.
            eTv.Details.Header.Cells[0, RwID].SpanRows = 2;
            eTv.Details.Header.Cells[0, RwID].TextAlign = iGContentAlignment.MiddleCenter;
            eTv.Details.Header.Cells[1, RwID].TextAlign = iGContentAlignment.MiddleCenter;
            // Registration here is what makes Tmr_Tick fill the column on each row.
            RowsToAdd.Add(RwID);
        }

        /// <summary>
        /// Like each statement below, the SELECT renames its columns to the shared names that
        /// Tmr_Tick, SetValue and FindRow read (title, quantity, value, date, row key) and appends
        /// the text from GetCondition after FROM; this one groups on two columns and sorts by the
        /// grouped title column.
        /// </summary>
        string GetGroupsByMonthesStatement()
        {
            string Qry = "SELECT pAEKby6TjkmeW0S9uhlSAQ.HKEFdkfrbEKlaad8lxXEZw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, fqFOlFNd_UupZb6g6gNqHw as wmEf6X4uREalqRUp4RjnMg " +
                "FROM " + GetCondition() + " GROUP BY HKEFdkfrbEKlaad8lxXEZw,UfHN1TmVsUWT65qEwooTWQ ORDER BY HKEFdkfrbEKlaad8lxXEZw ASC";
            return Qry;
        }

        string GetGroupsByStoresStatement()
        {
            string Qry = "SELECT pAEKby6TjkmeW0S9uhlSAQ.CJhrXacBeUu7fsUNZrCShw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, fqFOlFNd_UupZb6g6gNqHw as wmEf6X4uREalqRUp4RjnMg " +
                "FROM " + GetCondition() + " GROUP BY CJhrXacBeUu7fsUNZrCShw,UfHN1TmVsUWT65qEwooTWQ ORDER BY CJhrXacBeUu7fsUNZrCShw ASC";
            return Qry;
        }

        string GetGroupsByCostsCentersStatement()
        {
            string Qry = "SELECT pAEKby6TjkmeW0S9uhlSAQ.rEyU4YiXVUWrOgU3l2bJhw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, fqFOlFNd_UupZb6g6gNqHw as wmEf6X4uREalqRUp4RjnMg " +
                "FROM " + GetCondition() + " GROUP BY rEyU4YiXVUWrOgU3l2bJhw,UfHN1TmVsUWT65qEwooTWQ ORDER BY rEyU4YiXVUWrOgU3l2bJhw ASC";
            return Qry;
        }

        string GetGroupsByProjectsStatement()
        {
            string Qry = "SELECT pAEKby6TjkmeW0S9uhlSAQ.EbS7bFk81UGEgn9PnEvj5g AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, fqFOlFNd_UupZb6g6gNqHw as wmEf6X4uREalqRUp4RjnMg " +
                "FROM " + GetCondition() + " GROUP BY EbS7bFk81UGEgn9PnEvj5g,UfHN1TmVsUWT65qEwooTWQ ORDER BY EbS7bFk81UGEgn9PnEvj5g ASC";
            return Qry;
        }

        string GetGroupsByBranchsStatement()
        {
            string Qry = "SELECT pAEKby6TjkmeW0S9uhlSAQ.I1OMsirTuEev16IhBBP8Ow AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, fqFOlFNd_UupZb6g6gNqHw as wmEf6X4uREalqRUp4RjnMg " +
                "FROM " + GetCondition() + " GROUP BY I1OMsirTuEev16IhBBP8Ow,UfHN1TmVsUWT65qEwooTWQ ORDER BY I1OMsirTuEev16IhBBP8Ow ASC";
            return Qry;
        }

        /// <summary>
        /// The default statement; besides the shared names it aliases one column to the name
        /// PrepareConsts uses as TitleField for type 1 and sorts by it.
        /// </summary>
        string GetItemsByAgentsStatement()
        {
            string Qry = "SELECT PSsN_Whik0S4b-BPpi4pfg AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, ekBcndVj9kmiIzYn0m54FQ as wmEf6X4uREalqRUp4RjnMg, " +
                "KWzaKhMHh0uC7Xnpj_6tZQ as N7JvdwQ9u0O13liP1G_cHw " +
                "FROM " + GetCondition() + " ORDER BY N7JvdwQ9u0O13liP1G_cHw ASC";
            return Qry;
        }

        /// <summary>
        /// Aliases one column to the name PrepareConsts sets as TitleField for type 7, so group
        /// headers come from it, and sorts by it.
        /// </summary>
        string GetItemsByMonthsStatement()
        {
            string Qry = "SELECT J1M6Wja7HEaD9RvtkCmrAw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, " +
                "KWzaKhMHh0uC7Xnpj_6tZQ AS HHk_XxYJ0kOVPWeQasArLQ, ekBcndVj9kmiIzYn0m54FQ as wmEf6X4uREalqRUp4RjnMg " +
                "FROM " + GetCondition() + " ORDER BY HHk_XxYJ0kOVPWeQasArLQ ASC";
            return Qry;
        }

        /// <summary>
        /// The outer SELECT renames columns taken from a nested SELECT that aliases columns of
        /// several tables; its outer names include those set as TitleField and FieldID for types 2
        /// to 5.
        /// </summary>
        string GetItemsByStoresStatement()
        {
            string Qry = "SELECT J1M6Wja7HEaD9RvtkCmrAw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, ekBcndVj9kmiIzYn0m54FQ as wmEf6X4uREalqRUp4RjnMg, " +
                "KWzaKhMHh0uC7Xnpj_6tZQ as PpmQCLoZkEGbj4UOjvbQZA, CJhrXacBeUu7fsUNZrCShw as HHk_XxYJ0kOVPWeQasArLQ, " +
                "CkkovfLs6kehzQrsxzQGNA as hSpD-IcJkUi0uTKvN0MqHg, pAEKby6TjkmeW0S9uhlSAQ as rQDR_OyX5U222fiaxcslIQ " +
                "FROM SELECT pQykEBkKXk6D0rXLNxTDDQ.dzXszrwZ3ECghRQR35_wRQ AS J1M6Wja7HEaD9RvtkCmrAw, " +
                "pQykEBkKXk6D0rXLNxTDDQ.nBC5XnzSQUCSu6Ev0fGmBw AS uFGLxJHJ6U2RjdL0nMXSrw , " +
                "pQykEBkKXk6D0rXLNxTDDQ.Uy9e4OE_Bk6SZCJRIO928w AS ZhLITKrNAUK32zSMiWeTqA, " +
                "pQykEBkKXk6D0rXLNxTDDQ.bClRATKt_ka4HPJjg6CQ8A AS 4mkZwaN5xkaheMRJl5DqIQ, " +
                "pQykEBkKXk6D0rXLNxTDDQ.vGhT6ncLy0mqEZRWWERGZQ AS ekBcndVj9kmiIzYn0m54FQ, " +
                "JRFMki3c7Eq3i9gvk1W8AA.XxDkUqP7_0OAnL9qxbPeZA AS CkkovfLs6kehzQrsxzQGNA, " +
                "JRFMki3c7Eq3i9gvk1W8AA.lYcUkULxZECSOTJqhL7bBA AS pAEKby6TjkmeW0S9uhlSAQ, " +
                "JRFMki3c7Eq3i9gvk1W8AA.LMcxKAnENkiJZ17_-20NPA as rQDR_OyX5U222fiaxcslIQ," +
                " SS5yhRI8kkWwDvRzpbpLIg.anLw7XSUMUKO2rhlKsoR0Q AS PpmQCLoZkEGbj4UOjvbQZA, " +
                "SS5yhRI8kkWwDvRzpbpLIg.gxXZLplDJkiVaZw5eGgebA AS CJhrXacBeUu7fsUNZrCShw, " +
                "QhFrYEfFhk6IucS2TK5cnA.hgin88zYdk-rpuCZqfebfA AS vO7zm2ahcUCoJb9ictHqWQ " +
                "FROM " + GetCondition() + " ORDER BY HHk_XxYJ0kOVPWeQasArLQ ASC";
            return Qry;
        }

        /// <summary>
        /// Built the same way as the stores statement, with other source columns; it aliases a
        /// column to the FieldID name of types 2 to 5 and sorts by another alias.
        /// </summary>
        string GetItemsByCostCentersStatement()
        {
            string Qry = "SELECT J1M6Wja7HEaD9RvtkCmrAw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, ekBcndVj9kmiIzYn0m54FQ as wmEf6X4uREalqRUp4RjnMg, " +
                "KWzaKhMHh0uC7Xnpj_6tZQ as BCcQG8jUlUOC9qsgL8Mr7Q, CJhrXacBeUu7fsUNZrCShw as PpmQCLoZkEGbj4UOjvbQZA, " +
                "CkkovfLs6kehzQrsxzQGNA as hSpD-IcJkUi0uTKvN0MqHg, fGQ361ad7UqXWqBHJ5sAIA as el7tLKu0N0qaSReFzEYfyw, " +
                "QhFrYEfFhk6IucS2TK5cnA as ekBcndVj9kmiIzYn0m54FQ, TMNQJNl0XEWFQOVhsd5-Yw as rQDR_OyX5U222fiaxcslIQ " +
                "FROM SELECT pQykEBkKXk6D0rXLNxTDDQ.dzXszrwZ3ECghRQR35_wRQ AS J1M6Wja7HEaD9RvtkCmrAw, " +
                "pQykEBkKXk6D0rXLNxTDDQ.nBC5XnzSQUCSu6Ev0fGmBw AS uFGLxJHJ6U2RjdL0nMXSrw , " +
                "pQykEBkKXk6D0rXLNxTDDQ.Uy9e4OE_Bk6SZCJRIO928w AS ZhLITKrNAUK32zSMiWeTqA, " +
                "pQykEBkKXk6D0rXLNxTDDQ.bClRATKt_ka4HPJjg6CQ8A AS 4mkZwaN5xkaheMRJl5DqIQ, " +
                "pQykEBkKXk6D0rXLNxTDDQ.vGhT6ncLy0mqEZRWWERGZQ AS ekBcndVj9kmiIzYn0m54FQ, " +
                "rTnA7qe0Z0aNTTZ1HQEOSA.SFkXG9AryUi1kUcXNPOVVw AS CkkovfLs6kehzQrsxzQGNA, " +
               "rTnA7qe0Z0aNTTZ1HQEOSA.L1Ov69yFakymBSuBDjsioQ AS TMNQJNl0XEWFQOVhsd5-Yw, " +
                "rTnA7qe0Z0aNTTZ1HQEOSA.JWCONswuL0-2HKSTeMR-TQ AS fGQ361ad7UqXWqBHJ5sAIA, " +
                "SS5yhRI8kkWwDvRzpbpLIg.anLw7XSUMUKO2rhlKsoR0Q AS PpmQCLoZkEGbj4UOjvbQZA, " +
                "SS5yhRI8kkWwDvRzpbpLIg.gxXZLplDJkiVaZw5eGgebA AS CJhrXacBeUu7fsUNZrCShw, " +
                "Y_RGwxMoZkygbmCa8xG1yA.t2zRxYs7DUiiQMOdK3sjWw AS BCcQG8jUlUOC9qsgL8Mr7Q, " +
                "QhFrYEfFhk6IucS2TK5cnA.hgin88zYdk-rpuCZqfebfA AS vO7zm2ahcUCoJb9ictHqWQ " +
                "FROM " + GetCondition() + " ORDER BY TMNQJNl0XEWFQOVhsd5-Yw ASC";
            return Qry;
        }

        string GetItemsByProjectsStatement()
        {
            string Qry = "SELECT J1M6Wja7HEaD9RvtkCmrAw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, ekBcndVj9kmiIzYn0m54FQ as wmEf6X4uREalqRUp4RjnMg, " +
                "KWzaKhMHh0uC7Xnpj_6tZQ as tQIdxST5DUewbfNdszgnPw, CJhrXacBeUu7fsUNZrCShw as PpmQCLoZkEGbj4UOjvbQZA, " +
                "CkkovfLs6kehzQrsxzQGNA as hSpD-IcJkUi0uTKvN0MqHg, efdmQkq1jkSi7Ta34CRWZw as hC6VSlR3ykKS41QKnym1wA, " +
                "QhFrYEfFhk6IucS2TK5cnA as ekBcndVj9kmiIzYn0m54FQ, DiaCcyvLR06pBbVh0Y7PkQ as rQDR_OyX5U222fiaxcslIQ " +
                "FROM SELECT pQykEBkKXk6D0rXLNxTDDQ.dzXszrwZ3ECghRQR35_wRQ AS J1M6Wja7HEaD9RvtkCmrAw, " +
                "pQykEBkKXk6D0rXLNxTDDQ.nBC5XnzSQUCSu6Ev0fGmBw AS uFGLxJHJ6U2RjdL0nMXSrw , " +
                "pQykEBkKXk6D0rXLNxTDDQ.Uy9e4OE_Bk6SZCJRIO928w AS ZhLITKrNAUK32zSMiWeTqA, " +
                "pQykEBkKXk6D0rXLNxTDDQ.bClRATKt_ka4HPJjg6CQ8A AS 4mkZwaN5xkaheMRJl5DqIQ, " +
                "pQykEBkKXk6D0rXLNxTDDQ.vGhT6ncLy0mqEZRWWERGZQ AS ekBcndVj9kmiIzYn0m54FQ, " +
                "hpoKeWf9j0-tcVwEXA8GNQ.FHjC_GK5zUGumylOYOErcg AS CkkovfLs6kehzQrsxzQGNA, " +
                "hpoKeWf9j0-tcVwEXA8GNQ.ICKTatgPxk-8raupTFOCYg AS DiaCcyvLR06pBbVh0Y7PkQ, " +
                "uWO5fXrMX06JOb1laPCfaA.iQdvBYNSwkudCrXpe5n_YA AS efdmQkq1jkSi7Ta34CRWZw, " +
                "SS5yhRI8kkWwDvRzpbpLIg.anLw7XSUMUKO2rhlKsoR0Q AS PpmQCLoZkEGbj4UOjvbQZA, " +
                "SS5yhRI8kkWwDvRzpbpLIg.gxXZLplDJkiVaZw5eGgebA AS CJhrXacBeUu7fsUNZrCShw, " +
                "HE3XgkqwwEW9E-WASTZmTA.dV5wJ8yRnE2ZD5jlStxWEg AS tQIdxST5DUewbfNdszgnPw, " +
                "QhFrYEfFhk6IucS2TK5cnA.hgin88zYdk-rpuCZqfebfA AS vO7zm2ahcUCoJb9ictHqWQ " +
                "FROM " + GetCondition() + " ORDER BY DiaCcyvLR06pBbVh0Y7PkQ ASC";
            return Qry;
        }

        string GetItemsByBranchesStatement()
        {
            string Qry = "SELECT J1M6Wja7HEaD9RvtkCmrAw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, ekBcndVj9kmiIzYn0m54FQ as wmEf6X4uREalqRUp4RjnMg, " +
                "KWzaKhMHh0uC7Xnpj_6tZQ as RxdFm34JmUOE6pAWhgpqYA, CJhrXacBeUu7fsUNZrCShw as PpmQCLoZkEGbj4UOjvbQZA, " +
                "CkkovfLs6kehzQrsxzQGNA as hSpD-IcJkUi0uTKvN0MqHg, QMTqiTwgrUiAykBlXdmEQg as tF26r8bUgEue3-gxrKTbiw, " +
                "QhFrYEfFhk6IucS2TK5cnA as ekBcndVj9kmiIzYn0m54FQ, uQ5bpeNS40a7wobOu-_2Uw as rQDR_OyX5U222fiaxcslIQ " +
                "FROM SELECT pQykEBkKXk6D0rXLNxTDDQ.dzXszrwZ3ECghRQR35_wRQ AS J1M6Wja7HEaD9RvtkCmrAw, " +
                "pQykEBkKXk6D0rXLNxTDDQ.nBC5XnzSQUCSu6Ev0fGmBw AS uFGLxJHJ6U2RjdL0nMXSrw , " +
                "pQykEBkKXk6D0rXLNxTDDQ.Uy9e4OE_Bk6SZCJRIO928w AS ZhLITKrNAUK32zSMiWeTqA, " +
                "pQykEBkKXk6D0rXLNxTDDQ.bClRATKt_ka4HPJjg6CQ8A AS 4mkZwaN5xkaheMRJl5DqIQ, " +
                "pQykEBkKXk6D0rXLNxTDDQ.vGhT6ncLy0mqEZRWWERGZQ AS ekBcndVj9kmiIzYn0m54FQ, " +
                "U8_QEl5rZUeOeC6YmSZIUQ.tywJpN3F7kWI6PQBQ5wrWA AS CkkovfLs6kehzQrsxzQGNA, " +
                "U8_QEl5rZUeOeC6YmSZIUQ.GaIZM4TXGUKB_-w_h5cUHA AS uQ5bpeNS40a7wobOu-_2Uw, " +
                "BbyVtMcogUyUoFyxQ04sAw.iDUD7Ye7ukGa1vi61G1YpQ AS QMTqiTwgrUiAykBlXdmEQg, " +
                "SS5yhRI8kkWwDvRzpbpLIg.anLw7XSUMUKO2rhlKsoR0Q AS PpmQCLoZkEGbj4UOjvbQZA, " +
                "SS5yhRI8kkWwDvRzpbpLIg.gxXZLplDJkiVaZw5eGgebA AS CJhrXacBeUu7fsUNZrCShw, " +
                "Z3fVsdIwiUGDvbu9iDOIGA.ZnsJ-m1xHU6o5sd4n7HA9w AS RxdFm34JmUOE6pAWhgpqYA, " +
                "QhFrYEfFhk6IucS2TK5cnA.hgin88zYdk-rpuCZqfebfA AS vO7zm2ahcUCoJb9ictHqWQ " +
                "FROM " + GetCondition() + " ORDER BY tF26r8bUgEue3-gxrKTbiw ASC";
            return Qry;
        }

        string GetAgentsByBillsTypesStatement()
        {
            string Qry = "SELECT pAEKby6TjkmeW0S9uhlSAQ.HKEFdkfrbEKlaad8lxXEZw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, fqFOlFNd_UupZb6g6gNqHw as wmEf6X4uREalqRUp4RjnMg " +
                "FROM " + GetCondition() + " GROUP BY HKEFdkfrbEKlaad8lxXEZw,UfHN1TmVsUWT65qEwooTWQ ORDER BY HKEFdkfrbEKlaad8lxXEZw ASC";
            return Qry;
        }

        /// <summary>
        /// Statement for type 1; the outer names include one row-header column and the FieldID name
        /// of types 2 to 5, and it sorts by the row-key source column.
        /// </summary>
        string GetAgentsByItemsStatement()
        {
            string Qry = "SELECT J1M6Wja7HEaD9RvtkCmrAw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, ekBcndVj9kmiIzYn0m54FQ as wmEf6X4uREalqRUp4RjnMg, " +
                "KWzaKhMHh0uC7Xnpj_6tZQ as BCcQG8jUlUOC9qsgL8Mr7Q, CJhrXacBeUu7fsUNZrCShw as PpmQCLoZkEGbj4UOjvbQZA, " +
                "CkkovfLs6kehzQrsxzQGNA as hSpD-IcJkUi0uTKvN0MqHg, QhFrYEfFhk6IucS2TK5cnA as ekBcndVj9kmiIzYn0m54FQ," +
                "yxipX2jLXUSQiYkWPy_pVA as rQDR_OyX5U222fiaxcslIQ " +
                "FROM SELECT pQykEBkKXk6D0rXLNxTDDQ.dzXszrwZ3ECghRQR35_wRQ AS J1M6Wja7HEaD9RvtkCmrAw, " +
                "pQykEBkKXk6D0rXLNxTDDQ.nBC5XnzSQUCSu6Ev0fGmBw AS uFGLxJHJ6U2RjdL0nMXSrw , " +
                "pQykEBkKXk6D0rXLNxTDDQ.Uy9e4OE_Bk6SZCJRIO928w AS ZhLITKrNAUK32zSMiWeTqA, " +
                "pQykEBkKXk6D0rXLNxTDDQ.bClRATKt_ka4HPJjg6CQ8A AS 4mkZwaN5xkaheMRJl5DqIQ, " +
                "pQykEBkKXk6D0rXLNxTDDQ.vGhT6ncLy0mqEZRWWERGZQ AS ekBcndVj9kmiIzYn0m54FQ, " +
                "JRFMki3c7Eq3i9gvk1W8AA.XxDkUqP7_0OAnL9qxbPeZA AS CkkovfLs6kehzQrsxzQGNA, " +
                "qeudkqbv7k2OGZsZPJpePA.A7e9oE4A80WIy1Syos_FGw AS ekBcndVj9kmiIzYn0m54FQ, " +
                "QhFrYEfFhk6IucS2TK5cnA.hgin88zYdk-rpuCZqfebfA AS vO7zm2ahcUCoJb9ictHqWQ " +
                "FROM " + GetCondition() + " ORDER BY ekBcndVj9kmiIzYn0m54FQ ASC";
            return Qry;
        }

        /// <summary>
        /// Statement for type 6, built like the items statements with a nested SELECT and sorted by
        /// an alias picked in the nested part.
        /// </summary>
        string GetAgentsByGroupsStatement()
        {
            string Qry = "SELECT J1M6Wja7HEaD9RvtkCmrAw AS UzEw6JpvlUuo2h5rDEl8Bw, " +
                "uFGLxJHJ6U2RjdL0nMXSrw AS Wx8mIzVfhUSmgIidTmUXjw ,ZhLITKrNAUK32zSMiWeTqA AS fQ_ERtjDmkymcaT-0-qVCg, " +
                "4mkZwaN5xkaheMRJl5DqIQ AS FlT4ffFfRkmUD6uirq5-8A, ekBcndVj9kmiIzYn0m54FQ as wmEf6X4uREalqRUp4RjnMg, " +
                "KWzaKhMHh0uC7Xnpj_6tZQ as BCcQG8jUlUOC9qsgL8Mr7Q, CJhrXacBeUu7fsUNZrCShw as PpmQCLoZkEGbj4UOjvbQZA, " +
                "CkkovfLs6kehzQrsxzQGNA as hSpD-IcJkUi0uTKvN0MqHg, QhFrYEfFhk6IucS2TK5cnA as ekBcndVj9kmiIzYn0m54FQ," +
                "FAX4t3KBvEqF59MnhfoUhw as rQDR_OyX5U222fiaxcslIQ " +
                "FROM SELECT pQykEBkKXk6D0rXLNxTDDQ.dzXszrwZ3ECghRQR35_wRQ AS J1M6Wja7HEaD9RvtkCmrAw, " +
                "pQykEBkKXk6D0rXLNxTDDQ.nBC5XnzSQUCSu6Ev0fGmBw AS uFGLxJHJ6U2RjdL0nMXSrw , " +
                "pQykEBkKXk6D0rXLNxTDDQ.Uy9e4OE_Bk6SZCJRIO928w AS ZhLITKrNAUK32zSMiWeTqA, " +
                "pQykEBkKXk6D0rXLNxTDDQ.bClRATKt_ka4HPJjg6CQ8A AS 4mkZwaN5xkaheMRJl5DqIQ, " +
                "pQykEBkKXk6D0rXLNxTDDQ.vGhT6ncLy0mqEZRWWERGZQ AS ekBcndVj9kmiIzYn0m54FQ, " +
                "hiY3M5KO5kaJK7FPNZZX1w.sjtOEcqnu0CkPCQoXI2x9A AS CkkovfLs6kehzQrsxzQGNA, " +
                "D79cdFI8zkSkeL2RETv_mw.hVv_Tnqn5EePfCAP53OaHw AS BCcQG8jUlUOC9qsgL8Mr7Q, " +
                "XNw7aPlGpUyzYn_y1wsl-Q.oGox3vsMVkk2oGuMsWfKHQ AS FAX4t3KBvEqF59MnhfoUhw, " +
                "QhFrYEfFhk6IucS2TK5cnA.hgin88zYdk-rpuCZqfebfA AS vO7zm2ahcUCoJb9ictHqWQ " +
                "FROM " + GetCondition() + " ORDER BY FAX4t3KBvEqF59MnhfoUhw ASC";
            return Qry;
        }
        
        /// <summary>
        /// Builds the source text shared by every statement: the base source from
        /// GetSourceCondition followed by one AND clause for each active filter.
        /// </summary>
        string GetCondition()
        {
            string Condition = "", Qry = GetSourceCondition("qT7mHc2dWk6rVb0xLs9uNw");
            // Every clause below starts with AND and is appended to this text, so the source must
            // be one that such clauses can extend.
            Qry = "SELECT * FROM " + Qry + " ";

            // A date counts as set only above 10; the from-date is inclusive.
            if (EDFDate.DateValue > 10)
                Qry += " AND %RightFieldLabel.eUT3NPAnhk6P8To3xB2WBQ >= " + EDFDate.DateValue.ToString() + " ";
            // One day is added and a strict less-than used, so the whole to-date is included; a
            // to-date of 45000 gives "< 45001".
            if (EDToDate.DateValue > 10)
                Qry += " AND %RightFieldLabel.eUT3NPAnhk6P8To3xB2WBQ < " + (EDToDate.DateValue + 1).ToString() + " ";

            // A non-empty role condition is added as it is.
            string RoleValue = GetPostedRole("lYBX5S9Q50uPzeVNS2lAFQ");
            if (!SpFun.NoText(RoleValue))
                Qry += " AND " + RoleValue + " ";
            if (!SrhGroup.IsEmpty) Qry += " AND " + DatabaseValues.GroupCondition(SrhGroup.Value, "o0hErdfIlUKwr5CUuDxBIw.VrF79twqIEuHXeMekcFt5w") + " ";
            // Quotes in the value are doubled so it stays inside the SQL string literal; an item
            // value O'Neil becomes 'O''Neil'.
            if (!SrhItem.IsEmpty) Qry += " AND gmIbFv7epkyHwGm2oBnruA='" + SrhItem.Value.Replace("'", "''") + "' ";
            if (!SrhAgent.IsEmpty) Qry += " AND 3wAZKcoOlEinNHFMkV5xbQ='" + SrhAgent.Value.Replace("'", "''") + "' ";
            if (!SrhAgentsGroups.IsEmpty) Qry += " AND " + DatabaseValues.AgentsGroupCondition(SrhAgentsGroups.Value, "bCaum19Ngkaoujuqd8_QEw.nKPBs3p1-k2ZmuzYC6P2Hw") + " ";
            if (!SrhCostCenter.IsEmpty) Qry += " AND " + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, "f9Kb9fudsEm2WjIPHfoI-w.vkIU3DT-EkewtKH0fC3-Nw") + " ";
            if (!SrhProject.IsEmpty) Qry += " AND " + DatabaseValues.ProjectsCondition(SrhProject.Value, "WCHkg7Lk6UeTUBYrlIU_dg") + " ";
            if (!SrhBranch.IsEmpty) Qry += " AND " + DatabaseValues.BranchsCondition(SrhBranch.Value, "M_BDPCwyU0ytv8ghKR5HOA") + " ";
            if (!SrhStore.IsEmpty) Qry += " AND " + DatabaseValues.StoreCondition(SrhStore.Value, "UL0ZMbUkOkCnwvC4_GviCw.yGzpOByaXkOQYTRaZ1uo9g") + " ";
            // Extra conditions from the base report's condition fields are appended last, only
            // when non-empty.
            Condition = GetExtraCondition(0);
            if (!SpFun.NoText(Condition))
                Qry += " AND " + Condition + " ";
            return Qry;
        }

        /// <summary>
        /// Writes one cell, creating the row on first use of its key; used for the title and
        /// row-header columns, which exist before any data arrives.
        /// </summary>
        void SetValue(string RwID, string FwID, object Vlu)
        {
            // An empty key is replaced by a fixed fallback key, so all rows without a key share
            // one grid row.
            if (RwID.Length == 0)
            {
                RwID = "faD0_LBwuEiRMYbb3iqqQA";
            }
            // Rows appear in the order their keys are first seen in the result.
            if (!eTv.Details.Rows.KeyExists(RwID))
            {
                eTv.Details.Rows.Add().Key = RwID;
            }
            eTv.Details.Cells[RwID, FwID].Value = Vlu;
        }

        /// <summary>
        /// Writes a field cell in the block of group InFwID, creating the whole block the first
        /// time that group appears.
        /// </summary>
        void SetValue(string RwID, string DetailsID, string InFwID, object Vlu,
            TBReader Rd)
        {
            // Rows without a key are dropped here, unlike the three-argument overload, which
            // substitutes a fallback key.
            if (SpFun.NoText(RwID))
                return;
            // Group ids are registered once each, in first-seen order, for the totals and tree
            // sums.
            if (AutoAddToFields && LoadedFields.IndexOf(InFwID) < 0)
                LoadedFields.Add(InFwID);
            string FwID = "";
            // An empty group id uses a substitute prefix so its column keys still have the
            // "group.field" form.
            if (InFwID.Length == 0)
                FwID = "faN5_Yiofkasv1Yr7oogiw." + DetailsID;
            else
                FwID = InFwID + "." + DetailsID;
            // Only a group's first write finds its column missing; that call creates all the
            // group's columns, so later writes skip this block.
            if (!eTv.Details.Cols.KeyExists(FwID))
            {
                string MyKey = SpFun.IsEmpty(InFwID, "faN5_Yiofkasv1Yr7oogiw");
                // Example: a new group S1 with the three default fields gets columns S1 plus each
                // suffix, appended in FieldsToAdd order at width 75.
                foreach (FourStringsValues FN in FieldsToAdd)
                {
                    iGCol Col = eTv.Details.AddColumn(MyKey + "." + FN.Value1,
                        FN.Value2, 75, FN.Value3);
                    eTv.Details.Header.Cells[0, Col.Index].TextAlign = iGContentAlignment.MiddleCenter;
                }
                // Count minus the block size is the index of the block's first column; its header
                // cell in row 1 spans the block as the group caption.
                iGColHdr Hr = eTv.Details.Header.Cells[1, eTv.Details.Cols.Count - FieldsToAdd.Count];
                Hr.SpanCols = FieldsToAdd.Count;
                Hr.TextAlign = iGContentAlignment.MiddleCenter;
                // An empty group id is captioned with the same translated term as NoneTerm;
                // otherwise the caption is the reader's TitleField value when the reader has that
                // column.
                if (InFwID.Length == 0)
                    Hr.Value = Term("kbeIX02kPUWQ1YnQxH0sYA");
                else
                    if (Rd.ColumnExsits(TitleField))
                    Hr.Value = Rd[TitleField];
            }
            if (RwID.Length > 0)
                eTv.Details.Cells[RwID, FwID].Value = Vlu;
        }

        /// <summary>
        /// Stopping the timer keeps ticks from reading the reader or touching the grid after the
        /// form has closed.
        /// </summary>
        private void ItemsCrossReports_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null)
                Tmr.Stop();
        }

        /// <summary>
        /// Arranges grid rows as a tree from the stored hierarchy of RowsDataType, adding each
        /// child's quantity and value into its parent and keeping the latest date.
        /// </summary>
        void LoadTreeView()
        {
            // With no rows there is nothing to arrange and the temporary table is left untouched.
            if (eTv.Details.Rows.Count < 1) return;
            // The temporary table is refilled with every grid row key, quotes doubled, before the
            // hierarchy query runs.
            DataFunctions.ExcuteThis("DELETE FROM [TEMP_Fld]");
            foreach (iGRow R in eTv.Details.Rows)
                SpFun.InsertValues(139, "",
                    "'" + SpFun.CString(R.Key).Replace("'", "''") + "'");
            // The card type's integer value selects the hierarchy entries in the query below.
            int RwT = (int)RowsDataType();
            try
            {
                // Sorting by Level descending handles deep nodes first, so a parent at a higher
                // level adds children whose own sums are already complete.
                TBReader R1 = SpFun.GetTBReader("SELECT DISTINCT rY_zmyMB6k-hHmw3PlptVg AS xbRJrRk12Uey-0BjsDa5UA, " +
                    " nY1XLLw-Y06ieSckFrElyw AS Level FROM sSGdB6w_-0ymM61Ld9mMkA WHERE Tma1rQrcrkGwysFT9NAkzw=" + RwT.ToString() + " ORDER BY Level DESC", Dalratra.DataAccessingType.Result);
                int MaxLevel = 0;
                while (R1.Read())
                {
                    if (MaxLevel < 1) MaxLevel = R1.GetInt("rY_zmyMB6k-hHmw3PlptVg");
                    // Finds the grid row for this hierarchy entry; a node with no result row is
                    // inserted at the top with its title taken from the reader.
                    iGRow TmpR = FindRow(R1.CurrentRow);
                    int MyLevel = R1.GetInt("nY1XLLw-Y06ieSckFrElyw");
                    // Stored levels start at 1 while grid tree levels start at 0.
                    TmpR.Level = MyLevel - 1;
                    // Each node is moved to index 0 so its children can be placed directly beneath
                    // it.
                    if (TmpR.Index != 0) // Then go to top index
                    {
                        TmpR = ChangeTvIndex(TmpR.Index, 0);
                    }
                    // Loads the entries whose parent column equals this node's key, that is, its
                    // direct children.
                    DataTable DT = R1.GetTBReader("SELECT * FROM sSGdB6w_-0ymM61Ld9mMkA WHERE ZDm971OYzkmYm0VfYXkOjA='"
                        + SpFun.CString(R1.GetString("RQUv38x4VEuRfCBKDEtVDg")).Replace("'", "''") + "'").Data;
                    // Only nodes that have children are colored, expanded and summed.
                    if (DT.Rows.Count > 0)
                    {
                        TmpR.CellStyle.ForeColor = System.Drawing.Color.Red;
                        TmpR.TreeButton = iGTreeButtonState.Expanded;
                        foreach (DataRow DR1 in DT.Rows)
                        {
                            // Returns the child and its whole subtree, so moving them keeps
                            // descendants under their own parent.
                            List<string> LS = FindAllRows(DR1);
                            int lv = 0;
                            foreach (string S in LS)
                            {
                                iGRow MyRow = eTv.Details.Rows[S];
                                // Only direct children add into the node; deeper rows already
                                // added into their own parents on an earlier pass.
                                if (MyRow.Level == TmpR.Level + 1) // Then add the field amount to amount of this field in the parent row
                                {
                                    foreach (string LF in LoadedFields)
                                    {
                                        TmpR.Cells[LF + ".Wx8mIzVfhUSmgIidTmUXjw"].Value = SpFun.CNumber(TmpR.Cells[LF + ".Wx8mIzVfhUSmgIidTmUXjw"].Value) +
                                            SpFun.CNumber(MyRow.Cells[LF + ".Wx8mIzVfhUSmgIidTmUXjw"].Value);
                                        TmpR.Cells[LF + ".fQ_ERtjDmkymcaT-0-qVCg"].Value = SpFun.CNumber(TmpR.Cells[LF + ".fQ_ERtjDmkymcaT-0-qVCg"].Value) +
                                            SpFun.CNumber(MyRow.Cells[LF + ".fQ_ERtjDmkymcaT-0-qVCg"].Value);
                                        if (SpFun.NoText(TmpR.Cells[LF + ".FlT4ffFfRkmUD6uirq5-8A"].Value) || ((TmpR.Cells[LF + ".FlT4ffFfRkmUD6uirq5-8A"].Value is DateTime) && (MyRow.Cells[LF + ".FlT4ffFfRkmUD6uirq5-8A"].Value is DateTime))
                                            && (DateTime)TmpR.Cells[LF + ".FlT4ffFfRkmUD6uirq5-8A"].Value < (DateTime)MyRow.Cells[LF + ".FlT4ffFfRkmUD6uirq5-8A"].Value)
                                            TmpR.Cells[LF + ".FlT4ffFfRkmUD6uirq5-8A"].Value = MyRow.Cells[LF + ".FlT4ffFfRkmUD6uirq5-8A"].Value;
                                    }
                                }
                                // lv counts moved rows, placing the subtree rows at indexes 1, 2,
                                // 3 under the node at 0 in their current order.
                                lv++;
                                if (MyRow.Index != 1)
                                    ChangeTvIndex(MyRow.Index, lv);
                            }
                        }
                     }
                    // Puts the node back at the top after its subtree was moved beneath it.
                    TmpR.Index = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves a row by inserting a copy at ToIX and removing the original; returns the copy,
        /// because the old row object is gone.
        /// </summary>
        iGRow ChangeTvIndex(int Ix, int ToIX)
        {
            iGrid _G = eTv.Details;
            // The insert shifts every row at or after ToIX down by one.
            iGRow TRow = _G.Rows.Insert(ToIX);
            // Moving row 5 to 0 reads the source at 6 after the insert; moving row 2 to 4 reads it
            // at 2, and after removal the copy sits at 3.
            iGRow SrcRow = _G.Rows[Ix > ToIX ? Ix + 1 : Ix];
            for (int i = 0; i < _G.Cols.Count; i++)
            {
                TRow.Key = SrcRow.Key;
                TRow.Level = SrcRow.Level;
                TRow.TreeButton = SrcRow.TreeButton;
                TRow.CellStyle.ForeColor = SrcRow.CellStyle.ForeColor;
                TRow.Cells[i].Value = SrcRow.Cells[i].Value;
                TRow.Cells[i].AuxValue = SrcRow.Cells[i].AuxValue;
            }
            // The original is removed only after all its values have been copied.
            _G.Rows.RemoveAt(SrcRow.Index);
            return TRow;
        }

        /// <summary>
        /// Collects the key of the row found for Rd followed by the keys of the contiguous rows
        /// below it at a deeper level.
        /// </summary>
        List<string> FindAllRows(DataRow Rd)
        {
            List<string> L1 = new List<string>();
            iGRow Rw = FindRow(Rd);
            L1.Add(SpFun.CString(Rw.Key));
            int ix = Rw.Index + 1;
            while (ix < eTv.Details.Rows.Count)
            {
                // Stops at the first row at the same or a shallower level; with rows P(0), A(1),
                // A1(2), B(1), starting at A gives A and A1.
                if (eTv.Details.Rows[ix].Level <= Rw.Level) break;
                L1.Add(SpFun.CString(eTv.Details.Rows[ix].Key));
                ix++;
            }
            return L1;
        }
        /// <summary>
        /// Registers two extra condition fields, both searching Category cards, when the base
        /// report raises BeforePrepare.
        /// </summary>
        private void ItemsCrossReports_BeforePrepare(object sender, EventArgs e)
        {
            AddConditionField("sdijOvbTD0CMKwxsODUHrQ", Translator.Term("FBz3iO22pk24Pr3_FiqSxQ"),ValueType.Search,  0, ICardType.Category);
            AddConditionField("weQo70NGmUiiqTRtZxnhNw", Translator.Term("3JInpmXvPka8CYbOFLpPGA"),ValueType.Search,  0, ICardType.Category);
        }

        /// <summary>
        /// Searches the grid for a row whose key equals the reader's key column, ignoring case; if
        /// none exists, inserts one at the top.
        /// </summary>
        iGRow FindRow(DataRow Rd)
        {
            string RwKey = SpFun.CString(Rd["RQUv38x4VEuRfCBKDEtVDg"]).ToLowerInvariant();
            foreach (iGRow R in eTv.Details.Rows)
            {
                if (SpFun.CString(R.Key).ToLowerInvariant() == RwKey)
                    return R;
            }
            // The new row is keyed with the lowercased key, and its title comes from another
            // reader column, so hierarchy nodes without data still show a name.
            iGRow TRow = eTv.Details.Rows.Insert(0);
            TRow.Key = RwKey;
            TRow.Cells["UzEw6JpvlUuo2h5rDEl8Bw"].Value = Rd["KnGMjA8-BkmcD0I_7Rzu8g"];
            return TRow;
        }
    }
}

#pragma warning restore 1591
