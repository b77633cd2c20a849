/*
 * Turns a number into a statement text and runs it, and creates a new database's tables by index.
 * BuildProcedure first asks GetNumber about a name built from the number and, when the answer is
 * positive, runs a preliminary statement. It then joins fixed pieces returned by qZdWvqGMnV with
 * pieces chosen by ServerVersion, the DatabaseProperties flags, InUpdtAction and CharFldTp, and
 * passes the result to ExcuteThis. BuildTablesInNewDatabase loops over table indexes, calling
 * BuildTableInNewDatabase and, unless an empty database is wanted, InsertValuesIntoNewDatabase,
 * with table 13 handled out of order. Both methods read state held by the class rather than taking
 * it as arguments.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using static l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        #region Create Database
        #region Build Procedure
        /// <summary>
        /// Pcr selects which text to build. Numbers without a case, such as 18 to 20, negatives and
        /// anything above 108, fall through the switch with an empty text, so for them only the
        /// preliminary check runs.
        /// </summary>
        private void BuildProcedure(int Pcr, bool isUpdate)
        {
            // For ServerVersion 9 and above, strClosing and elclos hold the same piece, while
            // below 9 each holds its own. Cases that splice in strClosing and cases that splice in
            // elclos therefore differ only on older versions.
            string strClosing = ServerVersion >= 9 ? qZdWvqGMnV(290634) : qZdWvqGMnV(290622);
            String elclos = ServerVersion >= 9 ? qZdWvqGMnV(290634) : qZdWvqGMnV(2328344);
            // strProc is a fixed prefix followed by Pcr formatted with a looked-up format string.
            // It is spliced into both the GetNumber query and the preliminary statement, so a
            // change to the prefix or the format affects both together.
            string strProc = qZdWvqGMnV(459220) + Pcr.ToString(qZdWvqGMnV(1194));
            // GetNumber's result is cast to double and compared with zero, and only a positive
            // result runs the preliminary statement. This happens before the switch, so when it
            // runs it always precedes execution of the new text.
            if ((double)GetNumber(qZdWvqGMnV(2294736) + strProc + qZdWvqGMnV(12)) > 0) ExcuteThis(qZdWvqGMnV(2453816) + strProc);
            // Starts empty so that an unmatched Pcr leaves nothing to execute.
            string strBuildProc = "";
            switch (Pcr)
            {
                // Case 0 interleaves eleven fixed pieces with ten copies of strClosing, so on
                // versions below 9 every joint gets the older closing piece.
                case 0:
                    strBuildProc = qZdWvqGMnV(2453850) + strClosing + qZdWvqGMnV(2456150) + strClosing + qZdWvqGMnV(2456206) + strClosing + qZdWvqGMnV(2456262) + strClosing + qZdWvqGMnV(2456318) + strClosing + qZdWvqGMnV(2456374) + strClosing + qZdWvqGMnV(2456434) + strClosing + qZdWvqGMnV(2456496) + strClosing + qZdWvqGMnV(2456558) + strClosing + qZdWvqGMnV(2456620) + strClosing + qZdWvqGMnV(2456682);
                    break;
                case 1:
                    strBuildProc = qZdWvqGMnV(2468782);
                    break;
                case 2:
                    // Three optional pieces are added here. Two are inserted only when
                    // DoNotIgnoreSystemProcesses is false, and one only when ServerVersion is
                    // strictly above 10. For example, with the flag false and version 11 all seven
                    // pieces join, while with the flag true and version 10 only the four fixed
                    // pieces remain.
                    strBuildProc = qZdWvqGMnV(2677728) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2679832))
                    + qZdWvqGMnV(2679918) + (ServerVersion > 10 ? qZdWvqGMnV(2682420) : "") + qZdWvqGMnV(2683044) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2689650)) + qZdWvqGMnV(2689738);
                    break;
                case 3:
                    strBuildProc = qZdWvqGMnV(2690626);
                    break;
                case 4:
                    strBuildProc = qZdWvqGMnV(2763322);
                    break;
                case 5:
                    strBuildProc = qZdWvqGMnV(2779020);
                    break;
                case 6:
                    strBuildProc = qZdWvqGMnV(2796856);
                    break;
                case 7:
                    strBuildProc = qZdWvqGMnV(2806888);
                    break;
                case 8:
                    // CharFldTp is spliced in twice near the start, then three flag-controlled
                    // pieces follow. The last two optional slots use the same piece, and each is
                    // added only when DoNotIgnoreSystemProcesses is false.
                    strBuildProc = qZdWvqGMnV(2813606) + CharFldTp + qZdWvqGMnV(2813758) + CharFldTp + qZdWvqGMnV(2813806) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2679832)) + qZdWvqGMnV(2817888) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2820196)) + qZdWvqGMnV(2820280) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2820196)) + qZdWvqGMnV(2841692);
                    break;
                case 9:
                    // Cases 9, 14 to 17 and 21 share one shape: a fixed start, CharFldTp, a middle
                    // piece, CharFldTp again and a fixed end. Cases 14, 17 and 21 use the same
                    // middle piece, as do cases 15 and 16.
                    strBuildProc = qZdWvqGMnV(2841928) + CharFldTp + qZdWvqGMnV(2842090) + CharFldTp + qZdWvqGMnV(2842132);
                    break;
                case 10:
                    strBuildProc = qZdWvqGMnV(2850728) + strClosing + qZdWvqGMnV(2851076);
                    break;
                case 11:
                    strBuildProc = qZdWvqGMnV(2871314);
                    break;
                case 12:
                    strBuildProc = qZdWvqGMnV(2897302);
                    break;
                case 13:
                    strBuildProc = qZdWvqGMnV(2903008) + CharFldTp + qZdWvqGMnV(2904388);
                    break;
                case 14:
                    strBuildProc = qZdWvqGMnV(2909008) + CharFldTp + qZdWvqGMnV(2910158) + CharFldTp + qZdWvqGMnV(2910210);
                    break;
                case 15:
                    strBuildProc = qZdWvqGMnV(2917466) + CharFldTp + qZdWvqGMnV(2918874) + CharFldTp + qZdWvqGMnV(2918928);
                    break;
                case 16:
                    strBuildProc = qZdWvqGMnV(2926274) + CharFldTp + qZdWvqGMnV(2918874) + CharFldTp + qZdWvqGMnV(2927682);
                    break;
                case 17:
                    strBuildProc = qZdWvqGMnV(2935028) + CharFldTp + qZdWvqGMnV(2910158) + CharFldTp + qZdWvqGMnV(2936402);
                    break;
                case 21:
                    strBuildProc = qZdWvqGMnV(2943636) + CharFldTp + qZdWvqGMnV(2910158) + CharFldTp + qZdWvqGMnV(2944778);
                    break;
                case 22:
                    strBuildProc = qZdWvqGMnV(2952016);
                    break;
                case 23:
                    // Case 23 inserts the same optional piece twice, each time only when
                    // DoNotIgnoreSystemProcesses is false. Cases 2, 8 and 98 use that piece too.
                    strBuildProc = qZdWvqGMnV(2954172) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2679832)) + qZdWvqGMnV(2958044) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2679832)) + qZdWvqGMnV(2958722);
                    break;
                case 24:
                    strBuildProc = qZdWvqGMnV(2959142);
                    break;
                case 25:
                    strBuildProc = qZdWvqGMnV(2979010);
                    break;
                case 26:
                    strBuildProc = qZdWvqGMnV(2992566);
                    break;
                case 27:
                    // Case 27 has its own two optional pieces, under the same rule that they
                    // appear only when the flag is false.
                    strBuildProc = qZdWvqGMnV(2993662) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2999720)) + qZdWvqGMnV(2999806) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(3009398)) + qZdWvqGMnV(3009482);
                    break;
                case 28:
                    strBuildProc = qZdWvqGMnV(3009624);
                    break;
                case 29:
                    strBuildProc = qZdWvqGMnV(3011360);
                    break;
                case 30:
                    strBuildProc = qZdWvqGMnV(3014842);
                    break;
                case 31:
                    strBuildProc = qZdWvqGMnV(3016808);
                    break;
                case 32:
                    strBuildProc = qZdWvqGMnV(3018306);
                    break;
                case 33:
                    strBuildProc = qZdWvqGMnV(3020014);
                    break;
                case 34:
                    strBuildProc = qZdWvqGMnV(3028706);
                    break;
                case 35:
                    strBuildProc = qZdWvqGMnV(3045822);
                    break;
                case 36:
                    strBuildProc = qZdWvqGMnV(3046452);
                    break;
                case 37:
                    strBuildProc = qZdWvqGMnV(3049042);
                    break;
                case 38:
                    strBuildProc = qZdWvqGMnV(3051514);
                    break;
                case 39:
                    strBuildProc = qZdWvqGMnV(3077858);
                    break;
                case 40:
                    strBuildProc = qZdWvqGMnV(3082256);
                    break;
                case 41:
                    strBuildProc = qZdWvqGMnV(3084976);
                    break;
                case 42:
                    strBuildProc = qZdWvqGMnV(3087588);
                    break;
                case 43:
                    strBuildProc = qZdWvqGMnV(3088640);
                    break;
                case 44:
                    strBuildProc = qZdWvqGMnV(3094040);
                    break;
                case 45:
                    strBuildProc = qZdWvqGMnV(3095002);
                    break;
                case 46:
                    strBuildProc = qZdWvqGMnV(3097724);
                    break;
                case 47:
                    strBuildProc = qZdWvqGMnV(3101070);
                    break;
                case 48:
                    strBuildProc = qZdWvqGMnV(3101400);
                    break;
                case 49:
                    // Case 49 has four variants: this pair of tests picks the branch, and a
                    // ServerVersion below 9 picks the text inside it. The first branch is taken
                    // only when InUpdtAction is true and MonitoringLevel is exactly -2. For
                    // instance, MonitoringLevel -1 with InUpdtAction true goes to the second
                    // branch.
                    if (InUpdtAction && DatabaseProperties.MonitoringLevel == -2)
                    {
                        // This branch never consults DoNotIgnoreSystemProcesses. Its
                        // version-9-and-up text starts with the same piece as the matching text in
                        // the other branch.
                        if (ServerVersion < 9) strBuildProc = qZdWvqGMnV(3101730);
                        else strBuildProc = qZdWvqGMnV(3104160) + strClosing + qZdWvqGMnV(3104296);
                    }
                    else
                    {
                        // Each version path in this branch adds one flag-controlled piece, present
                        // only when DoNotIgnoreSystemProcesses is false.
                        if (ServerVersion < 9) strBuildProc = qZdWvqGMnV(3106228) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(3107532)) + qZdWvqGMnV(3107676);
                        else strBuildProc = qZdWvqGMnV(3104160) + strClosing + qZdWvqGMnV(3109410) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(3110558)) + qZdWvqGMnV(3110700);
                    }
                    break;
                case 50:
                    strBuildProc = qZdWvqGMnV(3112086);
                    break;
                case 51:
                    strBuildProc = qZdWvqGMnV(3113032);
                    break;
                case 52:
                    strBuildProc = qZdWvqGMnV(3118812);
                    break;
                case 53:
                    strBuildProc = qZdWvqGMnV(3134618);
                    break;
                case 54:
                    strBuildProc = qZdWvqGMnV(3155996);
                    break;
                case 55:
                    strBuildProc = qZdWvqGMnV(3175856);
                    break;
                case 56:
                    strBuildProc = qZdWvqGMnV(3177202);
                    break;
                case 57:
                    strBuildProc = qZdWvqGMnV(3178788);
                    break;
                case 58:
                    strBuildProc = qZdWvqGMnV(3180330);
                    break;
                case 59:
                    strBuildProc = qZdWvqGMnV(3185638);
                    break;
                case 60:
                    strBuildProc = qZdWvqGMnV(3194126);
                    break;
                case 61:
                    strBuildProc = qZdWvqGMnV(3195140);
                    break;
                case 62:
                    // seminclos is computed exactly as strClosing is, so it holds the same piece.
                    // Below version 9 it goes unused, because a single fixed text is chosen
                    // instead.
                    string seminclos = ServerVersion >= 9 ? qZdWvqGMnV(290634) : qZdWvqGMnV(290622);
                    if (ServerVersion < 9) strBuildProc = qZdWvqGMnV(3196620);
                    else strBuildProc = qZdWvqGMnV(3196906) + seminclos + qZdWvqGMnV(3197542) + seminclos + qZdWvqGMnV(3197604) + seminclos + qZdWvqGMnV(3197816) + seminclos + qZdWvqGMnV(3197876) + seminclos + qZdWvqGMnV(3201216);
                    break;
                case 63:
                    strBuildProc = qZdWvqGMnV(3202968);
                    break;
                case 64:
                    strBuildProc = qZdWvqGMnV(3206650);
                    break;
                case 65:
                    strBuildProc = qZdWvqGMnV(3225656);
                    break;
                case 66:
                    strBuildProc = qZdWvqGMnV(3226860);
                    break;
                case 67:
                    // Unlike the other flag-controlled cases, case 67 inserts its piece when
                    // DoNotIgnoreSystemProcesses is true and leaves it out when false.
                    strBuildProc = qZdWvqGMnV(3227806) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? qZdWvqGMnV(3227924) : "") + qZdWvqGMnV(3227946);
                    break;
                case 68:
                    strBuildProc = qZdWvqGMnV(3231618);
                    break;
                case 69:
                    strBuildProc = qZdWvqGMnV(3233748) + strClosing + qZdWvqGMnV(3233834) + strClosing + qZdWvqGMnV(3233866);
                    break;
                case 70:
                    // Case 70 picks one of two whole texts by version, with the threshold at 9
                    // inclusive, the same as for the closing pieces.
                    if (ServerVersion >= 9) strBuildProc = qZdWvqGMnV(3234878);
                    else strBuildProc = qZdWvqGMnV(3241920);
                    break;
                case 71:
                    strBuildProc = qZdWvqGMnV(3249348);
                    break;
                case 72:
                    strBuildProc = qZdWvqGMnV(3250606);
                    break;
                case 73:
                    strBuildProc = qZdWvqGMnV(3256228);
                    break;
                case 74:
                    strBuildProc = qZdWvqGMnV(3258852);
                    break;
                case 75:
                    strBuildProc = qZdWvqGMnV(3259374);
                    break;
                case 76:
                    // Cases 76, 79, 86, 87 and 96 splice in elclos rather than strClosing, so
                    // below version 9 they receive the other closing piece.
                    strBuildProc = qZdWvqGMnV(3262040) + elclos + qZdWvqGMnV(3265064);
                    break;
                case 77:
                    strBuildProc = qZdWvqGMnV(3269056);
                    break;
                case 78:
                    strBuildProc = qZdWvqGMnV(3278414);
                    break;
                case 79:
                    strBuildProc = qZdWvqGMnV(3287630) + elclos + qZdWvqGMnV(3288944) + elclos + qZdWvqGMnV(3289556);
                    break;
                case 80:
                    strBuildProc = qZdWvqGMnV(3296670);
                    break;
                case 81:
                    strBuildProc = qZdWvqGMnV(3297070);
                    break;
                case 82:
                    strBuildProc = qZdWvqGMnV(3300000);
                    break;
                case 83:
                    strBuildProc = qZdWvqGMnV(3304112);
                    break;
                case 84:
                    strBuildProc = qZdWvqGMnV(3307894);
                    break;
                case 85:
                    strBuildProc = qZdWvqGMnV(3309544);
                    break;
                case 86:
                    strBuildProc = qZdWvqGMnV(3313844) + elclos + qZdWvqGMnV(3314080) + elclos + qZdWvqGMnV(3314148) + elclos + qZdWvqGMnV(3314226);
                    break;
                case 87:
                    strBuildProc = qZdWvqGMnV(3315696) + elclos + qZdWvqGMnV(3318796);
                    break;
                case 88:
                    strBuildProc = qZdWvqGMnV(3330814);
                    break;
                case 89:
                    strBuildProc = qZdWvqGMnV(3331660);
                    break;
                case 90:
                    strBuildProc = qZdWvqGMnV(3338228);
                    break;
                case 91:
                    strBuildProc = qZdWvqGMnV(3368362);
                    break;
                case 92:
                    strBuildProc = qZdWvqGMnV(3384050);
                    break;
                case 93:
                    strBuildProc = qZdWvqGMnV(3386202);
                    break;
                case 94:
                    strBuildProc = qZdWvqGMnV(3389082);
                    break;
                case 95:
                    strBuildProc = qZdWvqGMnV(3391962);
                    break;
                case 96:
                    strBuildProc = qZdWvqGMnV(3394842) + elclos + qZdWvqGMnV(3395010);
                    break;
                case 97:
                    strBuildProc = qZdWvqGMnV(3399522);
                    break;
                case 98:
                    strBuildProc = qZdWvqGMnV(3418932) + (DatabaseProperties.DoNotIgnoreSystemProcesses ? "" : qZdWvqGMnV(2679832)) + qZdWvqGMnV(3422684);
                    break;
                case 99:
                    strBuildProc = qZdWvqGMnV(3423348);
                    break;
                case 100:
                    strBuildProc = qZdWvqGMnV(3436850);
                    break;
                case 101:
                    strBuildProc = qZdWvqGMnV(3438034);
                    break;
                case 102:
                    strBuildProc = qZdWvqGMnV(3480660);
                    break;
                case 103:
                    strBuildProc = qZdWvqGMnV(3481410);
                    break;
                case 104:
                    strBuildProc = qZdWvqGMnV(3484742);
                    break;
                case 105:
                    strBuildProc = qZdWvqGMnV(3489148);
                    break;
                case 106:
                    strBuildProc = qZdWvqGMnV(3525244);
                    break;
                case 107:
                    strBuildProc = qZdWvqGMnV(3550170);
                    break;
                case 108:
                    strBuildProc = qZdWvqGMnV(3556026);
                    break;
            }
            // Runs the assembled text only when something was built, so an unmatched Pcr ends the
            // method after the preliminary check. Nothing here catches exceptions from ExcuteThis.
            if (strBuildProc.Length > 0) ExcuteThis(strBuildProc);
        }
        #endregion

        #region Build Databases
        /// <summary>
        /// Creates the tables from index 0 to TablesCount minus 1. With EmptyDB true only the
        /// tables are built; with it false, each table's values are also inserted right after it is
        /// built.
        /// </summary>
        private void BuildTablesInNewDatabase(bool EmptyDB)
        {
            for (int i = 0; i < TablesCount; i++)
            {
                // Index 13 is skipped in its natural place because the index-3 step handles it. If
                // TablesCount is 3 or less, that step never runs and table 13 is never built.
                if (i != 13)
                {
                    BuildTableInNewDatabase(i);
                    // Trace for i = 3 with EmptyDB false: build 3, build 13, fill 13, then fill 3.
                    // Table 13 therefore exists and holds its values before table 3 is filled, and
                    // moving the fill of 3 above this block would change that order.
                    if (i == 3)
                    {
                        BuildTableInNewDatabase(13);
                        if (!EmptyDB) InsertValuesIntoNewDatabase(13);
                    }
                    if (!EmptyDB) InsertValuesIntoNewDatabase(i);
                }
            }
            // Runs once after the loop whatever EmptyDB is, and always targets index 36.
            CheckTableForUpdate(36);
        }
        #endregion
        #endregion
    }
}
