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
    }
}
