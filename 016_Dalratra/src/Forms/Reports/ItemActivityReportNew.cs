/*
 * Builds an item activity report: the user picks one item, or a group whose items and sub-groups
 * are walked recursively, plus optional store, unit and previous-balance choices. On load,
 * LoadCols builds the columns, then each item's movement rows are read in date order and added as
 * grid rows, with a running quantity balance in the chosen unit. Each movement row keeps its bill
 * type and id for the drill-down menu. Its Entered value is the row key used by the checklist
 * menu. The item and group pickers clear each other, so only one of them drives a load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.ViewData.ObdavoReportView;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterData;
using Dalratra.Classes;

namespace Dalratra.Forms.Reports
{
    public partial class ItemActivityReportNew : Inherits.FrmMainReport
    {
        /// <summary>
        /// True when the last load was driven by a group; set at the start of each details load.
        /// </summary>
        private bool wGrp = false;

        public ItemActivityReportNew()
        {

            // eGrd is used here before InitializeComponent runs, so it must already exist once the
            // base form's constructor has finished.
            eGrd.AddMenu("Show item activity", "Shows Details for current item activity").Click += ItemActivityReportNew_Click;
            eGrd.AddMenu("Inventory audit 3", "List of item forms to count").Click += InventoryChecklistNew_Click;
            InitializeComponent();
        }

        /// <summary>
        /// Passes the key of the row holding the current cell, which LoadRow set from the row's
        /// Entered value; previous-balance rows get no key.
        /// </summary>
        void InventoryChecklistNew_Click(object sender, EventArgs e)
        {
            if (eGrd.Details.CurCell != null)
            {
                DatabaseVoids.RunCommand("RPT_INV_ITEM_ZEROCHCKLST3", 0, SpFun.CString(eGrd.Details.Rows[eGrd.Details.CurCell.RowIndex].Key), "");
            }
        }


        /// <summary>
        /// Pairs a movement row with its bill; LoadRow stores one in each movement row's AuxValue
        /// and the drill-down menu reads it back.
        /// </summary>
        private struct BillInfo
        {
            public string BillType;
            public string BillGuide;
        }

        private void ItemActivityReportNew_Click(object sender, EventArgs e)
        {
            if (eGrd.Details.SelectedCells.Count > 0)
            {
                BillInfo N;
                // Previous-balance rows carry no AuxValue, so this check makes the menu do nothing
                // on them.
                if (eGrd.Details.Rows[eGrd.Details.SelectedCells[0].RowIndex].RowTextCell.AuxValue != null)
                {
                    N = (BillInfo)eGrd.Details.Rows[eGrd.Details.SelectedCells[0].RowIndex].RowTextCell.AuxValue;
                    DatabaseVoids.RunCommand("RPTITEMMOVE", 0, N.BillType, N.BillGuide);
                }
            }
        }

        /// <summary>
        /// Registers the selectable columns and the report options, then the bill sources.
        /// </summary>
        private void LocalLoad()
        {
            ChkFields.AddChoice("ItemCode", Translator.Term("ItemCode"), true);
            ChkFields.AddChoice("QntIn", Translator.Term("Q.In"), false);
            ChkFields.AddChoice("QuantityIn", Translator.Term("QuantityIn"), true);
            ChkFields.AddChoice("QuantityOut", Translator.Term("QuantityOut"), true);
            ChkFields.AddChoice("QuantityBalance", Translator.Term("QuantityBalance"), true);
            ChkFields.AddChoice("ItemTitle", Translator.Term("ItemTitle"), true);
            ChkFields.AddChoice("BillNumber", Translator.Term("Bill #"), true);
            ChkFields.AddChoice("BillDate", Translator.Term("Date"), true);
            ChkFields.AddChoice("Particulars", Translator.Term("Prt."), true);
            ChkFields.AddChoice("StoreName", Translator.Term("StoreName"), false);
            ChkFields.AddChoice("CustomerName", Translator.Term("Customer"), true);
            ChkFields.AddChoice("QntOut", Translator.Term("Q.Out"), false);
            ChkFields.AddChoice("NetSales", Translator.Term("DiscVal"), true);
            ChkFields.AddChoice("PrchOut", Translator.Term("P.O"), false);
            ChkFields.AddChoice("IndOut", Translator.Term("Prod.Out"), true);
            ChkFields.AddChoice("CashIn", Translator.Term("Cash I"), false);
            ChkFields.AddChoice("CashOut", Translator.Term("Cash O"), false);
            ChkFields.AddChoice("ChequeDate", Translator.Term("Checque Date"), false);

            ChkOptions.AddChoice("Prev", Translator.Term("Show Previous Balance"), false);
            ChkOptions.AddChoice("PostSet", Translator.Term("Only posted transactions"), true);
            ChkOptions.AddChoice("PostUnSet", Translator.Term("Only unposted transactions"), false);

            LoadBillsSources();

            // When the form opens with an item id already set, that item is selected and the
            // report loads at once, before ItemActivityReport_Load fills the unit list.
            if (LoadCurrentGuide.Length > 0)
            {
                SrhItem.Value = LoadCurrentGuide;
                LoadReport(eGrd);
            }
        }

        private void ItemActivityReport_Load(object sender, EventArgs e)
        {
            LocalLoad();
            DataTable T = new DataTable();
            T.Columns.Add("Fact", typeof(int));
            T.Columns.Add("FName", typeof(string));

            // Row order must match the Fact values: AddItem uses CmbUnit.SelectedIndex directly as
            // the unit number, with index 0 meaning the item's default unit, so reordering these
            // rows changes which unit is used.
            T.Rows.Add(0, Translator.Term("Item Default"));
            T.Rows.Add(1, Translator.Term("S Unit"));
            T.Rows.Add(2, Translator.Term("M Unit"));
            T.Rows.Add(3, Translator.Term("L Unit"));

            CmbUnit.LoadTable(T, "FName", "Fact");

        }

        /// <summary>
        /// The header shows the chosen item's label and text, falling back to the group when no
        /// item is set.
        /// </summary>
        private void LoadHead(Dalratra.Controls.ViewData.ObdavoReportView.ReportHeader Tv)
        {
            if (SrhItem.Value.Length > 0)
            {
                Tv.Cells[0, 0].Value = SrhItem.LabelText + " : " + SrhItem.Text;
            }
            else
            {
                Tv.Cells[0, 0].Value = SrhGroup.LabelText + " : " + SrhGroup.Text;
            }
        }

        private void LoadFooter(Dalratra.Controls.ViewData.ObdavoReportView.ReportFooter Tv)
        {

        }


        /// <summary>
        /// Clears the detail rows and refills them either for every item under the chosen group,
        /// grouped by group code and then item code, or for the single chosen item.
        /// </summary>
        private void LoadReport(ReportGrid Tv)
        {
            Tv.Rows.Clear();
            wGrp = SrhGroup.Value.Length > 0;
            if (wGrp)
            {
                Tv.GroupObject.Clear();
                // Its cells are filled by LoadRow's default branch from the GroupCode field of
                // each movement row.
                Tv.Cols.Add("GroupCode", Translator.Term("ID Code"));
                AddGroup(Tv, SrhGroup.Value);
                if (Tv.Cols.KeyExists("GroupCode")) Tv.GroupObject.Add("GroupCode");
                Tv.GroupBox.Visible = true;
                // If ItemCode is not among the shown columns, grouping uses the group code alone.
                if (Tv.Cols.KeyExists("ItemCode"))
                    Tv.GroupObject.Add("ItemCode");
                Tv.Group();
            }
            else
            {
                AddItem(Tv, SrhItem.Value);
                Tv.GroupBox.Visible = true;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null gives "". For
        /// example a'b becomes a''b.
        /// </summary>
        private static string SqlText(string Val)
        {
            return Val == null ? "" : Val.Replace("'", "''");
        }

        /// <summary>
        /// Adds the group's items that have rows in HBills under the current store, source and date
        /// filter, then recurses into the child groups found by parent id, so a group's own items
        /// come before those of its sub-groups and the depth follows the group tree.
        /// </summary>
        private void AddGroup(ReportGrid Tv, string GroupID)
        {
            DataTable N = Classes.SpFun.GetTable("Select GCode from Items where GGuide='" + SqlText(GroupID) + "' and GCode in (Select ItemGuide from HBills where " + StatementCondition + ")");
            foreach (DataRow R in N.Rows)
            {
                AddItem(Tv, R[0].ToString());
            }
            N = Classes.SpFun.GetTable("Select CGuide from Groups where GGuide='" + SqlText(GroupID) + "'");
            foreach (DataRow R in N.Rows)
            {
                AddGroup(Tv, R[0].ToString());
            }
        }

        /// <summary>
        /// Builds the shared filter text. With a store chosen it is " StrGuide='...'" followed by
        /// AndDataSourceCondition; with none it starts "1=1 " and appends DataSourceCondition, so
        /// the And-prefixed parts after it always have something to attach to.
        /// </summary>
        private string StatementCondition
        {
            get
            {
                string C = "";
                if (SrhStore.Value.Length > 0) C += " StrGuide='" + SqlText(SrhStore.Value) + "'";
                if (C.Length > 0) C += AndDataSourceCondition; else C += "1=1 " + DataSourceCondition + " ";
                // C is non-empty after the previous line in either case, so the date part is
                // appended through AndDateCondition.
                if (C.Length > 0) C += AndDateCondition; else C += "1=1 " + DateCondition + " ";

                return C;
            }
        }
        /// <summary>
        /// Adds one grid row for a movement and advances the caller's running balance, which is why
        /// Blnce is passed by reference and carries over between rows of the same item.
        /// </summary>
        private void LoadRow(ReportGrid Tv, DataRow Dr, ref double Blnce, double UntFct, string Unt)
        {
            BillInfo IfoRow;
            IfoRow = new BillInfo();

            iGRow Rw = Tv.Rows.Add();
            IfoRow.BillGuide = SpFun.CString(Dr["TGuide"]);
            IfoRow.BillType = SpFun.CString(Dr["BillType"]);
            Rw.RowTextCell.AuxValue = IfoRow;
            Rw.CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            // The balance is updated before the cells are written, so QuantityBalance includes
            // this row. For example, with a balance of 10, QntIn of 14 and a unit factor of 12,
            // the balance becomes 24 and the cell shows 24 / 12 = 2.
            Blnce = Blnce + Convert.ToDouble(Dr["QntIn"]);
            // This key is what the inventory checklist menu passes on.
            Rw.Key = SpFun.CString(Dr["Entered"]);
            foreach (iGCol C in Tv.Cols)
            {
                switch (C.Key)
                {
                    case "QntOut":
                        Rw.Cells[C.Index].Value = NumberValue(Dr["Unit"].ToString(), Convert.ToDouble(Dr["QntOut"]) / UntFct, Convert.ToDouble(Dr["QntOut"]) * Convert.ToDouble(Dr["Factor"]) / UntFct, DatabaseProperties.ValuesFormat);
                        break;
                    case "ItemTitle":
                        if (!ProgramLanguage.IsSecondLang) Rw.Cells[C.Index].Value = Dr["ItemName"].ToString();
                        else
                        {
                            string Itm1 = Dr["ItemName1"].ToString();
                            if (Itm1.Length > 0) Rw.Cells[C.Index].Value = Itm1;
                            else Rw.Cells[C.Index].Value = Dr["ItemName"].ToString();
                        }
                        break;
                    case "NetSales":
                        Rw.Cells[C.Index].Value = NumberValue(Dr["Unit"].ToString(), Convert.ToDouble(Dr["NetSales"]) * UntFct, Convert.ToDouble(Dr["SalesValue"]) * UntFct, DatabaseProperties.ValuesFormat);
                        break;
                    case "QuantityBalance":
                        Rw.Cells[C.Index].Value = (Blnce / UntFct).ToString(DatabaseProperties.QuantityFormat);
                        break;
                    case "PurchaseOut":
                        Rw.Cells[C.Index].Value = NumberValue(Dr["Unit"].ToString(), Convert.ToDouble(Dr["PrchOut"]), Convert.ToDouble(Dr["PrchOut"]) * Convert.ToDouble(Dr["Factor"]), DatabaseProperties.ValuesFormat);
                        break;
                    case "IndOut":
                        Rw.Cells[C.Index].Value = NumberValue(Dr["Unit"].ToString(), Convert.ToDouble(Dr["IndOut"]), Convert.ToDouble(Dr["UnitOut"]), DatabaseProperties.ValuesFormat);
                        break;
                    case "QntIn":
                        Rw.Cells[C.Index].Value = (Convert.ToDouble(Dr["QntIn"]) / UntFct).ToString(DatabaseProperties.QuantityFormat);
                        break;
                    case "QuantityIn":
                        // Zero or negative quantities leave the cell blank rather than showing 0.
                        if (Convert.ToDouble(Dr["QuantityIn"]) > 0) Rw.Cells[C.Index].Value = (Convert.ToDouble(Dr["QuantityIn"]) / UntFct).ToString(DatabaseProperties.QuantityFormat);
                        break;
                    case "QuantityOut":
                        if (Convert.ToDouble(Dr["QuantityOut"]) > 0) Rw.Cells[C.Index].Value = (Convert.ToDouble(Dr["QuantityOut"]) / UntFct).ToString(DatabaseProperties.QuantityFormat);
                        break;
                    case "CashIn":
                        Rw.Cells[C.Index].Value = (Convert.ToDouble(Dr["CashIn"])).ToString(DatabaseProperties.ValuesFormat);
                        break;
                    case "CashOut":
                        Rw.Cells[C.Index].Value = (Convert.ToDouble(Dr["CashOut"])).ToString(DatabaseProperties.ValuesFormat);
                        break;
                    case "BillDate":
                        if (!SpFun.NoText(Dr["BillDate"])) Rw.Cells[C.Index].Value = Convert.ToDateTime(Dr["BillDate"]).ToString(DatabaseProperties.DateFormat);
                        break;
                    case "ChequeDate":
                        if (!SpFun.NoText(Dr["ChequeDate"])) Rw.Cells[C.Index].Value = Convert.ToDateTime(Dr["ChequeDate"]).ToString(DatabaseProperties.DateFormat);
                        break;
                    case "EntryDate":
                        Rw.Cells[C.Index].Value = Convert.ToDateTime(Dr["EntryTime"]).ToString(DatabaseProperties.DateFormat);
                        break;
                    // Columns without a key are left empty.
                    case null:
                        break;
                    // Any other column copies the raw value of the field with the same name, so
                    // such a column key must exist in the ItemTitleMoving result or the DataRow
                    // indexer throws.
                    default:
                        Rw.Cells[C.Index].Value = Dr[C.Key];
                        break;

                }
            }
        }


        /// <summary>
        /// Loads one item's movements. Index 0 in the unit list means the item's default unit, any
        /// other index is used directly as the unit number, and UnitFact turns it into the factor
        /// that quantities are divided by.
        /// </summary>
        private void AddItem(ReportGrid Tv, string ItemID)
        {
            int Acl;
            if (CmbUnit.SelectedIndex == 0) Acl = DatabaseValues.ItemDefaultUint(ItemID); else Acl = CmbUnit.SelectedIndex;
            IntDoubleString UnitFact = DatabaseValues.UnitFact(ItemID, Acl);
            // Ordering by BillDate makes the running balance follow date order.
            DataTable TitleRows = Classes.SpFun.GetTable("Select * from ItemTitleMoving where ItemGuide='" + SqlText(ItemID) + "'" + AndStatementCondition + AndPostedRole + " Order by BillDate");
            double Balance = 0;
            // The balance starts at zero for each item; only when the previous-balance option is
            // on and the from date value is above 1 is it seeded with the earlier total, which
            // also adds a leading row.
            if (ChkOptions["Prev"].Checked && EDFDate.DateValue > 1) LoadPrevBalance(ItemID, Tv, ref Balance, TitleRows);
            foreach (DataRow C in TitleRows.Rows)
            {
                LoadRow(Tv, C, ref Balance, UnitFact.Value, UnitFact.Text);
            }

        }

        /// <summary>
        /// Returns the summed QntIn before the from date, filtered only by data source and posted
        /// state, so the store filter does not apply to it; Isnull turns an empty result into 0.
        /// The date goes into the SQL as its numeric value.
        /// </summary>
        public double ItemBalance(string PrcID)
        {
            string SQL = "Select Isnull(Sum(QntIn),0) from ItemTitleMoving where ItemGuide='" + SqlText(PrcID) + "' and BillDate<" + EDFDate.DateValue + " " + AndDataSourceCondition + " " + AndPostedRole;
            return Classes.SpFun.GetNumber(SQL);
        }

        /// <summary>
        /// Sets the caller's balance to the earlier total and adds a row showing it in the same
        /// unit AddItem uses. A positive total goes under QuantityIn, otherwise its negation goes
        /// under QuantityOut; for example -24 with a factor of 12 shows 2 out. This row gets no key
        /// or AuxValue.
        /// </summary>
        private void LoadPrevBalance(string Itm, ReportGrid Tv, ref double Blnce, DataTable Dt)
        {
            Blnce = ItemBalance(Itm);
            int Acl;
            if (CmbUnit.SelectedIndex == 0) Acl = DatabaseValues.ItemDefaultUint(Itm); else Acl = CmbUnit.SelectedIndex;
            double UntFct = DatabaseValues.UnitFact(Itm, Acl).Value;
            iGRow Rw = Tv.Rows.Add();
            if (Blnce > 0)
            {
                if (Tv.Cols.KeyExists("QuantityIn")) Rw.Cells["QuantityIn"].Value = (Blnce / UntFct).ToString(DatabaseProperties.QuantityFormat);
            }
            else if (Tv.Cols.KeyExists("QuantityOut")) Rw.Cells["QuantityOut"].Value = (-Blnce / UntFct).ToString(DatabaseProperties.QuantityFormat);
            if (Tv.Cols.KeyExists("Particulars")) Rw.Cells["Particulars"].Value = Translator.Term("Previous balance");
        }

        /// <summary>
        /// StatementCondition is never empty, so this always returns it prefixed with " And ".
        /// </summary>
        private string AndStatementCondition
        {
            get
            {
                string Stt = StatementCondition;
                if (Stt.Length > 0) return " And " + Stt;
                else
                    return "";
            }
        }

        /// <summary>
        /// Entry point for the outer grid: LoadCols runs first because the details load checks
        /// which columns exist to decide which cells and grouping keys to fill.
        /// </summary>
        private void LoadReport(Dalratra.Controls.ViewData.ObdavoReportGrid Tv)
        {
            LoadCols(Tv);

            LoadReport(Tv.Details);
            LoadFooter(Tv.Footer);
        }

        /// <summary>
        /// Choosing an item clears the group so the next load runs in single-item mode.
        /// </summary>
        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            if (SrhItem.Value.Length > 0)
            {
                SrhGroup.Value = "";
                SrhGroup.IsNeeded = false;
            }
        }

        /// <summary>
        /// Item and group exclude each other; the item is required only while no group is chosen.
        /// </summary>
        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
            if (SrhGroup.Value.Length > 0)
            {
                SrhItem.Value = "";
                SrhItem.IsNeeded = false;
            }
            else
            {
                SrhItem.IsNeeded = true;
            }
        }

        /// <summary>
        /// Runs on the base form's ReportWillLoad event.
        /// </summary>
        private void ItemActivityReport_StartViewReport(object sender, EventArgs e)
        {
            LoadReport(eGrd);
        }
    }
}
