/*
 * Decides whether accounting entries may be saved for a given date. Grid rows become
 * account/amount/date items, and each item is checked against later database entries for the same
 * account. Separately, LockDateNotValid tests a date against either a fixed lock date or a rolling
 * window of days. Every refusal shows the user a message box, and permissions can bypass each
 * check. The return values point opposite ways: ChangesAllowed… returns true to allow, while
 * LockDateNotValid returns true to block.
 */
using StaticClasses;
using System;
using System.Collections.Generic;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Classes
{
    public static partial class PublicMessages
    {
        /// <summary>
        /// Builds one item per grid row that has an account. The amount is the FldVal cell minus
        /// the FldCrt cell, and an empty field name counts as 0, so 500 and 200 give 300. The
        /// item's date is the FldDate cell when it holds a DateTime, otherwise Dt.
        /// </summary>
        public static bool ChangesAllowedForAccountsGrid(XtrEnterDataGrid Tv, string AcFld, string FldVal, string FldCrt, DateTime Dt, string FldDate)
        {
            // When this general allowance is on, every row check is skipped.
            if (DatabaseValues.OperationIsAllowedAllow("UndatableSavingArrowByDate", false)) return true;
            List<StringDateAndDouble> Acs = new List<StringDateAndDouble>();
            double amt = 0;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (!Tv[AcFld, i].NoText())
                {
                    amt = (FldVal.NoText() ? 0 : Tv[FldVal, i].CNumber()) - (FldCrt.NoText() ? 0 : Tv[FldCrt, i].CNumber());
                    StringDateAndDouble item = new StringDateAndDouble();
                    item.Text = Tv[AcFld, i].CString();
                    item.Double = amt;
                    item.Date = Dt;
                    if (!FldDate.NoText())
                    {
                        if (Tv[FldDate, i] is DateTime)
                            item.Date = (DateTime)Tv[FldDate, i];
                    }
                    Acs.Add(item);
                }
            }
            return ChangesAllowedForAccounts(Acs);
            
        }
        /// <summary>
        /// Stops at the first refused account, so at most one message is shown. An empty list is
        /// allowed.
        /// </summary>
        public static bool ChangesAllowedForAccounts(List<StringDateAndDouble> Acs)
        {
            foreach (StringDateAndDouble i in Acs)
            {
                if (!ChangesAllowedForAccount(i.Text, i.Double, i.Date)) return false;
            }
            return true;
        }
        public static bool ChangesAllowedForAccount(string Ac, double Vl, DateTime Dt)
        {

            // A row with no account never blocks the save.
            if (Ac.NoText()) return true;
            if (DatabaseProperties.CurrentUser.GetGeneralPermissions("UndatableSavingArrowByDate")) return true;
            // Refuses when any entry for this account has an EntryDate strictly after Dt. An entry
            // on the same date value does not block. Single quotes in the account are doubled
            // before the name goes into the SQL text.
            if (SpFun.GetNumber("SELECT COUNT(*) FROM [Entries] WHERE [Account]='" + Ac.Replace("'", "''") + "' AND [EntryDate]>" + Dt.GetDateValue().ToString()) > 0)
            {
                SpFun.MsgBox("تاريخ هذا القيد يتعارض مع آخر قيود تخصّ هذا الحساب، و لا يُمكن إكمال هذه العملية. .");
                return false;
            }
            return true;
            
        }
        /// <summary>
        /// LockByDaysCount above zero takes precedence over DateLock. For example, with a count of
        /// 30, a date 31 days ago is locked while a date 30 days ago is not.
        /// </summary>
        public static bool LockDateNotValid(DateTime Dt)
        {
            // When neither a lock date nor a day count is configured, no date is ever locked.
            if (!Statics.DateLock.HasValue && Statics.LockByDaysCount == 0) return false;
            // This command state lifts the lock entirely and shows no message.
            if (DatabaseProperties.CommandState("LockDateRemoving")) return false;
            if (Statics.LockByDaysCount > 0)
            {
                if (DateTime.Now.Date.ToOADate() - Dt.Date.ToOADate() > Statics.LockByDaysCount)
                {
                    SpFun.MsgBox("لقد أغلقتم صلاحية تسجيل قيود بهذا التاريخ لذا يلزم الحصول على صلاحية خاصة من المدير.");
                    return true;
                }
            }
            else
                if (Dt.Date.ToOADate() <= Statics.DateLock.Value.ToOADate())
            {
                SpFun.MsgBox("لقد أغلقتم صلاحية تسجيل قيود بهذا التاريخ لذا يلزم الحصول على صلاحية خاصة من المدير.");
                return true;
            }
            return false;
        }
    }
}
