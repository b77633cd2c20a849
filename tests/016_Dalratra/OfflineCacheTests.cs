extern alias Dalratra;
using System;
using System.Data;
using System.IO;
using Xunit;
using SpOfflineTools = Dalratra::Dalratra.Classes.Database.SpOfflineTools;
using TBReader = Dalratra::Dalratra.Classes.TBReader;

namespace Tests.Dalratra
{
    // The offline query cache (SpOfflineTools): a query result is written to an XML file with ExportToXml
    // and read back with ImportFromXml when the same query is asked again.
    [Collection("Dalratra program")]
    public class OfflineCacheTests
    {
        [Fact]
        public void CachedResultKeepsDecimalColumnsAndFalseValues()
        {
            var Dt = new DataTable();
            Dt.Columns.Add("Price", typeof(decimal));
            Dt.Columns.Add("Posted", typeof(bool));
            Dt.Rows.Add(12.5m, false);
            string Lc = Path.Combine(Path.GetTempPath(), "cache" + Guid.NewGuid().ToString("N") + ".Xml");
            try
            {
                SpOfflineTools.ExportToXml(new TBReader(Dt), Lc);
                DataTable Back = SpOfflineTools.ImportFromXml(Lc);
                Assert.Equal(new[] { "Price", "Posted" }, new[] { Back.Columns[0].ColumnName, Back.Columns[1].ColumnName });
                Assert.Equal(12.5m, Back.Rows[0]["Price"]);
                Assert.Equal(false, Back.Rows[0]["Posted"]);
            }
            finally
            {
                File.Delete(Lc);
            }
        }
    }
}
