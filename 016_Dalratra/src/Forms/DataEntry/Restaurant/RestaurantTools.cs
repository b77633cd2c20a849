/*
 * Handles point-of-sale cash closing and expense payment for the open restaurant shift by writing
 * bond vouchers to Bond_Entry and Bond_Details, and makes sure the POS columns and relations exist
 * in the schema. Both click handlers follow the same path. They find the open shift row for the
 * configured POS group, then a second open shift row keyed by the first row's BndTpOpNm. From
 * these they take the bond type, currency, accounts and currency rate, and they call
 * DatabaseValues.CheckPOSEntries. Each voucher is written as a header row, then a detail row, and
 * then DatabaseValues.CheckBondEntry runs on the new operation ID.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Microsoft.Win32;
using Dalratra.Forms.Tools;

namespace Dalratra.Forms.DataEntry.Restaurant
{
    public static class RestaurantTools
    {
        /// <summary>
        /// Backing field for mTools; it is created on first use and the same instance serves every
        /// later call.
        /// </summary>
        private static GeneralRestaurantTools mC = null;
        private static GeneralRestaurantTools mTools
        {
            get
            {
                if (mC == null) mC = new GeneralRestaurantTools();
                return mC;
            }
        }

        public static void CheckRestaurantTools()
        {
            mTools.CheckRestaurantTools();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted SQL literals built below,
        /// e.g. O'Neil becomes O''Neil. A null input is returned as null, which string
        /// concatenation then writes as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Posts exactly the amount the user types. Callers pass the bond type, currency, detail
        /// account and header account in that order, so the header's AcNm is the fourth value the
        /// caller passes and the detail account is the third.
        /// </summary>
        private static void CloseCash1(TBReader Rd, string BndTp, string OpCurrnecy, string PayedToAc, string CshAc, string POSGD, double OpRate)
        {
            string n = SpFun.InpuBox("الرصيد المعلق", "", "0", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue;
            var vl = EnCoding.Val(n);
            // Zero or negative input posts nothing.
            if (vl > 0)
            {
                //مقود قبض
                int BndNo = (int)SpFun.GetNumber("Select Max(BndNo) From Bond_Entry Where BndTp=N'" + SqlText(BndTp) + "'", DataAccessingType.StockData) + 1;
                string NewOprID = Guid.NewGuid().ToString();
                string Description = Translator.Term("نقاط البيع");
                SpFun.InsertValues(10, "Bond_Entry", "'" + NewOprID + "','" + BndNo + "',N'" + SqlText(BndTp) + "','" + SpFun.TodayValue().ToString()
                    + "',N'" + SqlText(OpCurrnecy) + "',N'" + SqlText(CshAc) + "','" + OpRate.ToString() + "','" + SpFun.TodayValue().ToString()
                    + "',N'" + SqlText(Description) + "',N'" + SqlText(POSGD) + "',N'" + SqlText(DatabaseProperties.GeneralProperties.GetText("LoginName")) + "'", false);
                // The first amount is converted by the rate and the second stays in the entry
                // currency, e.g. 200 at rate 3.75 writes 750 and 200.
                SpFun.InsertValues(38, "Bond_Details", "'" + NewOprID + "',N'" + SqlText(PayedToAc) + "',N'" + SqlText(OpCurrnecy) + "','" + vl * OpRate + "','" + vl
                    + "',N'" + SqlText(Description) + "',N'" + SqlText(DatabaseProperties.GeneralProperties.GetText("LoginName")) + "'", true);
                DatabaseValues.CheckBondEntry(NewOprID);
            }
        }
        /// <summary>
        /// Posts the gap between the header account's current balance and the amount the user says
        /// remains in the drawer, instead of the typed amount itself.
        /// </summary>
        private static void CloseCash0(TBReader Rd, string BndTp, string OpCurrnecy, string PayedToAc, string CshAc, string POSGD, double OpRate)
        {
            string n = SpFun.InpuBox("المبلغ المتبقي في الصندوق", "", "0", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue;
            // Empty input cancels the close, and so does a negative value.
            if (n.Length > 0)
            {
                double vl = EnCoding.Val(n);
                if (vl < 0) return;
                // Example: a balance of 500 with 120 left in the drawer gives amt = 380, which is
                // posted. If the balance does not exceed the entered amount, nothing is written.
                double amt = DatabaseValues.AccountBalance(CshAc, OpCurrnecy, OpRate,0,0) - vl;
                if (amt > 0)
                {
                    int BndNo = (int)SpFun.GetNumber("Select Max(BndNo) From Bond_Entry Where BndTp=N'" + SqlText(BndTp) + "'", DataAccessingType.StockData) + 1;
                    string NewOprID = Guid.NewGuid().ToString();
                    string Description = Translator.Term("نقاط البيع");
                    SpFun.InsertValues(10, "Bond_Entry", "'" + NewOprID + "','" + BndNo + "',N'" + SqlText(BndTp) + "','" + SpFun.TodayValue().ToString()
                        + "',N'" + SqlText(OpCurrnecy) + "',N'" + SqlText(CshAc) + "','" + OpRate.ToString() + "','" + SpFun.TodayValue().ToString()
                        + "',N'" + SqlText(Description) + "',N'" + SqlText(POSGD) + "',N'" + SqlText(DatabaseProperties.GeneralProperties.GetText("LoginName")) + "'", false);
                    SpFun.InsertValues(38, "Bond_Details", "'" + NewOprID + "',N'" + SqlText(PayedToAc) + "',N'" + SqlText(OpCurrnecy) + "','" + amt * OpRate + "','" + amt
                        + "',N'" + SqlText(Description) + "',N'" + SqlText(DatabaseProperties.GeneralProperties.GetText("LoginName")) + "'", true);
                    DatabaseValues.CheckBondEntry(NewOprID);
                }
            }

        }
        /// <summary>
        /// Closes the cash drawer for the open shift of this machine's POS group, choosing the
        /// closing rule from the shift's RsltTp.
        /// </summary>
        public static void CloseCash_Click(object sender, EventArgs e)
        {
            //Shift_Types Group_Description
            string POSGD = "";
            POSGD = DatabaseProperties.GeneralProperties.GetText("POSGroupID");
            // An open shift is one whose relation row has no end time and no end user, and whose
            // shift type has a real end time that is neither empty nor 23:59:59.
            TBReader Rd = SpFun.GetTBReader("Select Shifts_Rel.* From Shift_Types,Shifts_Rel Where Shift_Types.OprID=Shifts_Rel.ShftTpOpNm And Shift_Types.EndTm<>'23:59:59' And Shift_Types.EndTm<>'' And Shifts_Rel.EndTm='' and Shifts_Rel.End_User=N'' And Shifts_Rel.POSGD=N'" + SqlText(POSGD) + "'", DataAccessingType.BackEndSys);
            if (!Rd.Read()) return;
            // The second lookup treats the first row's BndTpOpNm as a group ID. Its row only
            // supplies BondTp when the first row lacks one, but if no row is found the handler
            // still stops.
            TBReader Rd2 = SpFun.GetTBReader("Select Shifts_Rel.* From Shift_Types,Shifts_Rel Where Shift_Types.OprID=Shifts_Rel.ShftTpOpNm And Shift_Types.EndTm<>'23:59:59' And Shift_Types.EndTm<>'' And Shifts_Rel.EndTm='' and Shifts_Rel.End_User=N'' And Shifts_Rel.POSGD=N'" + SqlText(Rd.GetString("BndTpOpNm")) + "'", DataAccessingType.BackEndSys);
            if (!Rd2.Read()) return;
            string BndOp = Rd.GetString("BondOp");
            string BondTp = SpFun.IsEmpty(Rd.GetString("BondTp"), Rd2.GetString("BondTp"));
            string CshAc = Rd.GetString("AcPayed");
            string POSNm = Rd.GetString("POSNm");
            if (SpFun.NoValue(CshAc) || SpFun.NoValue(BondTp)) return;
            //Get needed account Info
            double OpRate = DatabaseValues.CurrencyRate(BondTp);
            // Runs before any voucher is posted, even when RsltTp matches neither case below.
            DatabaseValues.CheckPOSEntries();
            // RsltTp 0 posts the balance minus the remaining cash, RsltTp 1 posts the typed
            // amount, and any other value posts nothing.
            if (BndOp.Length > 0 && POSNm.Length > 0 && CshAc.Length > 0)
            {
                switch (Rd.GetInt("RsltTp"))
                {
                    case 0:
                        //الرصيد المتبقي في الصندوق صفر
                        CloseCash0(Rd, BndOp, BondTp, CshAc, POSNm, POSGD, OpRate);
                        break;
                    case 1:
                        //الرصيد المتبقي في الصندوق قابل للتحديد
                        CloseCash1(Rd, BndOp, BondTp, CshAc, POSNm, POSGD, OpRate);
                        break;
                }
            }
        }
        /// <summary>
        /// Records a cash expense for the open shift as a payment voucher from the POS account to
        /// the shift's expense account.
        /// </summary>
        public static void PayExpense_Click(object sender, EventArgs e)
        {
            //Shift_Types Group_Description
            string POSGD = "";
            POSGD = DatabaseProperties.GeneralProperties.GetText("POSGroupID");
            TBReader Rd = SpFun.GetTBReader("Select Shifts_Rel.* From Shift_Types,Shifts_Rel Where Shift_Types.OprID=Shifts_Rel.ShftTpOpNm And Shift_Types.EndTm<>'23:59:59' And Shift_Types.EndTm<>'' And Shifts_Rel.EndTm='' and Shifts_Rel.End_User=N'' And Shifts_Rel.POSGD=N'" + SqlText(POSGD) + "'", DataAccessingType.BackEndSys);
            if (!Rd.Read()) return;
            TBReader Rd2 = SpFun.GetTBReader("Select Shifts_Rel.* From Shift_Types,Shifts_Rel Where Shift_Types.OprID=Shifts_Rel.ShftTpOpNm And Shift_Types.EndTm<>'23:59:59' And Shift_Types.EndTm<>'' And Shifts_Rel.EndTm='' and Shifts_Rel.End_User=N'' And Shifts_Rel.POSGD=N'" + SqlText(Rd.GetString("BndTpOpNm")) + "'", DataAccessingType.BackEndSys);
            if (!Rd2.Read()) return;
            string BndOp = Rd.GetString("BondOp");
            string BondTp = SpFun.IsEmpty(Rd.GetString("BondTp"), Rd2.GetString("BondTp"));
            string CshAc = Rd.GetString("AcPayed");
            string POSNm = Rd.GetString("POSNm");
            string ExpAc = Rd.GetString("ExpAc");

            if (SpFun.NoValue(CshAc) || SpFun.NoValue(BondTp)) return;
            //Get needed account Info
            double OpRate = DatabaseValues.CurrencyRate(BondTp);
            DatabaseValues.CheckPOSEntries();
            // CshAc was already required above; this branch also requires an expense account.
            if (BndOp.Length > 0 && POSNm.Length > 0 && ExpAc.Length > 0)
            {
                double amt = EnCoding.Val(SpFun.InpuBox("عيني / ادخلي المبلغ", "", "0", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue);
                if (amt > 0)
                {
                    //سند صرف
                    int BndNo = (int)SpFun.GetNumber("Select Max(BndNo) From Bond_Entry Where BndTp=N'" + SqlText(BndOp) + "'", DataAccessingType.StockData) + 1;
                    string NewOprID = Guid.NewGuid().ToString();
                    // A cancelled or empty statement is stored as empty text, because a null
                    // POSStr concatenates as nothing.
                    string POSStr = SpFun.InpuBox("ما بيان السند").StringValue;
                    if (POSStr != null) POSStr = POSStr.Replace("'", "''");
                    //Insert First Entry Then the Second
                    DataFunctions.ExcuteThis("Insert into Bond_Entry (OprID, BndNo, BndTp, CrtdDtTm, CurID, AcNm, CurRt, UpdtDtTm, Dscrptn, LogInNm) Values ('" + NewOprID + "','"
                        + BndNo + "',N'" + SqlText(BndOp) + "','" + SpFun.TodayValue().ToString()
                        + "',N'" + SqlText(BondTp) + "',N'" + SqlText(POSNm) + "','" + OpRate.ToString()
                        + "','" + SpFun.TodayValue().ToString()
                        + "',N'" + POSStr + "',N'" + SqlText(DatabaseProperties.GeneralProperties.GetText("LoginName")) + "')");
                    // Amounts follow the same rule as the closing vouchers, e.g. 50 at rate 1.5
                    // writes dbAmnt 75 and CurAmnt 50.
                    DataFunctions.ExcuteThis("Insert into Bond_Details (OprID, AcNm, CurID, dbAmnt, CurAmnt, Dscrptn, LogInNm) Values ('" + NewOprID + "',N'" + SqlText(ExpAc) + "',N'" + SqlText(BondTp) + "','" + amt * OpRate + "','" + amt + "',N'" + POSStr + "',N'" + SqlText(DatabaseProperties.GeneralProperties.GetText("LoginName")) + "')");
                    DatabaseValues.CheckBondEntry(NewOprID);
                }
            }
        }
    }
    public class GeneralRestaurantTools
    {
        /// <summary>
        /// Ensures that three columns exist on table 5. A relation is added for pos_master and for
        /// pos_master_id only when CheckAndAddColumn returns false for that column.
        /// </summary>
        public void CheckRestaurantTools()
        {

            SpFun.CheckAndAddColumn("pos_is_pos", 5, "bit");
            // Links column pos_device_model of table 13 to the new pos_master column.
            if(!SpFun.CheckAndAddColumn("pos_master", 5, "int"))
                SpFun.AddRelation(13, 5, "pos_device_model", "pos_master", DatabaseFactory.RelationType.Normal);

            // Links column UserID of table 20 to pos_master_id.
            if(!SpFun.CheckAndAddColumn("pos_master_id", 5, "int"))
                SpFun.AddRelation(20, 5, "UserID", "pos_master_id", DatabaseFactory.RelationType.Normal);

        }
    }
}
