/*
 * Seeds a new or updated database with its default rows and schema adjustments, one table index
 * per call. InsertValuesIntoNewDatabase switches on that index and, for each case, builds SQL text
 * and runs it through ExcuteThis, InsertThis or InsertValues, using GetNumber, GetString, GetTable
 * or GetTbReader for the reads that decide what to write. Values come from the new-database form
 * FrmNew, from the language term tables through ProgramLanguage.Items and Translator.Term, and
 * from fields shared between calls: NewDBCurrency set by case 1, NewDBUser by case 13, and
 * InsrtGr2 to InsrtGr4 by case 42. The caller must therefore run those cases before the ones that
 * read the fields. Many cases guard each row with IFIsExist or a count so that they can run again
 * during a database update, and FrmUpdate against FrmNew chooses between the update path and the
 * creation path.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;


namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// The group of the administrator the wizard names: a number, as the group reads use it
        /// (GROUP_ID, SYSTCMD_1, XGroup IN (0, group)).
        /// </summary>
        private const int AdminsGroup = 1;

        // Inserts the default values into a newly created database
        private void InsertValuesIntoNewDatabase(int TblIndex)
        {

            // The target table name comes from the index, so index 1 updates NewDB1 and index 2
            // inserts into NewDB2. Cases that name their table directly do not use this value.
            string NewDBName = @"NewDB" + TblIndex.ToString();

            // Each case handles one table index, and an index with no case label does nothing.
            // Beyond the orderings noted in the cases, case 13 must run before case 48, which
            // reads NewDBUser. Case 13 and the SYSTMBS2 case both use AdminsGroup, so the admin
            // user's group number and the administrators' group rows agree. Most cases build SQL
            // by string concatenation, so a value that breaks the SQL text makes that statement
            // fail inside ExcuteThis or InsertThis.
            switch (TblIndex)
            {
                #region 0 All Tables
                // TblIndex 0 makes NewDBName "NewDB0". The UPDATE has no WHERE clause, so
                // ConfigFile is set on every row of that table. On a one-row settings table it
                // sets the single value.
                case 0:
                    // Prepending "" turns a null file name into an empty string. Single quotes are
                    // doubled so the name stays inside the SQL literal.
                    ExcuteThis(@"UPDATE " + NewDBName + @" SET ConfigFile = " + '\'' + ("" + FrmNew.TxFileName.Value).Replace("'", "''") + '\'');
                    break;
                #endregion

                #region 1 Company
                // The UPDATE has no WHERE clause, so every row of NewDB1 gets the company names.
                // Trim runs before the quote doubling. For example, " O'Neil " becomes "O''Neil"
                // inside the literal and is stored as O'Neil.
                case 1:
                    // Each text field is trimmed and its single quotes are doubled before being
                    // placed in the SQL literal. CurRate is a number and is written as its
                    // ToString form.
                    ExcuteThis(@"UPDATE " + NewDBName + @" SET CompName = " + '\'' + FrmNew.CmbCrName.Text.Trim().Replace("'", "''") +
                                @"', CompShortName = " + '\'' + FrmNew.CmbShortcut.Text.Trim().Replace("'", "''") +
                                @"', CurName = " + '\'' + FrmNew.CmbPartName.Text.Trim().Replace("'", "''") +
                                @"', CurRate = " + '\'' + FrmNew.NmbPart.Number.ToString() +
                                @"', CompLatinName = " + '\'' + FrmNew.CmbLatinName.Text.Trim().Replace("'", "''") +
                                @"', CurLatinName = " + '\'' + FrmNew.CmbPartLatinName.Text.Trim().Replace("'", "''") + '\'');
                    // NewDBCurrency is read back from the row just written, not taken from the
                    // form. Cases 9, 46 and 51 embed it in their rows, so case 1 must run before
                    // them or they get an empty or stale currency.
                    NewDBCurrency = GetString(@"select CurName from [" + NewDBName + @"]");
                    // The currency read-back happens only in this case. A run that skips case 1
                    // leaves NewDBCurrency at whatever an earlier call set.
                    break;
                #endregion

                #region 2 CompTr
                // NewDBLng0 and NewDBLng1 select the two language tables. The first fills
                // CompTrName and the second fills CompTrLatinName, so the same term index yields a
                // native name and a Latin name for one row.
                case 2:
                    // Three rows follow, for language index 0, 1 and 2. Each holds the term from
                    // both program languages, at term indexes 4, 5 and 6.
                    ExcuteThis(@"INSERT INTO " + NewDBName +
                                @"(LanguageIndex, CompTrName, CompTrLatinName)" +
                                @"values(0, " + '\'' + ProgramLanguage.Items[NewDBLng0][4] + '\'' +
                               @", " + '\'' + ProgramLanguage.Items[NewDBLng1][4] + '\'' +
                                @" )");
                    // LanguageIndex 1 pairs with term index 5. Both names in this row come from
                    // term 5, one from each program language.
                    ExcuteThis(@"INSERT INTO " + NewDBName +
                                @"(LanguageIndex, CompTrName, CompTrLatinName)" +
                                @"values(1, " + '\'' + ProgramLanguage.Items[NewDBLng0][5] + '\'' +
                               @", " + '\'' + ProgramLanguage.Items[NewDBLng1][5] + '\'' +
                                @" )");
                    // LanguageIndex 2 pairs with term index 6. No existence check guards these
                    // three rows here.
                    ExcuteThis(@"INSERT INTO " + NewDBName +
                                @"(LanguageIndex, CompTrName, CompTrLatinName)" +
                                @"values(2, " + '\'' + ProgramLanguage.Items[NewDBLng0][6] + '\'' +
                               @", " + '\'' + ProgramLanguage.Items[NewDBLng1][6] + '\''+
                                @" )");
                    break;
                #endregion

                #region 3 BillsExpensess
                // BillCode is compared with a subquery. If Prefix has no row for a TermIndex, the
                // subquery gives NULL and "BillCode = NULL" matches nothing. The count is then 0
                // and the insert still runs with that missing prefix, so the result depends on
                // case 21 having run first.
                case 3:
                    // Each invoice kind gets a BillsExpensess row only when none yet uses its
                    // prefix value. This makes the case safe to repeat. Each prefix TermIndex is
                    // paired with its own invoice-number query.
                    if (GetNumber(@"select Count(BillCode) from [BillsExpensess] where BillCode = "
                                    + @"(SELECT PreValue FROM Prefix WHERE TermIndex = 124)") < 1)
                        InsertThis(TblIndex,
                                       @"(SELECT PreValue FROM Prefix WHERE TermIndex = 124)",
                                       @"select CinvoiceNo from [VCustomers]");
                    // Prefix TermIndex 118 pairs with invoices of TypeIndex 1. The check and the
                    // insert use the same subquery, so the prefix that is tested is the prefix
                    // that is written.
                    if (GetNumber(@"select Count(BillCode) from [BillsExpensess] where BillCode = "
                                    + @"(SELECT PreValue FROM Prefix WHERE TermIndex = 118)") < 1)
                        InsertThis(TblIndex,
                                       @"(SELECT PreValue FROM Prefix WHERE TermIndex = 118)",
                                       @"select InvoiceNo from [VInvoices] where TypeIndex = 1");
                    // Prefix TermIndex 120 pairs with invoices of TypeIndex 2.
                    if (GetNumber(@"select Count(BillCode) from [BillsExpensess] where BillCode = "
                                    + @"(SELECT PreValue FROM Prefix WHERE TermIndex = 120)") < 1)
                        InsertThis(TblIndex,
                                       @"(SELECT PreValue FROM Prefix WHERE TermIndex = 120)",
                                       @"select InvoiceNo from [VInvoices] where TypeIndex = 2");
                    // Prefix TermIndex 122 pairs with invoices of TypeIndex 4.
                    if (GetNumber(@"select Count(BillCode) from [BillsExpensess] where BillCode = "
                                    + @"(SELECT PreValue FROM Prefix WHERE TermIndex = 122)") < 1)
                        InsertThis(TblIndex,
                                       @"(SELECT PreValue FROM Prefix WHERE TermIndex = 122)",
                                       @"select InvoiceNo from [VInvoices] where TypeIndex = 4");
                    // Prefix TermIndex 126 pairs with invoices of TypeIndex 5.
                    if (GetNumber(@"select Count(BillCode) from [BillsExpensess] where BillCode = "
                                    + @"(SELECT PreValue FROM Prefix WHERE TermIndex = 126)") < 1)
                        InsertThis(TblIndex,
                                       @"(SELECT PreValue FROM Prefix WHERE TermIndex = 126)",
                                       @"select InvoiceNo from [VInvoices] where TypeIndex = 5");
                    // Prefix TermIndex 128 pairs with invoices of TypeIndex 8.
                    if (GetNumber(@"select Count(BillCode) from [BillsExpensess] where BillCode = "
                                    + @"(SELECT PreValue FROM Prefix WHERE TermIndex = 128)") < 1)
                        InsertThis(TblIndex,
                                       @"(SELECT PreValue FROM Prefix WHERE TermIndex = 128)",
                                       @"select InvoiceNo from [VInvoices] where TypeIndex = 8");
                    // Prefix TermIndex 130 pairs with invoices of TypeIndex 16.
                    if (GetNumber(@"select Count(BillCode) from [BillsExpensess] where BillCode = "
                                    + @"(SELECT PreValue FROM Prefix WHERE TermIndex = 130)") < 1)
                        InsertThis(TblIndex,
                                       @"(SELECT PreValue FROM Prefix WHERE TermIndex = 130)",
                                       @"select InvoiceNo from [VInvoices] where TypeIndex = 16");
                    // Prefix TermIndex 132 pairs with invoices of TypeIndex 17. Each of the eight
                    // checks is independent, so a rerun adds only the kinds still missing.
                    if (GetNumber(@"select Count(BillCode) from [BillsExpensess] where BillCode = "
                                    + @"(SELECT PreValue FROM Prefix WHERE TermIndex = 132)") < 1)
                        InsertThis(TblIndex,
                                       @"(SELECT PreValue FROM Prefix WHERE TermIndex = 132)",
                                       @"select InvoiceNo from [VInvoices] where TypeIndex = 17");
                    break;
                #endregion

                #region 4 Accounts
                case 4:
                    // The account rows come from InsertAccounts alone. This case writes nothing
                    // itself, so any ordering needs for accounts live in that method.
                    InsertAccounts();
                    break;
                #endregion

                #region 6 Languages
                case 6:
                    // The native language name is term 28 of NewDBLng0, and the Latin name is the
                    // fixed text 'English' whatever languages were chosen. No existence check
                    // guards the row.
                    ExcuteThis(@"INSERT INTO Languages (LanguageName, LatinName) " +
                                @"VALUES('" + ProgramLanguage.Items[NewDBLng0][28] + 
                                @"', 'English')");
                    break;
                #endregion

                #region 8 ProductsUnits
                case 8:
                    // PUnitCode 1 takes the same term 28 as the language row in case 6. Case 94
                    // reuses that term for the wastage sector name.
                    ExcuteThis(@"INSERT INTO ProductsUnits (PUnitCode, PUnitName) " + 
                                @"VALUES(1, '" + ProgramLanguage.Items[NewDBLng0][28] + @"')");
                    break;
                #endregion

                #region 9 GroupClocks
                // The 707 and 907 clocks are checked and added on every run, before the account
                // selection is read. Both take term 189 from NewDBLng0 and differ only in
                // LanguageIndex, 0 against 1. IFIsExist receives "NewDB9" here, because NewDBName
                // is built from the index.
                case 9:
                //Late Arrival
                    if (!IFIsExist(NewDBName, @"707")) 
                        ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, GroupClockName) " +
                                    @"VALUES(707, 0, '" + ProgramLanguage.Items[NewDBLng0][189] + @"')");
                    if (!IFIsExist(NewDBName, @"907")) 
                        ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, GroupClockName) " +
                                    @"VALUES(907, 1, '" + ProgramLanguage.Items[NewDBLng0][189] + @"')");

                    int IGr0 = 0;
                    // The selection is read only when FrmNew is set. On an update run FrmNew is
                    // null, and the selection defaults to the 7xx set below.
                    if (FrmNew != null) 
                        IGr0 = FrmNew.LvAccounts.SelectedIndex;
                    // When FrmNew is null, IGr0 stays 0, so the case 0 clock set is the one used.
                    // Only an account selection of 1 picks the 9xx set. Any other selection adds
                    // no extra clocks beyond 707 and 907.
                    switch (IGr0)
                    {
                        // This block adds the 9xx clock set. Every row gets GroupClockCurName from
                        // NewDBCurrency, zero hourly, daily and monthly salaries, SalaryCalcType 1
                        // and GroupOtApproveType 0. GrHoursPerDay is a Translator term placed
                        // without quotes, so it enters the SQL as a bare value. Code 909 also
                        // appears in the case 0 set, with a different column list.
                        case 1:
                        //Late Arrival
                            if (!IFIsExist(NewDBName, @"908")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay) " +
                                            @"VALUES(908, 1, '" + ProgramLanguage.Items[NewDBLng0][363] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(191) + @");");

                        //Normal Work
                            if (!IFIsExist(NewDBName, @"909")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, AccountNo) " +
                                            @"VALUES(909, 1, '" + ProgramLanguage.Items[NewDBLng0][301] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(191) + @", '" + 
                                            Translator.Term(193) + @"');");

                        //Collect Day Off
                            if (!IFIsExist(NewDBName, @"911")) 
                            {
                            // Code 911 fills both AccountNo and DayOffClockCode. The opening brace
                            // above makes this row the start of a block that also holds 912.
                            ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(911, 1, '" + ProgramLanguage.Items[NewDBLng0][109] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(191) + @", '" +
                                        Translator.Term(193) + @"', '" + Translator.Term(197) + @"');"); 

                            // 912 is tested only inside the 911 block, so it is considered only on
                            // a run where 911 was also absent. If 911 already exists, 912 is not
                            // checked at all. Its AccountNo is an empty string and its
                            // DayOffClockCode is term 224.
                            if (!IFIsExist(NewDBName, @"912")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay," +
                                        @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(912, 1, '" + ProgramLanguage.Items[NewDBLng0][104] + @"'," +
                                        @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, " +
                                        @"" + Translator.Term(191) + @", ''," +
                                        @"'" + Translator.Term(224) + @"');");
                        }
                        //Holiday
                            if (!IFIsExist(NewDBName, @"941")) 
                            {
                                // 941 opens a block that holds every later row in this set: 933,
                                // 951, 942, 925, 913, 914, 934 and 944. If 941 already exists,
                                // none of those codes are checked or added on this run.
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                            @"VALUES(941, 1, '" + ProgramLanguage.Items[NewDBLng0][67] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(193) + @", '" +
                                            Translator.Term(193) + @"');");

                            // This row is reached only inside the 941 block. It takes its name
                            // from term 441, with term 191 for hours and term 193 for AccountNo.
                            if (!IFIsExist(NewDBName, @"933")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                            @"VALUES(933, 1, '" + ProgramLanguage.Items[NewDBLng0][441] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(191) + @", '" + 
                                            Translator.Term(193) + @"');");

                            // This row is reached only inside the 941 block. It takes its name
                            // from term 72 and uses term 193 for both trailing values.
                            if (!IFIsExist(NewDBName, @"951")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                            @"VALUES(951, 1, '" + ProgramLanguage.Items[NewDBLng0][72] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(193) + @", '" +
                                            Translator.Term(193) + @"');");

                            
                            // Codes 942 and 934 both take term 68 as their name, so two clocks in
                            // this set share a display name and differ only by code.
                            if (!IFIsExist(NewDBName, @"942")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                            @"VALUES(942, 1, '" + ProgramLanguage.Items[NewDBLng0][68] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(196) + @", '" + 
                                            Translator.Term(191) + @"');");

                            // This row is reached only inside the 941 block, with its name from
                            // term 229.
                            if (!IFIsExist(NewDBName, @"925")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                            @"VALUES(925, 1, '" + ProgramLanguage.Items[NewDBLng0][229] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(193) + @", '" +
                                            Translator.Term(191) + @"');");

                            // Codes 913 and 914 take adjacent name terms, 40 and 41. They differ
                            // in their hours term, 193 against 196.
                            if (!IFIsExist(NewDBName, @"913")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                            @"VALUES(913, 1, '" + ProgramLanguage.Items[NewDBLng0][40] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(193) + @", '" + 
                                            Translator.Term(193) + @"');");

                            // This row is reached only inside the 941 block. It uses term 196 for
                            // hours, like 942 and 934.
                            if (!IFIsExist(NewDBName, @"914")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                            @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                            @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                            @"VALUES(914, 1, '" + ProgramLanguage.Items[NewDBLng0][41] + @"',"
                                            + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                            + @"" + Translator.Term(196) + @", '" + 
                                            Translator.Term(193) + @"');");

                            // Same name term as 942, term 68. Each has its own existence check, so
                            // either can be added on its own.
                            if (!IFIsExist(NewDBName, @"934")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(934, 1, '" + ProgramLanguage.Items[NewDBLng0][68] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(196) + @", '" +
                                        Translator.Term(191) + @"');");

                            // Last row of the 941 block, named from term 13. Its trailing term is
                            // 196, where most rows here use 193 or 191.
                            if (!IFIsExist(NewDBName, @"944")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(944, 1, '" + ProgramLanguage.Items[NewDBLng0][13] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(193) + @", '" +
                                        Translator.Term(196) + @"');");
                        }
                        // Ends the 9xx set. Nothing falls through to case 0, so a selection of 1
                        // never adds the 7xx clocks.
                        break;

                        // Case 0 adds the 7xx set, and every check here stands alone, unlike the
                        // nested blocks of the 9xx set. Code 909 is the only code shared with case
                        // 1. If case 1 already added 909 on an earlier run, this check skips it.
                        case 0:
                        //Late Arrival
                            if (!IFIsExist(NewDBName, @"708")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay) " +
                                        @"VALUES(708, 1, '" + ProgramLanguage.Items[NewDBLng0][363] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(192) + @");");

                            //Normal Work
                            if (!IFIsExist(NewDBName, @"909")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay) " +
                                        @"VALUES(909, 1, '" + ProgramLanguage.Items[NewDBLng0][301] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(193) + @");");

                            //Collect Day Off
                            if (!IFIsExist(NewDBName, @"711")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(711, 1, '" + ProgramLanguage.Items[NewDBLng0][109] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(193) + @", '" +
                                        Translator.Term(195) + @"', '" + Translator.Term(197) + @"');"); 

                            // Code 712 mirrors 912 in the other set: an empty AccountNo and term
                            // 224 as DayOffClockCode.
                            if (!IFIsExist(NewDBName, @"712")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay," +
                                        @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(712, 1, '" + ProgramLanguage.Items[NewDBLng0][104] + @"'," +
                                        @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, " +
                                        @"" + Translator.Term(193) + @", ''," +
                                        @"'" + Translator.Term(224) + @"');");

                        //Daily Holiday
                            if (!IFIsExist(NewDBName, @"741")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(741, 1, '" + ProgramLanguage.Items[NewDBLng0][67] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(192) + @", '" +
                                        Translator.Term(193) + @"');");

                            // Code 733 takes term 441 like 933, but term 192 where the 9xx row
                            // uses 191.
                            if (!IFIsExist(NewDBName, @"733")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(733, 1, '" + ProgramLanguage.Items[NewDBLng0][441] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(192) + @", '" +
                                        Translator.Term(193) + @"');");

                            // Code 751 takes the same terms as 951 in the other set.
                            if (!IFIsExist(NewDBName, @"751")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(751, 1, '" + ProgramLanguage.Items[NewDBLng0][72] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(193) + @", '" +
                                        Translator.Term(193) + @"');");

                            // Codes 742 and 734 both take term 68 as their name, as their 9xx
                            // counterparts do. Term 195 appears only in this set.
                            if (!IFIsExist(NewDBName, @"742")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(742, 1, '" + ProgramLanguage.Items[NewDBLng0][68] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(196) + @", '" + 
                                        Translator.Term(195) + @"');");

                            // Code 725 takes the same name term as 925, with term 195 where 925
                            // uses 191.
                            if (!IFIsExist(NewDBName, @"725")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(725, 1, '" + ProgramLanguage.Items[NewDBLng0][229] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(193) + @", '" + 
                                        Translator.Term(195) + @"');");

                            // Code 713 takes its name from term 40, like 913.
                            if (!IFIsExist(NewDBName, @"713")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(713, 1, '" + ProgramLanguage.Items[NewDBLng0][40] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(193) + @", '" + 
                                        Translator.Term(195) + @"');");

                            // Code 714 takes its name from term 41, like 914, with term 196 for
                            // hours.
                            if (!IFIsExist(NewDBName, @"714")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(714, 1, '" + ProgramLanguage.Items[NewDBLng0][41] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(196) + @", '" +
                                            Translator.Term(193) +"');");

                            // Code 734 takes term 68 with term 195 as its trailing value.
                            if (!IFIsExist(NewDBName, @"734")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(734, 1, '" + ProgramLanguage.Items[NewDBLng0][68] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(196) + @", '" +
                                        Translator.Term(195) + @"');");

                            // Last row of the 7xx set, named from term 13 like 944.
                            if (!IFIsExist(NewDBName, @"744")) 
                                ExcuteThis(@"INSERT INTO GroupClocks (GroupClockCode, LanguageIndex, " +
                                        @"GroupClockName, GroupClockCurName, SalaryPerHour, SalaryPerDay, " +
                                        @"SalaryPerMonth, SalaryCalcType, GroupOtApproveType, GrHoursPerDay, " +
                                            @"AccountNo, DayOffClockCode) " +
                                        @"VALUES(744, 1, '" + ProgramLanguage.Items[NewDBLng0][13] + @"',"
                                        + @"'" + NewDBCurrency + @"', 0, 0, 0, 1, 0, "
                                        + @"" + Translator.Term(192) + @", '" +
                                        Translator.Term(196) + @"');");

                        // The inner switch has no default. An account selection other than 0 or 1
                        // leaves only the 707 and 907 clocks from this case.
                        break;
                    }

                    break;
                #endregion

                #region 13 Users
                case 13:
                    // The "s" format writes the sortable pattern yyyy-MM-ddTHH:mm:ss, so the
                    // stored LoginDate keeps whole seconds. The read-back below depends on that
                    // stored value. Only the row with UserCode 'admin' is changed.
                    ExcuteThis(@"UPDATE Users SET UserName = " + '\'' + ("" + FrmNew.TxUserName.Value).Replace("'", "''") + 
                                @"', LoginDate = " + '\'' + System.DateTime.Now.ToString("s") +
                                "' Where UserCode = 'admin';");

                    // LoginDate is written first and then read back from the database. The
                    // password hash below then uses the value as the database stored it, rather
                    // than DateTime.Now with its full precision.
                    DataTable dtxadmin = GetTable(@"SELECT * FROM Users WHERE UserCode = 'admin';"); 
                    // The user name used from here on is the one read back from the row, not the
                    // raw form text. Cases 48 and SYSTMBS2-related coding depend on NewDBUser
                    // matching the stored UserName exactly. With no admin row, Rows[0] throws.
                    NewDBUser = dtxadmin.Rows[0]["UserName"].ToString();
                    // The stored date becomes an OLE Automation number. Adding the user name makes
                    // a string: 45000.5 plus "admin" gives "45000.5admin".
                    double dbldatadmin = Convert.ToDateTime(dtxadmin.Rows[0]["LoginDate"]).ToOADate();

                    // The hash is salted with that date-and-name string. Changing either the
                    // stored LoginDate or UserName afterwards means this password no longer
                    // reproduces.
                    ExcuteThis(@"UPDATE Users SET Pass = '" + SpFun.GetPass(FrmNew.TxPass.Value, dbldatadmin + NewDBUser) + 
                                    "' Where UserCode = 'admin';");

                    // The administrator is in the administrators' group (case SYSTMBS2), kept coded by the
                    // user name as DatabaseValues.DatabaseUserGroup reads it back.
                    using (var Cm = new System.Data.SqlClient.SqlCommand(@"UPDATE Users SET Groups = @Grp, GrpIndex = @Ix Where UserCode = 'admin';", DatabaseConnection))
                    {
                        // Groups holds the group number run through SpFun.GetPass with the user
                        // name, while GrpIndex holds the plain number. With AdminsGroup 1, GetPass
                        // receives "1" and NewDBUser. Renaming the user later changes what this
                        // coding should match.
                        Cm.Parameters.AddWithValue("@Grp", SpFun.GetPass(AdminsGroup.ToString(), NewDBUser));
                        Cm.Parameters.AddWithValue("@Ix", AdminsGroup);
                        // The values go in as parameters rather than being spliced into the SQL,
                        // so the coded Groups value needs no quote handling. DatabaseConnection
                        // must already be open when ExecuteNonQuery runs.
                        Cm.ExecuteNonQuery();
                    }
                    break;
                #endregion

                #region 15 Payrol
                case 15:
                    // The FrmUpdate branch wins when both forms are set and the TermIndex 29 row
                    // exists. The FrmNew branch runs only when that first condition fails.
                    try
                    {
                        // On an update, the note on PayCode 3 changes only if a TermIndex 29 row
                        // exists. On a new database, PayCodes 3 and 7 change only when an account
                        // selection above 0 was made.
                        if (FrmUpdate != null && GetNumber(@"SELECT Count(TermIndex) FROM PayrollCode WHERE TermIndex = 29") > 0)
                            InsertThis(15, @"PayrollCode", "Note = '" + Translator.Term(179) + @" [1]', " +
                                            @"Sign = 1 WHERE PayCode = 3");
                        else if (FrmNew != null)
                        {
                            if (FrmNew.LvAccounts.SelectedIndex > 0)
                            {
                                // Each call passes the table name and a SET fragment that ends in
                                // its own WHERE clause. The note text is the translated term
                                // followed by " [2]". The Sign values are opposite: -1 for PayCode
                                // 3 and 1 for PayCode 7.
                                InsertThis(15, @"PayrollCode", "Note = '" + Translator.Term(30) + @" [2]', " +
                                                @"Sign = -1 WHERE PayCode = 3");
                                InsertThis(15, @"PayrollCode", "Note = '" + Translator.Term(32) + @" [2]', " +
                                                @"Sign = 1 WHERE PayCode = 7");
                            }
                        }
                    }
                    catch
                    {
                        // A failure in either update is reported through ErrorMsg, and the case
                        // still ends normally, so later indexes can run.
                        ErrorMsg();
                    }
                    break;
                #endregion

                #region 17 CompanyConfig
                // NewDBName is "NewDB17" here, and that is what every IFIsExist call below
                // receives as its first argument.
                case 17:
                    try
                    {
                        // This inner try swallows its own failure, so a failed PageHt update
                        // cannot stop the column changes that follow.
                        try
                        {
                            // Corrects PageHt in old exports
                            if (FrmUpdate != null && GetNumber(@"SELECT COUNT(PageHt) FROM SalesChallans") > 50) 
                                ExcuteThis(@"UPDATE SalesChallans SET PageHt = 12.3");
                        }
                        catch { }

                        // Each column is altered only when IFIsExist reports it absent. The widths
                        // are fixed per group: 11 for Set and ImpSet, 3 for the Eq columns, 51 for
                        // the mail fields, 10 for the Pdf flags and 16 for ExpPrice.
                        if (!IFIsExist(NewDBName, @"Set1")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column Set1 varchar(11)");
                        // The same varchar(11) width applies to Set1 through Set5, each under its
                        // own check, so a rerun alters only the columns IFIsExist reports absent.
                        if (!IFIsExist(NewDBName, @"Set2")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column Set2 varchar(11)");
                        if (!IFIsExist(NewDBName, @"Set3")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column Set3 varchar(11)");
                        if (!IFIsExist(NewDBName, @"Set4")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column Set4 varchar(11)");
                        if (!IFIsExist(NewDBName, @"Set5")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column Set5 varchar(11)");

                        // The Eq columns use varchar(3), the narrowest width in this case.
                        if (!IFIsExist(NewDBName, @"SetEq1")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column SetEq1 varchar(3)");
                        if (!IFIsExist(NewDBName, @"SetEq2")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column SetEq2 varchar(3)");
                        if (!IFIsExist(NewDBName, @"SetEq3")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column SetEq3 varchar(3)");
                        if (!IFIsExist(NewDBName, @"SetEq4")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column SetEq4 varchar(3)");
                        if (!IFIsExist(NewDBName, @"SetEq5")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column SetEq5 varchar(3)");

                        // PdfTo, PdfCc and PdfBcc share varchar(51). The Pdf flag columns after
                        // them use varchar(10).
                        if (!IFIsExist(NewDBName, @"PdfTo")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column PdfTo varchar(51)");
                        if (!IFIsExist(NewDBName, @"PdfCc")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column PdfCc varchar(51)");
                        if (!IFIsExist(NewDBName, @"PdfBcc")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column PdfBcc varchar(51)");
                        if (!IFIsExist(NewDBName, @"PdfOrder")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column PdfOrder varchar(10)");
                        if (!IFIsExist(NewDBName, @"PdfDeliver")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column PdfDeliver varchar(10)");
                        if (!IFIsExist(NewDBName, @"PdfDemand")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column PdfDemand varchar(10)");
                        if (!IFIsExist(NewDBName, @"PdfLater")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column PdfLater varchar(10)");

                        // ExpPrice is widened to varchar(16), a width no other column here uses.
                        if (!IFIsExist(NewDBName, @"ExpPrice")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ExpPrice varchar(16)");

                        // The Imp columns repeat the Set and SetEq widths: 11 for ImpSet and 3 for
                        // ImpEq.
                        if (!IFIsExist(NewDBName, @"ImpSet1")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpSet1 varchar(11)");
                        if (!IFIsExist(NewDBName, @"ImpSet2")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpSet2 varchar(11)");
                        if (!IFIsExist(NewDBName, @"ImpSet3")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpSet3 varchar(11)");
                        if (!IFIsExist(NewDBName, @"ImpSet4")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpSet4 varchar(11)");
                        if (!IFIsExist(NewDBName, @"ImpSet5")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpSet5 varchar(11)");

                        if (!IFIsExist(NewDBName, @"ImpEq1")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpEq1 varchar(3)");
                        if (!IFIsExist(NewDBName, @"ImpEq2")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpEq2 varchar(3)");
                        if (!IFIsExist(NewDBName, @"ImpEq3")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpEq3 varchar(3)");
                        if (!IFIsExist(NewDBName, @"ImpEq4")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpEq4 varchar(3)");
                        if (!IFIsExist(NewDBName, @"ImpEq5")) 
                            ExcuteThis(@"alter table [CompanyConfig] alter column ImpEq5 varchar(3)");
                    }
                    catch (Exception)
                    {
                        // Reached when any column change above throws. The Requests table is
                        // dropped before the error is reported.
                        ExcuteThis(@"DROP TABLE [Requests]");
                        // The ReceiptCode and Prefix checks here also appear in case 19. In this
                        // block ReceiptCode is added to CustomersReceipts, while case 19 adds it
                        // to Requests.
                        if (!IFIsExist(NewDBName, @"ReceiptCode")) 
                            ExcuteThis(@"ALTER TABLE CustomersReceipts ADD ReceiptCode bigint NOT NULL");
                        if (!IFIsExist(NewDBName, @"Prefix")) 
                            ExcuteThis(@"ALTER TABLE BankAccounts ALTER COLUMN Prefix nvarchar(66)");

                        // ErrorMsg runs only after the statements above succeed. If the DROP or
                        // either ALTER throws, the exception leaves this catch block before the
                        // message is shown.
                        ErrorMsg();
                    }
                        
                    break;
                #endregion

                #region 18 AccountGroups
                case 18:
                    // The enum values are cast to int, so the stored codes follow the enum's
                    // numeric values. Reordering either enum changes what is written.
                    ExcuteThis(@"INSERT INTO AccountGroups (GroupCode, AccType) VALUES(" + Convert.ToInt32(AccountGroups.Revenue) + @", " + Convert.ToInt32(AccountTypes.Revenue) + @");");
                    // Runs after the Revenue row with no existence check between them. A rerun of
                    // this case therefore depends on how ExcuteThis handles a repeated GroupCode.
                    ExcuteThis(@"INSERT INTO AccountGroups (GroupCode, AccType) VALUES(" + Convert.ToInt32(AccountGroups.Expenses) + @", " + Convert.ToInt32(AccountTypes.Expenses) + @");");
                    break;
                #endregion

                #region 19 Cashbox
                case 19:
                    // Any failure in these schema changes is swallowed, and the case moves on
                    // without a message.
                    try
                    {
                        // All the column changes share one try, so the first statement that throws
                        // skips every change after it, and none of them is reported. Each check
                        // passes "NewDB19", though the statements reach five different tables.
                        if (!IFIsExist(NewDBName, @"ReceiptCode")) 
                            ExcuteThis(@"ALTER TABLE Requests ADD ReceiptCode bigint NOT NULL");
                        if (!IFIsExist(NewDBName, @"ReceiptNo")) 
                            ExcuteThis(@"ALTER TABLE Requests ADD ReceiptNo int NOT NULL");
                        // CinvoiceDate is added as float NOT NULL, which matches dates stored as
                        // numbers, like the OLE Automation values used elsewhere in this method.
                        if (!IFIsExist(NewDBName, @"CinvoiceDate")) 
                            ExcuteThis(@"ALTER TABLE CustomersReceipts ADD CinvoiceDate float NOT NULL");
                        if (!IFIsExist(NewDBName, @"CdNo")) 
                            ExcuteThis(@"ALTER TABLE CustomersReceipts ALTER COLUMN CdNo int NOT NULL");
                        if (!IFIsExist(NewDBName, @"FdNo")) 
                            ExcuteThis(@"ALTER TABLE FactorsPayrolls ALTER COLUMN FdNo int NOT NULL");
                        // BankCode becomes varchar(166) and BankName nvarchar(255) on
                        // FactorsPayrolls, each under a separate check.
                        if (!IFIsExist(NewDBName, @"BankCode")) 
                            ExcuteThis(@"ALTER TABLE FactorsPayrolls ALTER COLUMN BankCode varchar(166)");
                        if (!IFIsExist(NewDBName, @"BankName")) 
                            ExcuteThis(@"ALTER TABLE FactorsPayrolls ALTER COLUMN BankName nvarchar(255)");
                        if (!IFIsExist(NewDBName, @"DfNo")) 
                            ExcuteThis(@"ALTER TABLE DispenseMonies ALTER COLUMN DfNo int NOT NULL");
                        if (!IFIsExist(NewDBName, @"AccountNo")) 
                            ExcuteThis(@"ALTER TABLE DispenseMonies ALTER COLUMN AccountNo nvarchar(255)");
                        // ChequePrefix and BankAccounts.Prefix both become nvarchar(66). The
                        // Prefix change is also attempted in the case 17 catch block.
                        if (!IFIsExist(NewDBName, @"ChequePrefix")) 
                            ExcuteThis(@"ALTER TABLE FactorsPayrolls ALTER COLUMN ChequePrefix nvarchar(66)");
                        if (!IFIsExist(NewDBName, @"Prefix")) 
                            ExcuteThis(@"ALTER TABLE BankAccounts ALTER COLUMN Prefix nvarchar(66)");
                    }
                    catch 
                    { 
                    }

                    break;
                #endregion

                #region 20 BillsExpensess
                case 20:
                    // The bill rows come from InsertBills alone. This case adds nothing itself,
                    // unlike case 3, which fills the same BillsExpensess table from the Prefix
                    // lookups.
                    InsertBills();
                    break;
                #endregion

                #region 21 Prefix
                case 21:
                    // These prefix values are looked up by TermIndex elsewhere, for example
                    // TermIndex 124 in case 3. Case 21 must therefore run before case 3 for those
                    // lookups to find a value.
                    InsertThis(21, @"Prefix", @"(TermIndex, PreValue) VALUES(124, N'1-')");
                    // No existence check guards these rows in this case. The values are N-prefixed
                    // literals, so they are stored as Unicode text.
                    InsertThis(21, @"Prefix", @"(TermIndex, PreValue) VALUES(134, N'8000011')");
                    InsertThis(21, @"Prefix", @"(TermIndex, PreValue) VALUES(145, N'8000012')");
                    InsertThis(21, @"Prefix", @"(TermIndex, PreValue) VALUES(146, N'8000013')");
                    InsertThis(21, @"Prefix", @"(TermIndex, PreValue) VALUES(147, N'8000014')");
                    InsertThis(21, @"Prefix", @"(TermIndex, PreValue) VALUES(148, N'8000026')");
                    InsertThis(21, @"Prefix", @"(TermIndex, PreValue) VALUES(149, N'8000027')");
                    break;
                #endregion

                #region 26 SalespersonSector
                case 26:
                    // The sector code is the fixed string '8000026'. The names come from term 336
                    // in both program languages.
                    InsertThis(26, @"SalespersonSector", @"(SectorCode, LanguageIndex, SectorName) VALUES('8000026', 0, '"
                                       + ProgramLanguage.Items[NewDBLng0][336] + @"', '"
                                       + ProgramLanguage.Items[NewDBLng1][336] + "')");

                    break;
                #endregion


                #region 37 StockSectors
                case 37:
                    // Both rows share SectorCode '8000037' and differ in LanguageIndex, 0 and 1.
                    // The first row uses term 242 and the second term 1458.
                    InsertThis(37, @"StockSectors", @"(SectorCode, LanguageIndex, SectorName) VALUES('8000037', 0, '"
                                       + ProgramLanguage.Items[NewDBLng0][242] + @"', '"
                                       + ProgramLanguage.Items[NewDBLng1][242] + "')");
                    InsertThis(37, @"StockSectors", @"(SectorCode, LanguageIndex, SectorName) VALUES('8000037', 1, '"
                                       + ProgramLanguage.Items[NewDBLng0][1458] + @"', '"
                                       + ProgramLanguage.Items[NewDBLng1][1458] + "')");

                    break;
                #endregion

                #region 40 BillCategory
                case 40:
                    // The table is emptied first, so a rerun leaves exactly one category instead
                    // of adding another.
                    ExcuteThis(@"DELETE FROM [BillCategory]");
                    // The single category has code 'B1', ParentInvNo 3 and the same account
                    // number, 3, for both NormalAcc and ReverseAcc.
                    ExcuteThis(@"INSERT INTO [BillCategory] ([CatCode], [ParentInvNo], CatCalcType, NormalAcc, ReverseAcc)" +
                                    " values('B1', 3, 0, 3, 3) ");
                    break;
                #endregion

                #region 41 BillType
                case 41:
                    // The table is cleared before the three shortcut types are inserted, so
                    // repeating the case does not duplicate TypeCode B101 to B103.
                    ExcuteThis(@"DELETE FROM [BillType]");

                    // TypeIndex counts down as the code counts up: B101 gets 99, B102 gets 98 and
                    // B103 gets 97.
                    ExcuteThis(@"INSERT INTO [BillType] ([TypeCode], TypeName, TypeLatinName, TypeIndex)" +
                                " values('B101', 'SHORTCUT', 'SHORTCUT', 99) ");

                    ExcuteThis(@"INSERT INTO [BillType] ([TypeCode], TypeName, TypeLatinName, TypeIndex)" +
                                " values('B102', 'SHORTCUT', 'SHORTCUT', 98) ");

                    ExcuteThis(@"INSERT INTO [BillType] ([TypeCode], TypeName, TypeLatinName, TypeIndex)" +
                                " values('B103', 'SHORTCUT', 'SHORTCUT', 97) ");

                    break;
                #endregion


                #region 42 ProductStatus
                // NewDBName is "NewDB42", passed with each status code. Every status row has
                // LanguageIndex 0, with names from the same term in both program languages.
                case 42:
                // Each default status is inserted only when its code is absent, and each is
                // flagged IsDefaultRow = 1.
                if (!IFIsExist(NewDBName, @"1177374")) 
                {
                    // Default Product Status
                    InsertThis(TblIndex, @"ProductStatus", @"(StatusCode, LanguageIndex, " +
                                    @"StatusName, StatusLatinName, IsDefaultRow)" +
                                @"VALUES('1177374', 0, '" + ProgramLanguage.Items[NewDBLng0][1630] + @"'" +
                                    @", '" + ProgramLanguage.Items[NewDBLng1][1630] + @"', 1);");
                }

                // InsrtGr2, InsrtGr3 and InsrtGr4 are fields, not locals. Cases 44, 45, 47 and 61
                // read them, so case 42 must run first. On a database that already holds these
                // status codes, all three are false and those cases add nothing.
                InsrtGr2 = (!IFIsExist(NewDBName, @"1177386"));
                // The flag records the state before the insert, so true means this run added the
                // row. On a fresh database all three flags are true. On a second run they are all
                // false, even though the rows exist.
                if (InsrtGr2) 
                    // Default Product Status
                    InsertThis(TblIndex, @"ProductStatus", @"(StatusCode, LanguageIndex, " +
                                @"StatusName, StatusLatinName, IsDefaultRow)" +
                                @"VALUES('1177386', 0, '" + ProgramLanguage.Items[NewDBLng0][1631] + @"'" +
                                @", '" + ProgramLanguage.Items[NewDBLng1][1631] + @"', 1);");
                
                // Same pattern as InsrtGr2, for status code 1177398 and name term 1632.
                InsrtGr3 = (!IFIsExist(NewDBName, @"1177398"));
                if (InsrtGr3) 
                    // Default Product Status
                    InsertThis(TblIndex, @"ProductStatus", @"(StatusCode, LanguageIndex, " +
                               @"StatusName, StatusLatinName, IsDefaultRow)" +
                               @"VALUES('1177398', 0, '" + ProgramLanguage.Items[NewDBLng0][1632] + @"'" +
                               @", '" + ProgramLanguage.Items[NewDBLng1][1632] + @"', 1);");
                
                // Same pattern, for status code 1178302 and name term 1633.
                InsrtGr4 = (!IFIsExist(NewDBName, @"1178302"));
                if (InsrtGr4) 
                    // Default Product Status
                    InsertThis(TblIndex, @"ProductStatus", @"(StatusCode, LanguageIndex, " +
                               @"StatusName, StatusLatinName, IsDefaultRow)" +
                               @"VALUES('1178302', 0, '" + ProgramLanguage.Items[NewDBLng0][1633] + @"'" +
                               @", '" + ProgramLanguage.Items[NewDBLng1][1633] + @"', 1);");

                break;
                #endregion


                #region 43 Products
                // NewDBName is "NewDB43". The codes are the ones passed to IFIsExist, and the last
                // three product codes equal the status codes from case 42.
                case 43:
                // An existing product is updated instead of inserted. Its names and ServiceFee are
                // refreshed, and for the last three products StatusCode is reset as well.
                if (!IFIsExist(NewDBName, @"2351430"))
                    InsertThis(TblIndex, @"Products",
                    @"(RCode, RName, RLatinName, RActive, RUseSerial, RUseDate, RUseBarcode, PreviousPay, ServiceFee, StatusCode)" +
                    @"VALUES('2351430', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng0][1841] + @"', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng1][1841] + @"', '" +
                    true + @"', " + false + @", " + false + @"," + false + @", " +
                    0 + @", 13, '1177374')");
                else
                    ExcuteThis(@"UPDATE Products SET RName = N'" + ProgramLanguage.Items[NewDBLng0][1841] + @"', " +
                                    @"RLatinName = N'" + ProgramLanguage.Items[NewDBLng1][1841] + @"', ServiceFee = 13 " +
                                @"WHERE RCode  = '2351430';");

                // Concatenating C# bools writes their ToString text. RActive therefore receives
                // 'True' in quotes, and the three Use flags receive False unquoted. The integer 0
                // before ServiceFee becomes PreviousPay 0.
                if (!IFIsExist(NewDBName, @"2351462")) 
                    InsertThis(TblIndex, @"Products",
                    @"(RCode, RName, RLatinName, RActive, RUseSerial, RUseDate, RUseBarcode, PreviousPay, ServiceFee, StatusCode)" +
                    @"VALUES('2351462', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng0][1824] + @"', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng1][1824] + @"', '" +
                    true + @"', " + false + @", " + false + @"," + false + @", " +
                    0 + @", 0, '1177374')");
                else
                    ExcuteThis(@"UPDATE Products SET RName = N'" + ProgramLanguage.Items[NewDBLng0][1824] + @"', " +
                                    @"RLatinName = N'" + ProgramLanguage.Items[NewDBLng1][1824] + @"', ServiceFee = 0 " +
                                @"WHERE RCode  = '2351462';");

                // On the update path only the last three products also reset StatusCode, to a code
                // equal to their own product code. The first two keep whatever status they already
                // have.
                if (!IFIsExist(NewDBName, @"1177386")) 
                    InsertThis(TblIndex, @"Products",
                    @"(RCode, RName, RLatinName, RActive, RUseSerial, RUseDate, RUseBarcode, PreviousPay, ServiceFee, StatusCode)" +
                    @"VALUES('1177386', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng0][1829] + @"', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng1][1829] + @"', '" +
                    true + @"', " + false + @", " + false + @"," + false + @", " +
                    0 + @", 13, '1177386')");
                else
                    ExcuteThis(@"UPDATE Products SET RName = N'" + ProgramLanguage.Items[NewDBLng0][1829] + @"', " +
                                    @"RLatinName = N'" + ProgramLanguage.Items[NewDBLng1][1829] + @"', ServiceFee = 13, StatusCode = '1177386'" +
                                @"WHERE RCode  = '1177386';");

                // Product 1177398 is inserted or refreshed with ServiceFee 13 and status 1177398.
                if (!IFIsExist(NewDBName, @"1177398")) 
                    InsertThis(TblIndex, @"Products",
                    @"(RCode, RName, RLatinName, RActive, RUseSerial, RUseDate, RUseBarcode, PreviousPay, ServiceFee, StatusCode)" +
                    @"VALUES('1177398', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng0][1830] + @"', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng1][1830] + @"', '" +
                    true + @"', " + false + @", " + false + @"," + false + @", " +
                    0 + @", 13, '1177398')");
                else
                    ExcuteThis(@"UPDATE Products SET RName = N'" + ProgramLanguage.Items[NewDBLng0][1830] + @"', " +
                                    @"RLatinName = N'" + ProgramLanguage.Items[NewDBLng1][1830] + @"', ServiceFee = 13, StatusCode = '1177398'" +
                                @"WHERE RCode  = '1177398';");

                // Product 1178302 is inserted or refreshed with ServiceFee 13 and status 1178302.
                if (!IFIsExist(NewDBName, @"1178302")) 
                    InsertThis(TblIndex, @"Products",
                    @"(RCode, RName, RLatinName, RActive, RUseSerial, RUseDate, RUseBarcode, PreviousPay, ServiceFee, StatusCode)" +
                    @"VALUES('1178302', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng0][1831] + @"', " +
                    @"N'" + ProgramLanguage.Items[NewDBLng1][1831] + @"', '" +
                    true + @"', " + false + @", " + false + @"," + false + @", " +
                    0 + @", 13, '1178302')");
                else
                    ExcuteThis(@"UPDATE Products SET RName = N'" + ProgramLanguage.Items[NewDBLng0][1831] + @"', " +
                                    @"RLatinName = N'" + ProgramLanguage.Items[NewDBLng1][1831] + @"' , ServiceFee = 13, StatusCode = '1178302'" +
                                @"WHERE RCode  = '1178302';");

                break;
                #endregion


                #region 44 Country List
                case 44:
                    // The reader starts as null and is opened by the first flag block that runs,
                    // so it is created at most once per call and shared by the later blocks.
                    TBReader countriesReader = null;
                    // Country rows are copied from Countries only when at least one of the status
                    // groups was newly inserted in case 42.
                    if (InsrtGr2) 
                    {
                        // Each Countries row becomes one CountryList row with LanguageIndex 0,
                        // VatRate 0 and PriceConverter 1. Column 0 is placed without quotes, so it
                        // enters the SQL as a bare code.
                        countriesReader = GetTbReader(@"select * from Countries");
                        while (countriesReader.Read())
                            InsertThis(TblIndex, @"CountryList", 
                                       @"(CountryCode, LanguageIndex, " +
                                       @"CountryName, LatinName, VatRate, PriceConverter)" +
                                       @"VALUES(" + countriesReader.GetString(0) + @", 0, " +
                                       @"N'" + countriesReader.GetString(1) + @"', '" +
                                       countriesReader.GetString(2) + @"', " +
                                       @"0, 1)");
                    }
                    if (InsrtGr3) 
                    {
                        // The null check opens the query only when the InsrtGr2 block did not run.
                        // Otherwise this block reads from the same reader the earlier loop used.
                        if (countriesReader == null)
                            countriesReader = GetTbReader(@"select * from Countries");
                        while (countriesReader.Read())
                            InsertThis(TblIndex, @"CountryList", 
                                       @"(CountryCode, LanguageIndex, " +
                                       @"CountryName, LatinName, VatRate, PriceConverter)" +
                                       @"VALUES(" + countriesReader.GetString(0) + @", 0, " +
                                       @"N'" + countriesReader.GetString(1) + @"', '" +
                                       countriesReader.GetString(2) + @"', " +
                                       @"0, 1)");
                    }
                    if (InsrtGr4) 
                    {
                        // Same lazy open as the InsrtGr3 block, so at most one Countries query is
                        // opened per call.
                        if (countriesReader == null)
                            countriesReader = GetTbReader(@"select * from Countries");
                        while (countriesReader.Read())
                            InsertThis(TblIndex, @"CountryList", 
                                       @"(CountryCode, LanguageIndex, " +
                                       @"CountryName, LatinName, VatRate, PriceConverter)" +
                                       @"VALUES(" + countriesReader.GetString(0) + @", 0, " +
                                       @"N'" + countriesReader.GetString(1) + @"', '" +
                                       countriesReader.GetString(2) + @"', " +
                                       @"0, 1)");
                    }

                    break;
                #endregion


                #region 45 Counties List
                case 45:

                    // Counties follow the countries pattern: one reader opened lazily by whichever
                    // of InsrtGr2 to InsrtGr4 is true first.
                    TBReader countiesReader = null;
                    if (InsrtGr2) 
                    {
                        countiesReader = GetTbReader(@"select * from Counties");
                        // Every copied county gets a fixed VatRate of 15 and LanguageIndex 0.
                        // Column 0 goes into the SQL unquoted.
                        while (countiesReader.Read())
                            InsertThis(TblIndex, @"CountiesList", 
                                        @"(CountyCode, LanguageIndex, " +
                                        @"CountyName, LatinName, VatRate)" +
                                        @"VALUES(" + countiesReader.GetString(0) + @", 0, " +
                                        @"N'" + countiesReader.GetString(1) + @"', '" +
                                        countiesReader.GetString(2) + @"', " +
                                        @"15)");
                    }
                    if (InsrtGr3) 
                    {
                        // The reader is opened here only when InsrtGr2 was false. Otherwise the
                        // loop continues on the reader opened above.
                        if (countiesReader == null)
                            countiesReader = GetTbReader(@"select * from Counties");
                        while (countiesReader.Read())
                            InsertThis(TblIndex, @"CountiesList", 
                                        @"(CountyCode, LanguageIndex, " +
                                        @"CountyName, LatinName, VatRate)" +
                                        @"VALUES(" + countiesReader.GetString(0) + @", 0, " +
                                        @"N'" + countiesReader.GetString(1) + @"', '" +
                                        countiesReader.GetString(2) + @"', " +
                                        @"15)");
                    }
                    if (InsrtGr4) 
                    {
                        // Same lazy open as in the InsrtGr3 block.
                        if (countiesReader == null)
                            countiesReader = GetTbReader(@"select * from Counties");
                        while (countiesReader.Read())
                            InsertThis(TblIndex, @"CountiesList", 
                                        @"(CountyCode, LanguageIndex, " +
                                        @"CountyName, LatinName, VatRate)" +
                                        @"VALUES(" + countiesReader.GetString(0) + @", 0, " +
                                        @"N'" + countiesReader.GetString(1) + @"', '" +
                                        countiesReader.GetString(2) + @"', " +
                                        @"15)");
                    }

                    break;
                #endregion


                #region 46 DailyHoliday
                case 46:
                    // The query selects ClockNo rather than a count. The insert runs when
                    // GetNumber gives a value below 1 for a ClockNo 10010 row that has
                    // NationalityIndex 0 and the term 1862 passport text.
                    if (GetNumber(@"Select [ClockNo] from [DailyHoliday]" +
                                    @"where [ClockNo] = 10010" +
                                    @"and [NationalityIndex] = 0" +
                                    @"and [PassportNo] = '" + ProgramLanguage.Items[NewDBLng0][1862] + @"'") < 1)

                        InsertThis(TblIndex, @"DailyHoliday",
                                    @"(ClockNo, NationalityIndex, PassportNo," +
                                    @"HDate, ExpPersonAr, ExpPersonEn, HolidayNameAr, HolidayNameEn, CurName, " +
                                    @"PassportDate, PassportNoSource, PassportARName, PassportENName," +
                                    @"Profession, ProfessionEn, BirthDate, NationalityNameAr, NationalityNameEn, Issue)" +
                                    @"VALUES(" +
                                    @"'10010', 0," +
                                    @"'" + ProgramLanguage.Items[NewDBLng0][1862] + @"'," +
                                    @"GetDate()," +
                                    @"'" + ProgramLanguage.Items[NewDBLng0][1863] + @"'," +
                                    @"'" + ProgramLanguage.Items[NewDBLng1][1863] + @"'," +
                                    @"'" + ProgramLanguage.Items[NewDBLng0][1864] + @"'," +
                                    @"'" + ProgramLanguage.Items[NewDBLng1][1864] + @"'," +
                                    @"'" + NewDBCurrency + @"', " +
                                    @"GetDate()," + // PassportDate
                                    @"null," + // PassportNoSource
                                    @"null," + // PassportARName
                                    @"null," + // PassportENName
                                    @"'" + ProgramLanguage.Items[NewDBLng0][1865] + @"'," +
                                    @"'" + ProgramLanguage.Items[NewDBLng1][1865] + @"'," +
                                    @"GetDate()," + // BirthDate
                                    @"'" + ProgramLanguage.Items[NewDBLng0][3] + @"'," +
                                    @"'" + ProgramLanguage.Items[NewDBLng1][3] + @"'," +
                                    @"GetDate()" + // Issue
                                    @");");
                    // HDate, PassportDate, BirthDate and Issue all take the server clock through
                    // GetDate(). The three passport fields are left NULL, and CurName is
                    // NewDBCurrency, which case 1 must have set.
                    break;
                #endregion


                #region 47 Insurance Type
                case 47:
                    // Only InsrtGr2 and InsrtGr4 are consulted, so a run where only InsrtGr3 is
                    // true copies no insurance types. The reader follows the same lazy-open
                    // pattern as the country and county cases.
                    TBReader insuranceReader = null;
                    if (InsrtGr2) 
                    {
                        insuranceReader = GetTbReader(@"select * from dbo.VInsuranceType");
                        // Each VInsuranceType row copies its code and both names as N-prefixed
                        // text, with LanguageIndex 0.
                        while (insuranceReader.Read())
                            InsertThis(TblIndex, @"InsuranceType", 
                                       @"(CompanyCode, LanguageIndex, " +
                                       @"CompanyName, LatinName)" +
                                       @"VALUES(N'" + insuranceReader.GetString(0) + @"', 0, " +
                                       @"N'" + insuranceReader.GetString(1) + @"', " +
                                       @"N'" + insuranceReader.GetString(2) + @"')");
                    }
                    if (InsrtGr4) 
                    {
                        // The view is queried here only when the InsrtGr2 block did not open it.
                        if (insuranceReader == null)
                            insuranceReader = GetTbReader(@"select * from dbo.VInsuranceType");
                        while (insuranceReader.Read())
                            InsertThis(TblIndex, @"InsuranceType", 
                                       @"(CompanyCode, LanguageIndex, " +
                                       @"CompanyName, LatinName)" +
                                       @"VALUES(N'" + insuranceReader.GetString(0) + @"', 0, " +
                                       @"N'" + insuranceReader.GetString(1) + @"', " +
                                       @"N'" + insuranceReader.GetString(2) + @"')");
                    }

                    break;
                #endregion

                #region 48 Logging
                case 48:
                    // NewDBUser must already hold the admin name from case 13. The user's
                    // LoginDate is read again and turned into its OLE Automation number as text,
                    // the same date value case 13 used in the password salt. That text is passed
                    // to EnCoding.GroupCoding with "C1" and the user name.
                    InsertThis(TblIndex, "Logging", @"(_Action, UserCode, CompanyCode, CompanyName, UserWindowsName, UserPassword, UserWindowsDomain, LogDate) " +
                                       @"VALUES('Create Database After Installation', '" + NewDBUser + @"', " +
                                       @"N'" + EnCoding.GroupCoding("C1", NewDBUser, System.Convert.ToDateTime(GetValue("select LoginDate from Users where UserCode = '" + NewDBUser + "'")).ToOADate().ToString()) + @"')");
                    break;
                #endregion

                #region 51 CompanyAssets
                case 51:

                    // The withholding tax asset is created only for a new database with an account
                    // selection above 0. The currency name fills the code and both name columns.
                    if (FrmNew != null)
                    {
                        //AssetsWithholdingTax
                        if (FrmNew.LvAccounts.SelectedIndex > 0) 
                            InsertThis(TblIndex, "CompanyAssets", @"(AcCode, AcName, AcLatinName, AccountType) select '" + NewDBCurrency + @"', '" + NewDBCurrency + "', '" + NewDBCurrency + "', 0");
                    }

                    break;
                #endregion

                #region 53  Customers
                case 53:
                    // IGr1 copies the account selection only inside the FrmNew block, so it stays
                    // 0 on an update run.
                    int IGr1 = 0;
                    // The length test runs on the untrimmed text, while the stored value is
                    // trimmed. For example, "USD" gives USD, but " USD" with a leading space has
                    // length 4 and gives "-".
                    if (FrmNew != null)
                    {
                        // The currency code is used only when the name is exactly three
                        // characters, such as "USD". Otherwise the rows for language 0 store "-".
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, ReserveDate, ClosingDate, Currency) values"
                                   + @"('0', " + SpFun.GetDateValue(System.DateTime.Now) + ", " + SpFun.GetDateValue(System.DateTime.Now) +
                                   @", N'" + ((FrmNew.CmbPartName.Text.Length == 3) ? FrmNew.CmbPartName.Text.Trim() : "-") + @"')");
                        IGr1 = FrmNew.LvAccounts.SelectedIndex;
                        // The language 0 rows store zero balances and a zero credit ceiling. The
                        // language 1 rows below use a ceiling of 20000.
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, AccBalance, AccBalanceDebit, CreditCeiling, PaymentTerm, Currency) values"
                                   + @"('0', '0', '0', '0', 0, N'" + ((FrmNew.CmbPartName.Text.Length == 3) ? FrmNew.CmbPartName.Text.Trim() : "-") + @"')");
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, AccBalance, AccBalanceDebit, CreditCeiling, PaymentTerm, Currency) values"
                                   + @"('0', '0', '0', '0', 0, N'" + ((FrmNew.CmbPartName.Text.Length == 3) ? FrmNew.CmbPartName.Text.Trim() : "-") + @"')");
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, AccBalance, AccBalanceDebit, CreditCeiling, Currency) values"
                                   + @"('0', '0', '0', '0', N'" + ((FrmNew.CmbPartName.Text.Length == 3) ? FrmNew.CmbPartName.Text.Trim() : "-") + @"')");
                        // The two named-account rows carry CustAccCode 1 and 2 with empty names.
                        // They are written through InsertValues, while the other customer rows
                        // here use InsertThis.
                        InsertValues(TblIndex, @"Customers", @"(LanguageIndex, AccName, LatinName, CustAccCode, Currency)"
                                        + @"values('0', N'', '', 1, N'" + ((FrmNew.CmbPartName.Text.Length == 3) ? FrmNew.CmbPartName.Text.Trim() : "-") + @"')");
                        InsertValues(TblIndex, @"Customers", @"(LanguageIndex, AccName, LatinName, CustAccCode, Currency)"
                                        + @"values('0', N'', '', 2, N'" + ((FrmNew.CmbPartName.Text.Length == 3) ? FrmNew.CmbPartName.Text.Trim() : "-") + @"')");
                    }
                    // IGr1 keeps its value of 0 when FrmNew is null, so the language 1 customers
                    // are added only for a new database with an account selection above 0.
                    if (IGr1 > 0)
                    {
                        // For language 1, a currency name that is not exactly three characters is
                        // stored as NULL instead of "-".
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, ReserveDate, ClosingDate, Currency) values"
                                   + @"('1', " + SpFun.GetDateValue(System.DateTime.Now) + ", " + SpFun.GetDateValue(System.DateTime.Now) + @", "
                                   + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                        // The language 1 set starts with two dated rows. ReserveDate and
                        // ClosingDate both come from SpFun.GetDateValue applied to the current
                        // time.
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, ReserveDate, ClosingDate, Currency) values" 
                                   + @"('1', " + SpFun.GetDateValue(System.DateTime.Now) + ", " + SpFun.GetDateValue(System.DateTime.Now) + @", "
                                   + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, AccBalance, AccBalanceDebit, CreditCeiling, PaymentTerm, Currency) values"
                                   + @"('1', '0', '0', '20000.00', 0, " + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, AccBalance, AccBalanceDebit, CreditCeiling, PaymentTerm, Currency) values"
                                   + @"('1', '0', '0', '20000.00', 0, " + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                        // This row omits PaymentTerm and writes its ceiling as '20000.0000', while
                        // the two rows before it include PaymentTerm 0 and write '20000.00'.
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, AccBalance, AccBalanceDebit, CreditCeiling, Currency) values"
                                   + @"('1', '0', '0', '20000.0000', " + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                        // These repeat the language 0 named accounts with CustAccCode 1 and 2,
                        // with the NULL currency fallback.
                        InsertValues(TblIndex, @"Customers", @"(LanguageIndex, AccName, LatinName, CustAccCode, Currency)"
                                        + @"values('1', N'', '', 1, " + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                        InsertValues(TblIndex, @"Customers", @"(LanguageIndex, AccName, LatinName, CustAccCode, Currency)"
                                        + @"values('1', N'', '', 2, " + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                    }

                    // This reads FrmNew without a null check, unlike the blocks above, so this
                    // case needs FrmNew to be set.
                    if (FrmNew.CmbProductsUnitsUsage.SelectedIndex > 0)
                    {
                        // LanguageIndex is the selection's Value placed raw in the SQL. The six
                        // balance, term and code columns are set to NULL, ExpireWarn to 0 and
                        // IsActive to 1.
                        InsertThis(TblIndex, @"Customers", @"(LanguageIndex, ReserveDate, ClosingDate, AccBalance, AccBalanceDebit," +
                                         @"CreditCeiling, PaymentTerm, CustAccCode, BrMultiCode, ExpireWarn, IsActive, Currency)" +
                                    @"values(" + FrmNew.CmbProductsUnitsUsage.Value + @", " +
                                    SpFun.GetDateValue(System.DateTime.Now) + ", " + SpFun.GetDateValue(System.DateTime.Now) +
                                    @", NULL, NULL, NULL, NULL, NULL, NULL, " +
                                    @"0, 1, " + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");

                        // A selection value of 2 clears AccName on every customer row, not just
                        // the rows added here, before two blank named accounts are inserted.
                        if (SpFun.CInt(FrmNew.CmbProductsUnitsUsage.Value) == 2)
                        {
                            ExcuteThis(@"UPDATE Customers SET AccName = NULL");
                            // After the clear, CustAccCode 1 and 2 rows for language 1 are
                            // inserted again, in addition to any added in the IGr1 block of this
                            // same call.
                            InsertValues(TblIndex, @"Customers", @"(LanguageIndex, AccName, LatinName, CustAccCode, Currency)" +
                                            @"values('1', N'', '', 1, " + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                            InsertValues(TblIndex, @"Customers", @"(LanguageIndex, AccName, LatinName, CustAccCode, Currency)" +
                                            @"values('1', N'', '', 2, " + (FrmNew.CmbPartName.Text.Length == 3 ? "'" + FrmNew.CmbPartName.Text.Trim() + "'" : "NULL") + @")");
                        }
                    }


                    break;
                #endregion

                #region 55 Movement Notes
                case 55:
                    break;
                #endregion


                #region 59 Vehicles
                case 59:
                    // Two fixed sample vehicles. No existence check guards them here.
                    InsertThis(TblIndex, @"Vehicles", @"(CarType, CarNo) values('BMW', '302-099- 1')");
                    InsertThis(TblIndex, @"Vehicles", @"(CarType, CarNo) values('BNz', '302-901- 2')");
                    break;
                #endregion


                #region 61 Transportation
                case 61:
                    // Both base rows share SecString '30205' and are written on every run of this
                    // case, whatever the case 42 flags hold.
                    InsertThis(TblIndex, @"Transportation", @"(SecString, OrderString) values('30205', '30206')");
                    InsertThis(TblIndex, @"Transportation", @"(SecString, OrderString) values('30205', '30213')");
                    // The three extra transport orders depend on status 1177386 having been newly
                    // inserted in case 42.
                    if (InsrtGr2) 
                    {
                        InsertThis(TblIndex, @"Transportation", @"(SecString, OrderString) values('30205', '30223')");
                        InsertThis(TblIndex, @"Transportation", @"(SecString, OrderString) values('30205', '30214')");
                        InsertThis(TblIndex, @"Transportation", @"(SecString, OrderString) values('30205', '30229')");
                    }
                    break;
                #endregion


                #region 62 StockData
                case 62:
                    // The StockCode values are the five product codes from case 43, so this case
                    // expects those products to exist. The prices are fixed literals, and
                    // BarcodeFormatIndex varies between 0, 1 and 2.
                    InsertThis(TblIndex, @"StockData", @"(StockCode, SalesPrice, PosPrice, WholesalePrice, " + 
                        @"LastPurchasePriceWith, LastPurchasePriceWOut, CostPerPiece, SalesPriceNet, SalesPriceIncVat, BarcodeFormatIndex) " +
                    @"values(2351430, 98.9888999999999999, 98.9888999999999999, 98.99130000, 136.990000000000000, " +
                        @"150.0, 120.99900000, 600.0, 678.0000, 0)");
                    InsertThis(TblIndex, @"StockData", @"(StockCode, SalesPrice, PosPrice, WholesalePrice, " + 
                        @"LastPurchasePriceWith, LastPurchasePriceWOut, CostPerPiece, SalesPriceNet, SalesPriceIncVat, BarcodeFormatIndex) " +
                    @"values(2351462, 691.120250000000000, 51.029999999999975, 51.120000, 12.029000000000022, " +
                        @"150.23, 221.0, 12.01000000, 12.000000000000000, 2)");
                    InsertThis(TblIndex, @"StockData", @"(StockCode, SalesPrice, PosPrice, WholesalePrice, " + 
                        @"LastPurchasePriceWith, LastPurchasePriceWOut, CostPerPiece, SalesPriceNet, SalesPriceIncVat, BarcodeFormatIndex) " +
                    @"values(1177386, 91.4522, 12.0, 12020922, 283.5000000000000, 21.0, 90.978812, 1.13120, 2.22, 1)");
                    InsertThis(TblIndex, @"StockData", @"(StockCode, SalesPrice, PosPrice, WholesalePrice, " + 
                        @"LastPurchasePriceWith, LastPurchasePriceWOut, CostPerPiece, SalesPriceNet, SalesPriceIncVat, BarcodeFormatIndex) " +
                    @"values(1177398, 281.2077589999999800, 104.0, 112.092119, 132.125000000000000, 1402.002, " +
                        @"120.29290000, 520.0, 651.000000000000, 0)");
                    InsertThis(TblIndex, @"StockData", @"(StockCode, SalesPrice, PosPrice, WholesalePrice, " + 
                        @"LastPurchasePriceWith, LastPurchasePriceWOut, CostPerPiece, SalesPriceNet, SalesPriceIncVat, BarcodeFormatIndex) " +
                    @"values(1178302, 2.12010000000000000, 12120521.0, 92.0, 10.9920000000000000, 111.00122, " +
                        @"2190.220000, 55.0, 130.192100000000000 , 2)");
                    break;
                #endregion


                #region 67 Teacher
                case 67:
                    try
                    {
                        // Each teacher has its own check value, so a rerun skips only the rows
                        // whose value IFIsExist reports present. The names come from
                        // Translator.Term rather than from the two program language tables.
                        if (!IFIsExist(NewDBName, @"248")) 
                            InsertThis(67, @"Teacher", @"(TeacherCode, LanguageIndex, TeacherName) values('1', 0, '" + Translator.Term(470) + @"')");
                        if (!IFIsExist(NewDBName, @"250")) 
                            InsertThis(67, @"Teacher", @"(TeacherCode, LanguageIndex, TeacherName) values('2', 0, '" + Translator.Term(310) + @"')");
                        if (!IFIsExist(NewDBName, @"252")) 
                            InsertThis(67, @"Teacher", @"(TeacherCode, LanguageIndex, TeacherName) values('3', 0, '" + Translator.Term(132) + @"')");
                        if (!IFIsExist(NewDBName, @"254")) 
                            InsertThis(67, @"Teacher", @"(TeacherCode, LanguageIndex, TeacherName) values('4', 0, '" + Translator.Term(58) + @"')");
                        if (!IFIsExist(NewDBName, @"256")) 
                            InsertThis(67, @"Teacher", @"(TeacherCode, LanguageIndex, TeacherName) values('5', 0, '" + Translator.Term(52) + @"')");
                    }
                    catch
                    {
                        // If any teacher insert fails, the whole Teacher table is dropped before
                        // the error is reported.
                        ExcuteThis(@"DROP TABLE [Teacher]");
                        // As in case 17, if the DROP throws, the exception leaves the catch block
                        // before ErrorMsg runs.
                        ErrorMsg();
                    }
                    break;
                #endregion


                #region 72 Contract
                case 72:
                    // The ContractNo column is added before the inserts that fill it.
                    if (!IFIsExist(NewDBName, @"ContractNo"))
                        ExcuteThis(@"ALTER TABLE Contract ADD ContractNo int NOT NULL");

                    // Both contract inserts share one check on "ContractCode". They are added
                    // together or skipped together.
                    if (!IFIsExist(NewDBName, @"ContractCode"))
                        InsertThis(TblIndex, @"Contract", 
                                    @"(ContractNo, ContractCode, CustomerName, " +
                                    @"ContractDate1, ContractDate2, ManagerEmp, User1, " +
                                    @"User2) " +
                                    @"VALUES(10098, 8107010098, " +
                                    @"N'" + Translator.Term(382) + @"', " + 
                                    SpFun.GetDateValue(DateTime.Now) + @"," +
                                    SpFun.GetDateValue(DateTime.Now) + @"," +
                                    @"N'" + Translator.Term(223) + @"', " + 
                                    @"'100', '101')");

                    // The second contract uses ContractNo 10100 and a customer name from term 383.
                    // The manager, user values and dates are built the same way as in the first.
                    if (!IFIsExist(NewDBName, @"ContractCode"))
                        InsertThis(TblIndex, @"Contract", 
                                    @"(ContractNo, ContractCode, CustomerName, " +
                                    @"ContractDate1, ContractDate2, ManagerEmp, User1, " +
                                    @"User2) " +
                                    @"VALUES(10100, 8107010100, " +
                                    @"N'" + Translator.Term(383) + @"', " +
                                    SpFun.GetDateValue(DateTime.Now) + @"," +
                                    SpFun.GetDateValue(DateTime.Now) + @"," +
                                    @"N'" + Translator.Term(223) + @"', " + 
                                    @"'100', '101')");
                    break;
                #endregion


                #region 84 Scales
                case 84:
                    // All four scale rows use ScaleCode '1' and differ in LanguageIndex, 0, 1, 1
                    // and 2, with each row under its own check value.
                    if (!IFIsExist(NewDBName, @"459")) 
                    InsertThis(84, @"Scales", 
                               @"(ScaleCode, LanguageIndex, ScaleName, LatinName )" +
                               @"VALUES('1', 0, N'" + Translator.Term(469) +
                                    @"', N'" + Translator.Term(480) + @"')");
                    if (!IFIsExist(NewDBName, @"487")) 
                    InsertThis(84, @"Scales", 
                               @"(ScaleCode, LanguageIndex, ScaleName, LatinName )" +
                               @"VALUES('1', 1, N'" + Translator.Term(554) +
                                    @"', N'" + Translator.Term(491) + @"')");
                    if (!IFIsExist(NewDBName, @"492")) 
                    InsertThis(84, @"Scales", 
                               @"(ScaleCode, LanguageIndex, ScaleName, LatinName )" +
                               @"VALUES('1', 1, N'" + Translator.Term(299) +
                                    @"', N'" + Translator.Term(501) + @"')");
                    if (!IFIsExist(NewDBName, @"495")) 
                    InsertThis(TblIndex, @"Scales", 
                               @"(ScaleCode, LanguageIndex, ScaleName, LatinName )" +
                               @"VALUES('1', 2, N'" + Translator.Term(358) +
                                    @"', N'" + Translator.Term(484) + @"')");
                    break;
                #endregion


                #region 85 ScaleSector
                case 85:
                    // A single row under its own check value, with Code '1' and Prefix 'SA'.
                    if (!IFIsExist(NewDBName, @"496")) 
                    InsertThis(TblIndex, @"Scales", @"(Code, Prefix) VALUES('1', 'SA')");
                    break;
                #endregion


                #region 94 ProductsWastage
                case 94:
                    // The wastage sector '1967134' takes term 28, the same term cases 6 and 8 use,
                    // with WastageRate 0. Case 96 attaches its rows to this sector code.
                    InsertThis(94, @"ProductsWastage", @"(SectorCode, LanguageIndex, RName, RLatinName, WastageRate)" +
                                    @"VALUES('1967134', 0, N'" + ProgramLanguage.Items[NewDBLng0][28] + @"'," +
                                    @"N'" + ProgramLanguage.Items[NewDBLng1][28] + @"', " +
                                    @"0)");
                    break;
                #endregion

                #region 96 WastageRows
                case 96:
                    // The verbatim string spans two source lines, so a line break and indentation
                    // become part of the SQL text, which SQL accepts as whitespace.
                    InsertThis(96, @"WastageRows", @"(SectorCode, LanguageIndex, WastageName)
                                    VALUES('1967134', 0, N'" + ProgramLanguage.Items[NewDBLng0][1453] + @"')");
                InsertThis(96, @"WastageRows", @"(SectorCode, LanguageIndex, WastageName)
                                    VALUES('1967134', 0, N'" + ProgramLanguage.Items[NewDBLng1][1453] + @"')");

                    break;
                #endregion

                #region 119
                case 119:
                    // Local copies let the swap below change the names used here without changing
                    // NewDBLng0 and NewDBLng1 for other cases. For example, with both set to 2 and
                    // MainLanguage 1 on an open database, the names come from languages 1 and 0.
                    int IIFDBLang0 = NewDBLng0;
                    int IIFDBLang1 = NewDBLng1;

                    // Default company rows are added only to an empty DefCompany table, and the
                    // profile only to an empty CompanyProfile table.
                    if (GetNumber(@"SELECT Count(CompanyCode) FROM DefCompany") == 0) 
                    {
                        // When both languages are the same and the database is open, the names
                        // come from the main language and language 0, so the native and Latin
                        // names can differ.
                        if (IIFDBLang0 == IIFDBLang1 && !DatabaseProperties.DatabaseClosed) 
                        { 
                            IIFDBLang0 = DatabaseProperties.MainLanguage; 
                            IIFDBLang1 = 0;
                        }
                        InsertThis(119, @"DefCompany", @"(LanguageIndex, CompanyCode, CompanyName, LatinName)" +
                            @"VALUES(" + 0 + @", " +
                                    @"'samplecompany', " +
                                    @"N'" + ProgramLanguage.Items[IIFDBLang0][540] + @"', " +
                                    @"N'" + ProgramLanguage.Items[IIFDBLang1][540] + @"')");
                    }

                    // The swap happens only inside the DefCompany block. The profile therefore
                    // uses swapped languages only on a run where DefCompany was also empty.
                    if (GetNumber(@"SELECT Count(CompName) FROM CompanyProfile") == 0) 
                        InsertThis(119, @"CompanyProfile", @"(LanguageIndex, CompName, CompLatinName)" +
                            @"VALUES(" + 0 + @", " +
                                    @"N'" + ProgramLanguage.Items[IIFDBLang0][540] + @"', " +
                                    @"N'" + ProgramLanguage.Items[IIFDBLang1][540] + @"')");
                    break;
                #endregion

                #region 134 Caldra Import
                case 134:
                    break;
                #endregion

                #region 138 Companies
                case 138:
                    // Four companies with codes 8000014 to 8000017, all LanguageIndex 0, named
                    // from terms 500, 499, 358 and 357 of NewDBLng0 only. No existence check
                    // guards them.
                    InsertThis(138, @"Companies", @"(LanguageIndex, CompCode, CompanyName)" +
                        @"VALUES(" + 0 + @", " +
                                @"'8000014', " +
                                @"N'" + ProgramLanguage.Items[NewDBLng0][500] + @"')");

                    InsertThis(138, @"Companies", @"(LanguageIndex, CompCode, CompanyName)" +
                        @"VALUES(" + 0 + @", " +
                                @"'8000015', " +
                                @"N'" + ProgramLanguage.Items[NewDBLng0][499] + @"')");
                                        
                    InsertThis(138, @"Companies", @"(LanguageIndex, CompCode, CompanyName)" +
                        @"VALUES(" + 0 + @", " +
                                @"'8000016', " +
                                @"N'" + ProgramLanguage.Items[NewDBLng0][358] + @"')");

                    InsertThis(138, @"Companies", @"(LanguageIndex, CompCode, CompanyName)" +
                        @"VALUES(" + 0 + @", " +
                                @"'8000017', " +
                                @"N'" + ProgramLanguage.Items[NewDBLng0][357] + @"')");
                    break;
                #endregion

                #region 156
                case 156:
                    // One payment form with PayIndex 0 and LanguageIndex 0, named from term 1140
                    // in both languages. It is written through InsertValues.
                    InsertValues(TblIndex, @"ePaymentForms", 
                                @"(PayIndex, LanguageIndex, PayName, LatinName)" +
                                @"values(0, 0, N'" + ProgramLanguage.Items[NewDBLng0][1140] + 
                                @"', '" + ProgramLanguage.Items[NewDBLng1][1140] + @"')");

                    break;
                #endregion

                #region 166 Update File Info
                case 166:
                    // This stamps FileInfo with the running program's version, so the database
                    // records which build created it.
                    ExcuteThis(@"UPDATE [FileInfo] SET SoftVersion = '" + Services.SoftVersion + @"'");
                    break;
                    #endregion

                #region SYSTMBS2 the administrators' group
                // The enum value is cast to int for the case label, so it must differ from every
                // numeric label above or the switch does not compile.
                case (int)TablesEnum.SYSTMBS2:
                    // IsAdminGroup takes the group whose SYSTMBS2 row has IsAdmin = 1 for the
                    // administrators; the group's own settings are its Groups row (UserProperties), and
                    // the users screen lists it by its GroupCard row.
                    // Its SYSTCMD_ table stays empty, so every tab and command is allowed to it. Each
                    // row goes in only once, so a database update can run this case again.
                    using (var Cm = new System.Data.SqlClient.SqlCommand(@"IF NOT EXISTS (SELECT GROUP_ID FROM SYSTMBS2 WHERE GROUP_ID = @Grp) " +
                                @"INSERT INTO SYSTMBS2 (GROUP_ID, SepGrpIf, IsAdmin, IsPOSUser) VALUES (@Grp, 0, 1, 0); " +
                                @"IF NOT EXISTS (SELECT GroupID FROM Groups WHERE GroupID = @GrpID) " +
                                @"INSERT INTO Groups (GroupID, GroupNumber, Name, GroupName) VALUES (@GrpID, @Grp, N'Admins', N'Admins'); " +
                                @"IF NOT EXISTS (SELECT GIndex FROM GroupCard WHERE GIndex = @Grp) " +
                                @"INSERT INTO GroupCard (GIndex, GName) VALUES (@Grp, N'Admins');", DatabaseConnection))
                    {
                        // GROUP_ID, GroupNumber and GIndex take the integer AdminsGroup, and
                        // GroupID takes its string form. With AdminsGroup 1, GroupID is "1". Each
                        // IF NOT EXISTS compares against the same parameter it inserts, so each
                        // row is added at most once.
                        Cm.Parameters.AddWithValue("@Grp", AdminsGroup);
                        Cm.Parameters.AddWithValue("@GrpID", AdminsGroup.ToString());
                        Cm.ExecuteNonQuery();
                    }
                    break;
                #endregion
            }
        }
    }
}
