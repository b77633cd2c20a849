/*
 * Bundles a form key, stored lower-cased, with two data tables and a type number.
 */
using System.Data;

namespace Dalratra
{
    public struct FormDesignData
    {
        public string FormKey;
        public DataTable CrTable;
        public DataTable PrTable;
        public int TypeID;

        /// <summary>
        /// The key must be non-null, because ToLowerInvariant is called on it.
        /// </summary>
        public FormDesignData(string _frmKey, DataTable _crTable, DataTable _prTable2, int _tp)
        {
            TypeID = _tp;

            FormKey = _frmKey.ToLowerInvariant();

            CrTable = _crTable;
            PrTable = _prTable2;
        }
    }
}
