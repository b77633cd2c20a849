/*
 * Builds an item activity report into a grid. LoadReport picks a report source from the option
 * checkboxes, then fills the grid in one of three ways: items chosen at level 5, a tree of item
 * groups, or the single searched item. StatementCondition turns the search controls into a SQL
 * WHERE fragment for those queries. LoadReport also zeroes the cost and sale totals, and
 * LoadFooter later reads them to write averages, minimums and maximums, so the footer must be
 * built after the rows are loaded. The two ItemChecked handlers keep GroupWise and Serials in step
 * through the shared InCheck flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ViewData;
using Dalratra.Forms.Inherits;
using ReportGrid = Dalratra.Controls.ViewData.ObdavoReportView.ReportGrid;

namespace Dalratra.Forms.Reports
{
    public partial class ItemActivityReportXtra : FinalReport
    {
        /// <summary>
        /// Runs after the grid's rows are re-sorted, so the balance field is recomputed for the new
        /// row order.
        /// </summary>
        private void Details_AfterContentsSorted(object sender, EventArgs e)
        {
            RecalcBalanceField();
        }

        /// <summary>
        /// Pairs each bill header table name with its RPL counterpart; the expression body builds a
        /// new list on every read.
        /// </summary>
        private List<TowStringsValue> BillHdrRplsPrmts => new List<TowStringsValue>
        {
            new TowStringsValue("BillHdr","BillHdrRPL"), new TowStringsValue("BillHdrArc","BillHdrArcRPL")
        };

        #region Events

        private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // InCheck stops re-entry: changing the other list's checkbox can fire its own handler,
            // which would otherwise flip this one back.
            if (InCheck) return;
            InCheck = true;
            if (e.Item.Name == "GroupWise")
            {
                // Mirrors the state, so checking GroupWise checks Serials and unchecking it
                // unchecks Serials.
                ChkFields["Serials"].Checked = e.Item.Checked;
            }

            // Cleared here so the user's later clicks are handled again.
            InCheck = false;
        }

        private void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (InCheck) return;
            InCheck = true;
            if (e.Item.Name == "Serials")
            {
                // The reverse mirror of ChkOptions_ItemChecked, guarded by the same shared flag.
                ChkOptions["GroupWise"].Checked = e.Item.Checked;
            }

            InCheck = false;
        }

        private void ItemActivityReportDalratra_FormReady(object sender, EventArgs e)
        {
            LocalLoad();
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("TERM", typeof(string));
            // The unit choices map IDs 0 to 3 to translated terms; CmbUnit shows TERM and uses ID
            // as its value.
            dt.Rows.Add(0, Translator.Term("Numbers"));
            dt.Rows.Add(1, Translator.Term("Weights"));
            dt.Rows.Add(2, Translator.Term("Volumes"));
            dt.Rows.Add(3, Translator.Term("Pieces"));
            CmbUnit.LoadTable(dt, "TERM", "ID");
            CalcCol cc = new CalcCol
            {
                BalanceCol = "Balance",
                PosetiveCol = "Incoming",
                Necative = "Outgoing"
            };
            // With variable units the fixed unit choice does not apply, so the combo is hidden,
            // collapsed to zero width and NbLvl is forced to 1.
            if(DatabaseProperties.UnitUsage== yUnitUsage.VariableUnits)
            {
                CmbUnit.Visible = false;
                CmbUnit.MinimumSize =  new Size(0, 0);
                CmbUnit.Width = 0;
                NbLvl.Value = 1;
            }
        }

        private void LoadFooter()
        {
            AddDateToHeaders(true);
            // Each filter that has a value adds a "label : text" line to header 0, so the printout
            // shows what was filtered.
            if (SrhGroup.Value.Length > 0) AddValueToHeader(0, SrhGroup.LabelText + " : " + SrhGroup.Text);
            if (SrhItem.Value.Length > 0) AddValueToHeader(0, SrhItem.LabelText + " : " + SrhItem.Text);
            if (SrhMainCost.Value.Length > 0) AddValueToHeader(0, SrhMainCost.LabelText + " : " + SrhMainCost.Text);
            if (SrhStore.Value.Length > 0) AddValueToHeader(0, SrhStore.LabelText + " : " + SrhStore.Text);
            // Cleared first so footer columns from an earlier run don't pile up; footer values are
            // only added when a single item is searched.
            eTv.Footer.Cols.Clear();
            if (SrhItem.Value.Length > 0)
            {
                if (this["GroupWise"])
                {
                    // In GroupWise mode, each total quantity is written under the column named in
                    // Value2.
                    foreach (TowStringsAndDouble TSD in TotQuantities)
                    {
                        eTv.AddFooterValue(TSD.Value2, TSD.Number.ToString(DatabaseProperties.QuantityFormat));
                    }
                }

                if (this["CostAndPrice"])
                {
                    // The average sale price is SaleTot / SaleQtyTot, and the guard avoids
                    // dividing by zero; for example 500 over 20 units gives 25.
                    if (SaleQtyTot > 0) eTv.AddFooterValue("C3460",
                        SaleTot / SaleQtyTot, DatabaseProperties.ValuesFormat);
                    // The cost footer shows max, min and weighted average; for example CostTot 900
                    // over CostQtyTot 30 gives 30.
                    if (CostQtyTot > 0)
                    {
                        eTv.AddFooterValue("C3830", CostMax, DatabaseProperties.ValuesFormat);
                        eTv.AddFooterValue("C3831", CostMin, DatabaseProperties.ValuesFormat);
                        eTv.AddFooterValue("C3832", CostTot / CostQtyTot, DatabaseProperties.ValuesFormat);
                    }

                    eTv.Footer.SetColsWidth();
                }
            }
        }

        private void LoadReport(ReportGrid Tv)
        {
            // GnAvg is true only when the price-cost-average setting is on and at least one of the
            // three cost columns is visible; Fifo below follows the same pattern.
            GnAvg = ShowPriceCostAvarage && ((Tv.Cols["fGnAverageCost"].Visible ||
                                              Tv.Cols["fGnDemandCost"].Visible) ||
                                              Tv.Cols["tGnAverageCost"].Visible);
            Fifo = ShowPriceFIFO && ((Tv.Cols["FifoP"].Visible||
                                      Tv.Cols["LifoP"].Visible) ||
                                      Tv.Cols["OrderP"].Visible);
            SetForMin = false;
            // Rows and running totals are reset before loading, because LoadFooter reads the
            // totals afterwards and leftovers would mix two runs.
            Tv.Rows.Clear();
            CostMin = 0;
            CostMax = 0;
            CostTot = 0;
            CostQtyTot = 0;
            SaleQtyTot = 0;
            SaleTot = 0;
            DetailSerials = ChkFields["Serials"].Checked;

            // Four sources come from LastOne and Serials; for example LastOne checked with Serials
            // unchecked gives ItemActivityReportRI.
            if (ChkOptions["LastOne"].Checked)
            {
                if (DetailSerials) RPSource = "ItemActivityReportRSI";
                else RPSource = "ItemActivityReportRI";
            }
            else
            {
                if (DetailSerials) RPSource = "ItemActivityReportSI";
                else RPSource = "ItemActivityReport";
            }

            // Derived field names follow the source; "ItemActivityReport" gives
            // "ItemActivityReportXCH" and "ItemActivityReportCF".
            SecurityLevelFieldForBills = RPSource + "XCH";
            PostedFieldForBills = RPSource + "CF";
            // Each level-5 value's Value2 names an Item column used to select items.
            List<TowStringsValue> L = GetValuesOfLevel(5);
            if (L.Count > 0)
            {
                wGrp = true;
                foreach (TowStringsValue TSV in L)
                {
                    TBReader TBR = SpFun.GetTBReader("SELECT ItemID FROM Item WHERE Deleted=0 AND " + TSV.Value2 +
                        "=", DataAccessingType.LocalDB);
                    while (TBR.Read())
                    {
                        AddItem(Tv, TBR.GetString(0));
                    }
                }

                // Grouping is applied once, after all items from every level-5 value are added.
                ReGroup(Tv);
            }
            else
            {
                // With no single item searched, the report is built from the group tree that
                // starts at SrhGroup.
                wGrp = SrhItem.IsEmpty;
                if (wGrp)
                {
                    // Cleared before ReGroup adds FullPath and Code, so repeated loads don't stack
                    // duplicate grouping keys.
                    Tv.GroupObject.Clear();
                    AddGroup(Tv, SrhGroup.Value);
                    ReGroup(Tv);
                    Tv.Sort();
                    Tv.ShowTotals = true;
                    Tv.ResitAfterContentsGrouped();
                    eTv.RecalcForGroup();
                }
                else
                {
                    // The single-item path adds one item and shows the group box without applying
                    // any grouping.
                    AddItem(Tv, SrhItem.Value);
                    Tv.GroupBox.Visible = true;
                }
            }
        }

        private void ReGroup(ReportGrid Tv)
        {
            // Groups by FullPath first and then Code, each only if that column exists in the grid.
            if (Tv.Cols.KeyExists("FullPath")) Tv.GroupObject.Add("FullPath");
            Tv.GroupBox.Visible = true;
            if (Tv.Cols.KeyExists("Code")) Tv.GroupObject.Add("Code");
            Tv.Group();
        }

        private void AddGroup(ReportGrid Tv, string GroupID)
        {
            DataTable Items = null;
            // Items are added only for a non-empty group ID: they must be flagged For<RPSource>=1,
            // pass StatementCondition(true) and are ordered by Code.
            if (!GroupID.NoText())
            {
                Items = SpFun.GetTable("SELECT ItemID FROM Item WHERE Deleted=0 AND For" + RPSource +
                                       "=1 and ItemGroupID=" + GroupID + " AND " + StatementCondition(true) +
                                       " ORDER BY Code", DataAccessingType.ServerDB);
                foreach (DataRow DR in Items.Rows)
                {
                    AddItem(Tv, DR[0].ToString());
                }
            }

            Items = SpFun.GetTable("SELECT ItemGroupID" + (GroupID.NoText() ? " IS NULL" : "=" + GroupID + "%'"),
                                   DataAccessingType.ServerDB);
            // Recurses once for each row returned, so AddGroup walks down the group tree
            // depth-first.
            foreach (DataRow DR in Items.Rows)
            {
                AddGroup(Tv, DR[0].ToString());
            }
        }

        /// <summary>
        /// Builds AND-joined, parenthesized clauses; each block appends " AND (...)" when the
        /// condition already has text and otherwise starts it, e.g. "(store) AND (source) AND
        /// (date)".
        /// </summary>
        private string StatementCondition(bool WithDate)
        {
            string condition = "";
            if(SrhStore.Value.Length>0)condition+= "(" + DatabaseValues.StoreCondition(SrhStore.Value,
                                                      RPSource + ".Store") + ")";
            if (condition.Length > 0) condition += AndDataSourceCondition;
            else condition += "(" + DataSourceCondition + ")";
            // Passing WithDate as false leaves out the date clause and keeps every other filter.
            if (WithDate)
            {
                if (condition.Length > 0) condition += AndDateCondition;
                else condition += "(" + DateCondition + ")";
            }

            if (condition.Length > 0) condition += AndSerialCondition;
            else condition += "(" + SerialCondition + ")";

            string L = "";
            // L is reused; it is set here only when a main cost center is chosen and tested below.
            if (SrhMainCost.Value.Length > 0)
            {
                L = DatabaseValues.CostCenterCondition(SrhMainCost.Value, RPSource + ".MainCostCenter");
            }

            if (L.Length > 0)
            {
                if (condition.Length > 0) condition += " AND (" + L + ")";
                else condition = "(" + L + ")";
            }

            if (SrhProject.Value.Length > 0)
            {
                L = DatabaseValues.CostCenterCondition(SrhProject.Value, RPSource + ".Project");
                if (condition.Length > 0) condition += " AND (" + L + ")";
                else condition = "(" + L + ")";
            }

            if (SrhVariableUnit.Value.Length > 0)
            {
                // Single quotes are doubled so the value stays one SQL string literal; the other
                // text filters below do the same.
                if (condition.Length > 0)
                    condition += (" AND (VariableUnit='" + SrhVariableUnit.Value.Replace("'", "''") + "')");
                else condition = ("(VariableUnit='" + SrhVariableUnit.Value.Replace("'", "''") + "'") + ")";
            }

            if (!SrhImC1.IsEmpty)
            {
                if (condition.Length > 0) condition += " AND ";
                condition += ("(ItemManufacturingCategory1='" + SrhImC1.Value.Replace("'", "''") + "')");
            }
            if (!SrhImC2.IsEmpty)
            {
                if (condition.Length > 0) condition += " AND ";
                condition += ("(ItemManufacturingCategory2='" + SrhImC2.Value.Replace("'", "''") + "')");
            }

            if (SrhBranch.Value.Length > 0)
            {
                L = DatabaseValues.CostCenterCondition(SrhBranch.Value, RPSource + ".Branch");
                if (condition.Length > 0) condition += " AND (" + L + ")";
                else condition = "(" + L + ")";
            }

            // Only agent values longer than five characters add a filter; agent group and account
            // use the same length test.
            if (SrhAgent.Value.Length > 5)
            {
                if (condition.Length > 0) condition += " AND (" + RPSource + ".AgentID='" + SrhAgent.Value.Replace("'", "''") + "')";
                else condition = "(" + RPSource + ".AgentID='" + SrhAgent.Value.Replace("'", "''") + "')";
            }

            if (SrhAgentsGroup.Value.Length > 5)
            {
                if (condition.Length > 0) condition += " AND (" + RPSource + ".GnAgentGroup='" + SrhAgentsGroup.Value.Replace("'", "''") + "')";
                else condition = "(" + RPSource + ".GnAgentGroup='" + SrhAgentsGroup.Value.Replace("'", "''") + "')";
            }

            if (SrhAccount.Value.Length > 5) //If Account 
            {
                if (condition.Length > 0) condition += " AND (" +
                                                       DatabaseValues.AccountCondition(SrhAccount.Value,
                                                           RPSource + ".Account") + ")";
                else condition = "(" + DatabaseValues.AccountCondition(SrhAccount.Value,
                                     RPSource + ".Account") + ")";
            }

            // Users outside the admin group only see stores whose StoreRank is at or below their
            // store security level.
            if (!Statics.IsAdminGroup)
            {
                if (condition.Length > 0) condition += " AND " + RPSource + ".StoreRank<="
                                                       + DatabaseValues.SecurityLevelForStore();
                else condition = "(" + RPSource + ".StoreRank<=" +
                                 DatabaseValues.SecurityLevelForStore() + ")";
            }

            return condition;
        }

        private string AndSerialCondition
        {
            get
            {
                string s = SerialCondition;
                // Returns an empty string when there is no serial filter, so callers can append it
                // without checking.
                if (s.Length > 0) s = " AND (" + s + ")";
                return s;
            }
        }

        private string SerialCondition
        {
            get
            {
                string L = "";
                // The serial filter applies only when serials are detailed and text is entered;
                // with UseStartWith, "A12" becomes Serial LIKE 'A12%'.
                if (DetailSerials)
                    if (TxSerial.Text.Length > 0)
                    {
                        if (ChkOptions["UseStartWith"].Checked)
                            L = "Serial LIKE '" + TxSerial.Text.Replace("'", "''") + "%'";
                        else L = "Serial='" + TxSerial.Text.Replace("'", "''") + "'";
                    }

                return L;
            }
        }

        #endregion
    }
}
