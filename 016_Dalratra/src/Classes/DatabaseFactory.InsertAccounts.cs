/*
 * Fills the `cities` table with pairs of localized texts taken from ProgramLanguage.Items.
 * InsertAccounts first checks the selected index of FrmNew.LvAccounts and continues only when it
 * is 1. It then sends one parameterized INSERT per text key through ExcuteThis. Each row holds the
 * key's text for language NewDBLng0 and for NewDBLng1. The statements run one after another, so
 * rows arrive in the order the calls are written.
 */
using System;
using System.Globalization;
using Dalratra.Forms.Tools;
using System.IO.Compression;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Reads NewDBLng0 and NewDBLng1 as language keys into ProgramLanguage.Items, so both must
        /// name loaded languages before this runs. The method returns nothing, so a caller cannot
        /// tell whether rows were written or the index check skipped them.
        /// </summary>
        private void InsertAccounts()
        {
            // Despite its name, this variable holds the selected index of LvAccounts, not a count
            // of items; it is used only for the check below.
            int InsertedItemCount = FrmNew.LvAccounts.SelectedIndex;
           
            // Any index other than 1 leaves before a statement is sent. For example, 0 or 2
            // inserts nothing, while 1 inserts every row below.
            if (InsertedItemCount != 1)
                return;

            // Both language texts go into the VALUES list as parameters. Each key must exist in both language
            // dictionaries for the lookup to succeed. Each row's column order is language 0 first,
            // then language 1, and must match the table's column order.
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["AccountDepartment"], "@b", ProgramLanguage.Items[NewDBLng1]["AccountDepartment"]);
            // Each call's arguments are evaluated before ExcuteThis runs. A key missing from
            // either language therefore stops the method at that call, after all earlier calls
            // have already been executed.
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Active"], "@b", ProgramLanguage.Items[NewDBLng1]["Active"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Addition"], "@b", ProgramLanguage.Items[NewDBLng1]["Addition"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Address"], "@b", ProgramLanguage.Items[NewDBLng1]["Address"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Age"], "@b", ProgramLanguage.Items[NewDBLng1]["Age"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["AllSalaryBankCards"], "@b", ProgramLanguage.Items[NewDBLng1]["AllSalaryBankCards"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Attendance"], "@b", ProgramLanguage.Items[NewDBLng1]["Attendance"]);
            // This repeats the key of the previous call, so the same pair of texts is sent twice
            // in a row.
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Attendance"], "@b", ProgramLanguage.Items[NewDBLng1]["Attendance"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["AttendanceSign"], "@b", ProgramLanguage.Items[NewDBLng1]["AttendanceSign"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Audit"], "@b", ProgramLanguage.Items[NewDBLng1]["Audit"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Auto"], "@b", ProgramLanguage.Items[NewDBLng1]["Auto"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Available"], "@b", ProgramLanguage.Items[NewDBLng1]["Available"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Bank"], "@b", ProgramLanguage.Items[NewDBLng1]["Bank"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["BankAccounts"], "@b", ProgramLanguage.Items[NewDBLng1]["BankAccounts"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Birthday"], "@b", ProgramLanguage.Items[NewDBLng1]["Birthday"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["BloodGroup"], "@b", ProgramLanguage.Items[NewDBLng1]["BloodGroup"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["BookReport"], "@b", ProgramLanguage.Items[NewDBLng1]["BookReport"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["BreaksAcceptance"], "@b", ProgramLanguage.Items[NewDBLng1]["BreaksAcceptance"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Calendar"], "@b", ProgramLanguage.Items[NewDBLng1]["Calendar"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Cancel"], "@b", ProgramLanguage.Items[NewDBLng1]["Cancel"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["CancellationReasons"], "@b", ProgramLanguage.Items[NewDBLng1]["CancellationReasons"]);
            // The keys are not strictly alphabetical here: Constraints comes before Category. Row
            // order follows the order of the calls, not the sort order of the keys.
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Constraints"], "@b", ProgramLanguage.Items[NewDBLng1]["Constraints"]);
            // Category and the numbered Category1 to Category5 are six separate keys, each looked
            // up in both languages and giving one row apiece.
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Category"], "@b", ProgramLanguage.Items[NewDBLng1]["Category"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Category1"], "@b", ProgramLanguage.Items[NewDBLng1]["Category1"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Category2"], "@b", ProgramLanguage.Items[NewDBLng1]["Category2"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Category3"], "@b", ProgramLanguage.Items[NewDBLng1]["Category3"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Category4"], "@b", ProgramLanguage.Items[NewDBLng1]["Category4"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Category5"], "@b", ProgramLanguage.Items[NewDBLng1]["Category5"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["CategoryName"], "@b", ProgramLanguage.Items[NewDBLng1]["CategoryName"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Center"], "@b", ProgramLanguage.Items[NewDBLng1]["Center"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["CenterManagement"], "@b", ProgramLanguage.Items[NewDBLng1]["CenterManagement"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["CenterName"], "@b", ProgramLanguage.Items[NewDBLng1]["CenterName"]);
            // The City row's two values are the City texts themselves, looked up in both languages
            // the same way as every other key here, with no special handling.
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["City"], "@b", ProgramLanguage.Items[NewDBLng1]["City"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Cloth"], "@b", ProgramLanguage.Items[NewDBLng1]["Cloth"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Code"], "@b", ProgramLanguage.Items[NewDBLng1]["Code"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["CodeLegitimacy"], "@b", ProgramLanguage.Items[NewDBLng1]["CodeLegitimacy"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Commission"], "@b", ProgramLanguage.Items[NewDBLng1]["Commission"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Condition"], "@b", ProgramLanguage.Items[NewDBLng1]["Condition"]);
            // Constraints was already sent after CancellationReasons, so this call sends that pair
            // a second time.
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Constraints"], "@b", ProgramLanguage.Items[NewDBLng1]["Constraints"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Copyright"], "@b", ProgramLanguage.Items[NewDBLng1]["Copyright"]);
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Cost"], "@b", ProgramLanguage.Items[NewDBLng1]["Cost"]);
            // Country is the last statement. Once it has executed, the method ends, and every row
            // from the calls above has been sent in order.
            ExcuteThis("INSERT INTO `cities` VALUES (@a, @b)", "@a", ProgramLanguage.Items[NewDBLng0]["Country"], "@b", ProgramLanguage.Items[NewDBLng1]["Country"]);
        }
    }
}
