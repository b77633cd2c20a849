extern alias Dalratra;
using Xunit;
using EGrid = Dalratra::Dalratra.Controls.ForProgram.EGrid;

namespace Tests.Dalratra
{
    // A grid's saved layout (EGrid.SaveStyle, then LoadStyle on the GridStyle table), on a database the wizard
    // built on the SQL Server stand-in.
    [Collection("Dalratra program")]
    public class EGridTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public EGridTests(Tests.SqlServer.StandIn server) { Server = server; }

        // The widths and visibility a grid saved come back when the layout is loaded.
        [Fact]
        public void AGridGetsBackTheWidthsAndVisibilityItSaved()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Tv = new EGrid { Name = "TvLayout", FormKey = "FrmLayout", AutoSetColsWidth = false })
                {
                    Tv.Cols.Add("A", "A", 100);
                    Tv.Cols.Add("B", "B", 100);
                    Tv.Cols["A"].Visible = false;
                    Tv.Cols["B"].Width = 60;
                    Tv.SaveStyle("manager");
                    Tv.Cols["A"].Visible = true;
                    Tv.Cols["B"].Width = 100;
                    Tv.LoadStyle();
                    Assert.False(Tv.Cols["A"].Visible);
                    Assert.Equal(60, Tv.Cols["B"].Width);
                }
            });
        }
    }
}
