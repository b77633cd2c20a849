/*
 * Exposes application options as static properties. The first group reads each value through SpFun
 * from the disk database and writes it with an UPDATE on the MainAppOptions table that has no
 * WHERE clause, so the column is set on every row of that table. The GUID-based group hands both
 * reading and writing to DatabaseProperties, keyed by the StaticValues name.
 */
using System;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Classes.Jobs.Maintenance {
    public static class Properties {
        public static int GenerateEntry {
            // The stored number is cast to int, so any fractional part is dropped.
            get { return (int)SpFun.GetNumber(StaticValues.GenerateEntry, DataAccessingType.AccessDatabaseDisk); }
            // The number is written as a quoted literal, so 5 becomes '5'.
            set { DataFunctions.ExcuteThis("Update " + StaticValues.MainAppOptions + " set " + StaticValues.GenerateEntry + "='" + value + "'"); }
        }

        public static bool AutoGenerateBill {
            // Stored inverted: a value above 0 reads as false, while 0 or less reads as true.
            get { return !(SpFun.GetNumber(StaticValues.AutoGenerateBill, DataAccessingType.AccessDatabaseDisk) > 0); }
            // Convert.ToByte(!value) writes 0 for true and 1 for false, matching the inverted
            // getter.
            set { DataFunctions.ExcuteThis("Update " + StaticValues.MainAppOptions + " set " + StaticValues.AutoGenerateBill + "='" + Convert.ToByte(!value) + "'"); }
        }

        public static string BillOfFixingItems {
            get { return SpFun.GetString(StaticValues.BillOfFixingItems, DataAccessingType.AccessDatabaseDisk); }
            // Single quotes are doubled so the value stays inside the SQL literal, and null is
            // written as an empty string; the other string setters follow the same rule.
            set { DataFunctions.ExcuteThis("Update " + StaticValues.MainAppOptions + " set " + StaticValues.BillOfFixingItems + "='" + (value ?? "").Replace("'", "''") + "'"); }
        }

        public static string CashAccount {
            get { return SpFun.GetString(StaticValues.CashAccount, DataAccessingType.AccessDatabaseDisk); }
            set { DataFunctions.ExcuteThis("Update " + StaticValues.MainAppOptions + " set " + StaticValues.CashAccount + "='" + (value ?? "").Replace("'", "''") + "'"); }
        }

        public static string DefaultCurrency1 {
            get { return SpFun.GetString(StaticValues.DefaultCurrency, DataAccessingType.AccessDatabaseDisk); }
            set { DataFunctions.ExcuteThis("Update " + StaticValues.MainAppOptions + " set " + StaticValues.DefaultCurrency + "='" + (value ?? "").Replace("'", "''") + "'"); }
        }

        public static string ProfitAccount {
            get { return SpFun.GetString(StaticValues.ProfitAccount, DataAccessingType.AccessDatabaseDisk); }
            set { DataFunctions.ExcuteThis("Update " + StaticValues.MainAppOptions + " set " + StaticValues.ProfitAccount + "='" + (value ?? "").Replace("'", "''") + "'"); }
        }

        public static string FeesAccount {
            get { return SpFun.GetString(StaticValues.FeesAccount, DataAccessingType.AccessDatabaseDisk); }
            set { DataFunctions.ExcuteThis("Update " + StaticValues.MainAppOptions + " set " + StaticValues.FeesAccount + "='" + (value ?? "").Replace("'", "''") + "'"); }
        }

        public static string DefaultItemsStore {
            get { return SpFun.GetString(StaticValues.DefaultItemsStore, DataAccessingType.AccessDatabaseDisk); }
            set { DataFunctions.ExcuteThis("Update " + StaticValues.MainAppOptions + " set " + StaticValues.DefaultItemsStore + "='" + (value ?? "").Replace("'", "''") + "'"); }
        }

        // GUID BASED

        public static string OperationsTemplate {
            // No SQL is built here; the option is read and written only through
            // DatabaseProperties, as in the other properties of this group.
            get { return DatabaseProperties.GetGuidOption(StaticValues.OperationsTemplate); }
            set { DatabaseProperties.SetGuidOption(StaticValues.OperationsTemplate, value); }
        }

        public static string DefaultReceiver {
            get { return DatabaseProperties.GetGuidOption(StaticValues.DefaultReceiver); }
            set { DatabaseProperties.SetGuidOption(StaticValues.DefaultReceiver, value); }
        }

        public static string TechnicalsGroup {
            get { return DatabaseProperties.GetGuidOption(StaticValues.TechnicalsGroup); }
            set { DatabaseProperties.SetGuidOption(StaticValues.TechnicalsGroup, value); }
        }

        public static string ReceiversGroup {
            get { return DatabaseProperties.GetGuidOption(StaticValues.ReceiversGroup); }
            set { DatabaseProperties.SetGuidOption(StaticValues.ReceiversGroup, value); }
        }
    }
}
