/*
 * Pushes the contents of a DataSet into the database in a fixed order. It first makes a run of
 * DataInsert calls, each naming a table number, an entity column and optional child table numbers.
 * Next it checks every card row in PreDataBillDetailsTable, then sweeps the bills: it reads bill
 * types from ClassSides for today's date value and, per type, the codes of PreDataBillTable rows
 * dated after today. CardGuideField is shared static state that TreeDataInsert also reads, so the
 * order of the calls and of its two assignments matters.
 */
using System;
using System.Data;
using Dalratra.Forms.DataEntry;
using Dalratra.Controls.Forms;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Classes
{
    public static partial class DatabaseVoids
    {
        public static void InsertIntoDataBase(DataSet Ds)
        {
            // One numeric date value from SpFun.GetDateValue; both bill queries below compare
            // against this same number, so they agree on today even if the clock passes midnight
            // mid-run.
            double TftToday = SpFun.GetDateValue(SpFun.Today());
            DataInsert(1, "", Ds, 0, "", "", ConstantVariables.DatabaseEntry, "", 0, "", 0, "", true);
            DataInsert(2, ConstantVariables.DateEntity, Ds, 0, "", "", ConstantVariables.DatabaseEntry, "", 0, "", 0, "", true);
            DataInsert(67, ConstantVariables.AcntEntity, Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(81, "", Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(4, ConstantVariables.SideEntity, Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(49, ConstantVariables.CrrEntity, Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(50, ConstantVariables.CrrRateEntity, Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(5, ConstantVariables.CommonEntity, Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(25, "", Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(107, "", Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(6, ConstantVariables.AcntEntity, Ds, 0, "", "", "", "", 0, "", 0, "", true);
            // The ninth to twelfth arguments pair a second table number with a column, in the
            // positions NormalInsert uses for SlvTBL/SvlMnFld and SlvTBL2/SvlMnFld2; for example,
            // 22 below names 23 and 24, both with AcntEntity.
            DataInsert(7, "", Ds, 0, "", "", "", "", 63, ConstantVariables.PayEntity, 0, "", true);
            DataInsert(8, ConstantVariables.BankEntity, Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(15, ConstantVariables.AcntEntity, Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(16, "", Ds, 0, "", "", "", "", 0, "", 0, "", true);
            DataInsert(85, "", Ds, 0, "", "", "", "", 93, ConstantVariables.AcntEntity, 0, "", true);
            DataInsert(10, "", Ds, 0, "", "", ConstantVariables.ShowRemain, "", 38, ConstantVariables.AcntEntity, 0, "", true);
            DataInsert(11, "", Ds, 0, "", "", "", "", 12, ConstantVariables.AcntEntity, 0, "", true);
            // Tables named earlier as a child number (12, 23, 24, 38, 63, 66, 79) are also passed
            // on their own, each with the last argument false.
            DataInsert(12, "", Ds, 0, "", "", "", "", 0, "", 0, "", false);
            DataInsert(22, "", Ds, 0, "", "", "", "", 23, ConstantVariables.AcntEntity, 24, ConstantVariables.AcntEntity, true);
            // Tables 23 and 66 are processed while CardGuideField is ProductEntity; the next
            // assignment restores CodeVariable for all later calls.
            CardGuideField = ConstantVariables.ProductEntity;
            DataInsert(23, "", Ds, 0, "", "", "", "", 66, ConstantVariables.AcntEntity, 0, "", false);
            DataInsert(66, "", Ds, 0, "", "", "", "", 0, "", 0, "", false);
            CardGuideField = ConstantVariables.CodeVariable;
            DataInsert(24, "", Ds, 0, "", "", "", "", 0, "", 0, "", false);
            DataInsert(38, "", Ds, 0, "", "", "", "", 0, "", 0, "", false);
            DataInsert(63, "", Ds, 0, "", "", "", "", 0, "", 0, "", false);
            DataInsert(14, "", Ds, 0, "", "", "", "", 0, "", 0, "", false);
            DataInsert(114, "", Ds, 0, "", "", "", "", 0, "", 0, "", false);
            DataInsert(78, "", Ds, 0, "", "", "", "", 79, ConstantVariables.AcntEntity, 0, "", true);
            DataInsert(79, "", Ds, 0, "", "", "", "", 0, "", 0, "", false);

            //كارت
            if (Ds.Tables.IndexOf(ConstantVariables.PreDataBillDetailsTable) > -1 && Ds.Tables[ConstantVariables.PreDataBillDetailsTable].Rows.Count > 0)
                foreach (DataRow Dr in Ds.Tables[ConstantVariables.PreDataBillDetailsTable].Rows)
                    DatabaseValues.CheckBondEntry(Dr[ConstantVariables.CodeVariable].ToString());
            //فواتير
            TBReader TBcheck = SpFun.GetTBReader(ConstantVariables.SqlSelectCommand + "BillType FROM ClassSides where Tft = " + TftToday + ConstantVariables.SqlWhereClauseBill, DataAccessingType.PrepereStarting);
            // A second reader is opened for each bill type inside this loop, so the inner query
            // runs once per type.
            while (TBcheck.Read())
            {
                string LstTyp = TBcheck.GetString(ConstantVariables.AcntEntity);
                TBReader TBcheckD = SpFun.GetTBReader(ConstantVariables.SqlSelectCommand + ConstantVariables.CodeVariable + " FROM " + ConstantVariables.PreDataBillTable + " WHERE (TheDate > " + TftToday + " AND BillType = '" + (LstTyp ?? "").Replace("'", "''") + "'" + ConstantVariables.SqlOrderByTheNumber, DataAccessingType.PrepereStarting);
                while (TBcheckD.Read())
                {
                    // The type is lowercased before matching, so a case label matches only if its
                    // constant is lowercase. Sell bills are checked against the buy prefix and buy
                    // bills against the sell prefix: a SellPrefix type leads to
                    // CheckTransfareBill(code, BuyPrefix, true).
                    switch (LstTyp.ToLowerInvariant())
                    {
                        case ConstantVariables.SellPrefix:
                            DatabaseValues.CheckTransfareBill(TBcheckD.GetString(ConstantVariables.CodeVariable), ConstantVariables.BuyPrefix, true);
                            break;
                        case ConstantVariables.BuyPrefix:
                            DatabaseValues.CheckTransfareBill(TBcheckD.GetString(ConstantVariables.CodeVariable), ConstantVariables.SellPrefix, true);
                            break;
                        default:
                            // Every other type goes through CheckBill with its remaining flags
                            // false and its numbers zero.
                            DatabaseValues.CheckBill(TBcheckD.GetString(ConstantVariables.CodeVariable), false, false, 0d, false, "", false, 0);
                            break;
                    }
                }
            }
        }
    }
}
