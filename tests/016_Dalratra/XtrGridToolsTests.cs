extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using ManufacturingForm = Dalratra::Dalratra.Forms.DataEntry.Manufacture.ManufacturingForm;
using Statics = Dalratra::Dalratra.Classes.Statics;
using TowStringsValue = Dalratra::TowStringsValue;
using XtrEnterDataGrid = Dalratra::Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid;
using xGrid = Dalratra::Dalratra.Controls.XtraControls.XtrGrid.xGrid;
using XtrGridTools = Dalratra::Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools;
using CommandsGridloader = Dalratra::Dalratra.Forms.DataEntry.Custumize.Tools.CommandsGridloader;
using FormDataEntryXtra = Dalratra::Dalratra.Forms.InheritsXtra.FormDataEntryXtra;
using BillsTools = Dalratra::Dalratra.Forms.DataEntry.Warehouses.RelatedTools.BillsTools;
using DistributeDiscountsAndExtras = Dalratra::Dalratra.Forms.DataEntry.Warehouses.RelatedTools.DistributeDiscountsAndExtras;
using XtrDataNumber = Dalratra::Dalratra.Controls.EnterDataXtra.XtrDataNumber;
using XtrSearchData = Dalratra::Dalratra.Controls.EnterDataXtra.XtrSearchData;
using NoPostMoreThanBalance = Dalratra::Dalratra.Controls.NoPostMoreThanBalance;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;

namespace Tests.Dalratra
{
    // A card's data-entry grid (XtrEnterDataGrid): loading its rows (XtrGridTools.ShowGridData) and the unique-text
    // check of a row's update (GetUpdateStatment), on a database the wizard built on the SQL Server stand-in.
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

        // A drop-down column (AddComo) with two items: the statement GetShowStatement builds joins the items'
        // values and captions, so a row's caption comes with it ([Kind]_SH).
        [Fact]
        public void AGridLoadsTheCaptionOfItsDropDownValue()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE CardKinds (ID int, Sr int, CardGuide nvarchar(50), Kind nvarchar(50))", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO CardKinds VALUES (1, 1, 'card-a', 'b')", Statics.DataConnection).ExecuteNonQuery();
                using (var Tv = new XtrEnterDataGrid())
                {
                    Tv.SaveinTable = "CardKinds";
                    Tv.MainField = "CardGuide";
                    Tv.Cols.Add("Sr");
                    XtrGridTools.AddComo(Tv, "Kind", "Kind", 100, new List<TowStringsValue> { new TowStringsValue("a", "Alpha"), new TowStringsValue("b", "Beta") }, false, false);
                    Tv.ShowStatement = XtrGridTools.GetShowStatement(Tv);
                    XtrGridTools.ShowGridData(Tv, null, "card-a", "", "", false);
                    Assert.Equal(new[] { "Beta" }, XtrGridTools.CurrentLoadData.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Kind_SH"])));
                }
            });
        }

        // A commands grid (CommandsGridloader) on a data-entry card: loading a record (DataRecordLoaded) fills the
        // grid with that card's stored command rows, read under the grid's own column names.
        [Fact]
        public void ACommandsGridLoadsTheStoredCommandsOfTheLoadedCard()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE CardCommands (ID int IDENTITY(1,1), CardGuide nvarchar(50), Title nvarchar(50), Operation nvarchar(10), Det1 nvarchar(50), Det2 nvarchar(50), Det3 nvarchar(50), FormArg nvarchar(50))", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO CardCommands (CardGuide, Title) VALUES ('card-a', 'Print'), ('card-b', 'Copy')", Statics.DataConnection).ExecuteNonQuery();
                using (var Frm = new FormDataEntryXtra())
                using (var Tv = new XtrEnterDataGrid())
                {
                    Tv.SaveinTable = "CardCommands";
                    Tv.MainField = "CardGuide";
                    var Loader = new CommandsGridloader(Frm, Tv, "Title", "Operation", "Det1", "Det2", "Det3", "");
                    typeof(CommandsGridloader).GetMethod("PrepareClass", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Loader, null);
                    Frm.CurrentGuide = "card-a";
                    typeof(CommandsGridloader).GetMethod("dFrm_DataRecordLoaded", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Loader, new object[] { Frm, EventArgs.Empty });
                    Assert.Equal("Print", XtrGridTools.GetCustomCellText(Tv.Cells[0, "Title"]));
                }
            });
        }

        // A production line's reload puts each of its items into the first grid row with no item code (the manufacturing
        // form's GetNewItemRow): the grid's trailing empty row, which then gets an empty row after it; the rows above keep
        // their items.
        [Fact]
        public void AProductionLinesItemGoesIntoTheTrailingEmptyRow()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Frm = new ManufacturingForm(""))
                using (var Tv = new XtrEnterDataGrid())
                {
                    Tv.AddTextColumn("Code", "Code", 100, false, false);
                    Tv.Rows.Count = 2;
                    Tv["Code", 0] = "item-a";
                    object Rw = typeof(ManufacturingForm).GetMethod("GetNewItemRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(Frm, new object[] { Tv, "Code" });
                    Assert.Equal(new object[] { 1, 3, "item-a" }, new[] { Rw, Tv.Rows.Count, Tv["Code", 0] });
                }
            });
        }

        // A text column that takes no duplicates (AllowDuplicate false): a row's update is refused while another
        // row of the table holds its text, and made when only the row itself does.
        [Fact]
        public void ARowsUpdateIsRefusedWhenAnotherRowHoldsItsUniqueText()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE CardNames (ID int, RowGuide nvarchar(50), Name nvarchar(50))", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO CardNames VALUES (1, 'g1', 'Ann'), (2, 'g2', 'Bob')", Statics.DataConnection).ExecuteNonQuery();
                using (var Tv = new XtrEnterDataGrid())
                {
                    Tv.SaveinTable = "CardNames";
                    Tv.RecordGuideField = "RowGuide";
                    Tv.Cols.Add("Sr");
                    Tv.AddTextColumn("Name", "Name", 100, false, false);
                    Tv.Rows.Count = 1;
                    Tv.Rows[0].Key = "g2";
                    Tv.Cells[0, "Name"].Value = "Ann";
                    Assert.Equal("", XtrGridTools.GetUpdateStatment(Tv, 0, false));
                    Tv.Cells[0, "Name"].Value = "Bob";
                    Assert.StartsWith("UPDATE CardNames set [Name]='Bob'", XtrGridTools.GetUpdateStatment(Tv, 0, false));
                }
            });
        }

        // Deleting a row (the grid tool box's delete, xGridToolBox) from a plain list grid (xGrid, as FrmCustomValues
        // and FrmShortCuts show) that nothing watches for deletes (BeforeRowDeleted): the row goes.
        [Fact]
        public void ARowIsRemovedFromAGridNothingWatchesForDeletes()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Tv = new xGrid())
                {
                    Tv.Cols.Add("Sr");
                    Tv.Rows.Count = 2;
                    Tv.Rows[0].Key = "g1";
                    Tv.Rows[1].Key = "g2";
                    Tv.RemoveRow(0);
                    Assert.Equal(1, Tv.Rows.Count);
                    Assert.Equal("g2", Tv.Rows[0].Key);
                }
            });
        }

        // A bill's discount from its other-accounts grid (DistributeDiscountsAndExtras.RecallValues) is shared over the
        // lines that have no discount of their own, rounded to two digits, the last of them taking the remainder.
        [Fact]
        public void ABillsDiscountIsSharedOverItsLinesWithoutOne()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Frm = new FormDataEntryXtra())
                using (var Etv = new XtrEnterDataGrid())
                using (var Atv = new XtrEnterDataGrid())
                {
                    Frm.CardCurrency = new XtrSearchData();
                    Frm.CardRate = new XtrDataNumber { Value = 1 };
                    foreach (string c in new[] { "Quantity", "LocalCurrDiscountPerc", "LocalCurrDiscount", "LocalCurrChargesPerc", "LocalCurrCharges", "UnitPrice", "TotalPrice" })
                        Etv.AddNumber(c, c);
                    Etv.Rows.Count = 3;
                    Atv.AddTextColumn("CurrName");
                    foreach (string c in new[] { "OrigCurrRate", "CurrencyAmount", "CurrencyAmountUsed" })
                        Atv.AddNumber(c, c);
                    Atv.AddBoolean("IsNegative", "IsNegative");
                    Atv.AddBoolean("IsDistributary", "IsDistributary");
                    Atv.Rows.Count = 1;
                    Atv["OrigCurrRate", 0] = 1;
                    Atv["CurrencyAmount", 0] = 10;
                    new DistributeDiscountsAndExtras(Frm, Etv, Atv).RecallValues();
                    Assert.Equal(new[] { 3.33, 3.33, 3.34 }, Enumerable.Range(0, 3).Select(i => Math.Round(Convert.ToDouble(Etv["LocalCurrDiscount", i]), 2)));
                }
            });
        }

        // A bill's account (BillsTools.GetAccountRow, as the bill's discount and tax rows are put into its other-accounts
        // grid) that has no row, in a grid with no empty row, gets the first of the rows the grid grows by; the other
        // accounts keep their rows.
        [Fact]
        public void AnAccountWithNoRowGetsANewRowBelowTheOthers()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Tv = new XtrEnterDataGrid())
                {
                    foreach (string c in new[] { "Sr", "Account", "Debtor1", "Creditor1", "Debtor2", "HcAmount" })
                        Tv.Cols.Add(c);
                    Tv.Rows.Count = 2;
                    // an account cell shows the account and keeps its key (AuxValue)
                    Tv.Cells[0, "Account"].Value = Tv.Cells[0, "Account"].AuxValue = "acc-a";
                    Tv.Cells[1, "Account"].Value = Tv.Cells[1, "Account"].AuxValue = "acc-b";
                    var Tools = (BillsTools)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(BillsTools));
                    object Rw = typeof(BillsTools).GetMethod("GetAccountRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(Tools, new object[] { Tv, "acc-c", true });
                    Assert.Equal(new object[] { 2, "acc-a", "acc-b", "acc-c" }, new[] { Rw, Tv["Account", 0], Tv["Account", 1], Tv["Account", 2] });
                }
            });
        }

        // A grid's balance check (NoPostMoreThanBalance) for a group that may not post more than an item's balance (the
        // operation, whose name is hidden text here, is read afresh from the group's commands table, which has no row for
        // it): a row's quantity of 3 (no extra quantity column) for an item with no balance is cleared.
        [Fact]
        public void AQuantityOverTheItemsBalanceIsCleared()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                var Ops = DatabaseProperties.GeneralProperties.Items;
                var Kept = Ops.FindAll(p => p.Name == "");
                Ops.RemoveAll(p => p.Name == "");
                try
                {
                    using (var Tv = new XtrEnterDataGrid())
                    {
                        Tv.AddTextColumn("ItmItem", "ItmItem", 100, false, false);
                        Tv.AddNumber("Qty", "Qty");
                        Tv.Rows.Count = 1;
                        Tv["Qty", 0] = 3;
                        new NoPostMoreThanBalance(Tv, "Qty", "");
                        Tv.SetCellValueChanged(0, "Qty");
                        Assert.Equal(0d, Convert.ToDouble(Tv["Qty", 0]));
                    }
                }
                finally { Ops.RemoveAll(p => p.Name == ""); Ops.AddRange(Kept); }
            });
        }
    }
}
