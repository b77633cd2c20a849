/*
 * Moves rows from the Uncertain tables into the live Bills, Bonds and Entries tables, selecting
 * rows by the day after the date in BNfFrm.eDDate. Each CopyLater method loads the selected rows
 * and the whole target table. It copies each row with CopyThisRow, renumbers it, and clears
 * references to rows that do not exist. It then saves the row through a SqlDataAdapter before
 * copying its child rows with CopyToTable or CopyInTable. Progress appears on BNfFrm.TGS.
 * SetTimerStp and SpT_Tick run CopyTablesInNewFinance from a WinForms timer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.Tools;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Copies UncertainBills rows for the next cycle into Bills along with their details,
        /// comments, object links and change records, then rebuilds the TableID 4 rows of
        /// UncertainBillsObjLinks.
        /// </summary>
        private void CopyLaterBills()
        {
            StringAndDoubleCollection InBillsNum = new StringAndDoubleCollection();
            String Pointer = XConnectionsAndCommands.AccountingDatabaseName + ".dbo.";
            // The selection key is one above the form's date value.
            Double test = BNfFrm.eDDate.DateValue + 1;
            DataTable BillsTb = SpFun.GetTable(Pointer + "UncertainBills WHERE (FinanceCycle = " + (test.ToString()) + ")", DataAccessingType.ServerConnection);
            String query = "SELECT * FROM " + Pointer + "Bills";

            // The entire Bills table is filled so new rows can be added to it; the command builder
            // supplies the INSERT command that SDs.Update uses.
            SqlDataAdapter SDs = new SqlDataAdapter(query, DatabaseConnection);
            SqlCommandBuilder scb = new SqlCommandBuilder(SDs);
            DataTable dt = new DataTable();
            SDs.Fill(dt);
            DataView dv = new DataView(dt);

            String PBI = "";

            BNfFrm.TGS.Value = 0;
            if (BillsTb.Rows.Count > 0)
            {
                // The maximum is set only when there are rows, so an empty selection leaves the
                // bar at 0.
                BNfFrm.TGS.Maximum = BillsTb.Rows.Count;
                BNfFrm.Refresh();
                Thread.Sleep(1);
            }

            Boolean InSp = BNfFrm["BNFCheckBox_SupplyInvoiceInBonds"];
            for (int n = 0; n < BillsTb.Rows.Count; n++)
            {
                DataRow r = dt.NewRow();
                CopyThisRow(BillsTb.Rows[n], ref r);
                // InBillsNum keeps one running counter per FinanceCycle value, so numbering
                // restarts for each cycle among the copied rows.
                InBillsNum[r["FinanceCycle"].ToString()] = InBillsNum[r["FinanceCycle"].ToString()] + 1;
                if (!InSp)
                    r["BillsNumber"] = (Int32)InBillsNum[r["FinanceCycle"].ToString()];
                // With the checkbox set, the copied BillsNumber is kept unless it is below 1. For
                // example, a first row with BillsNumber 0 bumps its cycle's counter twice and gets
                // the second value.
                if (SpFun.CInt(r["BillsNumber"]) < 1)
                {
                    InBillsNum[r["FinanceCycle"].ToString()] = InBillsNum[r["FinanceCycle"].ToString()] + 1;
                    r["BillsNumber"] = (Int32)InBillsNum[r["FinanceCycle"].ToString()];
                }
                dt.Rows.Add(r);
                // Update sends only rows still marked Added, and accepted rows become Unchanged,
                // so each call saves just the row added above.
                SDs.Update(dt);
                // Child rows are looked up by the source row's ID in BillsTb, not by the new row.
                CopyToTable(SpFun.GetTable(Pointer + "BillDetails WHERE (BillsID = " + BillsTb.Rows[n]["ID"].ToString() + ")", DataAccessingType.ServerConnection), 23, PBI, "FinanceCycle");
                CopyInTable(SpFun.GetTable(Pointer + "BillsComments WHERE (BillsID = " + BillsTb.Rows[n]["ID"].ToString() + ")", DataAccessingType.ServerConnection), 24, PBI, "FinanceCycle");
                CopyInTable(SpFun.GetTable(Pointer + "BillsObjLinks WHERE (TableID = 4 AND DataID = " + BillsTb.Rows[n]["ID"].ToString() + ")", DataAccessingType.ServerConnection), 60, PBI, "EntriesImpDate");
                CopyToTable(SpFun.GetTable(Pointer + "TableChanges WHERE (TableID = 4 AND DataID = " + BillsTb.Rows[n]["ID"].ToString() + ")", DataAccessingType.ServerConnection), 66, "", "");
                BNfFrm.TGS.Value += 1;
                // Refresh and the 1 ms sleep let the form repaint the progress bar during the
                // synchronous loop.
                BNfFrm.Refresh();
                Thread.Sleep(1);
            }
            // This query uses eDDate.DateValue itself, without the +1 used in the selection above.
            var tb = SpFun.GetTBReader(XConnectionsAndCommands.AccountingDatabaseName + ".dbo.UncertainBillsObjLinks WHERE TableID = 4 AND DataID IN (SELECT ID FROM UncertainBills WHERE FinanceCycle = " + (BNfFrm.eDDate.DateValue) + ")", DataAccessingType.ServerConnection);
            while (tb.Read())
            {
                // Empty local IDs become the literal NULL; others are quoted with apostrophes
                // doubled for the SQL string.
                var no1 = SpFun.NoText(tb["CreditObjLocalID"]) ? "NULL" : "'" + tb.GetString("CreditObjLocalID").Replace("'", "''") + "'";
                var no2 = SpFun.NoText(tb["DebitObjLocalID"]) ? "NULL" : "'" + tb.GetString("DebitObjLocalID").Replace("'", "''") + "'";
                ExcuteThis("INSERT INTO " + XConnectionsAndCommands.AccountingDatabaseName + ".dbo.UncertainBillsObjLinks SELECT " + no1 + ",NULL,NULL," + no2 + ",NULL,NULL,4,DataID,FinanceCycle,Done,DoneTime,DoneDate FROM " + XConnectionsAndCommands.AccountingDatabaseName + ".dbo.UncertainBillsObjLinks WHERE ID = '" + tb.GetString("ID") + "'");
            }
            // This removes every TableID 4 row in UncertainBillsObjLinks, whatever its cycle.
            ExcuteThis("DELETE FROM " + XConnectionsAndCommands.AccountingDatabaseName + ".dbo.UncertainBillsObjLinks WHERE TableID = 4");
        }

        /// <summary>
        /// Copies UncertainBonds rows touching the next day into Bonds and copies their BondDetails
        /// and BondsObjLinks.
        /// </summary>
        private void CopyLaterBonds()
        {
            StringAndDoubleCollection InBillsNum = new StringAndDoubleCollection();
            String Pointer = XConnectionsAndCommands.AccountingDatabaseName + ".dbo.";
            String PTF = (SpFun.GetDateValue(BNfFrm.eDDate.Value.Date.AddDays(1))).ToString();
            // A bond is selected when any one of eight date columns equals the next day's value,
            // not only FinanceCycle.
            DataTable BillsTb = SpFun.GetTable(Pointer + "UncertainBonds WHERE (FinanceCycle = " + PTF + ") OR (ReceiveDate = " + PTF + ") OR (DateAchieved = " + PTF + ") OR (DueDate = " + PTF + ") OR (CashingDate = " + PTF + ") OR (ReturnDate = " + PTF + ") OR (PayOutDate = " + PTF + ") OR (PayInDate = " + PTF + ")", DataAccessingType.ServerConnection);
            String query = "SELECT * FROM " + Pointer + "Bonds";

            SqlDataAdapter SDs = new SqlDataAdapter(query, DatabaseConnection);
            SqlCommandBuilder scb = new SqlCommandBuilder(SDs);
            DataTable dt = new DataTable();
            SDs.Fill(dt);

            String PBI = ""; DataView dv = new DataView(dt);

            this.BNfFrm.TGS.Value = 0;
            Boolean InSp = BNfFrm["BNFCheckBox_SupplyInvoiceInBonds"];
            // BillsTb is null-checked here and before the loop, so a null result copies nothing.
            if ((BillsTb != null) && (BillsTb.Rows.Count > 0))
            {
                BNfFrm.TGS.Maximum = BillsTb.Rows.Count;
                BNfFrm.Refresh();
                Thread.Sleep(1);
            }

            if (BillsTb != null)
                for (int n = 0; n < BillsTb.Rows.Count; n++)
                {
                    DataRow r = dt.NewRow();
                    CopyThisRow(BillsTb.Rows[n], ref r);
                    InBillsNum[r["FinanceCycle"].ToString()] = InBillsNum[r["FinanceCycle"].ToString()] + 1;
                    if (!InSp)
                        r["BondsNumber"] = (Int32)InBillsNum[r["FinanceCycle"].ToString()];
                    if (SpFun.CInt(r["BondsNumber"]) < 1)
                    {
                        InBillsNum[r["FinanceCycle"].ToString()] = InBillsNum[r["FinanceCycle"].ToString()] + 1;
                        r["BondsNumber"] = (Int32)InBillsNum[r["FinanceCycle"].ToString()];
                    }
                    if (!SpFun.NoText(r["BondsActivationDate"]))
                    {
                        // GetNumber returning 0 is taken as "no DateNames row with that ID", and
                        // the reference is cleared to DBNull.
                        if (GetNumber("SELECT ID FROM " + Pointer + "DateNames WHERE ID = '" + r["BondsActivationDate"].ToString() + "'") == 0)
                            r["BondsActivationDate"] = DBNull.Value;
                    }
                    if (!SpFun.NoText(r["BondsStateKartotek"]))
                    {
                        // The DataView wraps dt, so BondsStateKartotek is kept only if some Bonds
                        // row, including one added earlier in this run, has that ID.
                        dv.RowFilter = "ID = '" + r["BondsStateKartotek"].ToString() + "'";
                        if (dv.ToTable().Rows.Count == 0)
                            r["BondsStateKartotek"] = DBNull.Value;
                    }
                    dt.Rows.Add(r);
                    SDs.Update(dt);
                    CopyInTable(SpFun.GetTable(Pointer + "BondDetails WHERE BondsID = '" + BillsTb.Rows[n]["ID"].ToString() + "'", DataAccessingType.ServerConnection), 38, PBI, "FinanceCycle");
                    // This link query depends on the form's date and not on the current bond, and
                    // it runs once for every bond copied.
                    CopyInTable(SpFun.GetTable(Pointer + "BondsObjLinks WHERE TableID = 4 AND DataID = " + SpFun.GetDateValue(BNfFrm.eDDate.Value.Date).ToString(), DataAccessingType.ServerConnection), 68, "", "");
                    BNfFrm.TGS.Value += 1;
                    BNfFrm.Refresh();
                    Thread.Sleep(1);
                }
        }

        /// <summary>
        /// Copies UncertainEntries rows for the next day into Entries with their EntryDetails.
        /// </summary>
        private void CopyLaterEntries()
        {
            int InNums = 0;
            String command = XConnectionsAndCommands.AccountingDatabaseName + ".dbo.UncertainEntries WHERE FinanceCycle = " + (SpFun.GetDateValue(BNfFrm.eDDate.Value.Date.AddDays(1))) + "";
            DataTable BonTb = SpFun.GetTable(command, DataAccessingType.ServerConnection);
            String PBI = "";
            String QBI = "";
            String query = "SELECT * FROM " + XConnectionsAndCommands.AccountingDatabaseName + ".dbo.Entries";

            SqlDataAdapter SDa = new SqlDataAdapter(query, DatabaseConnection);
            SqlCommandBuilder scb = new SqlCommandBuilder(SDa);
            DataTable dt = new DataTable();
            SDa.Fill(dt);

            DataView dv = new DataView(dt);
            BNfFrm.TGS.Value = 0;
            if (BonTb.Rows.Count > 0)
            {
                BNfFrm.TGS.Maximum = BonTb.Rows.Count;
                BNfFrm.Refresh();
                Thread.Sleep(1);
            }

            Boolean InSp = BNfFrm["BNFCheckBox_SupplyInvoiceInBonds"];
            for (int n = 0; n < BonTb.Rows.Count; n++)
            {
                DataRow r = dt.NewRow();
                CopyThisRow(BonTb.Rows[n], ref r);
                // Unlike the bill and bond counters, this single counter runs across all cycles
                // and has no fallback for numbers below 1.
                InNums++;
                if (!InSp)
                    r["EntriesNumber"] = InNums;

                // Each optional reference is cleared when no matching row exists in its lookup
                // table, DateNames or KartotekTable.
                if (!SpFun.NoText(r["EntriesImpDate"]))
                {
                    if (GetNumber("SELECT ID FROM " + XConnectionsAndCommands.AccountingDatabaseName + ".dbo.DateNames WHERE ID = '" + r["EntriesImpDate"].ToString() + "'") == 0)
                        r["EntriesImpDate"] = DBNull.Value;
                }

                if (!SpFun.NoText(r["EntriesDate"]))
                {
                    if (GetNumber("SELECT ID FROM " + XConnectionsAndCommands.AccountingDatabaseName + ".dbo.DateNames WHERE ID = '" + r["EntriesDate"].ToString() + "'") == 0)
                        r["EntriesDate"] = DBNull.Value;
                }

                if (!SpFun.NoText(r["EntriesRefPersonType"]))
                {
                    if (GetNumber("SELECT ID FROM " + XConnectionsAndCommands.AccountingDatabaseName + ".dbo.KartotekTable WHERE ID = '" + r["EntriesRefPersonType"].ToString() + "'") == 0)
                        r["EntriesRefPersonType"] = DBNull.Value;
                }

                dt.Rows.Add(r);
                // The row is already in dt, so setting the importer name here still reaches the
                // database on the Update below.
                if (SpFun.NoText(r["EntriesImporterName"]))
                {
                    // The current user name is read from Info at most once per call and reused for
                    // every later row that lacks a name.
                    if (SpFun.NoText(QBI))
                        QBI = GetString("SELECT CurrentUserName FROM Info");
                    r["EntriesImporterName"] = QBI;
                }
                SDa.Update(dt);
                CopyInTable(SpFun.GetTable(XConnectionsAndCommands.AccountingDatabaseName + ".dbo.EntryDetails WHERE EntryID = '" + BonTb.Rows[n]["ID"].ToString() + "'", DataAccessingType.ServerConnection), 12, PBI, "FinanceCycle");
                BNfFrm.TGS.Value += 1;
                BNfFrm.Refresh();
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Marks an internal job as running and starts the copy timer, creating it on first use
        /// only.
        /// </summary>
        private void SetTimerStp()
        {
            InInternalJob = true;

            if (SpT == null)
            {
                // CurSpT is reset only when the timer is created, so a restart keeps counting from
                // its previous value.
                CurSpT = 0;
                SpT = new System.Windows.Forms.Timer();
                // A WinForms timer raises Tick on the UI thread every 100 ms until it is stopped.
                SpT.Interval = 100;
                SpT.Tick += new EventHandler(SpT_Tick);
            }

            SpT.Start();
        }

        /// <summary>
        /// Runs one CopyTablesInNewFinance pass per tick and counts completed passes in CurSpT.
        /// </summary>
        private void SpT_Tick(object sender, System.EventArgs e)
        {
            // A tick is skipped while a previous pass is still running or while
            // DatabaseVoids.InShowError is set.
            if (InSpTWork || DatabaseVoids.InShowError)
                return;
            InSpTWork = true;
            CopyTablesInNewFinance();
            InSpTWork = false;
            CurSpT++;
        }
    }
}
