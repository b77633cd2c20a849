/*
 * Creates and removes a numbered set of database objects for DatabaseFactory. It builds each
 * command by joining strings from StringDecryptor with a generated name and passes the result to
 * ExcuteThis. BuildTrigers sends each index from 0 up to TrigersCount - 1 through BuildTriger,
 * which always deletes the old object of that name before it picks a body in a switch.
 * DeleteTriggers walks the same index range and derives names the same way, so it removes what
 * BuildTrigers made. Most bodies are skipped when DatabaseProperties.StopDatabaseTriggers is set.
 * GetDateFunction returns one of two strings, chosen by ServerVersion.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using StaticClasses;
using System.Windows.Forms;
using Elegant.Ui;
using PriroRel;
using VelviVan;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using Dalratra;


namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Chooses between two decrypted strings by ServerVersion. The result depends only on that
        /// number and is not cached, so each read runs the comparison and the decryption again.
        /// </summary>
        private string GetDateFunction
        {
            get
            {
                // The test is strictly greater than 8, so a ServerVersion of 9 or more takes the
                // first string, and exactly 8 or anything lower takes the second.
                if (ServerVersion > 8)
                    return StringDecryptor.Decrypt(5161846);
                else
                    return StringDecryptor.Decrypt(5161868);
            }
        }


        /// <summary>
        /// Builds every numbered object in turn, from 0 up to TrigersCount - 1. A TrigersCount of 0
        /// or less runs nothing. The -1 variant in BuildTriger is never reached from this loop, so
        /// it is created only when a caller passes -1 directly.
        /// </summary>
        public void BuildTrigers()
        {
            for (int i = 0; i < TrigersCount; i++)
            {
                // BuildTriger deletes and recreates each object on its own, so a second run
                // replaces the existing objects rather than adding duplicates.
                BuildTriger(i);
            }
        }

        /// <summary>
        /// Removes every object in the index range 0 to TrigersCount - 1. Names are built exactly
        /// as BuildTriger builds them for non-negative indexes, so each object that BuildTrigers
        /// made is found. The negative-index name is never produced here.
        /// </summary>
        public void DeleteTriggers()
        {
            string Name = "";
            for (int i = 0; i < TrigersCount; i++)
            {
                // Prefix 5161954 is followed by the index, formatted with the string from
                // Decrypt(1194). This must stay identical to the naming in BuildTriger, or
                // DeleteTriggers will miss the objects it is meant to remove.
                Name = StringDecryptor.Decrypt(5161954) + i.ToString(StringDecryptor.Decrypt(1194));
                // DeleteTrigger checks for existence first, so an index whose object was never
                // built, such as 0, is skipped without running a command.
                DeleteTrigger(Name);
            }
        }

        /// <summary>
        /// Deletes an object only when it is found. The name is placed inside an existence query,
        /// and the command is issued only if GetNumber returns a value above zero. Calling this for
        /// a name that does not exist is therefore harmless and does nothing.
        /// </summary>
        public void DeleteTrigger(string TrName)
        {
            // A null name is turned into an empty string. Single quotes in the name are doubled,
            // so O'x becomes O''x, before the name goes between the two decrypted pieces of the
            // query.
            if (GetNumber(StringDecryptor.Decrypt(2294736) + (TrName ?? "").Replace("'", "''") + StringDecryptor.Decrypt(12)) > 0)
                ExcuteThis(StringDecryptor.Decrypt(5161964) + TrName);
        }

        /// <summary>
        /// Builds one numbered object. It derives the name, deletes any existing object with that
        /// name, chooses a body by index, and runs the command only if the switch produced text.
        /// Any index with no matching case leaves the old object deleted and creates nothing. This
        /// includes 0, numbers above 76, and negatives other than -1.
        /// </summary>
        public void BuildTriger(int Tr)
        {
            // For a non-negative Tr such as 5, the name is prefix 5161954 followed by 5, formatted
            // with the Decrypt(1194) format. This is the same name DeleteTriggers computes for
            // index 5.
            string Name = StringDecryptor.Decrypt(5161954) + Tr.ToString(StringDecryptor.Decrypt(1194));

            // Negative indexes use a separate prefix (5161994) with the absolute value. For -1,
            // the name is that prefix followed by 1 formatted, so the number matches index 1 but
            // the prefix comes from a different string.
            if (Tr < 0)
            {
                Name = StringDecryptor.Decrypt(5161994) + (-Tr).ToString(StringDecryptor.Decrypt(1194));
            }

            // Deletion happens before any case is checked. When a case breaks with an empty
            // Clause, or returns early, the object that existed before is gone and nothing
            // replaces it.
            DeleteTrigger(Name);
            // Clause stays empty unless a case assigns it. The empty value is how the final check
            // knows to skip ExcuteThis.
            string Clause = "";

            // Every built command has the same shape: the string from Decrypt(5162010), then the
            // name, then a body string specific to the case. Only the body differs between cases.
            switch (Tr)
            {
                // The -1 case has no StopDatabaseTriggers check, so it is built whatever the flag
                // says.
                case -1:
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5162044);
                    break;
                // Cases 1 and 2 are also not gated by the flag.
                case 1:
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5162264);
                    break;
                case 2:
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5163094);
                    break;
                case 3:
                    // Case 3 builds its body only when ObjectIsExsits reports the named object.
                    // Otherwise Clause stays empty and the earlier delete is the only effect. The
                    // flag is not consulted here.
                    if
                      (ObjectIsExsits(StringDecryptor.Decrypt(1802264)))
                    {
                        Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5164020);
                    }
                    break;
                case 4:
                    // From here through case 19, a set StopDatabaseTriggers flag breaks out with
                    // an empty Clause. With the flag on, these indexes end up deleted and not
                    // rebuilt.
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5164284);
                    break;
                case 5:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5164638);
                    break;
                case 6:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5164992);
                    break;
                case 7:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5165346);
                    break;
                case 8:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5165702);
                    break;
                case 9:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5166056);
                    break;
                case 10:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5166410);
                    break;
                case 11:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5166766);
                    break;
                case 12:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5167120);
                    break;
                case 13:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5167474);
                    break;
                case 14:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5167830);
                    break;
                case 15:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5168184);
                    break;
                case 16:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5168538);
                    break;
                case 17:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5168894);
                    break;
                case 18:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5169248);
                    break;
                case 19:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5169602);
                    break;
                case 20:

                    // Case 20 is always built. The flag only changes the text: when it is set, the
                    // piece from Decrypt(5171352) goes between the body and the closing piece from
                    // Decrypt(5171632); when it is clear, the body runs straight into the closing
                    // piece.
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5169958) + (DatabaseProperties.StopDatabaseTriggers ? StringDecryptor.Decrypt(5171352) : "") + StringDecryptor.Decrypt(5171632);

                    break;
                case 21:
                    // Cases 21 through 66 follow the same rule as 4 through 19: the flag check
                    // comes first, then a single body string.
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5171650);
                    break;
                case 22:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5172004);
                    break;
                case 23:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5172360);
                    break;
                case 24:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5172714);
                    break;
                case 25:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5173068);
                    break;
                case 26:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5173424);
                    break;
                case 27:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5173778);
                    break;
                case 28:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5174132);
                    break;
                case 29:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5174490);
                    break;
                case 30:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5174846);
                    break;
                case 31:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5175202);
                    break;
                case 32:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5175560);
                    break;
                case 33:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5175916);
                    break;
                case 34:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5176272);
                    break;
                case 35:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5176626);
                    break;
                case 36:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5176978);
                    break;
                case 37:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5177330);
                    break;
                case 38:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5177688);
                    break;
                case 39:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5178044);
                    break;
                case 40:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5178400);
                    break;
                case 41:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5178758);
                    break;
                case 42:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5179114);
                    break;
                case 43:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5179470);
                    break;
                case 44:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5179828);
                    break;
                case 45:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5180184);
                    break;
                case 46:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5180540);
                    break;
                case 47:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5180898);
                    break;
                case 48:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5181254);
                    break;
                case 49:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5181610);
                    break;
                case 50:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5181968);
                    break;
                case 51:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5182324);
                    break;
                case 52:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5182680);
                    break;
                case 53:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5183038);
                    break;
                case 54:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5183394);
                    break;
                case 55:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5183750);
                    break;
                case 56:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5184108);
                    break;
                case 57:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5184464);
                    break;
                case 58:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5184820);
                    break;
                case 59:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5185178);
                    break;
                case 60:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5185534);
                    break;
                case 61:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5185890);
                    break;
                case 62:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5186248);
                    break;
                case 63:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5186604);
                    break;
                case 64:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5186960);
                    break;
                case 65:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5187318);
                    break;
                case 66:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5187674);
                    break;
                case 67:

                    // Case 67 has no flag check, so like cases -1 to 3 and case 20 it is rebuilt
                    // even when StopDatabaseTriggers is set.
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5188030);

                    break;
                case 68:
                    // Cases 68 to 70 return to the flag-gated pattern.
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5188630);
                    break;
                case 69:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5188988);
                    break;
                case 70:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5189344);
                    break;
                // Cases 74 to 76 are written before 71 to 73. The order of case labels has no
                // effect on which case matches.
                case 74:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5189700);
                    break;
                case 75:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5190060);
                    break;
                case 76:
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5190418);
                    break;
                case 71:
                    // Cases 71 to 73 first require the table named by Decrypt(1727538). If it is
                    // missing, the method returns at once, so ExcuteThis is not reached and the
                    // object deleted above stays deleted.
                    if (!TableExsit(StringDecryptor.Decrypt(1727538))) return;
                    // The table check comes before the flag check. Either one failing leaves
                    // nothing built, but only the table check leaves the method directly.
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5190776);
                    break;
                case 72:

                    // Same table requirement as case 71, tested before the flag.
                    if (!TableExsit(StringDecryptor.Decrypt(1727538))) return;
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5191136);
                    break;
                case 73:
                    // Same table requirement and order as cases 71 and 72.
                    if (!TableExsit(StringDecryptor.Decrypt(1727538))) return;
                    if (DatabaseProperties.StopDatabaseTriggers) break;
                    Clause = StringDecryptor.Decrypt(5162010) + Name + StringDecryptor.Decrypt(5191494);
                    break;
            }

            // This is the only place a build command runs. Every path that produced no text,
            // whether from an unknown index, a set flag, or a failed existence check, ends here
            // without running anything.
            if (Clause.Length > 0) ExcuteThis(Clause);

        }

        /// <summary>
        /// Runs BuildType for each index from 0 up to TypesCount - 1, following the same loop
        /// pattern as BuildTrigers. A TypesCount of 0 or less does nothing.
        /// </summary>
        public void BuildTypes()
        {
            for (int i = 0; i < TypesCount; i++)
                BuildType(i);
        }
    }
}
