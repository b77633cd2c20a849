/*
 * Builds SQL strings and in-memory lists for administration data, payment types, constraints, card
 * types and language exceptions, all as static members of the partial DatabaseValues class.
 * Queries go through SpFun (GetTable, GetTBReader, GetNumber), and GD values are passed through
 * EscapeSqlLiteral before being placed in quotes. GetAdministrationData produces a DataSet whose
 * table names match the ones InsertAdministrationData checks for, so one method's output has the
 * shape the other accepts. GroupOperations, LanguageExceptionsTypes and
 * GetDatabaseLanguageExceptions build their result on first use and return the stored object
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Created on the first read and kept in _grpOperations, so every later read returns that
        /// same instance.
        /// </summary>
        public static Database.GroupStaticOperations GroupOperations
        {
            get
            {
                if (_grpOperations == null) _grpOperations = new Database.GroupStaticOperations();
                return _grpOperations;
            }
        }
        /// <summary>
        /// Each entry pairs a table name with one SQL statement, in the order added; the first five
        /// entries are tagged with TaskProccess and only the last with Countries.
        /// </summary>
        public static List<TowStringsValue> GeneralMaintanenceScripts()
        {
            var Lst = new List<TowStringsValue>();
            Lst.Add(new TowStringsValue(Database_Tables.TaskProccess, "delete from Users where Mdl!=6"));
            Lst.Add(new TowStringsValue(Database_Tables.TaskProccess, "update Groups set Dc='' where Dc is null"));
            // Only added when the server version is above 10; it blanks Dc on items whose Dc is
            // exactly 36 characters and matches no lwc value in countries.
            if (DatabaseProperties.ServerVersion > 10) Lst.Add(new TowStringsValue(Database_Tables.TaskProccess, "update items set Dc = '' where len(dc)=36 and dc not in (select lwc from countries)"));
            // The array holds one table name, so this loop adds one statement, which deletes that
            // table's rows whose GrpID has no matching GID in groups.
            foreach (var item in new string[]{ Group_Tables_Columns.Cdno })
            {
                Lst.Add(new TowStringsValue(Database_Tables.TaskProccess, "delete from " + item + " where GrpID not in (select GID from groups)"));
            }
            // Sdb is reset to 0 on every Countries row, since the statement has no where clause.
            Lst.Add(new TowStringsValue(Database_Tables.Countries, "update Countries set Sdb=0"));
            return Lst;
        }
        /// <summary>
        /// Return Administration table as a DataSet [2 DataTables] (General Data/Paramters)
        /// </summary>
        /// <param name="GD">GD - if no GD return empty General Data.</param>
        public static DataSet GetAdministrationData(string GD)
        {//Return Administration table
            // Each table is named after its source table before being added, so callers and
            // InsertAdministrationData can find it by name. If no row matches GD, both tables come
            // back empty but still present.
            DataSet Ds = new DataSet();
            //Add General GD Data
            DataTable Tb = SpFun.GetTable("Select * from " + Database_Tables.AdministrationData +
                        " where GD='" + EscapeSqlLiteral(GD) + "'", DataAccessingType.Table);
            Tb.TableName = Database_Tables.AdministrationData;
            Ds.Tables.Add(Tb);
            //Add Parameters
            Tb = SpFun.GetTable("Select * from " + Database_Tables.Parameters +
                        " where AdmnGD='" + EscapeSqlLiteral(GD) + "'", DataAccessingType.Table);
            Tb.TableName = Database_Tables.Parameters;
            Ds.Tables.Add(Tb);
            return Ds;
        }

        /// <summary>
        /// Insert or Update database Administration into database from xml file.
        /// </summary>
        /// <param name="GD">Destination Database.</param>
        /// <param name="Lc">File location (for xml file).</param>
        /// <returns>Returns GD of new Admindata (empty if Operation failed).</returns>
        public static string InsertAdministrationData(string GD, string Lc)
        {
            // An empty location means no file was chosen, so the data comes from ImportFromXml;
            // otherwise the given XML file is read.
            DataSet Ds= SpFun.NoText(Lc)?SpFun.ImportFromXml():SpFun.ReadXMLFile(Lc);//if no file selected (import state)
            // A missing or table-less DataSet returns an empty string without showing a message.
            if (Ds == null || Ds.Tables.Count == 0) return "";
            // Both tables must be present and the header table must have at least one row;
            // otherwise a message is shown and the empty string signals failure.
            if (Ds.Tables.IndexOf(Database_Tables.AdministrationData) < 0 || Ds.Tables.IndexOf(Database_Tables.Parameters) < 0
                || Ds.Tables[Database_Tables.AdministrationData].Rows.Count < 1)
            {
                SpFun.MsgBox("FileIsNotExportedFromOperationDotFile");
                return "";
            }
            bool IsUpdate = false;
            // A given GD that already exists counts as an update: the header table is dropped so
            // the stored header row stays as it is and only parameter rows are written. A given GD
            // that is not found is used as the new header's GD. With no GD, a new Guid string is
            // made.
            if (!SpFun.NoText(GD))
            {
                //If it is an update - check GD exist
                if (SpFun.GetNumber("select count(1) from AdministrationData where GD='" + EscapeSqlLiteral(GD) + "'", DataAccessingType.AggregatedValue) > 0)
                {
                    Ds.Tables.Remove(Database_Tables.AdministrationData);
                    IsUpdate = true;
                }
            }
            else GD = Guid.NewGuid().ToString();
            // Only the first header row gets the GD; any further rows keep the GD they had in the
            // file.
            if (!IsUpdate)
            {
                //Correct table GD
                Ds.Tables[Database_Tables.AdministrationData].Rows[0]["GD"] = GD;
            }
            // Every parameter row is pointed at the same GD so it links to the header stored
            // under that GD.
            for (int i = 0; i < Ds.Tables[Database_Tables.Parameters].Rows.Count; i++) Ds.Tables[Database_Tables.Parameters].Rows[i]["AdmnGD"] = GD;
            // Writes whatever tables remain in the DataSet, so in the update case only Parameters
            // is sent.
            DatabaseVoids.InsertIntoDataBase(Ds);
            return GD;
        }
        /// <summary>
        /// Get Database payment/currencies types from database (Payment types GD)
        /// </summary>
        public static DataTable GetPaymentTypes()
        {
            // Same query with no extra condition, so every payment type row is returned.
            return GetPaymentTypes("");
        }
        /// <summary>
        /// Get Database payment/currencies types from database (Payment types GD)
        /// </summary>
        /// <param name="Cndt">Extra condition to query.</param>
        public static DataTable GetPaymentTypes(string Cndt)
        {
            // The condition is appended after "where 1=1"; for example "PTPType=2" becomes "where
            // 1=1 and PTPType=2". An empty string adds nothing, and Cndt must not be null because
            // its Length is read.
            if (Cndt.Length > 0) Cndt = " and " + Cndt;
            // Title is built by joining five columns with ' - '; the column names come from
            // ProgramLanguage.Term, so the SQL depends on what those terms return.
            return SpFun.GetTable("select PTP_GD,PTPType,"+ProgramLanguage.Term("Title")+"+' - '+" +ProgramLanguage.Term("DatabaseCode") + "+' - '+" +  ProgramLanguage.Term("SubTitle") + "+' - '+" + ProgramLanguage.Term("Descpription") + "+' - '+" + ProgramLanguage.Term("LatinTitle") + " as Title from PaymentTypes where 1=1" + Cndt, DataAccessingType.Default);
        }
        /// <summary>Card type of cardItems (is designed or not?)</summary>
        /// <param name="Frm">CardItem GD (State Id)</param>
        public static ICardType DesignedFormType(string Frm)
        {
            // Reads ICTP for the State row whose State_GD equals Frm, converts the number to int
            // and then casts it to ICardType.
            return (ICardType)(int)SpFun.GetNumber("select ICTP from State where State_GD='" + EscapeSqlLiteral(Frm) + "'", DataAccessingType.SingleValue);
        }
        /// <summary>
        /// The field name is compared in lower case. "gid" is never editable; state_gd, cardgroupid
        /// and createstage are blocked only when Src is paymentform in any casing. For example
        /// ("State_GD", "PaymentForm") gives false and ("State_GD", "Items") gives true.
        /// </summary>
        public static bool AllowColumnForEdit(string Fw, string Src)
        {
            var Fl = Fw.ToLowerInvariant();
            //E no edit columns
            if (Fl == "gid") return false;
            if ((Fl == "state_gd" || Fl == "cardgroupid" || Fl == "createstage") && Src.ToLowerInvariant() == "paymentform") return false;
            return true;
        }
        /// <summary>Get all contraints for table (constriant - table - field).</summary>
        /// <param name="ForTb">For table - empty if not defined - all contraints.</param>
        public static TBReader GetAllCONSTRAINT(string ForTb)
        {
            // The left outer join keeps constraints that have no matching column, with a null
            // column name. When ForTb is given, only constraints on that object are kept, and rows
            // are ordered by column name.
            string Cndt = "SELECT * FROM sys.sysconstraints c LEFT OUTER JOIN sys.syscolumns d ON c.id = d.id and d.colid = c.colid WHERE (c.constid > 1073741823) " + (SpFun.NoText(ForTb) ? "" : " and object_name(c.id)='" + EscapeSqlLiteral(ForTb) + "'") + " ORDER BY d.name";
            return SpFun.GetTBReader(Cndt, DataAccessingType.AggregatedValue);
        }
        /// <summary>Fields for parameters</summary>
        public static List<TowStringsValue> GetTableFieldsForParametrs(ICardType Tp)
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            // ICardType.None gets a single placeholder entry instead of table fields.
            if (Tp == ICardType.None) Lst.Add(new TowStringsValue("Hidden_NoFld", ProgramLanguage.Term("InserInavailableParameter")));
            else
            {
                // If the card type has no source table, the list is returned empty.
                string Sc = GetCardSourceTable(Tp);
                if (!SpFun.NoText(Sc))
                {
                    // "where 1<2" is always true and the reader runs in Schema mode; for each row
                    // it returns, the first value is used as both the display text and, prefixed
                    // with "Hidden_", the key.
                    TBReader Tr = SpFun.GetTBReader("select * from " + Sc + " where 1<2", DataAccessingType.Schema);
                    while (Tr.Read())
                    {
                        Lst.Add(new TowStringsValue("Hidden_" + Tr.GetString(0), Tr.GetString(0)));
                    }
                }
            }
            return Lst;
        }
        /// <summary>
        /// Same as CardTypes(false), so the -6 custom entry is left out.
        /// </summary>
        public static List<IntAndString> CardTypes()
        {
            return CardTypes(false);
        }

        /// <summary>
        /// Built on the first read with three entries of source table, field and number; the
        /// Countries cities entry uses "*" as its field. The same list instance is returned on
        /// every later read.
        /// </summary>
        public static List<TowStringsAndInt> LanguageExceptionsTypes
        {
            get
            {
                if (_exGPList==null)
                {
                    _exGPList = new List<TowStringsAndInt>();
                    _exGPList.Add(new TowStringsAndInt(Database_Tables.Items, Items_Tables_Columns.LName, 7));
                    _exGPList.Add(new TowStringsAndInt(Database_Tables.GroupsItems, Items_Tables_Columns.GrpID, 10));
                    _exGPList.Add(new TowStringsAndInt(Database_Tables.CountriesCites, "*", 34));
                }
                return _exGPList;
            }
        }

        /// <summary>
        /// Get Language exception sources list (Value1 contains object type indx number)
        /// </summary>
        public static List<TowStringsValue> GetLanguageExceptionsSources()
        {
            // Copies only the table and field of each entry into a new list; the number is not
            // carried over.
            List<TowStringsValue> Ls = new List<TowStringsValue>();
            foreach (TowStringsAndInt itm in LanguageExceptionsTypes)
            {
                Ls.Add(new TowStringsValue(itm.Value1, itm.Value2));
            }
            return Ls;
        }
        /// <summary>
        /// Translational available forced english fields
        /// </summary>
        /// <param name="Tp">Datafile type</param>
        public static List<StringAndObject> GetForceLatin(ICardType Tp)
        {
            List<StringAndObject> Lst = new List<StringAndObject>();
            // Each entry pairs a translated label with the raw field name. EntryBills and AllBills
            // share one set, and any other card type returns an empty list.
            switch (Tp)
            {
                case ICardType.ItemsGroups:
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("LatinTitle"), "LatinTitle"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("DatabaseCode"), "DatabaseCode"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("SpecialCode"), "SpecialCode"));
                    break;
                case ICardType.Items:
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("LatinTitle"), "LatinTitle"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("ExplainedCode"), "ExplainedCode"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("Network"), "Network"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("SpecialCode"), "SpecialCode"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("SubTitle"), "SubTitle"));
                    break;
                case ICardType.EntryBills:
                case ICardType.AllBills:
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("Affairs"), "Affairs"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("AccountingTitle"), "AccountingTitle"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("Title1"), "Title1"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("CreditorTitle1"), "CreditorTitle1"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("CreditorTitle2"), "CreditorTitle2"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("CreditorTitle3"), "CreditorTitle3"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("CreditorTitle4"), "CreditorTitle4"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("CreditorTitle5"), "CreditorTitle5"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("DebtorTitle1"), "DebtorTitle1"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("DebtorTitle2"), "DebtorTitle2"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("DebtorTitle3"), "DebtorTitle3"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("DebtorTitle4"), "DebtorTitle4"));
                    Lst.Add(new StringAndObject(ProgramLanguage.Term("DebtorTitle5"), "DebtorTitle5"));
                    break;
            }
            return Lst;
        }
        public static List<TowStringsAndInt> GetDatabaseLanguageExceptions()
        {
            // The list is cached under "TransLangEx" in GeneralProperties; once stored, later
            // calls return it without querying, so later changes to the table are not seen until
            // that property is replaced.
            object O = DatabaseProperties.GeneralProperties["TransLangEx"];
            if (O is List<TowStringsAndInt>) return (List<TowStringsAndInt>)O;
            List<TowStringsAndInt> Lst = new List<TowStringsAndInt>();
            TBReader Tr = SpFun.GetTBReader("select * from LanguageExceptions", DataAccessingType.Schema);
            while (Tr.Read())
            {
                TowStringsAndInt S = new TowStringsAndInt(Tr.GetString("Source"), Tr.GetString("Field"), Tr.GetInt("ExSource"));
                // A zero ExSource means no source type was stored, so the number is derived from
                // the Source name through GetSourceType.
                if (S.Number == 0) S.Number = (int)GetSourceType(S.Value1);
                Lst.Add(S);
            }
            DatabaseProperties.GeneralProperties.SetProperty(OptionType.Object, "TransLangEx", Lst);
            return Lst;
        }

        public static List<string> GetLangExeptionsFields(string Src)
        {
            // Matching ignores case, and "datafile_data" is treated as "datafile"; for example
            // "DataFile_Data" matches an exception whose Source is "DataFile". Src must not be
            // null.
            Src = Src.ToLowerInvariant();
            if (Src == "datafile_data") { Src = "datafile"; }
            List<string> Lst = new List<string>();
            foreach (TowStringsAndInt item in GetDatabaseLanguageExceptions())
            {
                if (Src == item.Value1.ToLowerInvariant()) Lst.Add(item.Value2);
            }
            return Lst;
        }

        public static List<string> GetLangExeptionsFields(ICardType Tp)
        {
            List<string> Lst = new List<string>();
            foreach (TowStringsAndInt item in GetDatabaseLanguageExceptions())
            {
                // Compares against Number, which holds either the stored ExSource or the value
                // derived from the source name when ExSource was zero.
                if ((int)Tp == item.Number) Lst.Add(item.Value2);
            }
            return Lst;
        }

        /// <summary>
        /// Pairs numeric card-type codes with translated labels. The list is not in numeric order
        /// (18 comes before 10), -5 always comes after the positive codes, and -6 is appended last
        /// only when WithCustom is true.
        /// </summary>
        public static List<IntAndString> CardTypes(bool WithCustom)
        {
            List<IntAndString> Lors = new List<IntAndString>();
            Lors.Add(new IntAndString(0, Translator.Term("NotFormSingle")));
            Lors.Add(new IntAndString(1, Translator.Term("ItemsGroups")));
            Lors.Add(new IntAndString(2, Translator.Term("Items")));
            Lors.Add(new IntAndString(3, Translator.Term("NumberOfUsedItems")));
            Lors.Add(new IntAndString(4, Translator.Term("Operations")));
            Lors.Add(new IntAndString(6, Translator.Term("ReferenceBills")));
            Lors.Add(new IntAndString(7, Translator.Term("EntryBills")));
            Lors.Add(new IntAndString(8, Translator.Term("EntryBillsHidden")));
            Lors.Add(new IntAndString(9, Translator.Term("SaleBills")));
            Lors.Add(new IntAndString(18, Translator.Term("ItemsSaleBill")));
            Lors.Add(new IntAndString(10, Translator.Term("BillItems")));
            Lors.Add(new IntAndString(11, Translator.Term("AllBills")));
            Lors.Add(new IntAndString(16, Translator.Term("Settings")));
            Lors.Add(new IntAndString(26, Translator.Term("AbstractDocument")));
            Lors.Add(new IntAndString(56, Translator.Term("DocumentAttachments")));
            Lors.Add(new IntAndString(21, Translator.Term("BankAccount")));
            Lors.Add(new IntAndString(83, Translator.Term("Accounting")));
            Lors.Add(new IntAndString(40, Translator.Term("PaymentsAndBinds")));
            Lors.Add(new IntAndString(13, Translator.Term("TagGroupsAndTags")));
            Lors.Add(new IntAndString(34, Translator.Term("GermanCity")));
            Lors.Add(new IntAndString(93, Translator.Term("MenuItemsAndPermissions")));
            Lors.Add(new IntAndString(35, Translator.Term("YearsAndSeasons")));
            Lors.Add(new IntAndString(51, Translator.Term("WeekProgram")));
            Lors.Add(new IntAndString(46, Translator.Term("Workers")));
            Lors.Add(new IntAndString(50, Translator.Term("CreditorAndDebtor")));
            Lors.Add(new IntAndString(58, Translator.Term("Costs")));
            Lors.Add(new IntAndString(20, Translator.Term("CreditCard")));
            // This label joins two translated terms and the literal "PaymentForm" with "/".
            Lors.Add(new IntAndString(76, Translator.Term("CreditCard") + "/" + Translator.Term("Check") + "/PaymentForm"));
            Lors.Add(new IntAndString(45, Translator.Term("CreditCardTypes")));
            Lors.Add(new IntAndString(72, Translator.Term("Maintenace")));
            Lors.Add(new IntAndString(23, Translator.Term("Currencies")));
            Lors.Add(new IntAndString(59, Translator.Term("BanksBranchesDotCAzero")));
            Lors.Add(new IntAndString(24, Translator.Term("BanksBranchesGroup")));
            Lors.Add(new IntAndString(19, Translator.Term("Money/Coins/Check")));
            Lors.Add(new IntAndString(29, Translator.Term("PaymentTypes")));
            Lors.Add(new IntAndString(71, Translator.Term("ImportData")));
            Lors.Add(new IntAndString(43, Translator.Term("WorkerGroup")));
            Lors.Add(new IntAndString(100, Translator.Term("BigScreenMode")));
            // The four tax entries each append the literal "/TaxGroup" to their translated term.
            Lors.Add(new IntAndString(54, Translator.Term("ItemSaleTax") + "/TaxGroup"));
            Lors.Add(new IntAndString(80, Translator.Term("TaxPayment") + "/TaxGroup"));
            Lors.Add(new IntAndString(84, Translator.Term("ItemTaxFreeTypeTaxGroup") + "/TaxGroup"));
            Lors.Add(new IntAndString(53, Translator.Term("ItemPurchaseTax") + "/TaxGroup"));
            Lors.Add(new IntAndString(78, Translator.Term("StoreSettings")));
            Lors.Add(new IntAndString(101, Translator.Term("ToDoList")));
            Lors.Add(new IntAndString(-5, Translator.Term("SearchOnAllFields")));
            if (WithCustom)
            {
                Lors.Add(new IntAndString(-6, Translator.Term("CreateSqlStringDotCircular")));
            }
            return Lors;
        }
    }
}
