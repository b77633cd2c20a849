/*
 * Runs the Windows Forms data-entry screen for a maintenance receipt, built on FormDataEntry. The
 * designer code lays out three panels that the navigation bar switches between: receipt details
 * with damages and attachments grids, the maintenance services and items grids, and delivery and
 * payment. Their inputs save into Maintenance_* tables. Before an insert or update, the damages
 * rows are copied into the services grid when that grid has at most one row. After a successful
 * save, SaveForAccounts calls CheckXtraBill and then rebuilds the Core_Entries and EntryAccounts
 * rows from the service amounts and the delivery price; deleting the receipt deletes the
 * Core_Entries rows linked to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.Inherits;
using MaintenanceProperties = Dalratra.Classes.Jobs.Maintenance.Properties;

namespace Dalratra.Forms.DataEntry.Service
{
    public class Receipt : FormDataEntry
    {
        private IContainer components;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator1;
        private ObdavoToggleButton toggleButton1;
        private ObdavoGroupBox GrGeneral;
        private EnterTextData TxNotes;
        private Elegant.Ui.Separator separator2;
        private ObdavoToggleButton toggleButton2;
        private ObdavoGroupBox GrUnits;
        private Elegant.Ui.Separator separator3;
        private ObdavoToggleButton toggleButton3;
        private ObdavoGroupBox GrPrices;
        private Elegant.Ui.Separator separator4;
        private EnterDateData eDate;
        private EnterTextData TxCustomer;
        private EnterTextData TxCustomerPhone;
        private EnterNumberData NmbPeriod;
        private EnterDataGrid EGrdAttachments;
        private iGCellStyle enterDataGrid2DefaultCellStyle;
        private iGColHdrStyle enterDataGrid2DefaultColHdrStyle;
        private iGCellStyle enterDataGrid2RowTextColCellStyle;
        private EnterDataGrid EGrdDamage;
        private iGCellStyle enterDataGrid1DefaultCellStyle;
        private iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private iGCellStyle enterDataGrid1RowTextColCellStyle;
        private ObdavoLabel obdavoLabel3;
        private ObdavoLabel obdavoLabel4;
        private EnterTextData TxDevice;
        /// <summary>
        /// Holds the end date computed from eDate plus NmbPeriod days; unlike the data inputs it
        /// has no SaveInField set in InitializeComponent.
        /// </summary>
        private ObdavoDateTimePicker EndDate;
        private EnterNumberData TxCostLimit;
        private ObdavoLabel obdavoLabel1;
        private EnterDataGrid EGrdMaintenance;
        /// <summary>
        /// Read-only total of the "AmountD" column of EGrdMaintenance, registered through AddCalc
        /// in LoadGrids.
        /// </summary>
        private NumberView NbCostTotal;
        private ObdavoLabel obdavoLabel2;
        private EnterTextData TxReceiverName;
        private EnterNumberData TxPrice;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private EnterDataGrid EDGrdItems;
        private ObdavoPanel obdavoPanel2;
        private ObdavoPanel obdavoPanel3;
        private NumberView NmbItems;
        private ObdavoLabel obdavoLabel6;
        private ObdavoLabel obdavoLabel5;
        private EnterBySearch TxReceiver;
        private EnterCheckBoxData ChkDelivered;
        private EnterCheckBoxData ChkReadyToDeliver;
        private EnterBySearch SrhTp;
        /// <summary>
        /// Auto-numbered receipt number saved in "Number"; its text is also built into the
        /// description passed to SaveForAccounts.
        /// </summary>
        private EnterNumberData enterNumberData1;
        private EnterBySearch SrhStore;
        public EnterBySearch SrhAccount;
        private EnterCheckBoxData ChkWithAttachment;
        private EnterDateData eDPayDate;

        /// <summary>
        /// InitializeComponent must run first, because every adjustment below acts on controls it
        /// creates. The attachments grid is resized to 633 by 137 (0x279 is 633), replacing the
        /// designer's height of 300. The print button stays hidden until Receipt_FormLoaded
        /// positions and shows it.
        /// </summary>
        public Receipt()
        {
            components = null;
            InitializeComponent();
            TxCustomerPhone.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            TxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            TxReceiver.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            EGrdAttachments.Size = new Size(0x279, 137);
            EGrdDamage.Size = new Size(0x279, 137);
            NmbPeriod.LostFocus += NmbPeriod_LostFocus;
            BtPrint.Visible = false;
        }

        /// <summary>
        /// Seeds the services grid from the damages grid before a save. Values are copied by column
        /// key, so each damages column lands in the services column of the same name. A services grid with more than
        /// one row is left untouched, so user entries are never overwritten.
        /// </summary>
        private void PrepareDamages()
        {
            if (EGrdMaintenance.Rows.Count > 1)
            {
                return;
            }
            // Resizing the services grid to the damages row count gives one target row per damages
            // row. With no damages rows the services grid is left with none.
            EGrdMaintenance.Rows.Count = EGrdDamage.Rows.Count;
            int num = 0;
            while (num < EGrdDamage.Rows.Count)
            {
                // Copying starts at column index 1, so damages column 0 is never copied. Each
                // remaining column is matched in the services grid by its key; from LoadGrids the
                // keys shared by both grids are Id, Custom and Notes.
                for (int i = 1; i < EGrdDamage.Cols.Count; i++)
                {
                    EnterDataGrid.ColInfo tag = (EnterDataGrid.ColInfo) EGrdDamage.Cols[i].Tag;
                    string key = EGrdDamage.Cols[i].Key;
                    switch (tag.ColType)
                    {
                        case EnterDataGrid.ColType.CheckBoxes:
                            // Checkbox cells pass through Convert.ToByte and then ToString, so a
                            // cell holding true is written as "1" and false as "0", not as a
                            // boolean.
                            EGrdMaintenance.Cells[num, key].Value = Convert.ToByte(EGrdDamage[i, num]).ToString();
                            break;

                        default:
                            EGrdMaintenance[key, num] = EGrdDamage[i, num];
                            break;
                    }
                }
                num++;
            }
        }

        /// <summary>
        /// Shares its formula with NmbPeriod_ValueChanged, so the end date follows both typing and
        /// leaving the field. It reads eDate.Value.Value and therefore expects eDate to hold a
        /// date. Example: a receipt dated 4 April with a period of 10 gives an end date of 14
        /// April.
        /// </summary>
        private void NmbPeriod_LostFocus(object sender, EventArgs e)
        {
            EndDate.Value = new DateTime?(eDate.Value.Value.AddDays((double) NmbPeriod.Number));
        }

        /// <summary>
        /// Defines the grid columns at run time. The keys matter elsewhere: "AmountD" is summed by
        /// SaveMaintenanceFees and NbCostTotal, "Goods" is read per row for the debit account, and
        /// the keys shared with the damages grid drive PrepareDamages. AddCalc hooks the two total
        /// views.
        /// </summary>
        private void LoadGrids()
        {
            EndDate.Value = new DateTime?(DateTime.Now.Date);
            EGrdDamage.AddText("Id", true);
            EGrdDamage.AddCheckBox("Custom", Translator.Term("Has Warranty"));
            EGrdDamage.AddText("Notes");
            EGrdAttachments.AddAutoComlated("Goods", Translator.Term("Goods"), 150, true, "Unit");
            EGrdAttachments.AddAutoComlated("Store", Translator.Term("Store"), 150, false, "Stor");
            EGrdAttachments.AddText("Notes");
            EGrdAttachments.AddText("Maintenance Fee", Translator.Term("Fees"), 150, false);
            EGrdMaintenance.AddText("Id", true);
            EGrdMaintenance.AddSearchColumn("Goods", Translator.Term("Service"), "Goods", "Name", "Name", false, "Goods/ID", null, 150,
                SearchControlType.None);
            EGrdMaintenance.AddText("Service", Translator.Term("Maintanance Fees"), 150, false);
            EGrdMaintenance.AddNumber("AmountD", DatabaseProperties.ValuesFormat, "", "");
            EGrdMaintenance.AddCheckBox("Custom", Translator.Term("Has Warranty"));
            EGrdMaintenance.AddText("Notes");
            EDGrdItems.AddSearchColumn("MainField", Translator.Term("Item"), "Goods", "Name", "Name", true, "Goods/ID", null, 150,
                SearchControlType.Items);
            EDGrdItems.AddNumber("Price", "AmountD", DatabaseProperties.ValuesFormat, "", "");
            EDGrdItems.AddNumber("Quant", "Quant", DatabaseProperties.QuantityFormat, "", "");
            EDGrdItems.AddText("Description");
            AddCalc(NbCostTotal);
            AddCalc(NmbItems);
        }

        private void Receipt_Load(object sender, EventArgs e)
        {
        }

        private void NmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            EndDate.Value = new DateTime?(eDate.Value.Value.AddDays((double) NmbPeriod.Number));
        }

        /// <summary>
        /// Fills the default store, cash account and type once the form is shown. It then clears
        /// DataChanged, so those three assignments do not leave the record marked as changed.
        /// </summary>
        private void Receipt_Shown(object sender, EventArgs e)
        {
            SrhStore.Value = MaintenanceProperties.DefaultItemsStore;
            SrhAccount.Value = MaintenanceProperties.CashAccount;
            SrhTp.Value = "16150";
            DataChanged = false;
            ChkWithAttachment.Checked = true;
        }

        /// <summary>
        /// Builds the grid columns before the print button is laid out and made visible, replacing
        /// the hidden state set in the constructor.
        /// </summary>
        private void Receipt_FormLoaded(object sender, EventArgs e)
        {
            LoadGrids();
            BtPrint.Location = new Point(0x19, 0x181);
            BtPrint.Visible = true;
            BtPrint.Height = 60;
            BtPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            BtPrint.DefaultSmallImage = Properties.Resources.BTPrint;
            BtPrint.DefaultLargeImage = Properties.Resources.BTPrint;
            BtPrint.TextAlign = ContentAlignment.MiddleCenter;
            BtPrint.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            EGrdAttachments.Height = 0x89;
        }

        /// <summary>
        /// Runs before the update is saved, so copied damages rows are saved with the services
        /// grid.
        /// </summary>
        private void Receipt_DataUpdate(object sender, EventArgs e)
        {
            PrepareDamages();
        }

        private void Receipt_DataInsert(object sender, EventArgs e)
        {
            PrepareDamages();
        }

        /// <summary>
        /// The description passed on is the form text, the translated "Id" and the receipt number
        /// joined by hyphens. Example: "Receipt-Id-25".
        /// </summary>
        private void Receipt_DataInsertSuccessfuly(object sender, EventArgs e)
        {
            SaveForAccounts(CurrentGuide, Text + "-" + Translator.Term("Id") + "-" + enterNumberData1.Text);
        }

        private void Receipt_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
            SaveForAccounts(CurrentGuide, Text + "-" + Translator.Term("Id") + "-" + enterNumberData1.Text);
        }

        /// <summary>
        /// Hands the receipt key and description to DatabaseValues.CheckXtraBill, with an empty
        /// string as its third argument.
        /// </summary>
        private void SaveBill(string Gd, string Dss)
        {
            DatabaseValues.CheckXtraBill(Gd, Dss, "");
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned as null. Example: it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Removes every Core_Entries row whose RelatedGd matches the receipt key. It is called
        /// before the entries are rebuilt and again when the receipt is deleted.
        /// </summary>
        private void DeleteEntry(string GD)
        {
            DataFunctions.ExcuteThis("Delete  from Core_Entries Where RelatedGd = '" + SqlText(GD) + "'");
        }

        /// <summary>
        /// Deleting before writing means a repeated save replaces the receipt's entry header
        /// instead of adding a second one.
        /// </summary>
        private void SaveEntry(string Gd, string Dss)
        {
            DeleteEntry(Gd);
            SaveMaintenanceFees(Gd, Dss);
        }

        /// <summary>
        /// Gd and Dss are escaped once here and then concatenated unchanged into each statement
        /// below. The currency falls back to the database default when the maintenance default is
        /// empty. The date is the pay date, or the receipt date when the pay date is not above
        /// zero.
        /// </summary>
        private void SaveMaintenanceFees(string Gd, string Dss)
        {
            Gd = SqlText(Gd);
            Dss = SqlText(Dss);
            string id = Guid.NewGuid().ToString();
            string str2 = MaintenanceProperties.DefaultCurrency1;
            if (str2.Length == 0)
            {
                str2 = DatabaseProperties.DefaultCurrency;
            }
            double num = eDPayDate.DateValue;
            if (!(num > 0.0))
            {
                num = eDate.DateValue;
            }
            var num2 = DatabaseValues.CurrencyRate(str2);
            var account = MaintenanceProperties.FeesAccount;
            double total = EGrdMaintenance.Total("AmountD");
            string profitAccount = MaintenanceProperties.ProfitAccount;
            // Entries are written only when the fees account is longer than five characters and
            // either the services total is positive or a positive price is marked delivered.
            // Otherwise nothing is inserted, and the old entries are already gone.
            if ((account.Length > 5) && ((total > 0.0) || ((TxPrice.Number > 0.0) && ChkDelivered.Checked)))
            {
                // The header row uses document type 12 and a document number one above
                // MySec.SelectedIndex; its Gd is the new id that every EntryAccounts row below
                // refers to.
                DataFunctions.ExcuteThis("INSERT INTO Core_Entries ( Gd , DocumentType , DocumentNum , DocumentDate , IntegratedFrom , LngCur , RelatedGd , CurrencyRate , Dss ) " +
                    "VALUES ( '" + id + "', 12 , " + (MySec.SelectedIndex + 1).ToString() + " , " + num.ToString() + " , " + SpFun.NowValue().ToString() + " , '" + SqlText(str2) + "', '" + Gd + "', " + num2 + " , '" + Dss + "' )");
                // Each non-new service row with a positive amount debits an account and credits
                // the fees account. The debited account is the agent account of the row's Goods
                // value when that value is longer than five characters, and otherwise the profit
                // account. DebitTot is the amount times the currency rate; for example, 50 at a
                // rate of 1.5 gives 75.
                for (int i = 0; i < EGrdMaintenance.Rows.Count; i++)
                {
                    if (!EGrdMaintenance.IsNewRow(i))
                    {
                        var num4 = SpFun.CString(EGrdMaintenance["Goods", i]);
                        var num5 = EnCoding.Val(EGrdMaintenance["AmountD", i]);
                        if (num5 > 0.0)
                        {
                            if (num4.Length > 5)
                                SpFun.InsertValues(12, "EntryAccounts",
                                    "EntryGd, Sn,Account , Cur , DebitVal , DebitTot, CreditAccount , EntryDss",
                                    "'" + id + "', '" +
                                    SqlText(DatabaseValues.AgentAccount(num4)) + "', '" +
                                    SqlText(str2) + "', " +
                                    num5 + " , " + (num5 * num2) + " , '" +
                                    SqlText(account) + "', '" +
                                    Dss + "'"
                                    , true);
                            else
                                SpFun.InsertValues(12, "EntryAccounts",
                                    "EntryGd, Sn,Account , Cur , DebitVal , DebitTot, CreditAccount , EntryDss",
                                    "'" + id + "', '" +
                                    SqlText(profitAccount) + "', '" +
                                    SqlText(str2) + "', " +
                                    num5 + " , " + (num5 * num2) + " , '" +
                                    SqlText(account) + "', '" +
                                    Dss + "'"
                                    , true);
                        }
                    }
                }
                // Adds one more row that debits the fees account with the grid total and leaves
                // the credit account empty.
                if (total > 0.0)
                    SpFun.InsertValues(12, "EntryAccounts",
                                 "EntryGd, Sn,Account , Cur , DebitVal , DebitTot , EntryDss ",
                                 "'" + id + "', '" +
                                 SqlText(account) + "', '" +
                                 SqlText(str2) + "', " +
                                 total + " , " + (total * num2) + " , '" +
                                 Dss + "'"
                                 , true);
                // A delivered, positive price produces two mirrored rows: the profit account
                // debited against the selected account, and the selected account debited against
                // the profit account, each for the price and price times rate. Both accounts must
                // be longer than five characters.
                if (((TxPrice.Number > 0.0) && ((SrhAccount.Value.Length > 5) &&
                                                (MaintenanceProperties.ProfitAccount.Length > 5))) && ChkDelivered.Checked)
                {
                    SpFun.InsertValues(12, "EntryAccounts",
                        "EntryGd, Sn,Account , Cur , DebitVal , DebitTot, CreditAccount , EntryDss",
                        "'" + id + "', '" +
                        SqlText(MaintenanceProperties.ProfitAccount) + "', '" +
                        SqlText(str2) + "', " +
                        TxPrice.Number + " , " + (TxPrice.Number*num2) + " , '" +
                        SqlText(SrhAccount.Value) + "', '" +
                        Dss + "'"
                        , true);
                    SpFun.InsertValues(12, "EntryAccounts",
                        "EntryGd, Sn,Account , Cur , DebitVal , DebitTot , CreditAccount , EntryDss",
                        "'" + id + "', '" +
                        SqlText(SrhAccount.Value) + "', '" +
                        SqlText(str2) + "', " +
                        TxPrice.Number + " , " + (TxPrice.Number*num2) + " , '" +
                        SqlText(MaintenanceProperties.ProfitAccount) + "', '" +
                        Dss + "'"
                        , true);
                }
            }
        }

        private void SaveForAccounts(string Gd, string Dss)
        {
            SaveBill(Gd, Dss);
            SaveEntry(Gd, Dss);
        }

        /// <summary>
        /// Only the Core_Entries rows for the current key are deleted here.
        /// </summary>
        private void Receipt_DataDeleted(object sender, EventArgs e)
        {
            DeleteEntry(CurrentGuide);
        }

        /// <summary>
        /// Makes the attachments grid required only while the checkbox is ticked; Receipt_Shown
        /// ticks it for each shown form.
        /// </summary>
        private void ChkWithAttachment_CheckedChanged(object sender, EventArgs e)
        {
            EGrdAttachments.IsNeeded = ChkWithAttachment.Checked;
        }

        /// <summary>
        /// Since TxReceiver clears on a new record, this refills it with the default receiver each
        /// time.
        /// </summary>
        private void Receipt_DataRecordNew(object sender, CancelEventArgs e)
        {
            TxReceiver.Value = MaintenanceProperties.DefaultReceiver;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each toggle button is tied to a group box through MyGroupBox and shares the "Navigation"
        /// radio group. The details box starts visible, while the services and delivery boxes start
        /// hidden. Grids save into their SaveInTable tables and inputs into their SaveInField
        /// columns of Maintenance_Receipts. The form's data events are wired to the handlers above
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Receipt));
            obdavoNavigationBar1 = new ObdavoNavigationBar();
            separator1 = new Elegant.Ui.Separator();
            toggleButton1 = new ObdavoToggleButton();
            GrGeneral = new ObdavoGroupBox();
            ChkWithAttachment = new EnterCheckBoxData();
            TxReceiver = new EnterBySearch();
            TxCostLimit = new EnterNumberData();
            EndDate = new ObdavoDateTimePicker();
            obdavoLabel4 = new ObdavoLabel();
            obdavoLabel3 = new ObdavoLabel();
            TxCustomerPhone = new EnterTextData();
            EGrdAttachments = new EnterDataGrid();
            enterDataGrid2DefaultCellStyle = new iGCellStyle(true);
            enterDataGrid2DefaultColHdrStyle = new iGColHdrStyle(true);
            enterDataGrid2RowTextColCellStyle = new iGCellStyle(true);
            EGrdDamage = new EnterDataGrid();
            enterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            enterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            enterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            NmbPeriod = new EnterNumberData();
            TxNotes = new EnterTextData();
            eDate = new EnterDateData();
            separator2 = new Elegant.Ui.Separator();
            toggleButton2 = new ObdavoToggleButton();
            GrUnits = new ObdavoGroupBox();
            obdavoSplitContainer1 = new ObdavoSplitContainer();
            EGrdMaintenance = new EnterDataGrid();
            obdavoPanel2 = new ObdavoPanel();
            NbCostTotal = new NumberView();
            obdavoLabel2 = new ObdavoLabel();
            obdavoLabel1 = new ObdavoLabel();
            EDGrdItems = new EnterDataGrid();
            obdavoPanel3 = new ObdavoPanel();
            SrhStore = new EnterBySearch();
            NmbItems = new NumberView();
            obdavoLabel6 = new ObdavoLabel();
            obdavoLabel5 = new ObdavoLabel();
            separator3 = new Elegant.Ui.Separator();
            toggleButton3 = new ObdavoToggleButton();
            GrPrices = new ObdavoGroupBox();
            eDPayDate = new EnterDateData();
            SrhAccount = new EnterBySearch();
            ChkDelivered = new EnterCheckBoxData();
            ChkReadyToDeliver = new EnterCheckBoxData();
            TxPrice = new EnterNumberData();
            TxReceiverName = new EnterTextData();
            separator4 = new Elegant.Ui.Separator();
            SrhTp = new EnterBySearch();
            TxCustomer = new EnterTextData();
            TxDevice = new EnterTextData();
            enterNumberData1 = new EnterNumberData();
            obdavoPanel1.SuspendLayout();
            ((ISupportInitialize) Errp).BeginInit();
            obdavoNavigationBar1.SuspendLayout();
            GrGeneral.SuspendLayout();
            ((ISupportInitialize) EGrdAttachments).BeginInit();
            ((ISupportInitialize) EGrdDamage).BeginInit();
            GrUnits.SuspendLayout();
            obdavoSplitContainer1.Panel1.SuspendLayout();
            obdavoSplitContainer1.Panel2.SuspendLayout();
            obdavoSplitContainer1.SuspendLayout();
            ((ISupportInitialize) EGrdMaintenance).BeginInit();
            obdavoPanel2.SuspendLayout();
            ((ISupportInitialize) EDGrdItems).BeginInit();
            obdavoPanel3.SuspendLayout();
            GrPrices.SuspendLayout();
            SuspendLayout();
            // 
            // MySec
            // 
            MySec.Location = new Point(303, 6);
            // 
            // obdavoPanel1
            // 
            obdavoPanel1.Controls.Add(enterNumberData1);
            obdavoPanel1.Controls.Add(SrhTp);
            obdavoPanel1.Controls.Add(TxDevice);
            obdavoPanel1.Controls.Add(TxCustomer);
            obdavoPanel1.Controls.Add(obdavoNavigationBar1);
            obdavoPanel1.Controls.Add(GrUnits);
            obdavoPanel1.Controls.Add(GrGeneral);
            obdavoPanel1.Controls.Add(GrPrices);
            obdavoPanel1.Size = new Size(812, 593);
            obdavoPanel1.Controls.SetChildIndex(GrPrices, 0);
            obdavoPanel1.Controls.SetChildIndex(GrGeneral, 0);
            obdavoPanel1.Controls.SetChildIndex(GrUnits, 0);
            obdavoPanel1.Controls.SetChildIndex(MySec, 0);
            obdavoPanel1.Controls.SetChildIndex(obdavoNavigationBar1, 0);
            obdavoPanel1.Controls.SetChildIndex(TxCustomer, 0);
            obdavoPanel1.Controls.SetChildIndex(TxDevice, 0);
            obdavoPanel1.Controls.SetChildIndex(SrhTp, 0);
            obdavoPanel1.Controls.SetChildIndex(enterNumberData1, 0);
            // 
            // obdavoNavigationBar1
            // 
            obdavoNavigationBar1.BackColor = Color.Transparent;
            obdavoNavigationBar1.Controls.Add(separator1);
            obdavoNavigationBar1.Controls.Add(toggleButton1);
            obdavoNavigationBar1.Controls.Add(separator2);
            obdavoNavigationBar1.Controls.Add(toggleButton2);
            obdavoNavigationBar1.Controls.Add(separator3);
            obdavoNavigationBar1.Controls.Add(toggleButton3);
            obdavoNavigationBar1.Controls.Add(separator4);
            obdavoNavigationBar1.Id = "Receipt_obdavoNavigationBar1";
            obdavoNavigationBar1.Location = new Point(13, 80);
            obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            obdavoNavigationBar1.Size = new Size(115, 305);
            obdavoNavigationBar1.TabIndex = 10;
            obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            obdavoNavigationBar1.UseTabToNavigate = false;
            obdavoNavigationBar1.UseVisualThemeForBackground = false;
            obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator1
            // 
            separator1.Id = "Receipt_separator1";
            separator1.Location = new Point(2, 2);
            separator1.Name = "separator1";
            separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator1.Size = new Size(111, 5);
            separator1.TabIndex = 0;
            // 
            // toggleButton1
            // 
            toggleButton1.Id = "Receipt_toggleButton1";
            toggleButton1.Location = new Point(2, 9);
            toggleButton1.MyGroupBox = GrGeneral;
            toggleButton1.Name = "toggleButton1";
            toggleButton1.Pressed = true;
            toggleButton1.RadioGroupName = "Navigation";
            toggleButton1.Size = new Size(111, 28);
            toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[]
            {
                new Elegant.Ui.ControlImage("Normal", (Image) resources.GetObject("toggleButton1.SmallImages.Images"))
            });
            toggleButton1.TabIndex = 1;
            toggleButton1.Text = "toggleButton1";
            toggleButton1.TextAlign = ContentAlignment.MiddleLeft;
            toggleButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            toggleButton1.Word = "Receipt";
            // 
            // GrGeneral
            // 
            GrGeneral.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrGeneral.BackColor = Color.Transparent;
            GrGeneral.Controls.Add(ChkWithAttachment);
            GrGeneral.Controls.Add(TxReceiver);
            GrGeneral.Controls.Add(TxCostLimit);
            GrGeneral.Controls.Add(EndDate);
            GrGeneral.Controls.Add(obdavoLabel4);
            GrGeneral.Controls.Add(obdavoLabel3);
            GrGeneral.Controls.Add(TxCustomerPhone);
            GrGeneral.Controls.Add(EGrdAttachments);
            GrGeneral.Controls.Add(EGrdDamage);
            GrGeneral.Controls.Add(NmbPeriod);
            GrGeneral.Controls.Add(TxNotes);
            GrGeneral.Controls.Add(eDate);
            GrGeneral.Location = new Point(132, 64);
            GrGeneral.Name = "GrGeneral";
            GrGeneral.ReplasmentLabel = "";
            GrGeneral.Size = new Size(668, 484);
            GrGeneral.TabIndex = 11;
            GrGeneral.TabStop = false;
            GrGeneral.Text = "Receipt";
            GrGeneral.Word = "Receipt";
            // 
            // ChkWithAttachment
            // 
            ChkWithAttachment.Checked = true;
            ChkWithAttachment.CheckState = CheckState.Checked;
            ChkWithAttachment.CommandKey = "";
            ChkWithAttachment.DefaultValue = false;
            ChkWithAttachment.Id = "Receipt_ChkWithAttachment";
            ChkWithAttachment.Location = new Point(409, 104);
            ChkWithAttachment.Name = "ChkWithAttachment";
            ChkWithAttachment.SaveInField = "WithAttachment";
            ChkWithAttachment.Size = new Size(239, 23);
            ChkWithAttachment.TabIndex = 26;
            ChkWithAttachment.Text = "With Attachment";
            ChkWithAttachment.Value = 1;
            ChkWithAttachment.Word = "With Attachment";
            ChkWithAttachment.CheckedChanged += ChkWithAttachment_CheckedChanged;
            // 
            // TxReceiver
            // 
            TxReceiver.AlwaysSearch = false;
            TxReceiver.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxReceiver.AutoSave = true;
            TxReceiver.AutoSetButtonLeft = true;
            TxReceiver.ClearOnNew = true;
            TxReceiver.DefaultKey = "";
            TxReceiver.Id = "Receipt_TxReceiver";
            TxReceiver.IsNeeded = true;
            TxReceiver.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            TxReceiver.Location = new Point(17, 108);
            TxReceiver.Name = "TxReceiver";
            TxReceiver.OrderByColumn = "";
            TxReceiver.RelatedLabel = null;
            TxReceiver.ReturnFields = "Name";
            TxReceiver.SaveInField = "Receiver";
            TxReceiver.SearchFor = SearchControlType.Receivers;
            TxReceiver.SearchIDField = "Goods/ID";
            TxReceiver.SearchinFields = "Name";
            TxReceiver.SearchSource = "Receivers";
            TxReceiver.Size = new Size(361, 21);
            TxReceiver.TabIndex = 2;
            TxReceiver.TextEditorWidth = 214;
            TxReceiver.Value = "";
            TxReceiver.Word = "Receiver";
            // 
            // TxCostLimit
            // 
            TxCostLimit.AllowPart = true;
            TxCostLimit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxCostLimit.AutoNumber = false;
            TxCostLimit.CaptionLenght = 18;
            TxCostLimit.CaptionWidth = 125;
            TxCostLimit.ClearOnNew = false;
            TxCostLimit.Formatetype = IFormatetype.Custom;
            TxCostLimit.Id = "Receipt_TxCostLimit";
            TxCostLimit.IsNeeded = false;
            TxCostLimit.IsUnique = false;
            TxCostLimit.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            TxCostLimit.Location = new Point(342, 72);
            TxCostLimit.MaximumSize = new Size(306, 21);
            TxCostLimit.MinimumSize = new Size(100, 21);
            TxCostLimit.Name = "TxCostLimit";
            TxCostLimit.Number = 0d;
            TxCostLimit.NumberCustomFormat = "#,##0.00";
            TxCostLimit.PassChar = '\0';
            TxCostLimit.RelatedLabel = null;
            TxCostLimit.ReserveWord = "";
            TxCostLimit.SaveInField = "CostLimit";
            TxCostLimit.Size = new Size(306, 21);
            TxCostLimit.TabIndex = 5;
            TxCostLimit.TextAlign = HorizontalAlignment.Center;
            TxCostLimit.TextEditorWidth = 300;
            TxCostLimit.Value = "";
            TxCostLimit.Word = "Cost Limit";
            // 
            // EndDate
            // 
            EndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            EndDate.CustomFormat = "dd/MM/yyyy";
            EndDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            EndDate.Id = "Receipt_EndDate";
            EndDate.Location = new Point(500, 47);
            EndDate.Name = "EndDate";
            EndDate.Size = new Size(149, 21);
            EndDate.TabIndex = 25;
            EndDate.TextEditorWidth = 130;
            // 
            // obdavoLabel4
            // 
            obdavoLabel4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            obdavoLabel4.Id = "Receipt_obdavoLabel4";
            obdavoLabel4.Location = new Point(17, 309);
            obdavoLabel4.Name = "obdavoLabel4";
            obdavoLabel4.Size = new Size(631, 19);
            obdavoLabel4.TabIndex = 24;
            obdavoLabel4.Text = "Attachments";
            obdavoLabel4.TextAlignment = ContentAlignment.MiddleCenter;
            obdavoLabel4.Word = "Attachments";
            // 
            // obdavoLabel3
            // 
            obdavoLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            obdavoLabel3.Id = "Receipt_obdavoLabel3";
            obdavoLabel3.Location = new Point(16, 138);
            obdavoLabel3.Name = "obdavoLabel3";
            obdavoLabel3.Size = new Size(633, 20);
            obdavoLabel3.TabIndex = 23;
            obdavoLabel3.Text = "Damages";
            obdavoLabel3.TextAlignment = ContentAlignment.MiddleCenter;
            obdavoLabel3.Word = "Damages";
            // 
            // TxCustomerPhone
            // 
            TxCustomerPhone.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxCustomerPhone.CaptionLenght = 18;
            TxCustomerPhone.CaptionWidth = 125;
            TxCustomerPhone.Id = "Receipt_TxCustomerPhone";
            TxCustomerPhone.IsNeeded = false;
            TxCustomerPhone.IsUnique = false;
            TxCustomerPhone.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            TxCustomerPhone.Location = new Point(17, 22);
            TxCustomerPhone.MaximumSize = new Size(314, 21);
            TxCustomerPhone.MinimumSize = new Size(100, 21);
            TxCustomerPhone.Name = "TxCustomerPhone";
            TxCustomerPhone.PassChar = '\0';
            TxCustomerPhone.RelatedLabel = null;
            TxCustomerPhone.SaveInField = "CustomerPhone";
            TxCustomerPhone.Size = new Size(314, 21);
            TxCustomerPhone.TabIndex = 0;
            TxCustomerPhone.TextEditorWidth = 190;
            TxCustomerPhone.Value = "";
            TxCustomerPhone.Word = "Customer Phone";
            // 
            // EGrdAttachments
            // 
            EGrdAttachments.AllowAddRows = true;
            EGrdAttachments.AllowDeleteRow = true;
            EGrdAttachments.AllowPasteData = true;
            EGrdAttachments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            EGrdAttachments.AutoFillColumnSize = false;
            EGrdAttachments.AutoLoadFormData = true;
            EGrdAttachments.AutoRecalc = true;
            EGrdAttachments.AutoSaveWithForm = true;
            EGrdAttachments.CurrentID = "";
            EGrdAttachments.DefaultCol.CellStyle = enterDataGrid2DefaultCellStyle;
            EGrdAttachments.DefaultCol.ColHdrStyle = enterDataGrid2DefaultColHdrStyle;
            EGrdAttachments.EntersColumns = new string[0];
            EGrdAttachments.FieldsToFill = "";
            EGrdAttachments.FieldToReturn = "";
            EGrdAttachments.Font = new Font("Tahoma", 8.5f);
            EGrdAttachments.ForeColor = SystemColors.WindowText;
            EGrdAttachments.Header.Height = 20;
            EGrdAttachments.IDField = "ID";
            EGrdAttachments.IsNeeded = true;
            EGrdAttachments.KeyField = "";
            EGrdAttachments.LoadFromSource = "";
            EGrdAttachments.Location = new Point(16, 333);
            EGrdAttachments.MainField = "Tp";
            EGrdAttachments.Name = "EGrdAttachments";
            EGrdAttachments.OrderByColumn = "";
            EGrdAttachments.ProcessEnter = false;
            EGrdAttachments.RecalcCol1 = false;
            EGrdAttachments.ReCalcMyForm = false;
            EGrdAttachments.RowHieght = 16;
            EGrdAttachments.RowsCount = 0;
            EGrdAttachments.RowTextCol.CellStyle = enterDataGrid2RowTextColCellStyle;
            EGrdAttachments.SaveInTable = "Maintenance_Attachments";
            EGrdAttachments.ShowControlsInAllCells = false;
            EGrdAttachments.Size = new Size(633, 300);
            EGrdAttachments.SortByLevels = true;
            EGrdAttachments.TabIndex = 7;
            EGrdAttachments.TreeCol = null;
            EGrdAttachments.TreeLines.Color = SystemColors.WindowText;
            EGrdAttachments.UseProgramStyle = true;
            EGrdAttachments.UseUltraColors = true;
            EGrdAttachments.Word = "Attachments";
            // 
            // EGrdDamage
            // 
            EGrdDamage.AllowAddRows = true;
            EGrdDamage.AllowDeleteRow = true;
            EGrdDamage.AllowPasteData = true;
            EGrdDamage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EGrdDamage.AutoFillColumnSize = false;
            EGrdDamage.AutoLoadFormData = true;
            EGrdDamage.AutoRecalc = true;
            EGrdDamage.AutoSaveWithForm = true;
            EGrdDamage.CurrentID = "";
            EGrdDamage.DefaultCol.CellStyle = enterDataGrid1DefaultCellStyle;
            EGrdDamage.DefaultCol.ColHdrStyle = enterDataGrid1DefaultColHdrStyle;
            EGrdDamage.EntersColumns = new string[0];
            EGrdDamage.FieldsToFill = "";
            EGrdDamage.FieldToReturn = "";
            EGrdDamage.Font = new Font("Tahoma", 8.5f);
            EGrdDamage.ForeColor = SystemColors.WindowText;
            EGrdDamage.Header.Height = 20;
            EGrdDamage.IDField = "ID";
            EGrdDamage.IsNeeded = true;
            EGrdDamage.KeyField = "";
            EGrdDamage.LoadFromSource = "";
            EGrdDamage.Location = new Point(15, 164);
            EGrdDamage.MainField = "Tp";
            EGrdDamage.Name = "EGrdDamage";
            EGrdDamage.OrderByColumn = "";
            EGrdDamage.ProcessEnter = false;
            EGrdDamage.RecalcCol1 = false;
            EGrdDamage.ReCalcMyForm = false;
            EGrdDamage.RowHieght = 16;
            EGrdDamage.RowsCount = 0;
            EGrdDamage.RowTextCol.CellStyle = enterDataGrid1RowTextColCellStyle;
            EGrdDamage.SaveInTable = "Maintenance_Damages";
            EGrdDamage.ShowControlsInAllCells = false;
            EGrdDamage.Size = new Size(633, 137);
            EGrdDamage.SortByLevels = true;
            EGrdDamage.TabIndex = 6;
            EGrdDamage.TreeCol = null;
            EGrdDamage.TreeLines.Color = SystemColors.WindowText;
            EGrdDamage.UseProgramStyle = true;
            EGrdDamage.UseUltraColors = true;
            EGrdDamage.Word = "Damages";
            // 
            // NmbPeriod
            // 
            NmbPeriod.AllowPart = false;
            NmbPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            NmbPeriod.AutoNumber = false;
            NmbPeriod.CaptionLenght = 18;
            NmbPeriod.CaptionWidth = 125;
            NmbPeriod.ClearOnNew = false;
            NmbPeriod.Formatetype = IFormatetype.Custom;
            NmbPeriod.Id = "Receipt_NmbPeriod";
            NmbPeriod.IsNeeded = true;
            NmbPeriod.IsUnique = false;
            NmbPeriod.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            NmbPeriod.Location = new Point(342, 47);
            NmbPeriod.MaximumSize = new Size(153, 21);
            NmbPeriod.MinimumSize = new Size(100, 21);
            NmbPeriod.Name = "NmbPeriod";
            NmbPeriod.Number = 0d;
            NmbPeriod.NumberCustomFormat = "0";
            NmbPeriod.PassChar = '\0';
            NmbPeriod.RelatedLabel = null;
            NmbPeriod.ReserveWord = "";
            NmbPeriod.SaveInField = "Period";
            NmbPeriod.Size = new Size(153, 21);
            NmbPeriod.TabIndex = 4;
            NmbPeriod.Text = "0";
            NmbPeriod.TextAlign = HorizontalAlignment.Center;
            NmbPeriod.TextEditorWidth = 36;
            NmbPeriod.Value = "0";
            NmbPeriod.Word = "Period (Days)";
            NmbPeriod.ValueChanged += NmbPeriod_ValueChanged;
            // 
            // TxNotes
            // 
            TxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxNotes.CaptionLenght = 18;
            TxNotes.CaptionWidth = 125;
            TxNotes.Id = "Receipt_TxNotes";
            TxNotes.IsNeeded = false;
            TxNotes.IsUnique = false;
            TxNotes.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            TxNotes.Location = new Point(17, 55);
            TxNotes.MaximumSize = new Size(314, 42);
            TxNotes.MinimumSize = new Size(100, 21);
            TxNotes.Multiline = true;
            TxNotes.Name = "TxNotes";
            TxNotes.PassChar = '\0';
            TxNotes.RelatedLabel = null;
            TxNotes.SaveInField = "Notes";
            TxNotes.Size = new Size(314, 42);
            TxNotes.TabIndex = 1;
            TxNotes.TextEditorWidth = 197;
            TxNotes.Value = "";
            TxNotes.Word = "Description";
            // 
            // eDate
            // 
            eDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            eDate.ClearOnNew = false;
            eDate.CustomFormat = "dd/MM/yyyy";
            eDate.DateValue = 40635d;
            eDate.DefaultDate = new DateTime(2011, 12, 28, 17, 14, 8, 551);
            eDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            eDate.Id = "Receipt_eDate";
            eDate.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            eDate.Location = new Point(342, 22);
            eDate.Name = "eDate";
            eDate.ReadOnly = false;
            eDate.SaveInField = "Date";
            eDate.SaveLoadTime = false;
            eDate.Size = new Size(307, 21);
            eDate.TabIndex = 3;
            eDate.TextEditorWidth = 177;
            eDate.UseDefaultDate = false;
            eDate.Value = new DateTime?(new DateTime(2011, 4, 4, 19, 3, 10, 853));
            eDate.Word = "Receipt Date";
            // 
            // separator2
            // 
            separator2.Id = "Receipt_separator2";
            separator2.Location = new Point(2, 39);
            separator2.Name = "separator2";
            separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator2.Size = new Size(111, 5);
            separator2.TabIndex = 2;
            // 
            // toggleButton2
            // 
            toggleButton2.Id = "Receipt_toggleButton2";
            toggleButton2.Location = new Point(2, 46);
            toggleButton2.MyGroupBox = GrUnits;
            toggleButton2.Name = "toggleButton2";
            toggleButton2.RadioGroupName = "Navigation";
            toggleButton2.Size = new Size(111, 28);
            toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[]
            {
                new Elegant.Ui.ControlImage("Normal", (Image) resources.GetObject("toggleButton2.SmallImages.Images"))
            });
            toggleButton2.TabIndex = 3;
            toggleButton2.Text = "toggleButton2";
            toggleButton2.TextAlign = ContentAlignment.MiddleLeft;
            toggleButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            toggleButton2.Word = "Maintenance";
            // 
            // GrUnits
            // 
            GrUnits.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrUnits.BackColor = Color.Transparent;
            GrUnits.Controls.Add(obdavoSplitContainer1);
            GrUnits.Location = new Point(132, 64);
            GrUnits.Name = "GrUnits";
            GrUnits.ReplasmentLabel = "";
            GrUnits.Size = new Size(668, 484);
            GrUnits.TabIndex = 12;
            GrUnits.TabStop = false;
            GrUnits.Text = "Maintenance";
            GrUnits.Visible = false;
            GrUnits.Word = "Maintenance";
            // 
            // obdavoSplitContainer1
            // 
            obdavoSplitContainer1.BackColor = Color.Transparent;
            obdavoSplitContainer1.Dock = DockStyle.Fill;
            obdavoSplitContainer1.Location = new Point(3, 16);
            obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            obdavoSplitContainer1.Orientation = Orientation.Horizontal;
            obdavoSplitContainer1.Panel1.Controls.Add(EGrdMaintenance);
            obdavoSplitContainer1.Panel1.Controls.Add(obdavoPanel2);
            obdavoSplitContainer1.Panel1.Controls.Add(obdavoLabel1);
            obdavoSplitContainer1.Panel1Word = "";
            obdavoSplitContainer1.Panel2.Controls.Add(EDGrdItems);
            obdavoSplitContainer1.Panel2.Controls.Add(obdavoPanel3);
            obdavoSplitContainer1.Panel2.Controls.Add(obdavoLabel5);
            obdavoSplitContainer1.Panel2Word = "";
            obdavoSplitContainer1.Size = new Size(662, 465);
            obdavoSplitContainer1.SplitterDistance = 232;
            obdavoSplitContainer1.TabIndex = 29;
            // 
            // EGrdMaintenance
            // 
            EGrdMaintenance.AllowAddRows = true;
            EGrdMaintenance.AllowDeleteRow = true;
            EGrdMaintenance.AllowPasteData = true;
            EGrdMaintenance.AutoFillColumnSize = false;
            EGrdMaintenance.AutoLoadFormData = true;
            EGrdMaintenance.AutoRecalc = true;
            EGrdMaintenance.AutoSaveWithForm = true;
            EGrdMaintenance.CurrentID = "";
            EGrdMaintenance.DefaultCol.CellStyle = enterDataGrid1DefaultCellStyle;
            EGrdMaintenance.DefaultCol.ColHdrStyle = enterDataGrid1DefaultColHdrStyle;
            EGrdMaintenance.Dock = DockStyle.Fill;
            EGrdMaintenance.EntersColumns = new string[0];
            EGrdMaintenance.FieldsToFill = "";
            EGrdMaintenance.FieldToReturn = "";
            EGrdMaintenance.Font = new Font("Tahoma", 8.5f);
            EGrdMaintenance.ForeColor = SystemColors.WindowText;
            EGrdMaintenance.Header.Height = 20;
            EGrdMaintenance.IDField = "ID";
            EGrdMaintenance.IsNeeded = false;
            EGrdMaintenance.KeyField = "";
            EGrdMaintenance.LoadFromSource = "";
            EGrdMaintenance.Location = new Point(0, 13);
            EGrdMaintenance.MainField = "Tp";
            EGrdMaintenance.Name = "EGrdMaintenance";
            EGrdMaintenance.OrderByColumn = "";
            EGrdMaintenance.ProcessEnter = false;
            EGrdMaintenance.RecalcCol1 = false;
            EGrdMaintenance.ReCalcMyForm = false;
            EGrdMaintenance.RowHieght = 16;
            EGrdMaintenance.RowsCount = 0;
            EGrdMaintenance.RowTextCol.CellStyle = enterDataGrid1RowTextColCellStyle;
            EGrdMaintenance.SaveInTable = "Maintenance_Services";
            EGrdMaintenance.ShowControlsInAllCells = false;
            EGrdMaintenance.Size = new Size(662, 196);
            EGrdMaintenance.SortByLevels = true;
            EGrdMaintenance.TabIndex = 0;
            EGrdMaintenance.TreeCol = null;
            EGrdMaintenance.TreeLines.Color = SystemColors.WindowText;
            EGrdMaintenance.UseProgramStyle = true;
            EGrdMaintenance.UseUltraColors = true;
            EGrdMaintenance.Word = "Damages";
            // 
            // obdavoPanel2
            // 
            obdavoPanel2.Controls.Add(NbCostTotal);
            obdavoPanel2.Controls.Add(obdavoLabel2);
            obdavoPanel2.Dock = DockStyle.Bottom;
            obdavoPanel2.Id = "Receipt_obdavoPanel2";
            obdavoPanel2.Location = new Point(0, 209);
            obdavoPanel2.Name = "obdavoPanel2";
            obdavoPanel2.Size = new Size(662, 23);
            obdavoPanel2.TabIndex = 0;
            obdavoPanel2.Text = "obdavoPanel2";
            // 
            // NbCostTotal
            // 
            NbCostTotal.AllowPart = true;
            NbCostTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            NbCostTotal.Formatetype = IFormatetype.Custom;
            NbCostTotal.Id = "Receipt_NbCostTotal";
            NbCostTotal.Location = new Point(106, 3);
            NbCostTotal.MyControl1 = EGrdMaintenance;
            NbCostTotal.MyControl2 = null;
            NbCostTotal.MyField = "AmountD";
            NbCostTotal.Name = "NbCostTotal";
            NbCostTotal.Number = 0d;
            NbCostTotal.NumberCustomFormat = "#,##0.00";
            NbCostTotal.RatedControl = null;
            NbCostTotal.ReadOnly = true;
            NbCostTotal.RelatedLabel = null;
            NbCostTotal.ReserveWord = "";
            NbCostTotal.Size = new Size(127, 21);
            NbCostTotal.TabIndex = 26;
            NbCostTotal.Text = "0.00";
            NbCostTotal.TextEditorWidth = 121;
            // 
            // obdavoLabel2
            // 
            obdavoLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            obdavoLabel2.Id = "Receipt_obdavoLabel2";
            obdavoLabel2.Location = new Point(7, 3);
            obdavoLabel2.Name = "obdavoLabel2";
            obdavoLabel2.Size = new Size(98, 21);
            obdavoLabel2.TabIndex = 27;
            obdavoLabel2.Text = "Total";
            obdavoLabel2.TextAlignment = ContentAlignment.MiddleLeft;
            obdavoLabel2.Word = "Total";
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.Dock = DockStyle.Top;
            obdavoLabel1.Id = "Receipt_obdavoLabel1";
            obdavoLabel1.Location = new Point(0, 0);
            obdavoLabel1.Name = "obdavoLabel1";
            obdavoLabel1.Size = new Size(662, 13);
            obdavoLabel1.TabIndex = 25;
            obdavoLabel1.Text = "Damages";
            obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            obdavoLabel1.Word = "Damages";
            // 
            // EDGrdItems
            // 
            EDGrdItems.AllowAddRows = true;
            EDGrdItems.AllowDeleteRow = true;
            EDGrdItems.AllowPasteData = true;
            EDGrdItems.AutoFillColumnSize = false;
            EDGrdItems.AutoLoadFormData = true;
            EDGrdItems.AutoRecalc = true;
            EDGrdItems.AutoSaveWithForm = true;
            EDGrdItems.CurrentID = "";
            EDGrdItems.DefaultCol.CellStyle = enterDataGrid1DefaultCellStyle;
            EDGrdItems.DefaultCol.ColHdrStyle = enterDataGrid1DefaultColHdrStyle;
            EDGrdItems.Dock = DockStyle.Fill;
            EDGrdItems.EntersColumns = new string[0];
            EDGrdItems.FieldsToFill = "";
            EDGrdItems.FieldToReturn = "";
            EDGrdItems.Font = new Font("Tahoma", 8.5f);
            EDGrdItems.ForeColor = SystemColors.WindowText;
            EDGrdItems.Header.Height = 20;
            EDGrdItems.IDField = "ID";
            EDGrdItems.IsNeeded = false;
            EDGrdItems.KeyField = "";
            EDGrdItems.LoadFromSource = "";
            EDGrdItems.Location = new Point(0, 13);
            EDGrdItems.MainField = "Tp";
            EDGrdItems.Name = "EDGrdItems";
            EDGrdItems.OrderByColumn = "";
            EDGrdItems.ProcessEnter = false;
            EDGrdItems.RecalcCol1 = false;
            EDGrdItems.ReCalcMyForm = false;
            EDGrdItems.RowHieght = 16;
            EDGrdItems.RowsCount = 0;
            EDGrdItems.RowTextCol.CellStyle = enterDataGrid1RowTextColCellStyle;
            EDGrdItems.SaveInTable = "Maintenance_Items";
            EDGrdItems.ShowControlsInAllCells = false;
            EDGrdItems.Size = new Size(662, 187);
            EDGrdItems.SortByLevels = true;
            EDGrdItems.TabIndex = 0;
            EDGrdItems.TreeCol = null;
            EDGrdItems.TreeLines.Color = SystemColors.WindowText;
            EDGrdItems.UseProgramStyle = true;
            EDGrdItems.UseUltraColors = true;
            EDGrdItems.Word = "Items";
            // 
            // obdavoPanel3
            // 
            obdavoPanel3.Controls.Add(SrhStore);
            obdavoPanel3.Controls.Add(NmbItems);
            obdavoPanel3.Controls.Add(obdavoLabel6);
            obdavoPanel3.Dock = DockStyle.Bottom;
            obdavoPanel3.Id = "Receipt_obdavoPanel3";
            obdavoPanel3.Location = new Point(0, 200);
            obdavoPanel3.Name = "obdavoPanel3";
            obdavoPanel3.Size = new Size(662, 29);
            obdavoPanel3.TabIndex = 27;
            obdavoPanel3.Text = "obdavoPanel3";
            // 
            // SrhStore
            // 
            SrhStore.AlwaysSearch = false;
            SrhStore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SrhStore.AutoSave = true;
            SrhStore.AutoSetButtonLeft = true;
            SrhStore.ClearOnNew = false;
            SrhStore.DefaultKey = "";
            SrhStore.Id = "Receipt_SrhStore";
            SrhStore.IsNeeded = true;
            SrhStore.LabelAreaWidthTemplate = "XXXXXXXXXX";
            SrhStore.Location = new Point(365, 5);
            SrhStore.Name = "SrhStore";
            SrhStore.OrderByColumn = "";
            SrhStore.RelatedLabel = null;
            SrhStore.ReturnFields = "StoreName";
            SrhStore.SaveInField = "Store";
            SrhStore.SearchFor = SearchControlType.Stors;
            SrhStore.SearchIDField = "Goods/ID";
            SrhStore.SearchinFields = "StoreName";
            SrhStore.SearchSource = "Stores";
            SrhStore.Size = new Size(230, 21);
            SrhStore.TabIndex = 28;
            SrhStore.TextEditorWidth = 155;
            SrhStore.Value = "";
            SrhStore.Word = "Items Store";
            // 
            // NmbItems
            // 
            NmbItems.AllowPart = true;
            NmbItems.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            NmbItems.Formatetype = IFormatetype.Custom;
            NmbItems.Id = "Receipt_NmbItems";
            NmbItems.Location = new Point(106, 5);
            NmbItems.MyControl1 = EDGrdItems;
            NmbItems.MyControl2 = null;
            NmbItems.MyField = "Price";
            NmbItems.Name = "NmbItems";
            NmbItems.Number = 0d;
            NmbItems.NumberCustomFormat = "#,##0.00";
            NmbItems.RatedControl = null;
            NmbItems.ReadOnly = true;
            NmbItems.RelatedLabel = null;
            NmbItems.ReserveWord = "";
            NmbItems.Size = new Size(127, 21);
            NmbItems.TabIndex = 26;
            NmbItems.Text = "0.00";
            NmbItems.TextEditorWidth = 121;
            // 
            // obdavoLabel6
            // 
            obdavoLabel6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            obdavoLabel6.Id = "Receipt_obdavoLabel6";
            obdavoLabel6.Location = new Point(7, 5);
            obdavoLabel6.Name = "obdavoLabel6";
            obdavoLabel6.Size = new Size(98, 21);
            obdavoLabel6.TabIndex = 27;
            obdavoLabel6.Text = "Total";
            obdavoLabel6.TextAlignment = ContentAlignment.MiddleLeft;
            obdavoLabel6.Word = "Total";
            // 
            // obdavoLabel5
            // 
            obdavoLabel5.Dock = DockStyle.Top;
            obdavoLabel5.Id = "Receipt_obdavoLabel5";
            obdavoLabel5.Location = new Point(0, 0);
            obdavoLabel5.Name = "obdavoLabel5";
            obdavoLabel5.Size = new Size(662, 13);
            obdavoLabel5.TabIndex = 26;
            obdavoLabel5.Text = "Items";
            obdavoLabel5.TextAlignment = ContentAlignment.MiddleCenter;
            obdavoLabel5.Word = "Items";
            // 
            // separator3
            // 
            separator3.Id = "Receipt_separator3";
            separator3.Location = new Point(2, 76);
            separator3.Name = "separator3";
            separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator3.Size = new Size(111, 5);
            separator3.TabIndex = 4;
            // 
            // toggleButton3
            // 
            toggleButton3.Id = "Receipt_toggleButton3";
            toggleButton3.Location = new Point(2, 83);
            toggleButton3.MyGroupBox = GrPrices;
            toggleButton3.Name = "toggleButton3";
            toggleButton3.RadioGroupName = "Navigation";
            toggleButton3.Size = new Size(111, 28);
            toggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[]
            {
                new Elegant.Ui.ControlImage("Normal", (Image) resources.GetObject("toggleButton3.SmallImages.Images"))
            });
            toggleButton3.TabIndex = 5;
            toggleButton3.Text = "toggleButton3";
            toggleButton3.TextAlign = ContentAlignment.MiddleLeft;
            toggleButton3.TextImageRelation = TextImageRelation.ImageBeforeText;
            toggleButton3.Word = "Delivery";
            // 
            // GrPrices
            // 
            GrPrices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrPrices.BackColor = Color.Transparent;
            GrPrices.Controls.Add(eDPayDate);
            GrPrices.Controls.Add(SrhAccount);
            GrPrices.Controls.Add(ChkDelivered);
            GrPrices.Controls.Add(ChkReadyToDeliver);
            GrPrices.Controls.Add(TxPrice);
            GrPrices.Controls.Add(TxReceiverName);
            GrPrices.Location = new Point(132, 64);
            GrPrices.Name = "GrPrices";
            GrPrices.ReplasmentLabel = "";
            GrPrices.Size = new Size(668, 484);
            GrPrices.TabIndex = 13;
            GrPrices.TabStop = false;
            GrPrices.Text = "Delivery";
            GrPrices.Visible = false;
            GrPrices.Word = "Delivery";
            // 
            // eDPayDate
            // 
            eDPayDate.AllowEmptyDate = true;
            eDPayDate.ClearOnNew = false;
            eDPayDate.CustomFormat = "dd/MM/yyyy";
            eDPayDate.DateValue = 41192d;
            eDPayDate.DefaultDate = new DateTime(2012, 10, 14, 11, 26, 55, 734);
            eDPayDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            eDPayDate.Id = "Receipt_eDPayDate";
            eDPayDate.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            eDPayDate.Location = new Point(17, 22);
            eDPayDate.Name = "eDPayDate";
            eDPayDate.ReadOnly = false;
            eDPayDate.SaveInField = "PayDate";
            eDPayDate.SaveLoadTime = false;
            eDPayDate.Size = new Size(247, 21);
            eDPayDate.TabIndex = 5;
            eDPayDate.TextEditorWidth = 117;
            eDPayDate.UseDefaultDate = false;
            eDPayDate.Value = new DateTime?(new DateTime(2012, 10, 12, 0, 0, 0, 0));
            eDPayDate.Word = "Pay Date";
            // 
            // SrhAccount
            // 
            SrhAccount.AlwaysSearch = false;
            SrhAccount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SrhAccount.AutoSave = true;
            SrhAccount.AutoSetButtonLeft = true;
            SrhAccount.ClearOnNew = false;
            SrhAccount.DefaultKey = "";
            SrhAccount.Id = "Receipt_SrhAccount";
            SrhAccount.IsNeeded = true;
            SrhAccount.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            SrhAccount.Location = new Point(17, 55);
            SrhAccount.Name = "SrhAccount";
            SrhAccount.OrderByColumn = "";
            SrhAccount.RelatedLabel = null;
            SrhAccount.ReturnFields = "AccountName";
            SrhAccount.SaveInField = "Account";
            SrhAccount.SearchFor = SearchControlType.Accounts;
            SrhAccount.SearchIDField = "Goods/ID";
            SrhAccount.SearchinFields = "AccountName";
            SrhAccount.SearchSource = "Accounts";
            SrhAccount.Size = new Size(397, 21);
            SrhAccount.TabIndex = 4;
            SrhAccount.TextEditorWidth = 280;
            SrhAccount.Value = "";
            SrhAccount.Word = "Account";
            // 
            // ChkDelivered
            // 
            ChkDelivered.CommandKey = "";
            ChkDelivered.DefaultValue = false;
            ChkDelivered.Id = "Receipt_ChkDelivered";
            ChkDelivered.Location = new Point(17, 129);
            ChkDelivered.Name = "ChkDelivered";
            ChkDelivered.SaveInField = "Delivered";
            ChkDelivered.Size = new Size(361, 23);
            ChkDelivered.TabIndex = 2;
            ChkDelivered.Text = "Delivered";
            ChkDelivered.Value = 0;
            ChkDelivered.Word = "Delivered";
            // 
            // ChkReadyToDeliver
            // 
            ChkReadyToDeliver.CommandKey = "";
            ChkReadyToDeliver.DefaultValue = false;
            ChkReadyToDeliver.Id = "Receipt_ChkReadyToDeliver";
            ChkReadyToDeliver.Location = new Point(17, 91);
            ChkReadyToDeliver.Name = "ChkReadyToDeliver";
            ChkReadyToDeliver.SaveInField = "ReadyToDeliver";
            ChkReadyToDeliver.Size = new Size(361, 23);
            ChkReadyToDeliver.TabIndex = 1;
            ChkReadyToDeliver.Text = "Ready To Deliver";
            ChkReadyToDeliver.Value = 0;
            ChkReadyToDeliver.Word = "Ready To Deliver";
            // 
            // TxPrice
            // 
            TxPrice.AllowPart = true;
            TxPrice.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxPrice.AutoNumber = false;
            TxPrice.CaptionLenght = 18;
            TxPrice.CaptionWidth = 125;
            TxPrice.ClearOnNew = false;
            TxPrice.Formatetype = IFormatetype.Custom;
            TxPrice.Id = "Receipt_TxPrice";
            TxPrice.IsNeeded = false;
            TxPrice.IsUnique = false;
            TxPrice.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            TxPrice.Location = new Point(17, 203);
            TxPrice.MinimumSize = new Size(100, 21);
            TxPrice.Name = "TxPrice";
            TxPrice.Number = 0d;
            TxPrice.NumberCustomFormat = "#,##0.00";
            TxPrice.PassChar = '\0';
            TxPrice.RelatedLabel = null;
            TxPrice.ReserveWord = "";
            TxPrice.SaveInField = "Amount";
            TxPrice.Size = new Size(461, 21);
            TxPrice.TabIndex = 0;
            TxPrice.TextAlign = HorizontalAlignment.Center;
            TxPrice.Value = "";
            TxPrice.Word = "Amount";
            // 
            // TxReceiverName
            // 
            TxReceiverName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxReceiverName.CaptionLenght = 18;
            TxReceiverName.CaptionWidth = 125;
            TxReceiverName.Id = "Receipt_TxReceiverName";
            TxReceiverName.IsNeeded = false;
            TxReceiverName.IsUnique = false;
            TxReceiverName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            TxReceiverName.Location = new Point(17, 167);
            TxReceiverName.MinimumSize = new Size(100, 21);
            TxReceiverName.Name = "TxReceiverName";
            TxReceiverName.PassChar = '\0';
            TxReceiverName.RelatedLabel = null;
            TxReceiverName.SaveInField = "ReceiverName";
            TxReceiverName.Size = new Size(461, 21);
            TxReceiverName.TabIndex = 3;
            TxReceiverName.TextEditorWidth = 241;
            TxReceiverName.Value = "";
            TxReceiverName.Word = "ReceiverName";
            // 
            // separator4
            // 
            separator4.Id = "Receipt_separator4";
            separator4.Location = new Point(2, 113);
            separator4.Name = "separator4";
            separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator4.Size = new Size(111, 5);
            separator4.TabIndex = 6;
            // 
            // SrhTp
            // 
            SrhTp.AlwaysSearch = false;
            SrhTp.AutoSave = true;
            SrhTp.AutoSetButtonLeft = true;
            SrhTp.ClearOnNew = false;
            SrhTp.DefaultKey = "";
            SrhTp.Id = "Receipt_SrhTp";
            SrhTp.IsNeeded = false;
            SrhTp.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            SrhTp.Location = new Point(541, 9);
            SrhTp.Name = "SrhTp";
            SrhTp.OrderByColumn = "";
            SrhTp.RelatedLabel = null;
            SrhTp.ReturnFields = "TpName";
            SrhTp.SaveInField = "Tp";
            SrhTp.SearchFor = SearchControlType.Others;
            SrhTp.SearchIDField = "Goods/ID";
            SrhTp.SearchinFields = "TpName";
            SrhTp.SearchSource = "Tps";
            SrhTp.Size = new Size(226, 21);
            SrhTp.TabIndex = 29;
            SrhTp.TextEditorWidth = 109;
            SrhTp.Value = "";
            SrhTp.Visible = false;
            SrhTp.Word = "";
            // 
            // TxCustomer
            // 
            TxCustomer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxCustomer.CaptionLenght = 18;
            TxCustomer.CaptionWidth = 125;
            TxCustomer.Id = "Receipt_TxCustomer";
            TxCustomer.IsNeeded = true;
            TxCustomer.IsUnique = false;
            TxCustomer.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            TxCustomer.Location = new Point(15, 40);
            TxCustomer.MaximumSize = new Size(381, 21);
            TxCustomer.MinimumSize = new Size(100, 21);
            TxCustomer.Name = "TxCustomer";
            TxCustomer.PassChar = '\0';
            TxCustomer.RelatedLabel = null;
            TxCustomer.SaveInField = "Customer";
            TxCustomer.Size = new Size(381, 21);
            TxCustomer.TabIndex = 0;
            TxCustomer.TextEditorWidth = 264;
            TxCustomer.Value = "";
            TxCustomer.Word = "Customer";
            // 
            // TxDevice
            // 
            TxDevice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxDevice.CaptionLenght = 18;
            TxDevice.CaptionWidth = 125;
            TxDevice.Id = "Receipt_TxDevice";
            TxDevice.IsNeeded = true;
            TxDevice.IsUnique = false;
            TxDevice.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            TxDevice.Location = new Point(418, 40);
            TxDevice.MaximumSize = new Size(381, 21);
            TxDevice.MinimumSize = new Size(100, 21);
            TxDevice.Name = "TxDevice";
            TxDevice.PassChar = '\0';
            TxDevice.RelatedLabel = null;
            TxDevice.SaveInField = "Device";
            TxDevice.Size = new Size(381, 21);
            TxDevice.TabIndex = 1;
            TxDevice.TextEditorWidth = 264;
            TxDevice.Value = "";
            TxDevice.Word = "Device Name";
            // 
            // enterNumberData1
            // 
            enterNumberData1.AllowPart = true;
            enterNumberData1.AutoNumber = true;
            enterNumberData1.CaptionLenght = 18;
            enterNumberData1.CaptionWidth = 125;
            enterNumberData1.ClearOnNew = false;
            enterNumberData1.Formatetype = IFormatetype.Custom;
            enterNumberData1.Id = "Receipt_enterNumberData1";
            enterNumberData1.IsNeeded = false;
            enterNumberData1.IsUnique = false;
            enterNumberData1.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            enterNumberData1.Location = new Point(15, 9);
            enterNumberData1.MaximumSize = new Size(264, 21);
            enterNumberData1.MinimumSize = new Size(100, 21);
            enterNumberData1.Name = "enterNumberData1";
            enterNumberData1.Number = 0d;
            enterNumberData1.NumberCustomFormat = "0";
            enterNumberData1.PassChar = '\0';
            enterNumberData1.RelatedLabel = null;
            enterNumberData1.ReserveWord = "";
            enterNumberData1.SaveInField = "Number";
            enterNumberData1.Size = new Size(264, 21);
            enterNumberData1.TabIndex = 30;
            enterNumberData1.TextAlign = HorizontalAlignment.Center;
            enterNumberData1.TextEditorWidth = 147;
            enterNumberData1.Value = "";
            enterNumberData1.Word = "Receipt No.";
            // 
            // Receipt
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Card_SecurityType = CardSecurityType.Card;
            ClientSize = new Size(812, 593);
            MyDataSource = "Maintenance_Receipts";
            MySecurityType = SecurityType.ByLevel;
            Name = "Receipt";
            Text = "Receipt";
            Word = "Receipt";
            DataInsert += Receipt_DataInsert;
            Load += Receipt_Load;
            DataInsertSuccessfuly += Receipt_DataInsertSuccessfuly;
            Shown += Receipt_Shown;
            DataDeleted += Receipt_DataDeleted;
            DataUpdatedSuccessfuly += Receipt_DataUpdatedSuccessfuly;
            DataRecordNew += Receipt_DataRecordNew;
            FormLoaded += Receipt_FormLoaded;
            DataUpdate += Receipt_DataUpdate;
            Controls.SetChildIndex(obdavoPanel1, 0);
            obdavoPanel1.ResumeLayout(false);
            obdavoPanel1.PerformLayout();
            ((ISupportInitialize) Errp).EndInit();
            obdavoNavigationBar1.ResumeLayout(false);
            obdavoNavigationBar1.PerformLayout();
            GrGeneral.ResumeLayout(false);
            GrGeneral.PerformLayout();
            ((ISupportInitialize) EGrdAttachments).EndInit();
            ((ISupportInitialize) EGrdDamage).EndInit();
            GrUnits.ResumeLayout(false);
            obdavoSplitContainer1.Panel1.ResumeLayout(false);
            obdavoSplitContainer1.Panel1.PerformLayout();
            obdavoSplitContainer1.Panel2.ResumeLayout(false);
            obdavoSplitContainer1.Panel2.PerformLayout();
            obdavoSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize) EGrdMaintenance).EndInit();
            obdavoPanel2.ResumeLayout(false);
            obdavoPanel2.PerformLayout();
            ((ISupportInitialize) EDGrdItems).EndInit();
            obdavoPanel3.ResumeLayout(false);
            obdavoPanel3.PerformLayout();
            GrPrices.ResumeLayout(false);
            GrPrices.PerformLayout();
            ResumeLayout(false);
        }
    }
}
