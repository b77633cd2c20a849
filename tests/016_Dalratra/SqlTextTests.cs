extern alias Dalratra;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using CustomSecurityFilter = Dalratra::Dalratra.CustomSecurityFilter;
using DatabaseFactory = Dalratra::Dalratra.Classes.DatabaseFactory;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using EnterBySearch = Dalratra::Dalratra.Controls.EnterData.EnterBySearch;
using FrmPrintCard = Dalratra::Dalratra.Forms.Reports.FrmPrintCard;
using HTMLCardPrinter = Dalratra::Dalratra.Forms.InheritsXtra.HTMLPrint.HTMLCardPrinter;
using HTMLPrintTools = Dalratra::Dalratra.Forms.InheritsXtra.HTMLPrint.HTMLPrintTools;
using ICardType = Dalratra::Dalratra.Classes.ICardType;
using ItemActivityReportNew = Dalratra::Dalratra.Forms.Reports.ItemActivityReportNew;
using ObdavoToolStripComboBox = Dalratra::Dalratra.Controls.VSControls.ObdavoToolStripComboBox;
using Program = Dalratra::Dalratra.Program;
using ReportGrid = Dalratra::Dalratra.Controls.ViewData.ObdavoReportView.ReportGrid;
using SpElementType = Dalratra::Dalratra.SpElementType;
using SpHtmlElement = Dalratra::Dalratra.Classes.SpHtmlElement;
using Statics = Dalratra::Dalratra.Classes.Statics;
using TowStringsValueCollection = Dalratra::Dalratra.Classes.TowStringsValueCollection;
using Ui = Tests.TransactionsController.Ui;
using ValueCol = Dalratra::Dalratra.ValueCol;
using xGrid = Dalratra::Dalratra.Controls.XtraControls.XtrGrid.xGrid;
using XtrComboBox = Dalratra::Dalratra.Controls.EnterDataXtra.XtrComboBox;
using XtrSearchClass = Dalratra::Dalratra.Controls.EnterDataXtra.XtrSearchClass;

namespace Tests.Dalratra
{
    // Text a user typed that the program's statements read, on a database the wizard built on the SQL Server stand-in.
    [Collection("Dalratra program")]
    public class SqlTextTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public SqlTextTests(Tests.SqlServer.StandIn server) { Server = server; }

        // A printed grid's looked-up column (HTMLPrintTools.GetGrid): the statement reads the row whose code is the
        // text of the row's cell, here a name with an apostrophe.
        [Fact]
        public void APrintedGridLooksUpTheTextOfItsCell()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE Kinds (Code nvarchar(50), Name nvarchar(50))", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO Kinds VALUES (N'O''Neil', N'Irish')", Statics.DataConnection).ExecuteNonQuery();
                using (var Tv = new xGrid())
                {
                    Tv.Cols.Add("Code", "Code", 80);
                    Tv.Cols.Add("Qty", "Qty", 80);
                    Tv.Cols.Add("Price", "Price", 80);
                    Tv.Rows.Add();
                    Tv.Cells[0, "Code"].Value = "O'Neil";
                    Tv.Cells[0, "Qty"].Value = 1;
                    Tv.Cells[0, "Price"].Value = 2;
                    var Hdr = new SpHtmlElement(SpElementType.Tr);
                    Hdr.Body.Childs.Add(new SpHtmlElement(SpElementType.Td)
                    {
                        Name = "Kind",
                        RelatedValueCol = new ValueCol { ColName = "Kind", MainColParameter = "SELECT Name FROM Kinds WHERE Code = ##", ColFunction = "Code" }
                    });
                    var Prnt = new HTMLCardPrinter(null) { GridHeader = Hdr, RowStyle = new TowStringsValueCollection() };
                    SpHtmlElement Table = HTMLPrintTools.GetGrid(Tv, null, Prnt);
                    Assert.Equal("Irish", Table.Body.Childs[1].Body.Childs[0].Text);
                }
            });
        }

        // Database maintenance (DatabaseFactory.CheckEntries) runs to its end: its deleted-units step (FrmDeletedUnits),
        // whose list can't be read, opens nothing and goes on.
        [Fact]
        public void TheDatabaseMaintenanceGoesPastTheDeletedUnitsItCannotRead()
        {
            NewCompanyDatabase.Run(Server, Db =>
                Assert.Null(Record.Exception(() => new DatabaseFactory { DatabaseConnection = Statics.DataConnection }.CheckEntries(true))));
        }

        // The search window's type (XtrSearchClass.GetFindScript): "Start with" (the first) finds the fields that
        // start with the typed text, "Random" (the third) those that hold its words anywhere.
        [Fact]
        public void TheSearchTypeShapesTheSearchOfTheTypedText()
        {
            bool KeptSilent = Program.SilentStart;
            Program.SilentStart = true;   // no database: the search window's settings read nothing
            try
            {
                using (var Frm = new XtrSearchClass(null, ICardType.Items, "", CustomSecurityFilter.None, "FrmItems"))
                {
                    typeof(XtrSearchClass).GetField("SrhInFlds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(Frm, new[] { "Name" });
                    Ui.Field<XtrComboBox>(Frm, "CmbSearchType").SelectedIndex = 0;
                    Assert.Contains("Name LIKE N'an%'", (string)Ui.Call(Frm, "GetFindScript", "an", 0));
                    Ui.Field<XtrComboBox>(Frm, "CmbSearchType").SelectedIndex = 2;
                    Assert.Contains("Name LIKE '%an%'", (string)Ui.Call(Frm, "GetFindScript", "an", 0));
                }
            }
            finally { Program.SilentStart = KeptSilent; }
        }

        // The print window's template list (FrmPrintCard.LoadDataSource) lists the templates of its form type. The
        // window is taken unbuilt with its list alone: its constructor sets page margins, which need an installed printer.
        [Fact]
        public void ThePrintWindowListsTheTemplatesOfItsFormType()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE vwForms (CardID int, CardName nvarchar(50), CardType nvarchar(50))", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO vwForms VALUES (1, N'Card A', N'FrmItems'), (2, N'Card B', N'FrmAgents')", Statics.DataConnection).ExecuteNonQuery();
                var Frm = (FrmPrintCard)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrmPrintCard));
                System.GC.SuppressFinalize(Frm);
                // the designer's members are hidden text
                Frm.TsReport = new ObdavoToolStripComboBox { DisplayMember = "CardName", ValueMember = "CardID" };
                Frm.FrmType = "FrmItems";
                typeof(FrmPrintCard).GetField("CurGuide", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(Frm, "");
                Ui.Call(Frm, "LoadDataSource");
                Assert.Equal(new object[] { "Card A" }, Frm.TsReport.Items.Cast<object>().ToArray());
            });
        }

        // The item activity's Q.Out (ItemActivityReportNew.LoadRow) in a unit of 12 shows 24 out as 2, as Q.In and
        // the balance divide by the unit. The report is taken unbuilt with its currency box alone: its constructor sets
        // page margins, which need an installed printer.
        [Fact]
        public void TheItemActivityShowsTheOutQuantityInTheChosenUnit()
        {
            bool KeptSilent = Program.SilentStart;
            Program.SilentStart = true;   // no database: the report's settings read nothing
            try
            {
                var Frm = (ItemActivityReportNew)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ItemActivityReportNew));
                System.GC.SuppressFinalize(Frm);
                Frm.SrhCurrency = new EnterBySearch();
                using (var Tv = new ReportGrid())
                {
                    Tv.Cols.Add("QntOut", "QntOut", 80);
                    var Dt = new DataTable();
                    foreach (string C in new[] { "TGuide", "BillType", "Entered", "Unit" }) Dt.Columns.Add(C);
                    foreach (string C in new[] { "QntIn", "QntOut", "Factor" }) Dt.Columns.Add(C, typeof(double));
                    Dt.Rows.Add("g1", "1", "e1", Frm.SrhCurrency.Value, -24d, 24d, 1d);
                    Ui.Call(Frm, "LoadRow", Tv, Dt.Rows[0], 0d, 12d, "Dozen");
                    Assert.Equal(2d.ToString(DatabaseProperties.ValuesFormat), Tv.Cells[0, "QntOut"].Value);
                }
            }
            finally { Program.SilentStart = KeptSilent; }
        }
    }
}
