// Lost declarations of FrmBond: two general option keys that nothing shows (they keep the text of
// their name) and the Guide column of the Bonds table.
namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmBond
    {
        /// <summary>Keys of the general options the bond screen reads (DatabaseProperties.GeneralProperties).</summary>
        static class GeneralProperties
        {
            internal const string Colchecks151 = "Colchecks151";
            internal const string ColDatabaseCur = "ColDatabaseCur";
        }

        /// <summary>The bond screen's table (Bonds of DatabaseFactory.Tables) and its columns.</summary>
        static class DatabaseTables
        {
            internal static class BondTableNameGroup
            {
                internal const string Guide = "Guide";

                /// <summary>The column of the Bonds table that holds that value.</summary>
                internal static string GetFieldName(string Field)
                {
                    return Field;
                }
            }
        }
    }
}
