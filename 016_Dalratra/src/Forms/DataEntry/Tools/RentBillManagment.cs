/*
 * Drives a rent-bill data-entry form on the FormDataEntry base: its designer binds fields to the
 * RentBills source, and this code fills the combos and choice panels once the base raises
 * FormLoaded. Around the base's record events it keeps two further tables in step by raw SQL keyed
 * by the current record's TransGuide: BillItems rows are deleted before a record is deleted and
 * rebuilt if that delete fails, and Purchases_Sales rows are updated after a successful save.
 * Every text value put into those statements goes through SqlText first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class RentBillManagment : FormDataEntry
    {
        public RentBillManagment()
        {
            InitializeComponent();
            // BtPrint belongs to the base form, so it can only be hidden once InitializeComponent
            // has run.
            BtPrint.Visible = false;
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null comes back as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void LoadCombo()
        {
            // Bill Side Combo
            DataTable dtSide = new DataTable();
            dtSide.Columns.Add("ID", typeof(int));
            dtSide.Columns.Add("Term");
            // Side IDs are -1 and 1, because UpdateBill negates the selected ID and writes it to
            // BillItems.
            dtSide.Rows.Add(-1, Translator.Term("2336"));
            dtSide.Rows.Add(1, Translator.Term("2333"));
            CmbSide.DisplayMember = "Term";
            CmbSide.ValueMember = "ID";
            CmbSide.DataSource = dtSide;
            // Price Type Combo
            DataTable dtPrice = SpFun.GetTable("SpGetPriceType", DataAccessingType.NotTable);
            dtPrice.Columns.Add("Term");
            // Adds a Term column holding the translation of each row's Word, so the combo shows
            // translated text while ID stays the value.
            foreach (DataRow row in dtPrice.Rows)
                row["Term"] = Translator.Term(row["Word"].ToString());
            CmbPriceType.DisplayMember = "Term";
            CmbPriceType.ValueMember = "ID";
            CmbPriceType.DataSource = dtPrice;
            // Bill Type Combo

            DataTable dtBillType = new DataTable();
            dtBillType.Columns.Add("ID", typeof(int));
            dtBillType.Columns.Add("Term", typeof(string));
            dtBillType.Rows.Add(-1, Translator.Term("3846"));
            dtBillType.Rows.Add(0, Translator.Term("815"));
            dtBillType.Rows.Add(1, Translator.Term("3066"));
            dtBillType.Rows.Add(2, Translator.Term("1646"));
            CmbBillTp.DisplayMember = "Term";
            CmbBillTp.ValueMember = "ID";
            CmbBillTp.DataSource = dtBillType;
            // Index 1 is the second row, whose ID is 0. This must come after DataSource is set, or
            // there is no row to select.
            CmbBillTp.SelectedIndex = 1;
        }

        private void LoadPanel()
        {
            PnlFields.AddChoice("5413", "CodeID", true);
            PnlFields.AddChoice("1094", "1094", true);
            PnlFields.AddChoice("4080", "Currency", true);
            PnlFields.AddChoice("1572", "1572", true);
            PnlFields.AddChoice("6325", "Stor", true);
            PnlFields.AddChoice("3043", "3043", false);
            PnlFields.AddChoice("5211", "Account", false);
            PnlFields.AddChoice("7474", "BillItems.Item_Name", false);
            PnlFields.AddChoice("5224", "CostcenterID", false);
            PnlFields.AddChoice("7476", "BillItems.COST_CNTR_NAME", false);
            PnlFields.AddChoice("874", "UpdatedByUser", false);
            PnlFields.AddChoice("5183", "UpdatedByWorkStation", false);
            PnlFields.AddChoice("1820", "UpdateDatetime", false);
            PnlFields.AddChoices("1915");
            PnlFields.AddChoice("5334", "UpdatedByUser", false);
            // The handler looks up item "5413" by key, so it can only be attached after that
            // choice is added above.
            PnlFields.MyView.ItemChecked += MyView_ItemChecked;
            PnlFields.AddChoice("4090", "4090", false);
            PnlFields.AddChoice("2136", "2136", false);
            PnlFields.AddChoice("5411", "5411", false);
            PnlFields.AddChoice("6553", "6553", false);
            PnlFields.AddChoice("7813", "7813", false);

            PnlOptions.AddChoice("5527", "UsePieceBarcode", false);
            PnlOptions.AddChoice("6323", "PurchasingPrice", false);
            PnlOptions.AddChoice("6327", "SalesPrice", false);
            PnlOptions.AddChoice("4415", "PriceTaxes", false);
            PnlOptions.AddChoice("7712", "DoSubstractPieceCount.", false);


            // Stretches the options list's first column to the form's width.
            PnlOptions.MyView.Columns[0].Width = Width;
        }

        private bool DeleteBill(string CrGd)
        {
            try
            {
                // Removes every BillItems row for this TransGuide. Any exception shows message
                // "7838" and returns false instead of being thrown.
                DataFunctions.ExcuteThis("Delete dbo.BillItems Where TransGuide='" + SqlText(CrGd) + "'");
                return true;
            }
            catch
            {
                SpFun.MsgBox("7838");
                return false;
            }
        }

        private void UpdateBill(string CrGd)
        {
            if (DeleteBill(CrGd))
            {
                // The negated side ID: side 1 writes -1, side -1 writes 1. The cast needs a
                // selected int value.
                int L = (int)CmbSide.SelectedValue * (-1);
                string NewGuide = Guid.NewGuid().ToString();
                string Par1 = TxEnName.Text;
                // A non-empty TxEnName value is written with an "M" prefix, e.g. "ABC" becomes
                // "MABC". An empty value stays empty.
                if (Par1.Length > 0)
                    Par1 = "M" + Par1;

                // Runs only if the delete succeeded. It inserts one row with a fresh GUID, the
                // translated term "2279", both name texts, the negated side and the record's GUID.
                DataFunctions.ExcuteThis("Insert Into BillItems Values ( '" + NewGuide
                    + "', '" + SqlText(Translator.Term("2279")) + "', '" + SqlText(TxArName.Text) + "', '" + SqlText(Par1) + "'"
                    + ", " + L.ToString() + ", '" + SqlText(CrGd) + "')");
            }
        }

        #region Events
        private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Checking or unchecking any field re-checks "5413", so that field always stays
            // selected.
            PnlFields.MyView.Items["5413"].Checked = true;

        }

        private void RentBillManagment_Load(object sender, EventArgs e)
        {
        }

        private void RentBillManagment_DataRecordNew(object sender, CancelEventArgs e)
        {
            // The hidden BillType field is preset to 4 for each new record.
            NmbBTp.Number = 4;
        }

        private void RentBillManagment_FormClosing(object sender, FormClosingEventArgs e)
        {
            DatabaseOperations.LoadBorrowBills();
        }

        private void RentBillManagment_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
        }

        private void RentBillManagment_DataWillBeDeleted(object sender, CancelEventArgs e)
        {
            // The delete's result is ignored, so the record deletion goes ahead even if the
            // BillItems rows remain.
            DeleteBill(CurrentGuide);
        }

        private void RentBillManagment_DeleteFailed(object sender, EventArgs e)
        {
            // Rebuilds the BillItems row for the record that could not be deleted.
            UpdateBill(CurrentGuide);
        }

        private void RentBillManagment_FormLoaded(object sender, EventArgs e)
        {
            // The combos and panels are filled here rather than in Load, which does nothing.
            LoadCombo();
            LoadPanel();
        }

        private void RentBillManagment_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
            string Par1 = "";
            if (TxEnName.Text.Length > 0)
                Par1 = ", M" + SqlText(TxEnName.Text) + "^";
            // Copies the saved TxArName text into BarCode on every Purchases_Sales row that has
            // the current record's TransGuide.
            DataFunctions.ExcuteThis("Update [Purchases_Sales] Set [BarCode]='" + SqlText(TxArName.Text) + "'" + Par1
                + "Where [TransGuide]='" + SqlText(CurrentGuide) + "'");
        }

        private void RentBillManagment_DataInsertSuccessfuly(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
