extern alias Dalratra;
using System.Data.SqlClient;
using Xunit;
using DataEntryMethods = Dalratra::Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods;
using DataForm = Dalratra::Dalratra.Forms.InheritsXtra.DataForm;
using FormDataEntryXtra = Dalratra::Dalratra.Forms.InheritsXtra.FormDataEntryXtra;
using ICardType = Dalratra::Dalratra.Classes.ICardType;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using Statics = Dalratra::Dalratra.Classes.Statics;
using StockTransfare = Dalratra::Dalratra.Forms.DataEntry.Warehouses.StockTransfare;
using TBReader = Dalratra::Dalratra.Classes.TBReader;
using Ui = Tests.TransactionsController.Ui;
using XtrDataButton = Dalratra::Dalratra.Controls.EnterDataXtra.XtrDataButton;
using XtrDataText = Dalratra::Dalratra.Controls.EnterDataXtra.XtrDataText;
using XtrRelatedWindow = Dalratra::Dalratra.Controls.EnterDataXtra.XtrRelatedWindow;

namespace Tests.Dalratra
{
    // A button that holds a card (XtrDataButton): the text it shows for its value, read through the card type's
    // search settings (the Types row: SearchTable, SearchKey, SearchName), on a database the wizard built on the
    // SQL Server stand-in; and what a card reads and saves for its shown record (DataEntryMethods, the stock transfer's type).
    [Collection("Dalratra program")]
    public class XtrDataButtonTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public XtrDataButtonTests(Tests.SqlServer.StandIn server) { Server = server; }

        // The card's shown fields (SearchName) of the row whose key (SearchKey) is the value, in the search table.
        [Fact]
        public void AButtonShowsTheNameOfTheCardItHolds()
        {
            bool KeptLoaded = ProgramProperties.ProgramLoaded;
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE KindCards (Guide nvarchar(50), Name nvarchar(50))", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO KindCards VALUES ('g1', 'Ann'), ('g2', 'Bob')", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("DELETE FROM Types", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO Types (SearchTable, SearchKey, SearchName, SearchCode) VALUES ('KindCards', 'Guide', 'Name', 'Guide')", Statics.DataConnection).ExecuteNonQuery();
                int Tp = (int)new SqlCommand("SELECT MAX(TypesID) FROM Types", Statics.DataConnection).ExecuteScalar();
                ProgramProperties.ProgramLoaded = true;
                try
                {
                    using (var Bt = new XtrDataButton { SearshAutoType = (ICardType)Tp })
                    {
                        Bt.Value = "g2";
                        Assert.Equal("Bob", Bt.Text);
                    }
                }
                finally { ProgramProperties.ProgramLoaded = KeptLoaded; }
            });
        }

        // The stock transfer screen reads its bill type as its ShowMe does (LocalLoad of its fixed type guide): the
        // DataEntryTypes rows of that guide (none on a new database), not the empty reader of a failed statement.
        [Fact]
        public void TheStockTransferScreenReadsItsBillType()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Screen = new StockTransfare())
                {
                    Ui.Call(Screen, "LocalLoad", Ui.Field<string>(Screen, "BGuide"));
                    Assert.True(Ui.Field<TBReader>(Screen, "MyOrd").ColumnExsits("BillGuide"));
                }
            });
        }

        // A card's related window (XtrRelatedWindow) shows the row of its table whose main field holds the shown card's guide.
        [Fact]
        public void ARelatedWindowShowsTheRowOfTheShownCard()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE CardNotes (Gd nvarchar(50), Note nvarchar(50))", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO CardNotes VALUES ('6f9619ff-8b86-d011-b42d-00c04fc964ff', 'Paid')", Statics.DataConnection).ExecuteNonQuery();
                using (var Frm = new FormDataEntryXtra { CurrentGuide = "6f9619ff-8b86-d011-b42d-00c04fc964ff" })
                {
                    var Note = new XtrDataText { SaveInField = "Note" };
                    var Window = new XtrRelatedWindow { SaveInTable = "CardNotes", DataMainGuideField = "Gd" };
                    Window.Controls.Add(Note);
                    Frm.Controls.Add(Window);
                    DataEntryMethods.ShowRecord(Window, Frm, null);
                    Assert.Equal("Paid", Note.Text);
                }
            });
        }

        // A card with no guide field saves its shown record by its id (IDField = CurrentID), not every row of its table.
        [Fact]
        public void ACardWithNoGuideFieldUpdatesItsShownRecordOnly()
        {
            using (var Frm = new DataForm { SaveInTable = "Kinds", GuideField = "", CurrentID = 2 })
            {
                Frm.ExtraToSave.Add("Name", "Bob");
                Assert.EndsWith(" Where Ser=2", (string)Ui.Call(typeof(DataEntryMethods), "DataFormUpdateStatement", Frm));
            }
        }
    }
}
