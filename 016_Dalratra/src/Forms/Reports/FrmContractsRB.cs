/*
 * Builds a contracts report on top of FinalReport. When the form is ready it defines the grid
 * columns and filter choices. When it is shown it makes the grid editable, adds a Final check
 * column, sets the to-date and loads the rows. StartLoadReport runs MyStatement, which is the
 * Contracts query plus the filter that MyCondition builds from the date range, the three search
 * boxes and the option checks, and it adds one grid row per record keyed by Bill_No. Two context
 * menus act on the current row key: one opens an agent card, the other opens a bond form. For a
 * new bond, the handlers prefill its first grid row and, after a successful insert, update the
 * contract record. The bond form's TempOption flag links these handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.Inherits;
using FastReport;

namespace Dalratra.Forms.Reports
{
    public partial class FrmContractsRB : FinalReport
    {
        public FrmContractsRB()
        {
            // components is set to null before InitializeComponent, and Dispose only disposes it
            // when it is not null.
            components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Clears the detail columns first, so calling it again leaves one set of columns rather
        /// than duplicates. The column keys here are the same cell names that StartLoadReport
        /// fills. Of the option choices, Current and Less than 10 days start checked, and
        /// MyCondition turns these into filters.
        /// </summary>
        void LocalLoad()
        {
            eTv.Details.Cols.Clear();
            this.AddField("Bill_No", "Bill_No", true);
            this.AddField("Customer_Name", "Customer_Name", false);
            this.AddField("Bill_Date", "Bill_Date", true);
            this.AddField("Start_Date", "Start_Date", true);
            this.AddField("End_Date", "End_Date", false);
            this.AddField("Copies", "Copies", false);
            this.AddField("Daily_Copies", "Daily_Copies", false);
            this.AddField("Cost_Center", "Cost_Center", true);
            this.AddField("Bill_Total", "Bill_Total", true, DatabaseProperties.ValuesFormat);
            this.AddField("Start_Translate", "Start_Translate", false, DatabaseProperties.ValuesFormat);
            this.AddField("Language", "Language", false);
            this.AddField("End_Date_Before", "End_Date_Before", true);
            this.AddField("End_Date_After", "End_Date_After", true);
            this.AddField("Agent_Name", "Agent_Name", true);
            ChkOptions.AddChoice("Current", "Current", true);
            ChkOptions.AddChoice("Expired", "Expired", false);
            ChkOptions.AddChoice("More than 10 days", "More than 10 days", false);
            ChkOptions.AddChoice("Less than 10 days", "Less than 10 days", true);
            eTv.Details.GroupBox.Visible = true;
            // Both menu handlers read eTv.Details.CurCell, so they do nothing when the grid has no
            // current cell.
            eTv.AddMenu("Open contract", "Open contract").Click += new EventHandler(this.FrmContractsRB_Click);
            eTv.AddMenu("Open Agent Card", "Open Agent Card")
                .Click += new EventHandler(this.FrmContractsRBAgentCard_Click);
        }

        /// <summary>
        /// Looks up a single string from Agents using the current row key, which is the Bill_No set
        /// in StartLoadReport, and passes it to FrmAgentCard through RunCommand.
        /// </summary>
        void FrmContractsRBAgentCard_Click(object sender, EventArgs e)
        {
            if ((eTv.Details.CurCell != null))
            {
                DatabaseVoids.RunCommand("Forms.Reports.FrmAgentCard", 0,
                    SpFun.GetString(
                        "SELECT * FROM [Agents] WHERE [Customer_ID]=" + SpFun.CString(eTv.Details.CurCell.RowKey) +
                        " ORDER BY [Language]", DataAccessingType.TableOrDataset), "");
            }
        }

        /// <summary>
        /// Looks up the active CTOF bill and the active CONT bill whose Value3 equals the current
        /// row key, and passes the CONT result through BondRelatedBond. If a CTOF bill exists, the
        /// bond form opens with both values. Otherwise, only when a contract was found, it opens
        /// with the contract alone and is set up for a new record. If neither is found, nothing
        /// opens.
        /// </summary>
        void FrmContractsRB_Click(object sender, EventArgs e)
        {
            if ((eTv.Details.CurCell != null))
            {
                string Cnt_GuideOriginal =
                    SpFun.GetString(
                        "SELECT [Bill_No] FROM [Bonds2_BT] WHERE [BT_T] = 'CTOF' AND [Active] = 1 AND [Value3]=" +
                        SpFun.CString(eTv.Details.CurCell.RowKey) + " ORDER BY [Language]",
                        DataAccessingType.TableOrDataset);
                string Cnt_GuideContract = DatabaseValues.BondRelatedBond(
                    SpFun.GetString(
                        "SELECT [Bill_No] FROM [Bonds2_BT] WHERE [BT_T] = 'CONT' AND [Active] = 1 AND [Value3]=" +
                        SpFun.CString(eTv.Details.CurCell.RowKey) + " ORDER BY [Language]",
                        DataAccessingType.TableOrDataset));
                // Example: if the CTOF lookup returns "" and the contract lookup returns a value,
                // control goes to the else branch, which opens the bond in new-record mode.
                if (Cnt_GuideOriginal.Length > 0)
                {
                    DatabaseVoids.RunCommand("Forms.DataEntry.Warehouses.FrmBond", 0, Cnt_GuideContract,
                        Cnt_GuideOriginal);
                }
                else
                {
                    if (Cnt_GuideContract.Length > 0)
                    {
                        object Frm = DatabaseVoids.RunCommand("Forms.DataEntry.Warehouses.FrmBond", 0, Cnt_GuideContract,
                            "");
                        if ((Frm != null))
                        {
                            Dalratra.Forms.DataEntry.Warehouses.FrmBond f = (Dalratra.Forms.DataEntry.Warehouses.FrmBond)Frm;
                            // TempOption is the flag that Bnd_FormReadyAfterNew and
                            // Bnd_DataInsertSuccessfuly check before acting on this form.
                            f.TempOption = true;
                            f.DataRecordNew += Bnd_FormReadyAfterNew;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills row 0 of the new bond's grid from the database. It copies the CONT and CTOF bill
        /// numbers, plus the CTOF record's Bill_Total, Start_Translate, Value1 and Value10. Each
        /// query reads the report's current cell at the moment the event fires, not when the bond
        /// form was opened.
        /// </summary>
        void Bnd_FormReadyAfterNew(object sender, EventArgs e)
        {
            Dalratra.Forms.DataEntry.Warehouses.FrmBond f = (Dalratra.Forms.DataEntry.Warehouses.FrmBond)sender;
            if ((f.TempOption))
            {
                f.EGrd["Column2", 0] =
                    SpFun.GetString(
                        "SELECT [Bill_No] FROM [Bonds2_BT] WHERE [BT_T] = 'CONT' AND [Active] = 1 AND [Value3]=" +
                        SpFun.CString(eTv.Details.CurCell.RowKey) + " ORDER BY [Language]",
                        DataAccessingType.TableOrDataset);
                f.EGrd["Column3", 0] =
                    SpFun.GetString(
                        "SELECT [Bill_No] FROM [Bonds2_BT] WHERE [BT_T] = 'CTOF' AND [Active] = 1 AND [Value3]=" +
                        SpFun.CString(eTv.Details.CurCell.RowKey) + " ORDER BY [Language]",
                        DataAccessingType.TableOrDataset);
                f.EGrd["Column1", 0] =
                    SpFun.GetNumber(
                        "SELECT [Bill_Total] FROM [Bonds2_BT] WHERE [BT_T] = 'CTOF' AND [Active] = 1 AND [Value3]=" +
                        SpFun.CString(eTv.Details.CurCell.RowKey) + " ORDER BY [Language]",
                        DataAccessingType.TableOrDataset);
                f.EGrd["Column5", 0] =
                    SpFun.GetNumber(
                        "SELECT [Start_Translate] FROM [Bonds2_BT] WHERE [BT_T] = 'CTOF' AND [Active] = 1 AND [Value3]=" +
                        SpFun.CString(eTv.Details.CurCell.RowKey) + " ORDER BY [Language]",
                        DataAccessingType.TableOrDataset);
                f.EGrd["Column17", 0] =
                    SpFun.GetNumber(
                        "SELECT [Value1] FROM [Bonds2_BT] WHERE [BT_T] = 'CTOF' AND [Active] = 1 AND [Value3]=" +
                        SpFun.CString(eTv.Details.CurCell.RowKey) + " ORDER BY [Language]",
                        DataAccessingType.TableOrDataset);
                f.EGrd["Column4", 0] =
                    SpFun.GetNumber(
                        "SELECT [Value10] FROM [Bonds2_BT] WHERE [BT_T] = 'CTOF' AND [Active] = 1 AND [Value3]=" +
                        SpFun.CString(eTv.Details.CurCell.RowKey) + " ORDER BY [Language]",
                        DataAccessingType.TableOrDataset);

                // The insert handler is attached only when the prefill ran, so the contract
                // updates follow only a bond started from this report.
                f.DataInsertedSuccessfully += new EventHandler(this.Bnd_DataInsertSuccessfuly);
            }
        }

        /// <summary>
        /// Cur is the guide of the bond just saved. All three updates target the Bonds2_BT record
        /// whose Bill_No equals the report row key.
        /// </summary>
        private void Bnd_DataInsertSuccessfuly(object sender, EventArgs e)
        {
            Dalratra.Forms.DataEntry.Warehouses.FrmBond f = (Dalratra.Forms.DataEntry.Warehouses.FrmBond)sender;
            string Cur = f.CurrentGuide;
            if ((f.TempOption) && Cur.Length > 0)
            {
                // Sets Value1 from the new bond's Bill_Total and Value10 from the row record's own
                // Start_Translate. This must run before the renumbering update below, because that
                // update changes the Bill_No these WHERE clauses match on.
                DataFunctions.ExcuteThis("UPDATE [Bonds2_BT] SET [Value1]=(SELECT [Bill_Total] FROM [Bonds2_BT] WHERE [Bill_No]='" +
                                         Cur.Replace("'", "''") +
                                         "'),[Value10]=(SELECT [Start_Translate] FROM [Bonds2_BT] WHERE [Bill_No]='" +
                                         SpFun.CString(eTv.Details.CurCell.RowKey).Replace("'", "''") + "') WHERE [Bill_No]='" +
                                         SpFun.CString(eTv.Details.CurCell.RowKey).Replace("'", "''") + "'");
                // Marks the record by setting Value2 to the text 'True', still matched by its old
                // Bill_No.
                DataFunctions.ExcuteThis("UPDATE [Bonds2_BT] SET [Value2]='True' WHERE [Bill_No]='" +
                                         SpFun.CString(eTv.Details.CurCell.RowKey).Replace("'", "''") + "'");
                // Renumbers the record to the highest CTOF Bill_No plus one and copies Form from
                // the new bond. For example, if the largest CTOF Bill_No is 57, the record becomes
                // 58. With no CTOF rows the maximum is null, and the IIF chooses that null rather
                // than the sum.
                DataFunctions.ExcuteThis(
                    "UPDATE [Bonds2_BT] SET [Bill_No]=(SELECT IIF(IsNull([Bill_No]+1),[Bill_No],[Bill_No]+1) AS [Bill_No]  FROM (SELECT MAX([Bill_No]) AS [Bill_No] FROM [Bonds2_BT] WHERE [BT_T]='CTOF')),[Form]=(SELECT [Form] FROM [Bonds2_BT] WHERE [Bill_No]='" +
                    Cur.Replace("'", "''") + "') WHERE [Bill_No]='" + SpFun.CString(eTv.Details.CurCell.RowKey).Replace("'", "''") + "'");
            }
            // TempOption is cleared whether or not the updates ran, so later new records on the
            // same bond form are no longer prefilled.
            f.TempOption = false;
        }

        /// <summary>
        /// LocalLoad has to run here, before Shown, so that its columns exist when Shown adds Final
        /// and fills the rows.
        /// </summary>
        void FrmContractsRB_FormReady(object sender, EventArgs e)
        {
            this.LocalLoad();
        }

        /// <summary>
        /// Unlocks the grid and each of its columns, then adds the Final check column.
        /// StartLoadReport writes Cells["Final"], so this column must exist before the load.
        /// </summary>
        void FrmContractsRB_Shown(object sender, EventArgs e)
        {
            eTv.Details.ReadOnly = false;
            for (int c = 0; c < eTv.Details.Cols.Count; c++) eTv.Details.Cols[c].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            ControlsLibraries.AddCheckBokToeGrid(eTv.Details, "Final", "Final");
            // Sets the to-date control to today's date without a time part, before the rows are
            // loaded.
            EDToDate.Value = DateTime.Now.Date;
            eTv.Footer.Cols.Clear();
            StartLoadReport();
        }

        string MyStatement
        {
            // When MyCondition returns an empty string, the query returns every row in Contracts.
            get { return "SELECT * FROM [Contracts] " + MyCondition; }

        }
        /// <summary>
        /// Builds the filter piece by piece, calling SpFun.AddWhereOrAnd on the accumulating string
        /// before each part is appended.
        /// </summary>
        string MyCondition
        {
            get
            {
                string Table_SearchCond = "";
                // The date condition on Cost_Center is grouped with the date condition on
                // End_Date_Before, and the pair is added only when the first one is not empty.
                string str1 = GetDateCondition("Cost_Center");
                if ((str1.Length > 0))
                {
                    SpFun.AddWhereOrAnd(ref Table_SearchCond);
                    Table_SearchCond = Table_SearchCond + " ((" + str1 + ") AND (" + GetDateCondition("End_Date_Before") +
                                       "))";
                }

                // Each search value goes into the clause as it stands, without quotes, compared
                // with its ID column. An empty search box adds no condition.
                if (this.SrhAgent.Value.Length > 0)
                {
                    SpFun.AddWhereOrAnd(ref Table_SearchCond);
                    Table_SearchCond = Table_SearchCond + " [Customer_ID]=" + this.SrhAgent.Value + "";
                }

                if (this.SrhAccount.Value.Length > 0)
                {
                    SpFun.AddWhereOrAnd(ref Table_SearchCond);
                    Table_SearchCond = Table_SearchCond + " [Cust_Acc_ID]=" + this.SrhAccount.Value + "";
                }

                if ((this.SrhMainCost.Value.Length > 0))
                {
                    SpFun.AddWhereOrAnd(ref Table_SearchCond);
                    Table_SearchCond = Table_SearchCond + " [Cust_Cost_ID]=" + this.SrhMainCost.Value + "";
                }

                // Current and Expired filter only when exactly one of them is checked; both
                // checked or neither checked adds nothing. With the defaults (Current on, Expired
                // off) the filter is End_Date_Before >= GetDate().
                if ((ChkOptions["Current"].Checked && (!ChkOptions["Expired"].Checked)))
                {
                    SpFun.AddWhereOrAnd(ref Table_SearchCond);
                    Table_SearchCond += " [End_Date_Before] >= GetDate()";
                }

                if ((!ChkOptions["Current"].Checked && ChkOptions["Expired"].Checked))
                {
                    SpFun.AddWhereOrAnd(ref Table_SearchCond);
                    Table_SearchCond += " [End_Date_Before] < GetDate()";
                }

                // The day-range pair works the same way: only one checked adds a filter. Less than
                // 10 days alone keeps contracts whose End_Date_Before is earlier than ten days
                // from now. More than 10 days alone keeps those at least eleven days away.
                if ((!ChkOptions["More than 10 days"].Checked && ChkOptions["Less than 10 days"].Checked))
                {
                    SpFun.AddWhereOrAnd(ref Table_SearchCond);
                    Table_SearchCond += " (GetDate() + 10 > [End_Date_Before])";
                }

                if ((ChkOptions["More than 10 days"].Checked && (!ChkOptions["Less than 10 days"].Checked)))
                {
                    SpFun.AddWhereOrAnd(ref Table_SearchCond);
                    Table_SearchCond += " (GetDate() + 11 <= [End_Date_Before])";
                }

                return Table_SearchCond;
            }
        }
        void StartLoadReport()
        {
            Int32 Today;
            System.Data.DataTable tbl;
            // ToOADate counts whole days from the OLE Automation base date, so Today is an integer
            // day number that End_Date_After is measured against.
            Today = System.Convert.ToInt32((DateTime.Now.Date.ToOADate()));
            tbl = SpFun.GetTable(this.MyStatement, DataAccessingType.Report);
            for (int c = 0; c < tbl.Rows.Count; c++)
            {
                iGRow Item = eTv.Details.Rows.Add();
                // The row key is Bill_No, and the menu and bond handlers read it back as
                // CurCell.RowKey.
                Item.Key = SpFun.CString(tbl.Rows[c]["Bill_No"]);
                // Rows not marked Final are drawn in red. The green rule at the end of the loop
                // runs later, so it takes precedence for contracts ending on or before today.
                if (!SpFun.CBoolean(tbl.Rows[c]["Final"])) Item.CellStyle.ForeColor = System.Drawing.Color.Red;
                Item.Cells["Bill_No"].Value = SpFun.CString(tbl.Rows[c]["Bill_No"]);
                Item.Cells["Customer_Name"].Value = SpFun.CString(tbl.Rows[c]["Customer_Name"]);
                Item.Cells["Bill_Date"].Value = SpFun.CDate(tbl.Rows[c]["Bill_Date"]).ToString(DatabaseProperties.DateFormat);
                // Date cells are filled only when the source field has text; otherwise they stay
                // blank.
                if (!SpFun.NoText(tbl.Rows[c]["Cost_Center"]))
                    Item.Cells["Cost_Center"].Value = SpFun.CDate(tbl.Rows[c]["Cost_Center"]).ToString(DatabaseProperties.DateFormat);
                if (!SpFun.NoText(tbl.Rows[c]["End_Date_Before"]))
                    Item.Cells["Start_Date"].Value = SpFun.CDate(tbl.Rows[c]["End_Date_Before"]).ToString(DatabaseProperties.DateFormat);
                if (!SpFun.NoText(tbl.Rows[c]["End_Date_Before"]))
                    Item.Cells["End_Date_Before"].Value = SpFun.CDate(tbl.Rows[c]["End_Date_Before"]).ToString(DatabaseProperties.DateFormat);
                Item.Cells["Language"].Value = SpFun.CString(tbl.Rows[c]["Cost_Center"]);
                // Takes the amount from Start_Translate as it is when Cost_Center matches
                // SrhCurrency. Otherwise it is multiplied by NmbRate; for example, 100 at a rate
                // of 3.75 shows 375.
                if ((SpFun.CString(tbl.Rows[c]["Cost_Center"]) == SrhCurrency.Value))
                    Item.Cells["Bill_Total"].Value = SpFun.CNumber(tbl.Rows[c]["Start_Translate"]);
                else Item.Cells["Bill_Total"].Value = SpFun.CNumber(tbl.Rows[c]["Start_Translate"]) * this.NmbRate.Value;
                Item.Cells["Start_Translate"].Value = SpFun.CNumber(tbl.Rows[c]["Bill_Total"]);
                Item.Cells["Final"].Value = SpFun.CBoolean(tbl.Rows[c]["Final"]);
                Item.Cells["Copies"].Value = SpFun.CString(tbl.Rows[c]["Language"]);
                Item.Cells["End_Date"].Value = SpFun.CString(tbl.Rows[c]["Copies"]);
                // Days remaining, found by subtracting day numbers. An end date three days ahead
                // gives 3, and one that ended yesterday gives -1.
                Item.Cells["End_Date_After"].Value = System.Convert.ToInt32(SpFun.CDate(tbl.Rows[c]["End_Date_Before"]).ToOADate()) - Today;
                Item.Cells["Agent_Name"].Value = tbl.Rows[c]["Agent_Name"];
                if (!SpFun.NoText(tbl.Rows[c]["Daily_Copies"])) Item.Cells["Daily_Copies"].Value = SpFun.CString(tbl.Rows[c]["Daily_Copies"]);
                if ((SpFun.CDate(tbl.Rows[c]["End_Date_Before"]) <= DateTime.Today.Date)) Item.CellStyle.ForeColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// The threaded report load runs the same loader that Shown uses.
        /// </summary>
        private void FrmContractsRB_ReportWillBeLoadInThread(object sender, System.EventArgs e)
        {
            StartLoadReport();
        }
    }
}
