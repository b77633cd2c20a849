/*
 * Each grid row names a bill in its acName cell and can name a store bill number in
 * buFORMATEDNUMBER. On load, the account combo and both search columns are set up. On accept,
 * every row with a bill has its acGUID replaced by the combo's account when the checkbox is
 * ticked. Rows that also have a number get a new posted bill, which is then handed to
 * DatabaseValues.CheckTransfareBill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
    public partial class FrmRacking : Controls.Forms.FormOKCancel
    {
        public FrmRacking()
        {
            MainTransfare = "";
            InitializeComponent();
        }

        /// <summary>
        /// Bill type name for inserted bills. Values shorter than five characters are replaced on
        /// accept by StringsTr.StockTransfare.
        /// </summary>
        public string MainTransfare;

        private void FrmRacking_FormLoaded(object sender, EventArgs e)
        {
            Cmb.LoadFromTable("AllAccountTree", "acName", "acGUID");
            // The checkbox is enabled only when at least one account loaded.
            Chk.Enabled = Cmb.Items.Count > 0;
            string exceptCondition = DatabaseProperties.GetStringOption("SqlExpNotIncludedSbBills");
            // Only options longer than five characters are wrapped in a NOT IN filter on DiGUID;
            // shorter ones, including empty, are passed on unchanged.
            if (exceptCondition.Length > 5)
            {
                exceptCondition = " DiGUID Not in (" + exceptCondition + ")";
            }

            Tv.AddSearchColumn("acName", StringsTr.Account, true, Dalratra.Classes.ICardType.EntryBills, 200, "", null, "", "", exceptCondition);
            Tv.AddSearchColumn("buFORMATEDNUMBER", StringsTr.StorealsNumber, false, Dalratra.Classes.ICardType.Stores);
            XtrGridTools.SetRowsCount(1000, Tv);
        }

        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            // Accepted reads Cmb.Value only while Chk is checked.
            Cmb.Enabled = Chk.Checked;
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a SQL string literal, e.g. O'Neil becomes
        /// O''Neil; null gives "".
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void FrmRacking_Accepted(object sender, CancelEventArgs e)
        {
            // Empty means no bill's account is updated.
            string newAccount = "";
            if (Chk.Checked)
                newAccount = Cmb.Value;

            string transfareWord = "";
            if (MainTransfare.Length < 5)
            {
                MainTransfare = StringsTr.StockTransfare;
                transfareWord = StringsTr.TransfarMaterialsBetweenStoresAccounting;
            }

            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // Rows with an empty acName cell are skipped entirely.
                if (!SpFun.NoText(Tv["acName", i]))
                {
                    if (newAccount.Length > 0)
                    DataFunctions.ExcuteThis("Update BU000 Set acGUID = '" + Quote(newAccount) + "' Where GUid = '" + Quote(Tv.GetString(i, "acName")) + "'");

                    if (!SpFun.NoText(Tv["buFORMATEDNUMBER", i]))
                    {
                        string NewBillGuide = Guid.NewGuid().ToString();
                        // BuNUMBER is the highest numeric BuFORMATEDNUMBER among stock-transfer
                        // bills plus one (41 gives 42), and the formatted number passes that sum
                        // with '0000' to dbo.FnStringToMax.
                        DataFunctions.ExcuteThis("Insert into bu000 (PoSTED,tYPEGUID,BuNotes,BUGUID,BuRECEIVED,BuVendor,BUFORMATEDNUMBER,BUCURRENCYGUID,BUDATE,ACGUID,BuNUMBER,BUTOTAL,BUTOTALDISC,BUTOTALEXTRA,BUPIECECOUNT,BuCurrencyVal) Select  1, dbo.FnGetTypeGuide('" + Quote(MainTransfare) + "') , (select 'رقم الحركة المؤثرة في رقم ' + buFORMATEDNUMBER from bu000 where GUid = '" + Quote(Tv.GetString(i, "acName")) + "'), '" + NewBillGuide + "', 0, 0, (select dbo.FnStringToMax((select max(cast(BuFORMATEDNUMBER as int)) from bu000 where TypeGUid =  dbo.FnGetTypeGuide('" + StringsTr.StockTransfare + "') ) + 1 , '0000')) ,'" + Quote(DatabaseProperties.DefaultCurrency) + "' ,cast(getdate() as date) , '" + Quote(Tv.GetString(i, "buFORMATEDNUMBER")) + "', (select  cast(cast(max(BuFORMATEDNUMBER ) as int) + 1 as varchar) from bu000 where TypeGuid = dbo.FnGetTypeGuide('" + StringsTr.StockTransfare + "')  ), 1 , 0, 0, 1, 1");
                        // transfareWord stays empty unless MainTransfare was defaulted above.
                        DatabaseValues.CheckTransfareBill(NewBillGuide, transfareWord, true);
                    }
                }
            }
        }
    }
}
