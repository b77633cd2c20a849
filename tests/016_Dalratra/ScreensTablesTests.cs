extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using AssetsGuide = Dalratra::Dalratra.Forms.DataEntry.Assets.AssetsGuide;
using BillRowinfo = Dalratra::Dalratra.Forms.DataEntry.Warehouses.BillRowinfo;
using BillRowsCollection = Dalratra::Dalratra.Forms.DataEntry.Warehouses.BillRowsCollection;
using ControlsLibraries = Dalratra::Dalratra.Controls.ControlsLibraries;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using FrmAddNotificationValue = Dalratra::Dalratra.Forms.DataEntry.NotificationTools.FrmAddNotificationValue;
using DataForm = Dalratra::Dalratra.Forms.InheritsXtra.DataForm;
using DefinedOffer = Dalratra::Dalratra.Forms.DataEntry.Warehouses.DefinedOffer;
using ExternalMissionsTypes = Dalratra::Dalratra.Forms.DataEntry.HR.ExternalMissionsTypes;
using FrmBeginningCard = Dalratra::Dalratra.Forms.DataEntry.HR.FrmBeginningCard;
using FrmErrorShow = Dalratra::Dalratra.Forms.FrmErrorShow;
using FrmLpQuickFind = Dalratra::Dalratra.Forms.Tools.Messages.FrmLpQuickFind;
using FrmHalls = Dalratra::Dalratra.Forms.DataEntry.SP.Education.FrmHalls;
using FrmImportData = Dalratra::Dalratra.Forms.Tools.RelatedForms.FrmImportData;
using FrmInputBox = Dalratra::Dalratra.Forms.Tools.Messages.FrmInputBox;
using FrmPayCheque = Dalratra::Dalratra.Forms.DataEntry.Cheques.FrmPayCheque;
using FrmSetCource = Dalratra::Dalratra.Forms.DataEntry.SP.Education.FrmSetCource;
using FrmTypesForPrint = Dalratra::Dalratra.Forms.Tools.RelatedForms.FrmTypesForPrint;
using FrmPlanWizard = Dalratra::Dalratra.Forms.DataEntry.Tools.FrmPlanWizard;
using HRImportFilesTypes = Dalratra::Dalratra.Forms.DataEntry.Tools.HRImportFilesTypes;
using HRStaticsTools = Dalratra::Dalratra.Forms.DataEntry.HR.HRStaticsTools;
using ICardType = Dalratra::Dalratra.Classes.ICardType;
using Program = Dalratra::Dalratra.Program;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using PtPrintBarcode = Dalratra::Dalratra.Forms.Tools.PtPrintBarcode;
using FrmUsersAdministration = Dalratra::Dalratra.Forms.DataEntry.Tools.FrmUsersAdministration;
using FrmUsersGroupsAdministration = Dalratra::Dalratra.Forms.DataEntry.Tools.FrmUsersGroupsAdministration;
using GeneralReportFields = Dalratra::Dalratra.Forms.Reports.GeneralReportFields;
using InformationsForm = Dalratra::Dalratra.Forms.Tools.InformationsForm;
using ItemAccountLocker = Dalratra::Dalratra.Forms.DataEntry.Warehouses.RelatedTools.ItemAccountLocker;
using ItemsCards = Dalratra::Dalratra.Forms.DataEntry.ItemsCards;
using JournalEntry = Dalratra::Dalratra.Forms.DataEntry.JournalEntry;
using LabelControl = Dalratra::Dalratra.Controls.Report.DesignCard.LabelControl;
using lFastComponent = Dalratra::Dalratra.lFastComponent;
using lFrmMainPageSetUp = Dalratra::Dalratra.Forms.DataEntry.Tools.lFrmMainPageSetUp;
using ManufactureModel = Dalratra::Dalratra.Forms.Manufacture.ManufactureModel;
using nUnderControl = Dalratra::Dalratra.Controls.Report.DesignCard.nUnderControl;
using POS = Dalratra::Dalratra.Forms.DataEntry.Warehouses.POS;
using RestaurantAdministration = Dalratra::Dalratra.Forms.DataEntry.Restaurant.RestaurantAdministration;
using RestaurantPOS = Dalratra::Dalratra.Forms.DataEntry.Restaurant.RestaurantPOS;
using RestaurantView = Dalratra::Dalratra.Forms.ViewData.Restaurant.RestaurantView;
using Statics = Dalratra::Dalratra.Classes.Statics;
using StringAndDouble = Dalratra::Dalratra.StringAndDouble;
using StringAndObjectCollection = Dalratra::Dalratra.Classes.StringAndObjectCollection;
using TBReader = Dalratra::Dalratra.Classes.TBReader;
using Ui = Tests.TransactionsController.Ui;
using SpFun = Dalratra::Dalratra.Classes.SpFun;
using SpMergeTowItems = Dalratra::Dalratra.Forms.Tools.RelatedForms.SpMergeTowItems;
using SpReportConditionBuilder = Dalratra::Dalratra.Forms.Reports.Controls.SpReportConditionBuilder;
using ValueType = Dalratra::Dalratra.Forms.Tools.Messages.ValueType;
using XtrColType = Dalratra::Dalratra.XtrColType;
using XtrDataDate = Dalratra::Dalratra.Controls.EnterDataXtra.XtrDataDate;
using XtrDataNumber = Dalratra::Dalratra.Controls.EnterDataXtra.XtrDataNumber;
using XtrDataRadio = Dalratra::Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio;
using XtrDataText = Dalratra::Dalratra.Controls.EnterDataXtra.XtrDataText;
using XtrEnterDataGrid = Dalratra::Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid;
using XtrSearchClass = Dalratra::Dalratra.Controls.EnterDataXtra.XtrSearchClass;
using XtrSearchData = Dalratra::Dalratra.Controls.EnterDataXtra.XtrSearchData;
using yDataTable = Dalratra::Dalratra.Classes.yDataTable;
using xGrid = Dalratra::Dalratra.Controls.XtraControls.XtrGrid.xGrid;

namespace Tests.Dalratra
{
    // The screens on the tables a new company database gets (DatabaseFactory.Tables.cs): a cheque screen, opened by
    // its command on a database the wizard built on the SQL Server stand-in, reads its table (FormDataEntry's
    // count and number reads on DtaCheques) with no error box and shows a new card.
    [Collection("Dalratra program")]
    public class ScreensTablesTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public ScreensTablesTests(Tests.SqlServer.StandIn server) { Server = server; }

        // the text of each error box the program shows goes into Errors (message boxes are only answered)
        static Action<Form> KeepErrors(List<string> Errors) => Box =>
        {
            if (Box is FrmErrorShow) Errors.Add(string.Join(" ", NewCompanyDatabase.All(Box).OfType<RichTextBox>().Select(r => r.Text)));
        };

        [Fact]
        public void AChequeScreenReadsItsTableOnANewDatabase()
        {
            // every error box the program shows, by its text; message boxes are answered
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                // the cheques' payment command (the Entries tab's cheque group)
                Errors.Clear();
                DatabaseVoids.RunCommand("Command/PaymentChequesReport", 0, "", "");
                NewCompanyDatabase.Pump(2);
                FrmPayCheque Screen = Application.OpenForms.OfType<FrmPayCheque>().Single();
                Assert.True(Screen.Visible);
                Assert.Equal("DtaCheques", Screen.MyDataSource);
                // a card search (merge items' item field, a code + Enter) reads its saved search fields (DbStGeneralProperties)
                DatabaseVoids.RunCommand("Command/MergeTowItems", 0, "", "");
                NewCompanyDatabase.Pump(1);
                XtrSearchData Item = NewCompanyDatabase.All(Application.OpenForms.OfType<SpMergeTowItems>().Single()).OfType<XtrSearchData>().First();
                Item.Text = "1";
                Item.StartSearch(false);
                Assert.DoesNotContain(Errors, t => t.Contains("DtaCheques") || t.Contains("DbStGeneralProperties") || t.Contains("does not exist"));
                Screen.Close();
                Item.FindForm().Close();
            }, OnBox: KeepErrors(Errors), OnTick: () => { Form Search = Application.OpenForms.OfType<XtrSearchClass>().FirstOrDefault(); Search?.Close(); return Search != null; });
        }

        // The assets guide (Command/AssetsHelp) opens with one grid column under each key: the asset group's search
        // column sits beside the card's Name column instead of adding a second Name column.
        [Fact]
        public void TheAssetsGuideOpensWithOneColumnPerKey()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Command/AssetsHelp", 0, "", "");
                NewCompanyDatabase.Pump(1);
                AssetsGuide Guide = Application.OpenForms.OfType<AssetsGuide>().Single();
                var Keys = Enumerable.Range(0, Guide.Tv.Cols.Count).Select(i => Guide.Tv.Cols[i].Key).ToList();
                Assert.Single(Keys, k => k == "Name");
                Assert.Equal(Keys.Count, Keys.Distinct().Count());
                Guide.Close();
            });
        }

        // The quick backup the exit offers (FrmMain → SpFun.QuiqeBackUP(true)) writes the open database into the program's
        // Backup folder; the All Databases backup of a database that does not exist shows the error and gives false.
        [Fact]
        public void TheQuickBackupWritesTheOpenDatabaseIntoTheBackupFolder()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                Errors.Clear();
                Assert.True(SpFun.QuiqeBackUP(true));
                string File = System.IO.Directory.GetFiles(System.IO.Path.Combine(SpFun.GetFolderLocation(), "Backup"), Db + "_*.bak").Single();
                string Dump = System.IO.File.ReadAllText(File);
                System.IO.File.Delete(File);
                Assert.Contains("CREATE TABLE public.users", Dump);
                Assert.Contains("manager", Dump);
                Assert.Empty(Errors);
                Assert.False(SpFun.QuiqeBackUP("nosuch" + Db));
                Assert.Contains(Errors, t => t.Contains("does not exist"));
            }, OnBox: KeepErrors(Errors));
        }

        // The restaurant administration (a ManagmentForm) saves its controls' values on OK and puts each saved
        // option back into its controls, lists and spinners among them (ControlsLibraries.SetValue), as it opens.
        [Fact]
        public void TheRestaurantAdministrationOpensWithItsSavedOptions()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                string[] Shown = null;
                for (int i = 0; i < 2; i++)
                {
                    DatabaseVoids.RunCommand("Command/Restaurant/Admin", 0, "", "");
                    NewCompanyDatabase.Pump(1);
                    var F = Application.OpenForms.OfType<RestaurantAdministration>().Single();
                    var Crs = new[] { "xtrDataNumeric1", "CmbVoidField" }.Select(n => NewCompanyDatabase.All(F).First(c => c.Name == n)).ToArray();
                    if (i == 0) { ControlsLibraries.SetValue(Crs[0], 3); ControlsLibraries.SetValue(Crs[1], "Room1"); F.SetAccepted(); }
                    else { Shown = Crs.Select(c => SpFun.CrValue(c, "", true)).ToArray(); F.Close(); }
                }
                Assert.Equal(new[] { "3", "Room1" }, Shown);
            });
        }

        // Quick find lists the main window's ribbon commands whose caption holds the typed text, each with its button's picture,
        // or with none where the designer gives none (the admin dashboard's button) (the main window shows while the database
        // opens, as in the program, so the open shows the ribbon's groups).
        [Fact]
        public void QuickFindListsTheMatchingCommandsWithTheirPictures()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Command/QuickFind", 0, "", "");
                NewCompanyDatabase.Pump(0.5);
                FrmLpQuickFind Find = Application.OpenForms.OfType<FrmLpQuickFind>().Single();
                NewCompanyDatabase.All(Find).OfType<Elegant.Ui.TextBox>().Single().Text = "Export";
                NewCompanyDatabase.Pump(1.5);
                ContextMenuStrip Found = NewCompanyDatabase.All(Find).OfType<ContextMenuStrip>().Single();
                Assert.Contains(Found.Items.Cast<ToolStripItem>(), i => i.Text == "Export Persons" && i.Image != null);
                NewCompanyDatabase.All(Find).OfType<Elegant.Ui.TextBox>().Single().Text = "داشبورد";
                NewCompanyDatabase.Pump(1.5);
                Assert.Contains(Found.Items.Cast<ToolStripItem>(), i => i.Text == "داشبورد ادمین" && i.Image == null);
                Find.Close();
                Program.MainForm.Hide();
            }, OnTick: () => { Program.MainForm.Show(); return false; });
        }

        // A card walks to a row inserted by SQL under its key (the halls card: Halls.ID) and shows it, with the
        // security level its ByLevel record read takes (CardSecurity, 1 when the insert names none). The only
        // error boxes are the shown-record log's hidden procedure (AddTimeLogsV2).
        [Fact]
        public void ACardShowsARowInsertedUnderItsKey()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                Errors.Clear();
                DatabaseVoids.RunCommand("Commands/XtEducation/GetXtrHall", 0, "", "");
                NewCompanyDatabase.Pump(1);
                FrmHalls Card = Application.OpenForms.OfType<FrmHalls>().Single();
                new SqlCommand("INSERT INTO Halls (ID, Name) VALUES ('CardNumber', N'Hall 1')", Statics.DataConnection).ExecuteNonQuery();
                Card.PLast.PerformClick();
                Assert.Equal("Hall 1", NewCompanyDatabase.All(Card).Single(c => c.Name == "TxName").Text);
                Assert.Equal(1, Card.CurrentSecurity);
                Assert.All(Errors, t => Assert.Contains("AddTimeLogsV2", t));
                Card.Close();
            }, OnBox: Box => Errors.Add(string.Join(" ", NewCompanyDatabase.All(Box).Select(c => c.Text))));
        }

        // A card's delete that fails (the halls card's row: the delete goes through the data log's hidden procedure
        // AddTimeLogsV2, which the new database lacks) leaves the program's error handling as it was: errors of later
        // statements are shown again (Statics.CatchError is on), not thrown at their callers.
        [Fact]
        public void AFailedCardDeleteShowsLaterErrorsAgain()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Commands/XtEducation/GetXtrHall", 0, "", "");
                NewCompanyDatabase.Pump(1);
                FrmHalls Card = Application.OpenForms.OfType<FrmHalls>().Single();
                new SqlCommand("INSERT INTO Halls (ID, Name) VALUES ('CardNumber', N'Hall 1')", Statics.DataConnection).ExecuteNonQuery();
                Card.PLast.PerformClick();
                Card.AskBeforeDelete = false;
                try
                {
                    Card.BtnDelete.PerformClick();
                    Assert.True(Statics.CatchError);
                }
                finally { Statics.CatchError = true; }
                Card.Close();
            });
        }

        // The items card's step after each save of the item it shows (SetItemAlternative, run on insert and update) marks
        // that item, by the card's guide, its own alternative (Items.Alt) and leaves every other item's as it was. The
        // card's load needs file-dialog filters the hidden text leaves empty, so the step is run on a card not shown.
        [Fact]
        public void AnItemCardsSaveSetsTheAlternativeOfItsOwnItemOnly()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("INSERT INTO Items (Guide, Alt) VALUES ('item-a', 'item-c'), ('item-b', '')", Statics.DataConnection).ExecuteNonQuery();
                using (var Card = new ItemsCards())
                {
                    Card.CurrentGuide = "item-b";
                    typeof(ItemsCards).GetMethod("SetItemAlternative", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Card, null);
                }
                Func<string, object> Alt = g => new SqlCommand("SELECT Alt FROM Items WHERE Guide = '" + g + "'", Statics.DataConnection).ExecuteScalar();
                Assert.Equal(new[] { "item-c", "item-b" }, new[] { Alt("item-a"), Alt("item-b") });
            });
        }

        // A new asset card's save (ItemAccountLocker on DataInsertedSuccessfully) adds an account with the card's name
        // (an Accounts row under the item account option) and writes it into the card's own row: Items.AccountID under
        // the card's guide; another item's row keeps none.
        [Fact]
        public void AnAssetCardsSaveWritesItsAccountIntoItsOwnRow()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("INSERT INTO Items (Guide, Code) VALUES ('asset-a', '7'), ('asset-b', '8')", Statics.DataConnection).ExecuteNonQuery();
                DatabaseProperties.SetGuidOption("GeneralAccounting_ItemAccount", "acc-items");
                using (var Card = new DataForm())
                {
                    var Locker = new ItemAccountLocker(Card, new XtrDataText { Text = "Desk" }, new XtrSearchData());
                    Card.CurrentGuide = "asset-a";
                    typeof(ItemAccountLocker).GetMethod("Frm_DataInsertedSuccessfully", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Locker, new object[] { Card, EventArgs.Empty });
                }
                Func<string, object> Account = g => new SqlCommand("SELECT a.Name FROM Items i LEFT JOIN Accounts a ON a.ACID = i.AccountID WHERE i.Guide = '" + g + "'", Statics.DataConnection).ExecuteScalar();
                Assert.Equal(new object[] { "Desk", DBNull.Value }, new[] { Account("asset-a"), Account("asset-b") });
            });
        }

        // The items card's third unit takes its prices from the base price times its factor when the factor is entered
        // (TxFactor3_TextChanged → ResetPrices): base price 5, factor 12 gives 60. The card is not shown (its load needs
        // file-dialog filters the hidden text leaves empty).
        [Fact]
        public void AnItemCardsThirdUnitFactorSetsItsPrices()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Card = new ItemsCards())
                {
                    Ui.Field<XtrDataNumber>(Card, "Tagp").Value = 5;
                    Ui.Field<XtrDataNumber>(Card, "TxFactor3").Value = 12;
                    Assert.Equal(60d, Ui.Field<XtrDataNumber>(Card, "Tagp3").Value);
                }
            });
        }

        // The journal entry's grid (JournalEntry.PrepareGrid, run as the screen loads) has one column under each key, so
        // each of its text fields keeps its own value.
        [Fact]
        public void TheJournalEntryGridHasOneColumnPerKey()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Entry = new JournalEntry())
                {
                    Entry.PrepareGrid();
                    var Keys = Enumerable.Range(0, Entry.EGrd.Cols.Count).Select(i => Entry.EGrd.Cols[i].Key).ToList();
                    Assert.Equal(Keys.Count, Keys.Distinct().Count());
                }
            });
        }

        // A card's date box (an XtrDataDate, which the card's language pass prepares) and search box show the stored
        // date and key of each record the record buttons walk to: the beginning card's TDate (OA days) and CEmployee of
        // rows inserted by SQL under its key. New then empties the shown record's boxes (RecordNew by each box's class):
        // the date takes its default (today), the expiry date and employee box empty, and the auto-numbered NNumber takes
        // the card's max + 1.
        [Fact]
        public void ACardShowsEachRecordsStoredDateAndNewEmptiesItsBoxes()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Hr/HrEmployeesInformations/Starting", 0, "", "");
                NewCompanyDatabase.Pump(1);
                FrmBeginningCard Card = Application.OpenForms.OfType<FrmBeginningCard>().Single();
                new SqlCommand("INSERT INTO HrBeginningCards (CtrC, TDate, TExpDate, NNumber, CEmployee) VALUES ('ctrc', 45000, 45100, 7, 'E1'), ('ctrc', 45001, 45101, 9, 'E2')",
                    Statics.DataConnection).ExecuteNonQuery();
                Func<string, Control> Box = n => NewCompanyDatabase.All(Card).Single(c => c.Name == n);
                Control Date = Box("eDDate");
                Card.PLast.PerformClick();
                string Last = Date.Text;
                Card.PPrev.PerformClick();
                Assert.Equal(new[] { "16-03-2023", "15-03-2023", "E1" }, new[] { Last, Date.Text, ((XtrSearchData)Box("SrhAgent")).Value });
                Card.BtnNew.PerformClick();
                Assert.Equal(new[] { SpFun.Today().ToString("dd-MM-yyyy"), "", "", "10" },
                    new[] { Date.Text, Box("eDExpDate").Text, ((XtrSearchData)Box("SrhAgent")).Value, Box("xtrDataNumber1").Text });
                Card.Close();
            });
        }

        // The manufacture model card keeps its item code (TxCode, ItemCode) and its main method (SrhMainMethod, MainModel)
        // in their own columns, so a stored model shows each in its own box.
        [Fact]
        public void AManufactureModelShowsItsItemCodeAndMainMethodInTheirOwnBoxes()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Command/Manufacture/ManufactureModel", 0, "", "");
                NewCompanyDatabase.Pump(1);
                ManufactureModel Card = Application.OpenForms.OfType<ManufactureModel>().Single();
                new SqlCommand("INSERT INTO ManufactureModels (ItemCode, MainModel, Name) VALUES ('I1', 'M1', N'Model 1')", Statics.DataConnection).ExecuteNonQuery();
                Func<string, Control> Box = n => NewCompanyDatabase.All(Card).Single(c => c.Name == n);
                Card.PLast.PerformClick();
                Assert.Equal(new[] { "I1", "M1" }, new[] { Box("TxCode").Text, ((XtrSearchData)Box("SrhMainMethod")).Value });
                Card.Close();
            });
        }

        // Saving a beginning card (FrmBeginningCard.AfterSave) gives its employee, whose hire date is empty, the card's
        // date as hire date; the other employees' hire dates stay as they were.
        [Fact]
        public void SavingABeginningCardSetsOnlyItsEmployeesHireDate()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Hr/HrEmployeesInformations/Starting", 0, "", "");
                NewCompanyDatabase.Pump(1);
                FrmBeginningCard Card = Application.OpenForms.OfType<FrmBeginningCard>().Single();
                new SqlCommand("INSERT INTO Employees (CGUID, HireDate) VALUES ('E1', NULL), ('E2', '20200101')", Statics.DataConnection).ExecuteNonQuery();
                Func<string, Control> Box = n => NewCompanyDatabase.All(Card).Single(c => c.Name == n);
                ((XtrDataDate)Box("eDDate")).Value = new DateTime(2023, 3, 16);
                ((XtrSearchData)Box("SrhAgent")).Value = "E1";
                Card.SetDataInserted();
                var HireDates = new List<string>();
                using (var R = new SqlCommand("SELECT CGUID, HireDate FROM Employees ORDER BY CGUID", Statics.DataConnection).ExecuteReader())
                    while (R.Read()) HireDates.Add(R.GetString(0) + " " + (R.IsDBNull(1) ? "" : R.GetDateTime(1).ToString("yyyy-MM-dd")));
                Assert.Equal(new[] { "E1 2023-03-16", "E2 2020-01-01" }, HireDates);
                Card.Close();
            });
        }

        // The external missions' item types card (Hr/Mission/Types) shows a stored type's code and kind: its code box
        // reads the Code column, and a type saved with the third kind (TransType 2) shows that kind's radio checked.
        [Fact]
        public void AMissionTypeCardShowsItsStoredCodeAndKind()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Hr/Mission/Types", 0, "", "");
                NewCompanyDatabase.Pump(1);
                ExternalMissionsTypes Card = Application.OpenForms.OfType<ExternalMissionsTypes>().Single();
                new SqlCommand("INSERT INTO HRExternalMissionsTypes (HRExternalMissionsTypesID, NumId, Others4, Code, TransType) VALUES ('ExternalMissionsTypes', 1, N'Trip', N'C1', 2)",
                    Statics.DataConnection).ExecuteNonQuery();
                Card.PLast.PerformClick();
                Func<string, Control> Box = n => NewCompanyDatabase.All(Card).Single(c => c.Name == n);
                Assert.Equal(new[] { "Trip", "C1" }, new[] { Box("xtrDataText1").Text, Box("xtrDataText3").Text });
                Assert.True(((XtrDataRadio)Box("xtrDataRadio1")).Checked);
                Card.Close();
            });
        }

        // The old main page's setup (Commands/MainPage/OldMainPage) keeps the user's choice of ribbon commands: a command
        // checked and saved with OK (UserCommands) is the one command checked when the setup opens again.
        [Fact]
        public void TheMainPageSetupOpensWithTheSavedCommandChecked()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                string Saved = null;
                for (int i = 0; i < 2; i++)
                {
                    DatabaseVoids.RunCommand("Commands/MainPage/OldMainPage", 0, "", "");
                    NewCompanyDatabase.Pump(1);
                    lFrmMainPageSetUp Setup = Application.OpenForms.OfType<lFrmMainPageSetUp>().Single();
                    // the command nodes: the leaves under the ribbon tabs' nodes
                    var Commands = Leaves(((TreeView)NewCompanyDatabase.All(Setup).Single(c => c.Name == "TvCmnds")).Nodes).Where(n => n.Level > 0).ToList();
                    if (i == 0)
                    {
                        TreeNode Node = Commands.First(n => n.Name.Length > 0 && Commands.Count(m => m.Name == n.Name) == 1);
                        Saved = Node.Name;
                        Node.Checked = true;
                        ((Button)NewCompanyDatabase.All(Setup).Single(c => c.Name == "BtOK")).PerformClick();
                    }
                    else
                    {
                        Assert.Equal(new[] { Saved }, Commands.Where(n => n.Checked).Select(n => n.Name));
                        Setup.Close();
                    }
                }
            });
        }

        static IEnumerable<TreeNode> Leaves(TreeNodeCollection Nodes) =>
            Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Count == 0 ? new[] { n } : Leaves(n.Nodes));

        // A device's attendance log file, imported by the attendance-logs screen's device button
        // (HRStaticsTools.ImportLogFromType, its file box answered with the device's path), stores each line's agent and
        // day in AttendanceLog: a day-first line at 12:30 PM gives that day.
        [Fact]
        public void ALogFileImportStoresTheDayOfALineAtNoon()
        {
            string Log = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N") + ".txt");
            System.IO.File.WriteAllText(Log, "5,16/03/2023 12:30:00 PM");
            try
            {
                NewCompanyDatabase.Run(Server, Db =>
                {
                    new SqlCommand("INSERT INTO HRJobDevices (HRDvPath, HRSparator, HRDateFrmtn) VALUES (N'" + Log + "', ',', 'dy/mm/yr')", Statics.DataConnection).ExecuteNonQuery();
                    string Device = Convert.ToString(new SqlCommand("SELECT MAX(ID) FROM HRJobDevices", Statics.DataConnection).ExecuteScalar());
                    new SqlCommand("INSERT INTO HRDevLogFields (ID, hjf_Owner, hjf_Field) VALUES (0, " + Device + ", 'agent'), (1, " + Device + ", 'logval')", Statics.DataConnection).ExecuteNonQuery();
                    Assert.True(HRStaticsTools.ImportLogFromType(Device, false, "Device 1"));
                    var Rows = new List<string>();
                    using (var R = new SqlCommand("SELECT LgAgent, LgTime FROM AttendanceLog", Statics.DataConnection).ExecuteReader())
                        while (R.Read()) Rows.Add(Convert.ToString(R[0]) + " " + Convert.ToString(R[1]));
                    Assert.Equal(new[] { "5 " + new DateTime(2023, 3, 16).ToOADate() }, Rows);
                }, OnTick: () =>
                {
                    Form Box = Application.OpenForms.OfType<FrmInputBox>().FirstOrDefault(f => f.Visible);
                    if (Box == null) return false;
                    ((Elegant.Ui.Button)NewCompanyDatabase.All(Box).First(c => c.Name == "BTOK")).PerformClick();
                    return true;
                });
            }
            finally { System.IO.File.Delete(Log); }
        }

        // The users screen lists the users' groups (GroupCard), the wizard's administrators' group among them, and
        // shows the wizard's user, walked to, with the time stamp (Users.TimeStp) its record load reads; the groups screen
        // opens (its options tree finds each node's parent); the information panel takes its field choices (InfoForm), or
        // the default fields, as their commands open them.
        [Fact]
        public void TheUsersScreenListsTheAdminGroupAndTheInformationPanelItsFields()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Commands/MainPage/Users", 0, "", "");
                NewCompanyDatabase.Pump(1);
                FrmUsersAdministration Users = Application.OpenForms.OfType<FrmUsersAdministration>().Single();
                Assert.Equal("Admins", NewCompanyDatabase.All(Users).Single(c => c.Name == "CmbGroup").Text);
                Users.PLast.PerformClick();
                Assert.Equal("manager", NewCompanyDatabase.All(Users).Single(c => c.Name == "xtrDataText1").Text);
                Assert.DoesNotContain(Errors, t => t.Contains("TimeStp") || t.Contains("DBNull"));
                Users.Close();
                DatabaseVoids.RunCommand("Commands/MainPage/UsersGroups", 0, "", "");
                NewCompanyDatabase.Pump(1);
                Application.OpenForms.OfType<FrmUsersGroupsAdministration>().Single().Close();
                DatabaseVoids.RunCommand("Command/KeyboardShortKeys", 0, "", "");
                NewCompanyDatabase.Pump(1);
                InformationsForm Info = Application.OpenForms.OfType<InformationsForm>().Single();
                Assert.True(Info.Visible);
                Assert.Contains("ACNM", Info.AccountsInfo);
                Info.Close();
            }, OnBox: Box => Errors.Add(string.Join(" ", NewCompanyDatabase.All(Box).Select(c => c.Text))));
        }

        // The students' courses screen (FrmSetCource, Commands/XtCourses/SP_Course) on its views' rows: the students
        // of level 1 (viewStudentCource, by StdID) and the courses (viewTbCource, by ID).
        static FrmSetCource OpenStudentsCourses()
        {
            foreach (string Sql in new[] {
                "CREATE TABLE viewStudentCource (StdID int, StudentName nvarchar(50), TitleCource nvarchar(50), DateMilady datetime, LevelID int)",
                "INSERT INTO viewStudentCource VALUES (11, N'Student A', N'', '20230316', 1), (12, N'Student B', N'C3', '20230316', 1)",
                "CREATE TABLE viewTbCource (ID int, CourseID int, CourseCode nvarchar(20), CourseFrom nvarchar(50), CourseTo nvarchar(50), TeacherName nvarchar(50), " +
                    "DayOfWeek nvarchar(20), StartDate float, EndDate float, CourseTypeTitle nvarchar(50), TimeOfCourse nvarchar(50), AuxEndDate float, " +
                    "ExamsDateStart float, ExamsDateEnd float, QuestionsDateStart float, QuestionsDateEnd float, IsSelected bit, TimeOfCourseNO int)",
                "INSERT INTO viewTbCource (ID, CourseID, CourseCode, CourseFrom, CourseTo, StartDate, IsSelected, TimeOfCourseNO) VALUES " +
                    "(7, 7, 'C7', 'Mon', 'Wed', 45001, 0, 1), (8, 8, 'C8', 'Tue', 'Thu', 45100, 0, 0)" })
                new SqlCommand(Sql, Statics.DataConnection).ExecuteNonQuery();
            DatabaseVoids.RunCommand("Commands/XtCourses/SP_Course", 0, "", "");
            NewCompanyDatabase.Pump(1);
            return Application.OpenForms.OfType<FrmSetCource>().Single();
        }

        // A course picked for one student (what a double click on the two grids does) and accepted is stored as that
        // student's course (TbSPStudents.CourceID by StID); a student with no course picked keeps his own.
        [Fact]
        public void TheStudentsCoursesScreenStoresOnlyThePickedCourse()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("INSERT INTO TbSPStudents (StID, CourceID) VALUES (11, NULL), (12, 3)", Statics.DataConnection).ExecuteNonQuery();
                FrmSetCource Screen = OpenStudentsCourses();
                var Students = (xGrid)NewCompanyDatabase.All(Screen).Single(c => c.Name == "TvS");
                int Row = Enumerable.Range(0, Students.Rows.Count).Single(i => Equals(Students.Cells[i, "Name"].Value, "Student A"));
                typeof(FrmSetCource).GetMethod("SetStudentToCource", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null, new[] { typeof(int), typeof(int) }, null).Invoke(Screen, new object[] { Row, 0 });
                ((Elegant.Ui.Button)NewCompanyDatabase.All(Screen).Single(c => c.Name == "BtAccept")).PerformClick();
                var Courses = new List<string>();
                using (var R = new SqlCommand("SELECT StID, CourceID FROM TbSPStudents ORDER BY StID", Statics.DataConnection).ExecuteReader())
                    while (R.Read()) Courses.Add(R.GetInt32(0) + " " + (R.IsDBNull(1) ? "" : R.GetInt32(1).ToString()));
                Assert.Equal(new[] { "11 7", "12 3" }, Courses);
            });
        }

        // With Today unticked, viewing lists the courses whose StartDate (OA days) falls between the two dates.
        [Fact]
        public void TheStudentsCoursesScreenListsTheCoursesBetweenItsDates()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                FrmSetCource Screen = OpenStudentsCourses();
                Func<string, Control> Box = n => NewCompanyDatabase.All(Screen).Single(c => c.Name == n);
                Errors.Clear();
                ((Elegant.Ui.CheckBox)Box("ChkToday")).Checked = false;
                ((XtrDataDate)Box("DtF")).Value = new DateTime(2023, 3, 1);
                ((XtrDataDate)Box("DtT")).Value = new DateTime(2023, 3, 31);
                ((Elegant.Ui.Button)Box("BtView")).PerformClick();
                var Courses = (xGrid)Box("TvC");
                Assert.Equal(new object[] { "C7" }, Enumerable.Range(0, Courses.Rows.Count).Select(i => Courses.Cells[i, "ID"].Value));
                Assert.Empty(Errors);
                Screen.Close();
            }, OnBox: KeepErrors(Errors));
        }

        // POS (command 550) opens on a store's key with the last bill order (GnBills) and that order's POS settings
        // (DlPOS), which nothing in the program writes, with no missing table or column box.
        [Fact]
        public void POSOpensOnAStoreKey()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                foreach (string Sql in new[] { "INSERT INTO Stores (Id) VALUES ('7')", "INSERT INTO GnBills (BillOrder, IsLast, BillType) VALUES (1, 1, 1)",
                    "INSERT INTO DlPOS (BillOrder, BillType, CashAc) VALUES (1, 1, 'CASH1')" })
                    new SqlCommand(Sql, Statics.DataConnection).ExecuteNonQuery();
                Errors.Clear();
                // its new record then stops at a grid key its bill tools don't add (DcIndex: the down payment's new value recalculates)
                try { DatabaseVoids.RunCommand("550", 0, "", "7"); } catch (ArgumentException e) when (e.Message.Contains("DcIndex")) { }
                POS Screen = Application.OpenForms.OfType<POS>().Single();
                Assert.True(Screen.Visible);
                Assert.Equal("1", Screen.Name);
                Assert.DoesNotContain(Errors, t => t.Contains("does not exist"));
                Screen.Close();
            }, OnBox: KeepErrors(Errors));
        }

        // The touch POS (7226), keyed by its ObdavoComponents/POSName rows (its bill's row by BillID), and the restaurant
        // POS, keyed by its XtraRestaurantPOSGuides/XtraRestaurantPOSTypes rows, fill their totals grids as they open and
        // show the change (paid minus the total row of each grid), with no missing table or column box.
        [Fact]
        public void TheTouchAndRestaurantPOSOpenOnTheirKeyedRows()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                foreach (string Sql in new[] { "INSERT INTO ObdavoComponents (ComponentName, Orders) VALUES ('P1', '1')",
                    "INSERT INTO POSName (ID, BillID) VALUES ('P1', 'B1')", "INSERT INTO POSName (ID) VALUES ('B1')",
                    "INSERT INTO XtraRestaurantPOSGuides (ActionName) VALUES ('R1')", "INSERT INTO XtraRestaurantPOSTypes (Name) VALUES ('R1')",
                    "INSERT INTO XtraRestaurantPOSTypes (Name) VALUES ('')",
                    "INSERT INTO XtraSettingsRestaurantCurrencyButtons (PlaceV, Title, Total) VALUES ('1', 'Ten', 10)",
                    "INSERT INTO XtraSettingsRestaurantCurrencyButtons (PlaceV, Title, Total) VALUES ('2', 'Fifty', 50)" })
                    new SqlCommand(Sql, Statics.DataConnection).ExecuteNonQuery();
                Errors.Clear();
                foreach (var Pos in new[] { new[] { "7226", "P1" }, new[] { "Command/Restaurant/POS", "R1" } })
                {
                    var Screen = (Form)DatabaseVoids.RunCommand(Pos[0], 0, Pos[1], "");
                    Assert.True(Screen.Visible);
                    Assert.Equal(Pos[1], Screen.Name);
                    // the restaurant POS: one cash button per XtraSettingsRestaurantCurrencyButtons row, captioned Title, worth Total
                    if (Pos[1] == "R1") Assert.Equal(new[] { "Ten 10", "Fifty 50" }, NewCompanyDatabase.All(Screen).Where(c => c.Tag is StringAndDouble).Select(c => c.Text + " " + ((StringAndDouble)c.Tag).Value));
                    Screen.Close();
                }
                Assert.DoesNotContain(Errors, t => t.Contains("does not exist"));
            }, OnBox: KeepErrors(Errors));
        }

        // The restaurant POS's Back button, shown in split mode (Split), leaves split mode and keeps the bill open; the
        // next Split click enters split mode again.
        [Fact]
        public void TheRestaurantPOSBackButtonLeavesSplitModeWithTheBillOpen()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                foreach (string Sql in new[] { "INSERT INTO XtraRestaurantPOSGuides (ActionName) VALUES ('R1')", "INSERT INTO XtraRestaurantPOSTypes (Name) VALUES ('R1')",
                    "INSERT INTO XtraRestaurantPOSTypes (Name) VALUES ('')" })
                    new SqlCommand(Sql, Statics.DataConnection).ExecuteNonQuery();
                var Screen = (RestaurantPOS)DatabaseVoids.RunCommand("Command/Restaurant/POS", 0, "R1", "");
                Func<string, Elegant.Ui.Button> Bt = n => (Elegant.Ui.Button)typeof(RestaurantPOS).GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Screen);
                Bt("BtSplit").PerformClick();
                Assert.True(Bt("BtBack").Visible);
                Bt("BtBack").PerformClick();
                Assert.True(Screen.Visible && !Screen.IsDisposed);
                Assert.False(Bt("BtBack").Visible);
                Bt("BtSplit").PerformClick();
                Assert.True(Bt("BtBack").Visible);
                Screen.Close();
            });
        }

        // The import-file types screen (HRImportFilesTypes) shows a type saved with the special separator (Splitter
        // "special") with its free-text separator box, holding the saved separator (T_Splitter).
        [Fact]
        public void AnImportFileTypeWithASpecialSeparatorShowsItsSeparatorBox()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("INSERT INTO ExcelImporterTypes (ParentKey, ID, Name, Splitter, T_Splitter, FldsNumber) VALUES ('', 1, N'Type 1', 'special', ';', 4)",
                    Statics.DataConnection).ExecuteNonQuery();
                DatabaseVoids.RunCommand("Hr/HrSalary/TypesArchived", 0, "", "");
                NewCompanyDatabase.Pump(1);
                HRImportFilesTypes Screen = Application.OpenForms.OfType<HRImportFilesTypes>().Single();
                Screen.PLast.PerformClick();
                Control Separator = NewCompanyDatabase.All(Screen).Single(c => c.Name == "TxSplitter");
                Assert.True(Separator.Visible);
                Assert.Equal(";", Separator.Text);
                Screen.Close();
            });
        }

        // A table-mode notification value, reopened (FrmAddNotificationValue.GetValue, as the main page setup opens it
        // with the value its tree loaded: the CardTables table in Value2), shows each saved column in the grid column
        // GetSelectedProperties saved it from (FldWord as FldName, FldName as Title, Title as IsDateField).
        [Fact]
        public void ANotificationTableValueReopensWithItsSavedColumns()
        {
            string[] Shown = null;
            NewCompanyDatabase.Run(Server, Db =>
            {
                var Saved = new yDataTable { Name = "CardTables" };
                Saved[0, "FldName"] = "Amount";
                Saved[0, "Title"] = "Sales";
                Saved[0, "IsDateField"] = "Total";
                Saved[0, "IsDateFld"] = 0;
                var Value = new StringAndObjectCollection();
                Value.Items.Add(new lFastComponent("ValueType", 1, XtrColType.Numeric));
                Value.Items.Add(new lFastComponent("CardTables", null, XtrColType.Table) { Value2 = Saved });
                new FrmAddNotificationValue().GetValue(Value);
                Assert.Equal(new[] { "Amount", "Sales", "Total" }, Shown);
            }, OnTick: () =>
            {
                FrmAddNotificationValue F = Application.OpenForms.OfType<FrmAddNotificationValue>().FirstOrDefault(f => f.Visible);
                if (F == null) return false;
                var Grid = (XtrEnterDataGrid)typeof(FrmAddNotificationValue).GetField("TvFlds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(F);
                Shown = new[] { "FldWord", "FldName", "Title" }.Select(c => SpFun.CString(Grid[c, 0])).ToArray();
                F.Close();
                return true;
            });
        }

        // The plan wizard's New button offers the plans of the program's "Paper Design" folder (FrmPlanWizard.GetChildPlans):
        // a plan file, root key Plans with one plan under it, is offered.
        [Fact]
        public void ThePlanWizardOffersAPlanFileOfItsFolder()
        {
            string Folder = ProgramProperties.MyLocation + "\\Paper Design";
            bool Made = !System.IO.Directory.Exists(Folder);
            System.IO.Directory.CreateDirectory(Folder);
            string Plan = System.IO.Path.Combine(Folder, "plan" + Guid.NewGuid().ToString("N") + ".xml");
            System.IO.File.WriteAllText(Plan, "<Plans><Plan><Name0>Plan 1</Name0><Name1>Plan 1</Name1></Plan></Plans>");
            try
            {
                using (var Wizard = new FrmPlanWizard())
                    Assert.Contains(System.IO.Path.GetFileName(Plan), Wizard.GetChildPlans().Select(p => System.IO.Path.GetFileName(Convert.ToString(p.Value))));
            }
            finally
            {
                System.IO.File.Delete(Plan);
                if (Made) System.IO.Directory.Delete(Folder);
            }
        }

        // An offer read from DefinedOffers with its entries (Offers_Items, by ID): items B and C, then the group g1. A bill
        // line of item A, whose group (TBItems) lies under g1 (Cards6), matches the group entry, and ProductInOfferBill
        // gives that entry's place among all the entries, which ToolsForOffers books against (BillItems[ret]).
        [Fact]
        public void ABillLineMatchesTheOffersGroupEntryAfterItsItemEntries()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                foreach (string Sql in OfferTables.Concat(new[] {
                    "INSERT INTO Offers_Items (ID, OfferID, CardID, Unit, Quantity) VALUES (1, 1, 'B', 1, 5), (2, 1, 'C', 1, 5)",
                    "INSERT INTO Offers_Items (ID, OfferID, CardType, Unit, Quantity) VALUES (3, 1, 'g1', 1, 5)",
                    "CREATE TABLE TBItems (refernce nvarchar(50), group_id nvarchar(50))", "INSERT INTO TBItems VALUES ('A', 'ga')",
                    "CREATE TABLE Cards6 (CMID int, CardCode nvarchar(50), InMainCard nvarchar(50))", "INSERT INTO Cards6 VALUES (1, 'ga', 'g1')" }))
                    new SqlCommand(Sql, Statics.DataConnection).ExecuteNonQuery();
                TBReader Rd = SpFun.GetTBReader("SELECT * FROM DefinedOffers");
                Assert.True(Rd.Read());
                var Offer = new DefinedOffer(Rd);
                int Ret = Offer.ProductInOfferBill("A", "", "", "", "");
                Assert.Equal(2, Ret);
                Assert.Equal(ICardType.ItemsGroups, Offer.BillItems[Ret].CardType);
            });
        }

        // An offer taken again from a bill line (ToolsForOffers.OfferExists) works on a clone of the rows the last
        // attempt booked (BillRowsCollection.Clone): the clone keeps the line's bookings on its whole quantity, so 10
        // bought with 3 booked leaves 7, and the fixed-price total still counts the 3 booked ones (MainQuantity - Quantity).
        [Fact]
        public void AnOffersNextAttemptKeepsTheBookingsOfTheLastOne()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                foreach (string Sql in OfferTables) new SqlCommand(Sql, Statics.DataConnection).ExecuteNonQuery();
                TBReader Rd = SpFun.GetTBReader("SELECT * FROM DefinedOffers");
                Assert.True(Rd.Read());
                var Offer = new DefinedOffer(Rd);
                var Rows = new BillRowsCollection { new BillRowinfo(0, "A", 10, 10, 100, "", "", "", "", "") };
                // as OfferExists books a line: on its copy, written back
                BillRowinfo Line = Rows[0];
                Line.BookToOffer(Offer, 3);
                Rows[0] = Line;
                BillRowinfo Next = Rows.Clone()[0];
                Assert.Equal(7d, Next.Quantity);
                Assert.Equal(3d, Next.MainQuantity - Next.Quantity);
            });
        }

        // A report's search criterion (the criteria box on its form) given "not equal" (<>) takes the "not equal"
        // operator of its list, and one given "does not contain" (NOT LIKE) its own, each matched by value
        // (SpReportConditionBuilder.AddCondition).
        [Fact]
        public void AReportSearchCriterionTakesTheNotEqualOperatorByItsValue()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                using (var Frm = new Form())
                {
                    var Builder = new SpReportConditionBuilder();
                    Frm.Controls.Add(Builder);
                    Builder.AddField("Agent", "Agent", ValueType.Search, 0, ICardType.AllAgents);
                    Builder.PrepareMe();
                    Builder.AddCondition("Agent", "<>", "", "");
                    Builder.AddCondition("Agent", "NOT LIKE", "", "");
                    var Tv = Ui.Field<XtrEnterDataGrid>(Builder, "Tv");
                    Assert.Equal(new[] { "<>", "NOT LIKE" }, new[] { 1, 2 }.Select(r => SpFun.CString(Tv.Cells[r, 1].AuxValue)));
                    Assert.NotEqual(Tv.Cells[1, 1].Text, Tv.Cells[2, 1].Text);
                }
            });
        }

        // A report field's expression (GeneralReportFields.GetFieldStatament) names its source field in one bracket pair,
        // and an amount in the report currency shows the formatted amount, with the given number only for a null.
        [Fact]
        public void AReportAmountFieldShowsItsFormattedValue()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                var Fields = new GeneralReportFields();
                Assert.Equal("[D]", Fields.GetFieldStatament(4, "D"));
                Assert.Equal("IIF( ((FORMAT([Amount],\"\") IS NULL)||([Amount] IS NULL), \"0\", FORMAT([Amount]))",
                             Fields.GetFieldStatament(0, "Amount", "", 0, false));
            });
        }

        // The restaurant tables view's refresh timer (Tmr_Tick) checks each table: a table whose Restaurant_Users row
        // (by its text and the view's type guide) is taken is shown busy, named by that row's CardGuide.
        [Fact]
        public void TheRestaurantViewsTimerShowsATakenTableBusy()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("INSERT INTO Restaurant_Users (Available, CardGuide, EntryCardGuide, TypeGuide) VALUES (0, 'G1', 'T1', 'R1')",
                    Statics.DataConnection).ExecuteNonQuery();
                using (var View = new RestaurantView { CardGuide = "R1" })
                {
                    var Table = new LabelControl { MainText = "T1" };
                    Ui.Field<nUnderControl>(View, "Tv").AddBox(Table, false);
                    typeof(RestaurantView).GetMethod("Tmr_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(View, new object[] { null, EventArgs.Empty });
                    Assert.Equal("G1", Table.Name);
                }
            });
        }

        // The restaurant tables view's colour button (Bt2) gives the selected table's Restaurant_Users row the colour of
        // its RestaurantUser row (Sort_Index), and no other table's row.
        [Fact]
        public void TheRestaurantViewsColourButtonColoursOnlyTheSelectedTable()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                foreach (string Sql in new[] { "INSERT INTO Restaurant_Users (Available, CardGuide, EntryCardGuide, TypeGuide) VALUES (0, 'G1', 'T1', 'R1'), (0, 'G2', 'T2', 'R1')",
                    "INSERT INTO RestaurantUser (Text, TypeGuide, Sort_Index) VALUES ('T1', 'R1', 3)" })
                    new SqlCommand(Sql, Statics.DataConnection).ExecuteNonQuery();
                using (var View = new RestaurantView { CardGuide = "R1" })
                {
                    Ui.Field<nUnderControl>(View, "Tv").SelectedControls.Add(new LabelControl { MainText = "T1" });
                    typeof(RestaurantView).GetMethod("Bt2_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(View, new object[] { null, EventArgs.Empty });
                }
                var Colours = new List<string>();
                using (var R = new SqlCommand("SELECT EntryCardGuide, ImageIndex FROM Restaurant_Users ORDER BY EntryCardGuide", Statics.DataConnection).ExecuteReader())
                    while (R.Read()) Colours.Add(R.GetString(0) + " " + (R.IsDBNull(1) ? "" : R.GetInt32(1).ToString()));
                Assert.Equal(new[] { "T1 3", "T2 " }, Colours);
            });
        }


        // The import's distinct rows (FrmImportData.SelectValues, as SetTBL010 calls it with the source's columns by name):
        // a column the source lacks comes as null, and the columns after it are still compared and copied, so
        // (ES, 1990) and (ES, 1991) stay two rows with their years.
        [Fact]
        public void TheImportsDistinctRowsCompareTheColumnsAfterAMissingOne()
        {
            var Source = new System.Data.DataTable();
            Source.Columns.Add("CountryId", typeof(string));
            Source.Columns.Add("BirthYear", typeof(int));
            Source.Rows.Add("ES", 1990);
            Source.Rows.Add("ES", 1991);
            Source.Rows.Add("es", 1990);
            using (var Import = new FrmImportData(""))
            {
                System.Data.DataTable Rows = Import.SelectValues(Source, Source.Columns["CountryId"], Source.Columns["FirstName"], Source.Columns["BirthYear"]);
                Assert.Equal(new[] { "ES 1990", "ES 1991" }, Rows.Rows.Cast<System.Data.DataRow>().Select(r => r["CountryId"] + " " + r["BirthYear"]).ToArray());
            }
        }

        // The import's renumbering (FrmImportData.SetTBL005, as SaveDs calls it): keys 1 and 2 renumbered to 2 and 3
        // leave the rows that named 1 and 2 naming 2 and 3, not both 3.
        [Fact]
        public void TheImportsRenumberingMovesEachReferenceOnce()
        {
            var Keys = new System.Data.DataTable();
            Keys.Columns.Add("F2"); Keys.Columns.Add("F3"); Keys.Columns.Add("F14");
            Keys.Rows.Add("1", "2", ""); Keys.Rows.Add("2", "3", "");
            var Links = new System.Data.DataTable();
            Links.Columns.Add("F1");
            Links.Rows.Add("1"); Links.Rows.Add("2");
            var Flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (var Import = new FrmImportData(""))
            {
                typeof(FrmImportData).GetField("TBL005", Flags).SetValue(Import, Keys);
                typeof(FrmImportData).GetField("TBL004", Flags).SetValue(Import, Links);
                typeof(FrmImportData).GetMethod("SetTBL005", Flags).Invoke(Import, null);
            }
            Assert.Equal(new[] { "2", "3" }, Links.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["F1"]).ToArray());
        }

        // The print types list (FrmTypesForPrint.ShowMe, as the card designer's grid properties open it) with more
        // entries than the grid's 20 starting rows opens with no error box and a row for each entry.
        [Fact]
        public void ThePrintTypesListOpensWithMoreThanTwentyEntries()
        {
            int Rows = 0;
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                Errors.Clear();
                var Types = Enumerable.Range(1, 25).Select(i => "t" + i).ToList();
                new FrmTypesForPrint().ShowMe(ICardType.Items, Types);
                Assert.Empty(Errors);
                Assert.Equal(25, Rows);
            }, KeepErrors(Errors), () =>
            {
                FrmTypesForPrint F = Application.OpenForms.OfType<FrmTypesForPrint>().FirstOrDefault(f => f.Visible);
                if (F == null) return false;
                var Grid = Ui.Field<XtrEnterDataGrid>(F, "Tv");
                Rows = Grid.Rows.Count;
                F.Close();
                return true;
            });
        }

        // an offer (DefinedOffers) with no limits, and the table of its entries
        static readonly string[] OfferTables = {
            "CREATE TABLE DefinedOffers (OfferID int, OfferType int, Condition int, CostIDs nvarchar(255), ProjectIDs nvarchar(255), " +
                "BranchIDs nvarchar(255), AgentGroupIDs nvarchar(255), AgentIDs nvarchar(255), UseOrder nvarchar(255), HistoryForm nvarchar(255), " +
                "HistoryMethod nvarchar(255), InsertForm nvarchar(255), InsertMethod nvarchar(255), UseGiftsCol bit)",
            "INSERT INTO DefinedOffers (OfferID, UseGiftsCol) VALUES (1, 0)",
            "CREATE TABLE Offers_Items (ID int, OfferID int, CardType nvarchar(255), CardID nvarchar(255), Unit int, Quantity float, " +
                "TransQuantity float, ExtraQuantityRule int, GiftValue float)" };

        // The barcode printing screen (PtPrintBarcode, Command/EntryBill/PrintMatrix; its label list read from
        // ITEMS_2, which nothing creates) opens while the document transfers (DocTransfers) hold a row, and lists
        // that row's type among its bills.
        [Fact]
        public void TheBarcodePrintingScreenOpensWithADocumentTransfer()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("CREATE TABLE ITEMS_2 (ITM_COD nvarchar(50), ITMNAM nvarchar(50), Itm_SellPrice float, Itm_Active bit)", Statics.DataConnection).ExecuteNonQuery();
                new SqlCommand("INSERT INTO DocTransfers (DocType) VALUES (N'7')", Statics.DataConnection).ExecuteNonQuery();
                Errors.Clear();
                DatabaseVoids.RunCommand("Command/EntryBill/PrintMatrix", 0, "", "");
                NewCompanyDatabase.Pump(1);
                PtPrintBarcode Screen = Application.OpenForms.OfType<PtPrintBarcode>().Single();
                Assert.True(Screen.Visible);
                var Bills = (System.Data.DataTable)((Elegant.Ui.ComboBox)NewCompanyDatabase.All(Screen).First(c => c.Name == "CmbBill")).DataSource;
                Assert.Contains(Bills.Rows.Cast<System.Data.DataRow>(), r => Convert.ToString(r["KeyValue"]) == "7");
                Assert.DoesNotContain(Errors, t => t.Contains("DocTransfers") || t.Contains("StrDocName"));
                Screen.Close();
            }, OnBox: KeepErrors(Errors));
        }

        // A date asked for with a default (SpFun.InpuBox in date mode, as the due notes' payment date is asked) and
        // accepted as shown gives the default's day.
        [Fact]
        public void ADateAskedForWithADefaultGivesItWhenAccepted()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                var Res = SpFun.InpuBox("Payment date", "", "2023/03/16", ValueType.Date);
                Assert.True(Res.BoolValue);
                Assert.Equal(new DateTime(2023, 3, 16).ToOADate().ToString(), Res.StringValue);
            }, OnTick: () =>
            {
                Form Box = Application.OpenForms.OfType<FrmInputBox>().FirstOrDefault(f => f.Visible);
                if (Box == null) return false;
                ((Elegant.Ui.Button)NewCompanyDatabase.All(Box).First(c => c.Name == "BTOK")).PerformClick();
                return true;
            });
        }
    }
}
