/*
 * Lists POS invoices, lets the cashier mark one as fully paid, and shows the change due. ShowMe
 * stores an invoice ID filter and then opens the form as a dialog. Once the form is shown,
 * RefreshData builds SQL from GetStatement and GetCondition and fills the grid, whose columns were
 * added during FormWillBeLoad. The two check boxes reload the grid, the Receipt button updates the
 * selected invoice and reloads, and selecting a row or typing in Paid recomputes Rest.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
    public partial class ReciptBill : XtrForm
    {
        /// <summary>
        /// Invoice ID that GetCondition filters by; while it is empty, no ID clause is added.
        /// </summary>
        private string POSID;
        public ReciptBill()
        {
            POSID = "";
            InitializeComponent();
        }
        public void ShowMe(string _posID)
        {
            // Set before the dialog opens so the Shown-triggered RefreshData already filters by
            // it.
            POSID = _posID;
            this.ShowMeAsDialog();
        }
        /// <summary>
        /// Returns a CLIENTTABLE2 common table expression followed by the filter text. Balance is a
        /// single sum over Sales and Returns rows: Sales add Paid+Rest, Returns subtract both. For
        /// example, a sale with 80 paid and 20 rest plus a return with 100 paid gives 100 - 100 =
        /// 0. Single quotes in the embedded ID are doubled.
        /// </summary>
        string GetCondition()
        {
            string statement = " 1=1 Â ";
            if (!SpFun.NoText(POSID))
                statement += " AND " +DD.OutPutInvIDField+ " = '"+POSID.Replace("'", "''")+"' " ;
            // An unchecked box excludes invoices of the matching type, and a checked box adds no
            // clause.
            if (!ChkTables.Checked)
                statement += " AND NOT " + DD.OutPutInvTypeField + "='" + DD.tables + "' ";
            if (!ChkOutword.Checked)
                statement += " AND NOT " + DD.OutPutInvTypeField + "='" + DD.other + "' ";
            return " WITH CLIENTTABLE2(Balance) AS (SELECT SUM(CASE WHEN " + DD.OutPutInvTypeField + "= '" + DD.Sales + "' THEN "+DD.PaidValueField+"+"+DD.RestValueField+" ELSE -1*"+DD.PaidValueField+"-"+DD.RestValueField+" END) FROM "+DD.POSInvoicesTNM+" WHERE "+DD.OutPutInvTypeField+" IN ('" + DD.Sales + "','" + DD.Returns + "') ) " + statement;
        }
        /// <summary>
        /// Selects invoices whose ID appears in CLIENTTABLE2 rows with Balance 0 and in the rows
        /// matched by GetCondition, which is placed after the inner WHERE. Rest is aliased
        /// RestValue, the name that the grid column and the handlers read.
        /// </summary>
        string GetStatement()
        {
            string statement =
                "SELECT " + DD.POSInvoiceIDField + " AS " + DD.POSInvoiceIDField +
                ","+DD.CreationTimeField+ " AS "+DD.CreationTimeField+ ","+DD.CustomerAccIDField+ " AS "+DD.CustomerAccIDField+
                "," + DD.AccNameField + " AS " + DD.AccNameField + ","+DD.OutPutInvTypeField+ " AS "+DD.OutPutInvTypeField+"," +
                "  " + DD.OutPutInvTypeDescField + " AS " + DD.OutPutInvTypeDescField + ","+DD.TotalValueField+ " AS "+DD.TotalValueField+","+DD.RestValueField+ " AS RestValue  " +
                " FROM "+DD.POSInvoicesTNM+" WHERE "+DD.POSInvoiceIDField+" IN (SELECT "+DD.POSInvoiceIDField+" FROM CLIENTTABLE2 WHERE Balance=0)" +
                " AND "+DD.POSInvoiceIDField+" IN (SELECT "+DD.POSInvoiceIDField+" FROM "+DD.POSInvoicesTNM+" WHERE "+GetCondition()+") ";
            return statement;
        }
        void RefreshData()
        {
            TBReader Rd = SpFun.GetTBReader(GetStatement());
            // The grid is cleared and sized to the reader's count before filling, so each
            // CurrentRowIndex has a row to write into.
            Tv.Rows.Clear();
            XtrGridTools.SetRowsCount(Rd.Count, Tv);
            while (Rd.Read())
            {
                // The row key holds the invoice ID that BtRecipt_Click updates.
                Tv.Rows[Rd.CurrentRowIndex].Key = Rd.GetString(DD.POSInvoiceIDField);
                Tv[DD.CreationTimeField, Rd.CurrentRowIndex] = Rd[DD.CreationTimeField];
                Tv[DD.CustomerAccIDField, Rd.CurrentRowIndex] = Rd[DD.CustomerAccIDField];
                Tv[DD.AccNameField, Rd.CurrentRowIndex] = Rd[DD.AccNameField];
                Tv[DD.OutPutInvTypeDescField, Rd.CurrentRowIndex] = Rd[DD.OutPutInvTypeDescField];
                Tv[DD.TotalValueField, Rd.CurrentRowIndex] = Rd[DD.TotalValueField];
                Tv["RestValue", Rd.CurrentRowIndex] = Rd["RestValue"];
            }
        }

        private void ReciptBill_FormWillBeLoad(object sender, EventArgs e)
        {
            // Column names must equal the query's aliases, since RefreshData and the handlers
            // address cells by these names.
            Tv.AddDateColumn(DD.CreationTimeField, SM.Date_Time, 200, false, DatabaseProperties.ShortDateFormat+" "+DatabaseProperties.TimeFormat);
            Tv.AddNumber("RestValue", SM.RestValue, false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber(DD.TotalValueField, SM.On, false, "", "", DatabaseProperties.CurrenciesFormat);
            Tv.AddTextColumn(DD.AccNameField, SM.Customer, 100, false);
            Tv.AddTextColumn(DD.OutPutInvTypeDescField,SM.Process_Type,100,false);
            Tv.AddTextColumn(DD.CustomerAccIDField,SM.Customer_No,100,false);
        }

        private void ReciptBill_Shown(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void BtRecipt_Click(object sender, EventArgs e)
        {
            if (Tv.CurCell == null) return;
            // This local shadows the field, so the form's ID filter stays unchanged.
            string POSID = Tv.CurCell.RowKey;
            // Settles the invoice by setting rest to 0 and paid to the total, then reloads the
            // grid so the row reflects the new values.
            DataFunctions.ExcuteThis(" UPDATE "+DD.POSInvoicesTNM+" SET "+DD.RestValueField+"=0,"+DD.PaidValueField+"="+DD.TotalValueField+" WHERE "+DD.POSInvoiceIDField+"='"+(POSID ?? "").Replace("'", "''")+"' ");
            RefreshData();
        }

        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            if (Tv.CurCell == null) return;
            // Prefills Paid with the selected row's remaining amount.
            TxPaid.Value = SpFun.CNumber(Tv["RestValue", Tv.CurCell.RowIndex]);
        }

        private void TxPaid_TextChanged(object sender, EventArgs e)
        {
            // With no row selected, the change is shown as 0.
            if (Tv.CurCell == null)
            {
                TxRest.Value = 0;
                return;
            }
                // Change is paid minus remaining; for example, remaining 30 and paid 50 give 20.
                TxRest.Value = TxPaid.Value - SpFun.CNumber(Tv["RestValue", Tv.CurCell.RowIndex]);
        }

        private void ChkTables_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle reloads the grid with the new type filter.
            RefreshData();
        }

        private void ChkOutword_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
    }
}
