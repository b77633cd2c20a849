/*
 * Static helpers for the assets forms: a price total per installment up to a date, a
 * lookup-or-create of the financial transactions guide, the captions of the asset functions, and
 * checks that the AssetsGroups and AssetsType GUID options are set. When a check finds an option
 * missing, it sends the user to Options.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Assets
{
    public static class AssetsTools
    {
        public static double AssetsUpToDatePrice(string Im, double TD)
        {
            // An installment id with no text returns 0 without querying. Otherwise the sum covers
            // undeleted rows in the default currency dated up to TD.
            if (Im.NoText()) return 0;
            return SpFun.GetNumber("SELECT SUM(PRICE) FROM BudgetTransactions WHERE Agreement_Date <= " + TD.ToString() + " AND INSTALLMENT_ID = " + Im + " AND CURRENCY = " + DatabaseProperties.DefaultCurrency + " AND DELETED = 0", DataAccessingType.ByCydavexInternal);
        }
        public static string FinancialTransactionsGuide()
        {
            string Guide = SpFun.GetString("SELECT ID FROM Guides WHERE TRANSACTION_TYPE = 3", DataAccessingType.ByCydavexExternal);
            // When no type 3 guide exists, one is inserted with a fresh GUID, the AUTOMATIC flag
            // as 0 or 1, and the debit and credit keys, or '' when a key is unset. That new GUID
            // is returned.
            if (Guide.NoText())
            {
                string GUIDEDebit = DatabaseProperties.GeneralProperties.GetKey("GUIDEDebit");
                string GUIDECredit = DatabaseProperties.GeneralProperties.GetKey("GUIDECredit");
                Guide = Guid.NewGuid().ToString();
                SpFun.InsertValues(119, "Guides", "'" + Guide + "', " + Convert.ToByte(DatabaseProperties.GeneralProperties.GetBoolean("AUTOMATIC")).ToString() + ",3, '" + ProgramLanguage.Term("Financial Transactions Guide") + "','" + ProgramLanguage.Term("Financial Transactions Guide", 0) + "', " + (GUIDEDebit.NoText() ? "''" : "'" + GUIDEDebit + "'") + ", " + (GUIDECredit.NoText() ? "''" : "'" + GUIDECredit + "'"));
            }
            return Guide;
        }
        public static List<TowStringsValue> AssetsFunctions()
        {
            List<TowStringsValue> Prpr = new List<TowStringsValue>();
            // Each pair maps a function key to its translated caption.
            Prpr.Add(new TowStringsValue("LaminatedDay", ProgramLanguage.Term("Service Life Date")));
            Prpr.Add(new TowStringsValue("AccountForDay", ProgramLanguage.Term("Balance")));
            Prpr.Add(new TowStringsValue("AssetsUpToDatePrice", ProgramLanguage.Term("Asset Value")));
            Prpr.Add(new TowStringsValue("UpToDateValue", ProgramLanguage.Term("Up To Date Value")));
            return Prpr;
        }

        public static string AssetsGroup { get { return DatabaseProperties.GetGuidOption("AssetsGroups"); } }

        private static void ShowOptionsMsg()
        {
            SpFun.MsgBox("Set Date Needed In Options");
            DatabaseVoids.RunCommand("Options");
        }

        public static bool ReadyForGroups()
        {
            // An option counts as set only when it is longer than five characters. An empty option
            // has length 0, so the message and the Options command run and false is returned.
            if (AssetsGroup.Length > 5)
            {
                return true;
            }
            else
            {
                ShowOptionsMsg();
                return false;
            }
        }

        public static bool ReadyForAsstes()
        {
            // AssetsType is checked only after the group check passes, so each call shows at most
            // one message.
            if (ReadyForGroups())
            {
                string Assets = DatabaseProperties.GetGuidOption("AssetsType");
                if (Assets.Length > 5)
                    return true;
                else
                {
                    ShowOptionsMsg();
                    return false;
                }
            }
            else return false;
        }
    }
}
