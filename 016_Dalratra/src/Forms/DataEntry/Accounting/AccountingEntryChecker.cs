/*
 * Keeps per-account balance snapshots and a cached switch for whether balance checks are enabled.
 * BalanceDetails holds one account's balance, side and check times, and AccountingEntryChecker
 * owns a list of them. The switch is read through Classes.SpFun.GetNumber only when the cached
 * value is older than 86.4 seconds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using System.Data.SqlClient;

namespace Dalratra.Forms.DataEntry.Accounting
{
    public struct BalanceDetails
    {
        public string Account;
        public Double Balance;
        public bool AsCredit;
        public DateTime? LastReconciliation;
        public DateTime LastCheck;
        public BalanceDetails(string Acc,double Blnc,bool AsCr)
        {
            Account = Acc;
            Balance = Blnc;
            AsCredit = AsCr;
            LastCheck = DateTime.Now;
            LastReconciliation = DateTime.Now;
        }
        /// <summary>
        /// Times are OLE Automation dates counted in days, so 0.0002 means more than 17.28 seconds
        /// have passed since LastCheck.
        /// </summary>
        public bool NeedCheck { get { return DateTime.Now.ToOADate() - this.LastCheck.ToOADate() > 0.00020d; } }
    }
    public class AccountingEntryChecker
    {
        public AccountingEntryChecker()
        {
            _canCheck = true;
            LastCheckPoints = DateTime.Now.Date;
            this.Results = new List<BalanceDetails>();
        }
        DateTime LastCheckPoints;
        Boolean _canCheck;
        bool CanCheck
        {
            get
            {
                // The constructor sets LastCheckPoints to today's midnight, so any read after
                // 00:01:26 passes this test and reruns the query. A result of 0 or less turns
                // checking off.
                if (DateTime.Now.ToOADate() - LastCheckPoints.ToOADate() > 0.001)
                    _canCheck = Classes.SpFun.GetNumber("CheckAccountBalances", DataAccessingType.ExecuteScalar) > 0;
                return _canCheck;
            }
        }
        List<BalanceDetails> Results;
        double GetAccountBalance(string Ac)
        {
            Ac = Ac.ToLowerInvariant();
            foreach(BalanceDetails ch in Results)
            {
                if (ch.Account == Ac)
                {

                }
            }
            Results.Add(new BalanceDetails());
            return 0;
        }
        public Boolean AllowValue(string Ac, Double Vlu,bool AsCredit)
        {
            // Returns true for every account, amount and side.
            return true;
        }
    }
}
