extern alias Dalratra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using Statics = Dalratra::Dalratra.Classes.Statics;
using XtrEnterDataGrid = Dalratra::Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid;
using XtrGridTools = Dalratra::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools;

namespace Tests.Dalratra
{
    // A card's data-entry grid (XtrEnterDataGrid) loading its rows (XtrGridTools.ShowGridData) on a database the
    // wizard built on the SQL Server stand-in.
    [Collection("Dalratra program")]
    public class XtrGridToolsTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public XtrGridToolsTests(Tests.SqlServer.StandIn server) { Server = server; }

        // The rows under the card's guide (MainField) that meet the grid's own condition (ExtraDataCondition).
        [Fact]
        public void AGridLoadsTheRowsOfItsCardThatMeetItsCondition()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE CardLines (ID int, Sr int, CardGuide nvarchar(50), Qty float)", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO CardLines VALUES (1, 1, 'card-a', 2), (2, 1, 'card-b', 5), (3, 2, 'card-a', 0)", Statics.DataConnection).ExecuteNonQuery();
                using (var Tv = new XtrEnterDataGrid())
                {
                    Tv.SaveinTable = "CardLines";
                    Tv.MainField = "CardGuide";
                    Tv.ShowStatement = "SELECT * FROM CardLines";
                    Tv.ExtraDataCondition = "Qty > 0";
                    Tv.Cols.Add("Sr");
                    Tv.AddNumber("Qty", "Qty");
                    XtrGridTools.ShowGridData(Tv, null, "card-a", "", "", false);
                    Assert.Equal(new[] { 1 }, XtrGridTools.CurrentLoadData.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])));
                    Assert.Equal(2d, Convert.ToDouble(Tv["Qty", 0]));
                }
            });
        }
    }
}
