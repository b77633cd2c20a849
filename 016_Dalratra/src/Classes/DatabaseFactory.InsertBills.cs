/*
 * Populates a new database with a series of default records. Each record is written by one command
 * string built from lookup texts, localized names in two languages (NewDBLng0 and NewDBLng1), the
 * chosen currency and a unit-usage choice read from FrmNew. InsertBills runs its blocks in a fixed
 * order, and each block first calls GetNumber and goes on only when that returns 0. Inside a
 * block, ChkAccValue adds field and value fragments to the shared Flds and Vlus strings before
 * ExcuteThis runs the assembled text. SetDateValue and InsertValues are smaller helpers that also
 * go through ExcuteThis; InsertValues forms its command from a table number, a field list and a
 * value list.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms.Tools;
using Elegant.Ui;
using Dalratra.Classes;
namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Blocks run top to bottom. Flds and Vlus are reused across them, and uu and ups are
        /// computed once at the start and shared by every block that needs them.
        /// </summary>
        private void InsertBills()
        {
            // When the unit-usage combo value converts to 2 through SpFun.CInt, uu and ups take
            // the first lookup of each pair; any other value takes the second. uu goes into the
            // five main blocks and the last one, ups only into the two short blocks.
            string Flds = ""; string Vlus = ""; string uu = SpFun.CInt(FrmNew.CmbProductsUnitsUsage.Value) == 2 ? Strings.Items[4072682] : Strings.Items[4072584]; string ups = SpFun.CInt(FrmNew.CmbProductsUnitsUsage.Value) == 2 ? Strings.Items[4072874] : Strings.Items[4072818];
            // Each block has its own GetNumber guard and runs only when that returns 0, so one
            // block can be skipped while the next still runs.
            if (this.GetNumber(Strings.Items[4072952]) == 0)
            {
                // ChkAccValue gets Vlus and Flds by reference, and the command below concatenates
                // both, so the order of these calls sets the order of the field and value lists.
                this.ChkAccValue(Strings.Items[4073120], Strings.Items[1122066], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073196], Strings.Items[1133230], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073272], Strings.Items[1187910], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073348], Strings.Items[1185204], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073424], Strings.Items[1133256], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073348], Strings.Items[1187696], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073500], Strings.Items[1188234], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073576], Strings.Items[1188606], ref Vlus, ref Flds);
                // Optional fragments are appended only when their own GetNumber check returns a
                // positive number. The field and value lists are extended together so each field
                // stays paired with its value.
                if (this.GetNumber(Strings.Items[4073652]) > 0)
                {
                    Flds += Strings.Items[4073820];
                    Vlus += Strings.Items[4073850];
                }
                if (this.GetNumber(Strings.Items[4073932]) > 0)
                {
                    Flds += Strings.Items[4074100];
                    Vlus += Strings.Items[4074144];
                }
                // The command embeds the same localized name twice per language, in the order
                // language 0, language 1, language 0, language 1, followed by uu, NewDBCurrency
                // and the accumulated Vlus.
                this.ExcuteThis(Strings.Items[4074226] + Flds +
                Strings.Items[4074606] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[500000]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[500000]] + Strings.Items[14396] +
                ProgramLanguage.Items[this.NewDBLng0][Strings.Items[500000]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[500000]] + Strings.Items[4074790] + uu + Strings.Items[4074806] +
                this.NewDBCurrency + Strings.Items[12] + Vlus + Strings.Items[738]);
            }
            if (this.GetNumber(Strings.Items[4074828]) == 0)
            {
                // Flds and Vlus still hold the previous block's fragments. Without clearing them,
                // those fields would be repeated in this command.
                Flds = "";
                Vlus = "";
                // This block follows the first one's pattern with six ChkAccValue calls instead of
                // eight, and uses its own value fragment for the second optional field.
                this.ChkAccValue(Strings.Items[4073120], Strings.Items[1122066], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073196], Strings.Items[1133230], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4074996], Strings.Items[1185204], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4075072], Strings.Items[1133256], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4074996], Strings.Items[1187696], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073500], Strings.Items[1188234], ref Vlus, ref Flds);
                if (this.GetNumber(Strings.Items[4073652]) > 0)
                {
                    Flds += Strings.Items[4073820];
                    Vlus += Strings.Items[4073850];
                }
                if (this.GetNumber(Strings.Items[4073932]) > 0)
                {
                    Flds += Strings.Items[4074100];
                    Vlus += Strings.Items[4075148];
                }

                // The name key and the fragments around uu differ from the first block, but the
                // four-name layout is the same.
                this.ExcuteThis(Strings.Items[4075230] + Flds +
                Strings.Items[4075628] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[499782]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[499782]] + Strings.Items[14396] +
                ProgramLanguage.Items[this.NewDBLng0][Strings.Items[499782]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[499782]] + Strings.Items[1018914] + uu + Strings.Items[4075816] +
                this.NewDBCurrency + Strings.Items[12] + Vlus + Strings.Items[738]);
            }
            if (this.GetNumber(Strings.Items[4075834]) == 0)
            {
                Flds = "";
                Vlus = "";
                // Only the first optional fragment is checked here; the second optional field used
                // by the first two blocks is not appended.
                this.ChkAccValue(Strings.Items[4073120], Strings.Items[1122066], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073196], Strings.Items[1133230], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4076002], Strings.Items[1185204], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073424], Strings.Items[1133256], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4076002], Strings.Items[1187696], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073500], Strings.Items[1188234], ref Vlus, ref Flds);
                if (this.GetNumber(Strings.Items[4073652]) > 0)
                {
                    Flds += Strings.Items[4073820];
                    Vlus += Strings.Items[4073850];
                }
                this.ExcuteThis(Strings.Items[4076078] + Flds +
                	Strings.Items[4076426] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[3572534]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[3572534]] + Strings.Items[14396] +
                	ProgramLanguage.Items[this.NewDBLng0][Strings.Items[3572534]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[3572534]] + Strings.Items[1018914] + uu + Strings.Items[4074806] +
                	this.NewDBCurrency + Strings.Items[12] + Vlus + Strings.Items[738]);
            }

            if (this.GetNumber(Strings.Items[4076532]) == 0)
            {
                // Cleared for the same reason as the earlier blocks, since ChkAccValue keeps
                // adding to whatever the strings already hold.
                Flds = "";
                Vlus = "";
                this.ChkAccValue(Strings.Items[4073120], Strings.Items[1122066], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073196], Strings.Items[1133230], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4076700], Strings.Items[1185204], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4075072], Strings.Items[1133256], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4076700], Strings.Items[1187696], ref Vlus, ref Flds);
                this.ChkAccValue(Strings.Items[4073500], Strings.Items[1188234], ref Vlus, ref Flds);

                if (this.GetNumber(Strings.Items[4073652]) > 0)
                {
                    Flds += Strings.Items[4073820];
                    Vlus += Strings.Items[4073850];
                }
                // Same four-name layout again, with this block's own name key and the fragment
                // pair that the first and second blocks use around uu.
                this.ExcuteThis(Strings.Items[4076776] + Flds +
                Strings.Items[4077094] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[3570188]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[3570188]] + Strings.Items[14396] +
                ProgramLanguage.Items[this.NewDBLng0][Strings.Items[3570188]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[3570188]] + Strings.Items[4074790] + uu + Strings.Items[4075816] +
                this.NewDBCurrency + Strings.Items[12] + Vlus + Strings.Items[738]);
            }
            if (this.GetNumber(Strings.Items[4077200]) == 0)
            {
                Flds = "";
                Vlus = "";
                // A single ChkAccValue call feeds this block, so its field list holds at most that
                // fragment plus the optional one.
                this.ChkAccValue(Strings.Items[4077368], Strings.Items[1185204], ref Vlus, ref Flds);
                if (this.GetNumber(Strings.Items[4073652]) > 0)
                {
                    Flds += Strings.Items[4073820];
                    Vlus += Strings.Items[4073850];
                }
                this.ExcuteThis(Strings.Items[4077444] + Flds +
                    Strings.Items[4077908] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[534306]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[534306]] + Strings.Items[14396] +
                    ProgramLanguage.Items[this.NewDBLng0][Strings.Items[534306]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[534306]] + Strings.Items[4078018] + uu + Strings.Items[4078038] +
                    this.NewDBCurrency + Strings.Items[12] + Vlus + Strings.Items[738]);
            }
            // These two blocks build their command directly, without Flds or Vlus. Each uses its
            // localized name once per language, followed by ups.
            if (this.GetNumber(Strings.Items[4078092]) == 0)
            {
                this.ExcuteThis(Strings.Items[4078260] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[4078618]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[4078618]] + Strings.Items[1018914] + ups + Strings.Items[4078638]);
            }
            if (this.GetNumber(Strings.Items[4078674]) == 0)
            {
                this.ExcuteThis(Strings.Items[4078842] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[4079200]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[4079200]] + Strings.Items[4074790] + ups + Strings.Items[4078638]);
            }
            
            // The last block needs two checks: its own GetNumber must return 0 and a second one
            // must return a positive number. Otherwise nothing is written here.
            if (this.GetNumber(Strings.Items[4079222]) == 0)
            {
                if (this.GetNumber(Strings.Items[4079390]) > 0)
                {
                    Flds = "";
                    Vlus = "";
                    this.ChkAccValue(Strings.Items[4073120], Strings.Items[1122066], ref Vlus, ref Flds);
                    this.ChkAccValue(Strings.Items[4073196], Strings.Items[1133230], ref Vlus, ref Flds);
                    if (this.GetNumber(Strings.Items[4073652]) > 0)
                    {
                        Flds += Strings.Items[4073820];
                        Vlus += Strings.Items[4073850];
                    }
                    // Unlike the earlier blocks, this field and its value are appended with no
                    // GetNumber check.
                    Flds += Strings.Items[4074100];
                    Vlus += Strings.Items[4079558];

                    // The first of two commands for this block. Its name layout joins the second
                    // language-0 and language-1 names with a different fragment than the other
                    // blocks use.
                    this.ExcuteThis(Strings.Items[4079640] + Flds + Strings.Items[4079976] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[4080110]] + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[4080110]] + Strings.Items[14396] +
                        ProgramLanguage.Items[this.NewDBLng0][Strings.Items[4080110]] + Strings.Items[10032] + ProgramLanguage.Items[this.NewDBLng1][Strings.Items[4080110]] + Strings.Items[4080132] + this.NewDBCurrency +
                        Strings.Items[4057818] + Vlus + Strings.Items[1840912]);
                    // The second command is keyed by a fresh GUID string, so each run produces a
                    // distinct identifier. MonV is fixed at 1 and written as its decimal text.
                    int MonV = 1;
                    var PrimaryID = Guid.NewGuid().ToString();
                    var Name2 = ProgramLanguage.Items[this.NewDBLng1][Strings.Items[4080110]];
                    // Name2 gets a language-1 prefix and separator only when the language-1 name
                    // is non-empty, so an empty name stays empty instead of becoming a lone
                    // prefix. The language-0 name below always gets its prefix.
                    if (Name2.Length > 0) Name2 = ProgramLanguage.Items[this.NewDBLng1][Strings.Items[1004486]] + Strings.Items[3296] + Name2;
                    this.ExcuteThis(Strings.Items[4080256] + PrimaryID + Strings.Items[14396] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[1004486]] + Strings.Items[3296] + ProgramLanguage.Items[this.NewDBLng0][Strings.Items[4080110]] + Strings.Items[14396] + Name2 + Strings.Items[1184086] + MonV.ToString() + Strings.Items[4080558] + uu + Strings.Items[9166]);
                }
            }

        }
        /// <summary>
        /// First runs a command that includes OpName. Then, only when Vlu has a value, it inserts
        /// into table 53 a value list pairing OpName with the date formatted by SpFun.GetDateValue.
        /// A null Vlu leaves only the first command's effect.
        /// </summary>
        private void SetDateValue(DateTime? Vlu, string OpName)
        {
            this.ExcuteThis(Strings.Items[14932] + OpName + Strings.Items[12]);
            if (Vlu != null) this.InsertValues(53, Strings.Items[15970], Strings.Items[12] + OpName + Strings.Items[9982] + SpFun.GetDateValue(Vlu.Value));
        }
        /// <summary>
        /// Builds one command from the table number, formatted with a lookup format string, then
        /// the field list and the value list in that order, and returns the int ExcuteThis reports.
        /// Callers pass fields and values already joined; SetDateValue, for example, passes 53 with
        /// a value list that starts with a lookup fragment.
        /// </summary>
        private int InsertValues(int TBL, string Flds, string Vals)
        {
            return this.ExcuteThis(Strings.Items[1908558] + TBL.ToString(Strings.Items[1194]) + Strings.Items[732] + Flds + Strings.Items[15718] + Vals + Strings.Items[738]);
        }

    }
}
