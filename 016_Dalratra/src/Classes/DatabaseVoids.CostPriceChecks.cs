/*
 * Runs maintenance and navigation routines against the application's database through the shared
 * Statics connection and the SpFun and DataFunctions helpers. It rebuilds per-year entry views,
 * rebuilds a price snapshot table, calls stored procedures that recheck cost prices, removes
 * duplicate rows from numbered Items tables and checks group permissions for commands. Most
 * methods build SQL text by concatenation and pass it to DataFunctions.ExcuteThis, often with a
 * numeric second argument. The last-cost and average-price checks run only when BackInformation
 * row 1 reports a DBVersion of at least 2. The remaining members open forms, either directly or
 * through RunCommand overloads that forward with default values.
 */
namespace Dalratra.Classes {
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using Elegant.Ui;
    using StaticClasses;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Forms;
    using Dalratra.Forms.DataEntry.Custumize;
    using Dalratra.Forms.Tools;

    public static partial class DatabaseVoids {

        public static void BuildOLDYearViews()
        {
            // Nothing is built when no previous-year options are loaded.
            if (DatabaseProperties.PreviousYearsOptions == null) return;
            string theActStrI;
            string OldSelHd;
            foreach (Strings4AndInt2 Strs2v in DatabaseProperties.PreviousYearsOptions) {
                // The view name comes from Value1: for example, a Value1 of "2019" gives the view
                // Entries2019View, which is rebuilt only if table Entry2019 exists.
                OldSelHd = "Entries" + Strs2v.Value1 + "View";
                // The opening SELECT with EntryID<-100 sets the column list for the UNION. The
                // inner loop then appends every option's table, so each year's view reads rows
                // from all listed year tables, not only its own.
                theActStrI = "SELECT Entry" + Strs2v.Value1 + ".* FROM Entry" + Strs2v.Value1 + 
                    " WHERE EntryID<-100";
                foreach (Strings4AndInt2 Strs2v2 in DatabaseProperties.PreviousYearsOptions) {
                    // Each appended branch keeps only rows whose Arr1Type is an AccsGroups Acts
                    // value above zero and whose Arr2Type is not. UNION also removes rows that are
                    // duplicated across years.
                    theActStrI = theActStrI + " UNION SELECT Entry" + Strs2v2.Value1 + ".* FROM Entry" + Strs2v2.Value1 + " WHERE Arr1Type IN (SELECT Acts FROM AccsGroups WHERE Acts>0) AND Arr2Type NOT IN (SELECT Acts FROM AccsGroups WHERE Acts>0)";
                }
                theActStrI += ";";
                // An existing view with the same name is dropped first, because CREATE VIEW fails
                // on a name that is already taken.
                if (SpFun.GetNumber("SELECT COUNT(name) FROM sqlite_master WHERE type='view' AND name = '" + OldSelHd + "';", DataAccessingType.Scaler) > 0.0)
                    DataFunctions.ExcuteThis("DROP VIEW " + OldSelHd);
                // The view is created only when this year's own Entry table exists. If that table
                // is missing, the old view has still been dropped and nothing replaces it.
                if (SpFun.GetNumber("SELECT COUNT(name) FROM sqlite_master WHERE type='Table' AND name = 'Entry" + Strs2v.Value1 + "';", "Admin Account, or Database manager.") > 0.0)
                    DataFunctions.ExcuteThis("CREATE VIEW " + OldSelHd + " AS " + theActStrI);
            }
        }

        public static void SetBillGroupsAndItems(string BGuide) {
            // BGuide is pasted into the WHERE clause as a condition. When it is shorter than 15
            // characters, the method does nothing.
            if (BGuide.Length < 15) return;
            // The count of matching child items (ItemType 0, ItemParent>0) names the table: for
            // example, 12 such items give PricesList12.
            int NoItms = (int)(SpFun.GetNumber("SELECT COUNT(ItemID) FROM Items WHERE ItemType=0 AND " + BGuide + " AND ItemParent>0", DataAccessingType.Select));
            string ThePriceTable = "PricesList" + NoItms.ToString("0");
            // A table with that name is dropped so that the snapshot is rebuilt from the current
            // Items rows.
            if (SpFun.GetNumber("SELECT COUNT(name) FROM sqlite_master WHERE type='Table' AND name = '" + ThePriceTable + "';", DataAccessingType.Scaler) > 0.0) {
                DataFunctions.ExcuteThis("DROP TABLE " + ThePriceTable + ";");
            }
            // The new table holds every ItemType 0 item that matches BGuide, top-level items
            // included, with AutoCode copied into an extra ICode column.
            DataFunctions.ExcuteThis("CREATE TABLE IF NOT EXISTS " + ThePriceTable + " SELECT Items.AutoCode AS ICode, Items.* FROM Items WHERE " +
                "ItemType=0 AND " + BGuide + ";");
        }

        public static void ShowTabView() {
            // Each call opens a new, modeless FrmTabView.
            new FrmTabView().Show();
        }

        public static void AddTabViewItem(Form Frm) {
            // Forms without a context menu get no shortcut item.
            if (Frm.ContextMenuStrip != null) {
                // Checking for the DTVItm key stops repeated calls from adding a second item and a
                // second handler.
                if (Frm.ContextMenuStrip.Items.IndexOfKey("DTVItm") == -1) {
                    ToolStripMenuItem MatTsI;
                    MatTsI = new ToolStripMenuItem();
                    MatTsI.Name = "DTVItm";
                    // The item is hidden and only carries the Ctrl+Tab shortcut, whose click opens
                    // the tab view.
                    MatTsI.Visible = false;
                    MatTsI.ShortcutKeys = Keys.Control | Keys.Tab;
                    MatTsI.Click += new EventHandler(Mti_Click);
                    Frm.ContextMenuStrip.Items.Add(MatTsI);
                }
            }
        }

        private static void Mti_Click(object sender, EventArgs e) {
            ShowTabView();
        }

        public static bool ResetConnection() {
            return ResetConnection(true);
        }

        public static bool ResetConnection(bool clrProperties) {
            // Only a connection that is not open is reopened. An already open connection returns
            // false, and so does an empty current user or any exception while opening.
            if (Statics.DataConnection.State != ConnectionState.Open) {
                    if (SpFun.NoText(Statics.CurrentUser)) return false;
                    try {
                        Statics.DataConnection.Open();
                        // After opening, CurrentSPID is refreshed from the DBVersion in
                        // BackInformation row 1.
                        Statics.CurrentSPID = (int)SpFun.GetNumber("SELECT DBVersion FROM BackInformation WHERE ID=1;", DataAccessingType.Scaler);
                        // The user was already checked above, so SetBusyTimer always runs once the
                        // open succeeds.
                        if (!SpFun.NoText(Statics.CurrentUser)) DataFunctions.ExcuteThis("CALL SetBusyTimer(" + Statics.CurrentUser + ");", 600);
                        // Cached properties are cleared only after the open and setup calls
                        // succeed.
                        if (clrProperties) DatabaseProperties.ClearProperties();
                        return true;
                    } catch {
                        return false;
                    }
            }
            return false;
        }

        public static bool AllowCommand(string CommandName, ICommandType Tp) {
            // By default, members of the admin group pass without a database check.
            return AllowCommand(CommandName, Tp, true);
        }

        public static bool AllowCommand(string CommandName, ICommandType Tp, bool IgnoreAdmin) {
            switch (Tp) {
                case ICommandType.Command:
                    if (IgnoreAdmin && Statics.IsAdminGroup) return true;
                    // After a failed last execution, the refreshdatabase command (compared
                    // case-insensitively) is allowed whatever the group.
                    if (ErrorInLastExecute && CommandName.ToLowerInvariant() =="refreshdatabase") return true;
                    // CommandName is used as a SQL condition on the current group's Groups row.
                    // The command is allowed when that row satisfies the condition.
                    return SpFun.GetBoolean("SELECT COUNT(GroupID) FROM Groups WHERE GroupID=" + Statics.CurrentGroup + " AND " + CommandName + ";",
                        DataAccessingType.Boolean);

            }
            // Command types other than Command are always allowed.
            return true;
        }

        public static void CheckCostByDatePrices(string BillID, string GrID, string ImID) {
            // Empty group or item IDs become SQL NULL; other values are quoted.
            GrID = SpFun.NoText(GrID) ? "NULL" : "'" + GrID + "'";
            ImID = SpFun.NoText(ImID) ? "NULL" : "'" + ImID + "'";
            // A BillID longer than five characters is passed as a quoted first argument. Shorter
            // ones, including an empty one, call the two-argument form.
            if (BillID.Length > 5)
                DataFunctions.ExcuteThis("CALL CheckCostPrices('" + BillID + "'," + GrID + "," + ImID + ");", 600);
            else
                DataFunctions.ExcuteThis("CALL CheckCostPrices(" + GrID + "," + ImID + ");", 600);
        }

        public static void CheckFIFOPrices(string BillID) {
            // A bill-specific check passes 300; the full check passes 600.
            if (BillID.Length > 5)
                DataFunctions.ExcuteThis("CALL CHKFIFO('" + BillID + "');", 300);
            else
                DataFunctions.ExcuteThis("CALL CHKFIFO();", 600);
        }

        public static void ThreadExecute(string Cmd, string MCap, string MTitle) {
            // Wraps one command and its caption in the list form that SpFun.ThreadExcute takes.
            List<TowStringsValue> ExecuteCollector = new List<TowStringsValue>();
            ExecuteCollector.Add(new TowStringsValue(Cmd, MCap));
            SpFun.ThreadExcute(ExecuteCollector, MTitle);
        }

        public static void CheckSavedCostPrices() {
            List<TowStringsValue> ExecuteCollector = new List<TowStringsValue>();
            // The same translated text is used as the step caption and as the title.
            ExecuteCollector.Add(new TowStringsValue("CALL CheckSavedPrices();", ProgramLanguage.Term("Checking Saved Cost Prices")));
            SpFun.ThreadExcute(ExecuteCollector, ProgramLanguage.Term("Checking Saved Cost Prices"));
        }

        public static void CheckLastCostPrices() {
            // Databases whose DBVersion in BackInformation row 1 is below 2 are skipped.
            if (SpFun.GetNumber("SELECT DBVersion FROM BackInformation WHERE ID=1;", DataAccessingType.Scaler) < 2)
                return;
            string StrExecute = "CALL CheckLastCostPrices();";
            DataFunctions.ExcuteThis(StrExecute, 600);
        }

        public static void CheckNewLineNamesAndCodes() {
            // Each call names a numbered Items table and up to three columns that together define
            // a duplicate. For example, table 4 treats rows with equal ItemName, ItemCode and
            // itemNO as duplicates.
            CheckNewLineNamesAndCodes(1, "TopMostParent", "", "");
            CheckNewLineNamesAndCodes(2, "ItemName", "ItemNameE", "ItemNameA");
            CheckNewLineNamesAndCodes(4, "ItemName", "ItemCode", "itemNO");
            CheckNewLineNamesAndCodes(5, "ItemName", "YearNum", "itemNO");
            CheckNewLineNamesAndCodes(6, "ItemName", "GroupName", "itemNO");
            CheckNewLineNamesAndCodes(7, "ItemName", "BC", "itemNO");
            CheckNewLineNamesAndCodes(8, "ItemName", "RelatedItem", "");
            CheckNewLineNamesAndCodes(9, "MatName", "ImgGuide", "");
            CheckNewLineNamesAndCodes(15, "GroupName", "", "");
            CheckNewLineNamesAndCodes(16, "unit", "", "");
            CheckNewLineNamesAndCodes(20, "BillItemsParent", "itemNO", "");
            CheckNewLineNamesAndCodes(26, "StuentLevelGSMP", "AddForStudentGroupGSMP", "");
            CheckNewLineNamesAndCodes(49, "ItemName", "CODE4", "");
            CheckNewLineNamesAndCodes(50, "ItemName", "BalItm", "");
        }

        private static void CheckNewLineNamesAndCodes(int Tbl, string Fld1, string Fld2, string Fld3) {
            // This is a self-join delete: for every pair of rows with different ItemIDs and equal
            // listed fields, the row with the larger ItemID is removed, so only the lowest ItemID
            // of each duplicate set remains.
            string StrExecute = "DELETE t1.* FROM Items" + Tbl.ToString("0") + " AS t1, Items" + Tbl.ToString("0") +
                " AS t2 WHERE t1.ItemID <> t2.ItemID AND t1." + Fld1 + " = t2." + Fld1 + " ";
            // An empty Fld2 or Fld3 is left out of the match, so table 1 is compared on
            // TopMostParent alone.
            if (!SpFun.NoText(Fld2)) StrExecute += "AND t1." + Fld2 + " = t2." + Fld2 + " ";
            if (!SpFun.NoText(Fld3)) StrExecute += "AND t1." + Fld3 + " = t2." + Fld3 + " ";
            StrExecute += "AND t1.ItemID > t2.ItemID;";
            DataFunctions.ExcuteThis(StrExecute, 600);
        }

        public static void CheckCustomCostPrices() {
            DataFunctions.ExcuteThis ("CALL CheckCustomPrices();");
        }

        public static void ResitCostPrices() {
            DataFunctions.ExcuteThis("CALL RESITC();", 600);
        }

        public static void CheckEntriesDates() {
            DataFunctions.ExcuteThis("CALL CheckFiscalPeriods();");
        }

        public static void CheckCostAvrgPrices() {
            // This uses the same DBVersion gate as CheckLastCostPrices, and the call is passed the
            // larger value 6000.
            if (SpFun.GetNumber("SELECT DBVersion FROM BackInformation WHERE ID=1;", DataAccessingType.Scaler) < 2)
                return;
            string StrExecute = "CALL CheckAvrgPrices();";
            DataFunctions.ExcuteThis(StrExecute, 6000);
        }

        public static object OpenBill(string BillID) {
            // An empty BillID opens nothing and returns null.
            if (BillID.Length > 0) {
                return RunCommand("frmBillData", 0, "", BillID);
            }
            return null;
        }

        public static void SetEntryContraAccount(string EntryID) {
            DataFunctions.ExcuteThis("CALL SetEntryContraAccount(" + EntryID + ");");
        }

        public static object RunCommand(string CommandName) {
            return RunCommand(CommandName, 0, "", "");
        }

        public static object RunCommand(string CommandName, int ID, string Key1, string Key2) {
            return RunCommand(CommandName, ID, Key1, Key2, DateTime.Now, false);
        }

        public static void OpenEntryMain(string Srt) {
            string totalS = "";
            if (Srt.Length > 0) {
                long entryNum;
                // Text that is not an integer returns without opening anything. The parsed number
                // is formatted back with the invariant culture, so only digits and a sign reach
                // the query.
                if (!long.TryParse(Srt, NumberStyles.Integer, CultureInfo.InvariantCulture, out entryNum)) return;
                string entryNumText = entryNum.ToString(CultureInfo.InvariantCulture);
                // An entry with EntryIsOk=0 and this number opens in frmBillData.
                totalS = SpFun.GetString("SELECT EntryID FROM Entry WHERE EntryIsOk=0 AND EntryNum=" + entryNumText + ";", DataAccessingType.Scaler);
                if (totalS.Length > 0) RunCommand("frmBillData", 0, "", totalS);
                else {
                    // Otherwise, an entry with EntryIsOk above zero is looked up.
                    totalS = SpFun.GetString("SELECT EntryID FROM Entry WHERE EntryIsOk>0 AND EntryNum=" + entryNumText + ";", DataAccessingType.Scaler);
                    if (totalS.Length > 0) {
                        // The entry's DraftNumber is passed as Key1 when frmEntryData opens.
                        string srt1 = SpFun.GetString("SELECT DraftNumber FROM Entry WHERE EntryID=" + totalS + ";", DataAccessingType.Scaler);
                        if (Srt.Length > 0) RunCommand("frmEntryData", 0, srt1, totalS);
                        else RunCommand("frmDraft", 0, Srt, "");
                    }
                }
            }
        }

        public static object RunCommand(Dalratra.Controls.Ribbon.CommandType _mtp, string _mCommand, object RelatedObject) {
            return RunCommand(_mtp, _mCommand, RelatedObject, "");
        }

        private static object RunGeneralToolForm(string Crd, object RelatedObject) {
            // Reads the GeneralTools row whose ItemID1 equals Crd. Only an ItemID2 of 2 leads to
            // an action (running a designed report), and every path returns null.
            TBReader Rd = SpFun.GetTBReader("SELECT * FROM GeneralTools WHERE ItemID1=" + Crd + ";", DataAccessingType.Select);
            if (Rd.Read())
            {
                switch (Rd.GetInt ("ItemID2")){
                    case 2:
                        RunDesignedReport(Rd);
                        break;
                }
            }
            return null;
        }

        private static void RunDesignedReport(TBReader Rd) {
            // Nothing happens unless the Customizing feature is active.
            if (!FeatureActivate(yApplicationFeature.Customizing)) return;
            FrmReportLoader Frm = new FrmReportLoader();
            Frm.ShowMe(Rd);
        }

        public static object RunCommand(Dalratra.Controls.Ribbon.CommandType _mtp, string _mCommand, object RelatedObject, string CmdStr) {
            return RunCommand(_mtp, _mCommand, RelatedObject, CmdStr, "");
        }



    }
}
