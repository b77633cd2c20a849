/*
 * Keeps the database schema in step with the program by probing catalog tables and then running
 * ALTER TABLE statements, all built as strings and passed to ExcuteThis, GetNumber or GetTbReader.
 * The column helpers report whether a column already existed, so callers can run one-time
 * follow-up work only after a fresh add. Default constraints are named table_column. Column
 * deletion clears the column's defaults before the drop is issued.
 */
using System;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Runs last-step schema upgrades for the bill kind in TBL. Kinds without a case do
        /// nothing.
        /// </summary>
        private void FinalCheck(int TBL)
        {
            switch (TBL)
            {
                #region Sales Invoice 

                case (int)Bills.SELL:

                    // CheckAndAddColumn returns false only when it has just added the column, so
                    // the backfill and the relation below run once, on the upgrade that creates
                    // POSType.
                    if (!CheckAndAddColumn("POSType", "TBLSALINVOICE", "SMALLINT NOT NULL DEFAULT 0"))
                    {
                        ExcuteThis("UPDATE TBLSALINVOICE SET POSType=0");
                        AddRelation(TBL, 20, "OSTMPay", "POSType", RelationType.Normal);
                    }
                    break; 
                #endregion

                default:
                    break;
            }
        }
        #region Dbls Field
        /// <summary>
        /// Returns true when the column already exists. Otherwise it adds the column with
        /// ColumnType as the full definition, e.g. "SMALLINT NOT NULL DEFAULT 0", and returns
        /// false.
        /// </summary>
        private bool CheckAndAddColumn(string Columnname, string FromTable, string ColumnType)
        {
            // The column test matches the named table only when its id is among the tables that
            // hold the column, so the count reflects a per-table column search.
            if (GetNumber("SELECT COUNT(*) FROM systables WHERE(((systables.tabname) = '" + FromTable + "')) AND (((systables.tabid) IN (SELECT syscolumns.tabid from syscolumns WHERE(((syscolumns.colname) = '" + Columnname + "') )))) ") > 0)
                return true;
            else
            {
                string Query = "Alter table " + FromTable + " ADD " + Columnname + " " + ColumnType;
                ExcuteThis(Query);
                return false;
            }
        }
        #endregion

        #region Beta Field
        /// <summary>
        /// Same check-then-add as CheckAndAddColumn, but the table name comes from an index padded
        /// to three digits, and the column is always a two-place decimal with a named zero default.
        /// For example, index 7 and column Amount give table TB007 and constraint TB007_Amount.
        /// </summary>
        private bool CheckAndAddFloatColumn(string Columnname, int FromTableIndex)
        {
            string CheckFromTable = "TB" + FromTableIndex.ToString("000");
            string ColumnType = "DECIMAL (18, 2) CONSTRAINT " + CheckFromTable + "_" + Columnname + " DEFAULT 0 NOT NULL";
            string SqlCntStatment = "SELECT COUNT(*) FROM systables WHERE(((systables.tabname) = '" + CheckFromTable + "')) AND (((systables.tabid) IN (SELECT syscolumns.tabid from syscolumns WHERE(((syscolumns.colname) = '" + Columnname + "') )))) ";

            if (GetNumber(SqlCntStatment) > 0)
                return true;
            else
            {
                string alterStatment = "Alter table " + CheckFromTable + " ADD " + Columnname + " " + ColumnType;

                ExcuteThis(alterStatment);
                return false;
            }
        } 
        #endregion

        #region CONSTRAINT
        private void AddCONSTRAINT(string Columnname, int FromTable, object DefValue)
        {
            AddCONSTRAINT(Columnname, "TB" + FromTable.ToString("000"), DefValue);
        }
        /// <summary>
        /// Adds a default constraint named table_column, using the text form of Vlu as the default
        /// expression.
        /// </summary>
        private void AddCONSTRAINT(string Columnname, string FromTable, object Vlu)
        {
            string DefaultValue = SpFun.CString(Vlu);
            if (SpFun.NoText(DefaultValue))
                DefaultValue = "";
            ExcuteThis("ALTER TABLE " + FromTable + " add CONSTRAINT " + FromTable + "_" + Columnname + " default " + DefaultValue + " FOR " + Columnname + ";");
        }

        private void DropCONSTRAINT(string Columnname, int FromTable)
        {
            DropCONSTRAINT(Columnname, "TB" + FromTable.ToString("000"));
        }
        /// <summary>
        /// Drops every constraint the reader lists for ForTb. The statement for the ExptField
        /// column is held back and run after the loop, so that constraint is dropped last.
        /// </summary>
        private void DropAllCONSTRAINTS(string ForTb, string ExptField)
        {
            TBReader CNSTR = DatabaseValues.GetAllCONSTRAINT(ForTb);
            string OnlyQueri = "";

            while (CNSTR.Read())
            {
                if (SpFun.IsEqualString(ExptField, CNSTR.GetString("column_name")))
                    OnlyQueri = "ALTER TABLE " + CNSTR.GetString("table_name") + "  DROP CONSTRAINT " + CNSTR.GetString("constraint_name") + ";";
                else
                    ExcuteThis("ALTER TABLE " + CNSTR.GetString("table_name") + "  DROP CONSTRAINT " + CNSTR.GetString("constraint_name") + ";");
                    
            }
            if (!SpFun.NoText(OnlyQueri))
                ExcuteThis(OnlyQueri);
        }
         
        /// <summary>
        /// First drops the column's constraints whose names start with DF_. Then, while any column
        /// default exists in the database, it looks up this column's default in
        /// sys.default_constraints and repeats the drop loop with that reader until none is found.
        /// </summary>
        private void DropCONSTRAINT(string Columnname, string FromTable)
        {
            TBReader CONSTR = GetTbReader("SELECT * FROM information_schema.CONSTRAINT_COLUMN_USAGE WHERE TABLE_NAME='" + FromTable + "' AND column_name='" + Columnname + "' and constraint_name like 'DF_%'");
            while (true)
            {
                while (CONSTR.Read())
                    ExcuteThis("ALTER TABLE " + FromTable + "  DROP CONSTRAINT " + CONSTR.GetString(0) + ";");
                if (GetNumber("SELECT COUNT(*) FROM information_schema.columns WHERE column_default is not null") > 0)
                {
                    CONSTR = GetTbReader("SELECT [DF_NAME] = [d].[name]  FROM [sys].[tables] [t] INNER JOIN [sys].[default_constraints] [d] ON [d].[parent_object_id] = [t].[object_id] INNER JOIN [sys].[columns] [c] ON [c].[object_id] = [t].[object_id] AND [c].[column_id] = [d].[parent_column_id] WHERE [t].[name] = '" + FromTable + "' AND [c].[name] = '" + Columnname + "'");
                    if (CONSTR.Count > 0)
                        continue;
                }
                break;
            }
        }
        #endregion

        #region Delete Field
        /// <summary>
        /// Drops default constraints before the existence check. The column itself is dropped only
        /// if the catalog lists it, and the method returns true when that drop was issued.
        /// </summary>
        private bool CheckAndDeleteColumn(string Columnname, string FromTable)
        {
            DropCONSTRAINT(Columnname, FromTable);
            if (SpFun.GetNumber("SELECT COUNT(*) FROM systables WHERE(((systables.tabname) = '" + FromTable + "')) AND (((systables.tabid) IN (SELECT syscolumns.tabid from syscolumns WHERE(((syscolumns.colname) = '" + Columnname + "') )))) ") > 0)
            {
                string ST = "ALTER TABLE " + FromTable + " DROP " + Columnname + " ";
                ExcuteThis(ST);
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion

        #region  Check Object Is Exsits
        /// <summary>
        /// OBJECT_ID yields a positive id for an existing object, so a result above zero means the
        /// name resolves.
        /// </summary>
        private bool ObjectIsExsits(string ObName)
        {
            return GetNumber("SELECT OBJECT_ID(N'" + ObName + "')") > 0;
        }
        #endregion
    }
}
