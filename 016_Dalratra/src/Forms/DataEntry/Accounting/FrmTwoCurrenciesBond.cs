/*
 * Runs a bond entry form with two entry grids, EGrdDbt and EGrdCrt, which share one header
 * currency (SrhCurrency) and one rate (NmbRate). Before the form loads, LoadOptions reads a single
 * options row into myOrd, and PrepareGrid then builds each grid's columns, visibility and captions
 * from that row, so these two calls must run in that order. During editing, cell handlers fill
 * rates, default cost centers and percent-typed values, and each committed cell change
 * recalculates the read-only totals through SetTotals, as loading a record does too. Row saves
 * fill a blank currency, rate or derived amount from the header, and saves and deletes can be
 * cancelled by a lock-date check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Forms.InheritsXtra;
using System.ComponentModel;

namespace Dalratra.Forms.DataEntry.Accounting
{
    public class FrmTwoCurrenciesBond : FormDataEntryXtra
    {
        /// <summary>
        /// Options row filled by LoadOptions; PrepareGrid and both grid passes index it by key, so
        /// it is null until LoadOptions has run.
        /// </summary>
        private TBReader myOrd;
        private IContainer components = null;
        public bool TempOption;

        private Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Controls.EnterDataXtra.XtrDataNumber NmbBondNumber;
        private Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Controls.EnterDataXtra.XtrDataNumber NmbRate;
        public Controls.EnterDataXtra.XtrDataDate InDate;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        private Controls.Ribbon.ObdavoButton BtBrowse;
        private Controls.EnterData.EnterImageData enterImageData1;
        public Controls.EnterDataXtra.XtrEnterDataGrid EGrdDbt;
        private Controls.Ribbon.ObdavoLabel LpDb;
        private Controls.EnterDataXtra.XtrDataNumber NmbDebit;
        private Controls.Ribbon.ObdavoLabel LpEx;
        private Controls.EnterDataXtra.XtrDataNumber NmbDifference;
        private Controls.Ribbon.ObdavoLabel LpCr;
        private Controls.EnterDataXtra.XtrDataNumber NmbCredit;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Controls.EnterDataXtra.XtrDataText xtrDataText5;
        private Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        public Controls.EnterDataXtra.XtrEnterDataGrid EGrdCrt;

        public FrmTwoCurrenciesBond()
        {
            TempOption = false;
            components = null;
            InitializeComponent();
            CardSecurityType = CardSecurityType.Bond;
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);
            // The two lists differ only in their first key, which matches the amount column each
            // grid gets in PrepareGrid (102662 or 102714).
            EGrdDbt.ColumnsSort = new[] { "102662", "102764", "101636", "102634", "99302" };
            EGrdCrt.ColumnsSort = new[] { "102714", "102764", "101636", "102634", "99302" };
        }

        /// <summary>
        /// After load, sets the title from Name and passes each grid, with keys 102634, 102764 and
        /// 101636, the header currency control and DataDateControl to
        /// ControlsLibraries.AddAccountCurrencyGridLoc.
        /// </summary>
        private void EntryBond_FormLoaded(object sender, System.EventArgs e)
        {
            Text = DatabaseValues.EntryName(Name);
            ControlsLibraries.AddAccountCurrencyGridLoc(this,EGrdDbt,"102634", "102764", "101636", SrhCurrency , DataDateControl);
            ControlsLibraries.AddAccountCurrencyGridLoc(this,EGrdCrt,"102634", "102764", "101636", SrhCurrency , DataDateControl);
        }

        /// <summary>
        /// LoadOptions must come first because PrepareGrid reads myOrd, which is unset until
        /// LoadOptions fills it.
        /// </summary>
        private void EntryBond_FormWillBeLoad(object sender, System.EventArgs e)
        {
            LoadOptions();
            PrepareGrid();
        }

        /// <summary>
        /// Columns are added in a set order: each grid's own amount column, then currency and rate,
        /// then the shared columns from the private overload, then the derived column 101622 or
        /// 101648. The percent-entry handler is attached to both grids here, and the value-changed
        /// and row-save handlers are attached in the overload.
        /// </summary>
        public void PrepareGrid()
        {
            EGrdDbt.AddNumber("102662", "101622", true, 125, "1070054", "101622", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrdCrt.AddNumber("102714", "101648", true, 125, "1070078", "101648", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrdDbt.AddSearchColumn("102764", "103600", true, ICardType.Currency, 150, "", SrhCurrency);
            EGrdCrt.AddSearchColumn("102764", "103600", true, ICardType.Currency, 150, "", SrhCurrency);
            EGrdDbt.AddNumberView("101636", "101636", 125, "1789614", "101622", DatabaseProperties.RateFormat, "", NmbRate, true);
            EGrdCrt.AddNumberView("101636", "101636", 125, "1455830", "101648", DatabaseProperties.RateFormat, "", NmbRate, true);
            PrepareGrid(EGrdDbt);
            PrepareGrid(EGrdCrt);

            // These columns are added after the private overload has run, so that overload's
            // visibility pass never sees them.
            EGrdDbt.AddNumber("101622", "352762", false, 125, "1070338", "101636", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrdCrt.AddNumber("101648", "352806", false, 125, "1070370", "101636", null, DatabaseProperties.ValuesFormat, 0, "");

            EGrdDbt.BeforeCellValueChange += EGrd_BeforeCellValueChange;
            EGrdCrt.BeforeCellValueChange += EGrd_BeforeCellValueChange;

            // Load Options
            var Colmuns = myOrd["104052"].ToString().Split(',');
            // A second visibility pass over EGrdDbt only, so it also covers 101622. Columns 23232
            // and 104068 keep their current visibility, and every other column is shown only when
            // SpFun.InRange matches its key against the comma-separated list from option 104052.
            foreach (iGCol c in EGrdDbt.Cols)
            {
                if (c.Key != "23232" && c.Key != "104068")
                    c.Visible = SpFun.InRange(c.Key, Colmuns);
            }

            // Caption overrides apply only when option 1070864 is true, and each one only when its
            // text is non-empty. The same text goes to the grid column header and to the label
            // above the matching total.
            if (SpFun.CBoolean(myOrd["1070864"]))
            {
                if (!SpFun.NoText(myOrd["1070884"]))
                {
                    EGrdDbt.Cols["102662"].Text = LpDb.Word = SpFun.CString(myOrd["1070884"]);
                }

                if (!SpFun.NoText(myOrd["1070906"]))
                {
                    EGrdCrt.Cols["102714"].Text = LpCr.Word = SpFun.CString(myOrd["1070906"]);
                }
            }
        }

        /// <summary>
        /// Adds the columns that both grids share, applies the option-driven visibility to the
        /// columns present so far, and attaches the value-changed and row-save handlers to the
        /// given grid.
        /// </summary>
        private void PrepareGrid(XtrEnterDataGrid EGrd)
        {
            EGrd.AddSearchColumn("102634", "101270", true, ICardType.NormalAccounts);
            EGrd.AddTextColumn("99302");
            EGrd.AddTextColumn("1004264", "353432", 150, false);
            EGrd.AddTextColumn("1070404", "353518", 150, false);
            EGrd.AddSearchColumn("304", "93834", false, ICardType.CostCenters);
            EGrd.AddSearchColumn("103092", "330908", false, ICardType.NormalAccounts);
            EGrd.AddNumber("1070518", "352910", false, 125, "1070558", "1070600", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrd.AddNumber("1070600", "352980", false, 125, "1070632", "1070518", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrd.AddSearchColumn("1070682", "331412", false, ICardType.NormalAccounts);
            EGrd.AddTextColumn("1070728", "1070760", 150, false);
            XtrGridTools.AddExtraCol(EGrd, "220606", "324508", "1070822", "102634");
            XtrGridTools.AddExtraCol(EGrd, "109792", "109818", "1070838", "102634");

            var Colmuns = myOrd["104052"].ToString().Split(',');
            foreach (iGCol c in EGrd.Cols)
            {
                if (c.Key != "23232" && c.Key != "104068")
                    c.Visible = SpFun.InRange(c.Key, Colmuns);
            }

            EGrd.CellValueChanged += EGrd_ValueChanged;
            EGrd.RowWillBeSaved += EGrd_RowWillBeSave;
        }

        /// <summary>
        /// Fills what a row lacks just before it is saved. A blank currency or rate is taken from
        /// the header. A blank 101622 (101648 in EGrdCrt) then becomes the grid's amount divided by
        /// the row rate, and a blank 1070600 becomes 1070518 divided by that rate. Example: 102662
        /// = 500 at rate 4, with 101622 empty, gives 101622 = 125. The rate is filled first because
        /// the divisions read it.
        /// </summary>
        private void EGrd_RowWillBeSave(XtrEnterDataGrid sender, RowEventArgs e)
        {
            if (SpFun.NoText(sender.Cells[e.RowIndex, "102764"].AuxValue))
                sender.Cells[e.RowIndex, "102764"].AuxValue = SrhCurrency.Value;

            if (SpFun.NoNumber(sender.Cells[e.RowIndex, "101636"].AuxValue))
                sender.Cells[e.RowIndex, "101636"].AuxValue = NmbRate.Value;

            // Each grid has only one of the keys 102662 and 102714, so KeyExists picks the branch
            // for the grid being saved.
            if (sender.Cols.KeyExists("102662"))
                if (SpFun.CNumber(sender.Cells[e.RowIndex, "102662"].AuxValue) > 0 && SpFun.NoNumber(sender.Cells[e.RowIndex, "101622"].AuxValue))
                    sender.Cells[e.RowIndex, "101622"].AuxValue = SpFun.CNumber(sender.Cells[e.RowIndex, "102662"].AuxValue) / SpFun.CNumber(sender.Cells[e.RowIndex, "101636"].AuxValue);

            if (sender.Cols.KeyExists("102714"))
                if (SpFun.CNumber(sender.Cells[e.RowIndex, "102714"].AuxValue) > 0 && SpFun.NoNumber(sender.Cells[e.RowIndex, "101648"].AuxValue))
                    sender.Cells[e.RowIndex, "101648"].AuxValue = SpFun.CNumber(sender.Cells[e.RowIndex, "102714"].AuxValue) / SpFun.CNumber(sender.Cells[e.RowIndex, "101636"].AuxValue);

            // Existing values are kept: a derived column is written only when its source is
            // positive and the column is still empty.
            if (SpFun.CNumber(sender.Cells[e.RowIndex, "1070518"].AuxValue) > 0 && SpFun.NoNumber(sender.Cells[e.RowIndex, "1070600"].AuxValue))
                sender.Cells[e.RowIndex, "1070600"].AuxValue = SpFun.CNumber(sender.Cells[e.RowIndex, "1070518"].AuxValue) / SpFun.CNumber(sender.Cells[e.RowIndex, "101636"].AuxValue);
        }

        /// <summary>
        /// Opens the options row for this form, with a key built from Name, reads it, and keeps the
        /// reader in myOrd for PrepareGrid. It also sets the default header currency, account and
        /// cost center. It prepares the toggle button with the negated 1071056 flag and sets the
        /// attachment control's file type.
        /// </summary>
        private void LoadOptions()
        {
            myOrd = SpFun.GetTBReader("1070976" + Name + "12", DataAccessingType.OnlyMeNoTransaction);
            myOrd.Read();

            SrhCurrency.DefaultValue = SpFun.CString(myOrd["103202"]);
            SrhAccount.DefaultValue = myOrd["100038"].ToString();
            SrhCostCenter.DefaultValue = SpFun.CString(myOrd["103236"]);

            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(myOrd["1071056"]),
                this, securityComboBox1);

            enterImageData1.FileType = myOrd.GetInt("1071198");
        }

        private void EntryBond_DataInsertedSuccessfully(object sender, System.EventArgs e)
        {
            // After an insert, CurrentGuide is passed to DatabaseValues.CheckBondEntry; a
            // successful update does the same.
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        /// <summary>
        /// حفظ التعديلات على السند
        /// </summary>
        private void EntryBond_DataUpdateSuccessfully(object sender, System.EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        private void EntryBond_DataRecordLoaded(object sender, System.EventArgs e)
        {
            // Recomputes the totals so the total fields match the rows of the record just loaded.
            SetTotals();
        }

        /// <summary>
        /// Totals both grids in the header currency. A row counts only when its amount (102662 or
        /// 102714) is positive and it has an account in 102634. A row whose currency is set and
        /// differs from SrhCurrency adds its 101622 or 101648 value divided by the header rate; any
        /// other row adds its amount as it stands. Example: at header rate 2, a foreign row with
        /// 101622 = 300 adds 150 and a header-currency row with 102662 = 80 adds 80, so the debit
        /// total is 230.
        /// </summary>
        private void SetTotals()
        {
            var TotalBus = NmbRate.Value;
            double TotalDb = 0; double TotalCr = 0;
            string sCurrency = SrhCurrency.Value;
            // With a header rate of zero or less no row is counted, and all three totals become 0.
            if (TotalBus > 0)
            {
                for (int i = 0; i < EGrdDbt.Rows.Count; i++)
                {
                    if (SpFun.CNumber(EGrdDbt.Cells[i, "102662"].AuxValue) > 0 && !SpFun.NoText(EGrdDbt.Cells[i, "102634"].AuxValue))
                    {
                        if (!SpFun.NoText(EGrdDbt.Cells[i, "102764"].AuxValue) && SpFun.CString(EGrdDbt.Cells[i, "102764"].AuxValue) != sCurrency)
                        {
                            TotalDb += SpFun.CNumber(EGrdDbt.Cells[i, "101622"].AuxValue) / TotalBus;
                        }
                        else
                        {
                            TotalDb += SpFun.CNumber(EGrdDbt.Cells[i, "102662"].AuxValue);
                        }
                    }
                }
                for (int i = 0; i < EGrdCrt.Rows.Count; i++)
                {
                    if (SpFun.CNumber(EGrdCrt.Cells[i, "102714"].AuxValue) > 0 && !SpFun.NoText(EGrdCrt.Cells[i, "102634"].AuxValue))
                    {
                        if (!SpFun.NoText(EGrdCrt.Cells[i, "102764"].AuxValue) && SpFun.CString(EGrdCrt.Cells[i, "102764"].AuxValue) != sCurrency)
                        {
                            TotalCr += SpFun.CNumber(EGrdCrt.Cells[i, "101648"].AuxValue) / TotalBus;
                        }
                        else
                        {
                            TotalCr += SpFun.CNumber(EGrdCrt.Cells[i, "102714"].AuxValue);
                        }
                    }
                }
            }

            NmbCredit.Value = TotalCr;
            NmbDebit.Value = TotalDb;
            // The difference is debit minus credit, so it is negative when the credit total is
            // larger.
            NmbDifference.Value = TotalDb - TotalCr;
        }

        /// <summary>
        /// Runs after a cell is committed in either grid. Only 102634 and 102764 trigger lookups,
        /// but every change, in any column, ends with SetTotals.
        /// </summary>
        private void EGrd_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string ColKey = sender.Cols[e.ColIndex].Key;
            switch (ColKey)
            {
                case "102634":
                    // A new account fills cost center 304 with that account's default. Column 304
                    // is left untouched when the account is cleared or has no default.
                    string CostCenter = SpFun.CString(sender.Cells[e.RowIndex, "102634"].AuxValue);
                    if (CostCenter.Length > 0)
                    {
                        CostCenter = DatabaseValues.AccountDefaultCostCenter(CostCenter);
                        if (CostCenter.Length > 0)
                            sender["304", e.RowIndex] = CostCenter;
                    }
                    break;
                case "102764":
                    {
                        // Clearing the currency sets the rate to 0. Choosing a currency loads its
                        // rate, then recalculates the row using the information stored in the rate
                        // column's Tag.
                        if (SpFun.NoText(sender.Cells[e.RowIndex, "102764"].AuxValue))
                            sender["101636", e.RowIndex] = 0;
                        else
                        {
                            sender["101636", e.RowIndex] =
                                DatabaseValues.CurrencyRate(SpFun.CString(sender.Cells[e.RowIndex, "102764"].AuxValue));
                            XtrGridTools.RecalcRow(e.RowIndex, (XtrColInformations)sender.Cols["101636"].Tag, sender);
                        }
                    }
                    break;
            }
            SetTotals();
        }

        private void FrmBond_DataRecordNew(object sender, System.EventArgs e)
        {
            // Focuses EGrdDbt for a new record. A positive DatabaseValues.TempNumber is read as an
            // OLE Automation date for InDate and then reset to 0, so it applies to one new record
            // only.
            EGrdDbt.Select();
            if (DatabaseValues.TempNumber > 0)
            {
                InDate.Value = DateTime.FromOADate(DatabaseValues.TempNumber);
                DatabaseValues.TempNumber = 0;
            }

        }

        /// <summary>
        /// A value typed with a percent sign in 1070518 or 1070600 is replaced by that percentage
        /// of the summed amounts on that row of the grid being edited. Example: "5%" against 200 gives 10.
        /// </summary>
        private void EGrd_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // The base column for the percentage belongs to the grid being edited: 102662 or
            // 102714 for 1070518, and 101622 or 101648 for 1070600, chosen by which key the grid
            // has.
            switch (sender.Cols[e.ColIndex].Key)
            {
                case "1070518":
                    if (SpFun.CString(sender.Cells[e.RowIndex, e.ColIndex].Value).IndexOf("%") > -1)
                        sender.Cells[e.RowIndex, e.ColIndex].Value =
                                    SpFun.CNumber(sender[sender.Cols.KeyExists("102662") ? "102662" : "102714", e.RowIndex]) *
                                    Classes.EnCoding.Val(sender.Cells[e.RowIndex, e.ColIndex].Value) / 100;
                    break;
                case "1070600":
                    if (SpFun.CString(sender.Cells[e.RowIndex, e.ColIndex].Value).IndexOf("%") > -1)
                        sender.Cells[e.RowIndex, e.ColIndex].Value =
                                    SpFun.CNumber(sender[sender.Cols.KeyExists("101622") ? "101622" : "101648", e.RowIndex]) *
                                    Classes.EnCoding.Val(sender.Cells[e.RowIndex, e.ColIndex].Value) / 100;
                    break;
            }
        }

        private void FrmTwoCurrenciesBond_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // Cancels the save when PublicMessages.LockDateNotValid reports EdDoneIN's date as not
            // valid.
            e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.Value);
        }

        private void FrmTwoCurrenciesBond_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            // A cancel already set by an earlier handler is kept. Otherwise the earlier of
            // EdDoneIN and InDate is checked: with EdDoneIN on the 20th and InDate on the 10th,
            // InDate is used, and on equal dates EdDoneIN is used.
            if (!e.Cancel)
                e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer entegteret code

        /// <summary>
        /// Besides laying out the controls, sets SrhCurrency, NmbRate and EdDoneIN as the card
        /// currency, rate and date control, sets InDate as DataDateControl, and wires the form
        /// events handled above.
        /// </summary>
        private void InitializeComponent()
        {
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbBondNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.InDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.EGrdDbt = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.LpDb = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDebit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpEx = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDifference = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpCr = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbCredit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.EGrdCrt = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrdDbt)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGrdCrt)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(664, 481);
            this.BtnClose.TabIndex = 20;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(570, 481);
            this.BtnDelete.TabIndex = 19;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(476, 481);
            this.BtnUpdate.TabIndex = 18;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(382, 481);
            this.BtnNew.TabIndex = 17;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(288, 481);
            this.BtnInsert.TabIndex = 16;
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(665, 442);
            this.BtnPrint.Size = new System.Drawing.Size(89, 32);
            this.BtnPrint.TabIndex = 21;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "1789648";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "105584";
            this.securityComboBox1.LabelText = "99844";
            this.securityComboBox1.Location = new System.Drawing.Point(209, 5);
            this.securityComboBox1.Name = "99864";
            this.securityComboBox1.Size = new System.Drawing.Size(169, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 1;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 87;
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 44941;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "1789724";
            this.EdDoneIN.LabelAreaWidthTemplate = "187672";
            this.EdDoneIN.LabelText = "1071626";
            this.EdDoneIN.Location = new System.Drawing.Point(380, 5);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "1071644";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "299212";
            this.EdDoneIN.Size = new System.Drawing.Size(165, 21);
            this.EdDoneIN.TabIndex = 2;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "1071664";
            this.EdDoneIN.TextEditorWidth = 108;
            this.EdDoneIN.Value = new System.DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "1071626";
            // 
            // NmbBondNumber
            // 
            this.NmbBondNumber.ActivateAltAction = false;
            this.NmbBondNumber.AllowNegative = true;
            this.NmbBondNumber.AllowPart = false;
            this.NmbBondNumber.AutoNumber = true;
            this.NmbBondNumber.CharsList = "";
            this.NmbBondNumber.ClearOnNew = true;
            this.NmbBondNumber.DefaultValue = 0D;
            this.NmbBondNumber.FormatCostom = "103728";
            this.NmbBondNumber.FormatType = IFormatetype.Custom;
            this.NmbBondNumber.Id = "1789800";
            this.NmbBondNumber.IsNeeded = true;
            this.NmbBondNumber.IsUnique = true;
            this.NmbBondNumber.LabelAreaWidthTemplate = "105584";
            this.NmbBondNumber.LabelText = "24022";
            this.NmbBondNumber.Location = new System.Drawing.Point(10, 5);
            this.NmbBondNumber.MaxLength = 256;
            this.NmbBondNumber.Name = "1071762";
            this.NmbBondNumber.RelatedLabel = null;
            this.NmbBondNumber.ReserveWord = "";
            this.NmbBondNumber.SaveInField = "102560";
            this.NmbBondNumber.Size = new System.Drawing.Size(185, 21);
            this.NmbBondNumber.TabIndex = 0;
            this.NmbBondNumber.TabStop = false;
            this.NmbBondNumber.Text = "";
            this.NmbBondNumber.TextEditorWidth = 116;
            this.NmbBondNumber.UseGroupStartNumber = false;
            this.NmbBondNumber.Value = 1D;
            this.NmbBondNumber.ValueEquation = "";
            this.NmbBondNumber.Word = "24022";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "1789876";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "105584";
            this.SrhCurrency.LabelText = "103600";
            this.SrhCurrency.Location = new System.Drawing.Point(209, 32);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "395224";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "102764";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(295, 21);
            this.SrhCurrency.TabIndex = 4;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 226;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "103600";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.FormatCostom = "18462";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "1789952";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "105584";
            this.NmbRate.LabelText = "101636";
            this.NmbRate.Location = new System.Drawing.Point(560, 32);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "395054";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "101636";
            this.NmbRate.ScreenTip.Text = "413930";
            this.NmbRate.Size = new System.Drawing.Size(193, 21);
            this.NmbRate.TabIndex = 5;
            this.NmbRate.TextEditorWidth = 124;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "101636";
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = DateFormats.MinusShort;
            this.InDate.DateType = IDateType.Miladi;
            this.InDate.DateValue = 44941;
            this.InDate.DefaultValue = new System.DateTime(((long)(0)));
            this.InDate.Id = "1790028";
            this.InDate.LabelAreaWidthTemplate = "105584";
            this.InDate.LabelText = "24082";
            this.InDate.Location = new System.Drawing.Point(10, 32);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = "258486";
            this.InDate.OnlyDate = false;
            this.InDate.RelatedTimeControl = null;
            this.InDate.SaveInField = "257218";
            this.InDate.Size = new System.Drawing.Size(185, 21);
            this.InDate.TabIndex = 3;
            this.InDate.Text = "1071664";
            this.InDate.TextEditorWidth = 116;
            this.InDate.Value = new System.DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "24082";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "1790104";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "105584";
            this.xtrDataText1.LabelText = "99302";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 87);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "100398";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "99302";
            this.xtrDataText1.Size = new System.Drawing.Size(494, 21);
            this.xtrDataText1.TabIndex = 8;
            this.xtrDataText1.TextEditorWidth = 425;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "99302";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.xtrToggleButton1.Id = "1790180";
            this.xtrToggleButton1.Location = new System.Drawing.Point(285, 442);
            this.xtrToggleButton1.Name = "1072340";
            this.xtrToggleButton1.Size = new System.Drawing.Size(173, 33);
            this.xtrToggleButton1.TabIndex = 15;
            this.xtrToggleButton1.Word = "";
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtEntry.Id = "1790256";
            this.BtEntry.Location = new System.Drawing.Point(506, 414);
            this.BtEntry.MyCommand = FormCommand.None;
            this.BtEntry.Name = "491856";
            this.BtEntry.Size = new System.Drawing.Size(248, 23);
            this.BtEntry.TabIndex = 22;
            this.BtEntry.TabStop = false;
            this.BtEntry.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "1790332";
            this.BtBrowse.Location = new System.Drawing.Point(506, 442);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "99654";
            this.BtBrowse.Size = new System.Drawing.Size(152, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 14;
            this.BtBrowse.Text = "99674";
            this.BtBrowse.Word = "99674";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(461, 442);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "99712";
            this.enterImageData1.SaveInField = "99746";
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 49;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "99674";
            // 
            // EGrdDbt
            // 
            this.EGrdDbt.AfectRowSaveEvent = false;
            this.EGrdDbt.AllowAddRows = true;
            this.EGrdDbt.AllowDeleteRows = true;
            this.EGrdDbt.AllowUserToSortData = true;
            this.EGrdDbt.AutoLoadData = true;
            this.EGrdDbt.AutoRecalculate = true;
            this.EGrdDbt.AutoSaveData = true;
            this.EGrdDbt.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGrdDbt.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            this.EGrdDbt.ClearOnNew = true;
            this.EGrdDbt.CurrencyField = "102764";
            this.EGrdDbt.CustomShowSource = "";
            this.EGrdDbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGrdDbt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EGrdDbt.Header.Height = 20;
            this.EGrdDbt.IsNeeded = true;
            this.EGrdDbt.Location = new System.Drawing.Point(0, 0);
            this.EGrdDbt.MainField = "106864";
            this.EGrdDbt.MinRowsCount = 100;
            this.EGrdDbt.Name = "1790408";
            this.EGrdDbt.NeedToSetChange = true;
            this.EGrdDbt.ProcessEnter = false;
            this.EGrdDbt.ProcessTab = false;
            this.EGrdDbt.RecordGuideField = "253798";
            this.EGrdDbt.SaveinTable = "1790426";
            this.EGrdDbt.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGrdDbt.ShowControlsInAllCells = false;
            this.EGrdDbt.ShowNumbers = true;
            this.EGrdDbt.Size = new System.Drawing.Size(744, 137);
            this.EGrdDbt.TabIndex = 0;
            this.EGrdDbt.TreeCol = null;
            this.EGrdDbt.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.EGrdDbt.UseProgramStyle = true;
            this.EGrdDbt.WindowKey = "";
            this.EGrdDbt.Word = "48182";
            // 
            // LpDb
            // 
            this.LpDb.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.LpDb.Id = "1790442";
            this.LpDb.Location = new System.Drawing.Point(12, 417);
            this.LpDb.Name = "1639656";
            this.LpDb.Size = new System.Drawing.Size(125, 16);
            this.LpDb.TabIndex = 56;
            this.LpDb.Text = "101622";
            this.LpDb.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDb.Word = "101622";
            // 
            // NmbDebit
            // 
            this.NmbDebit.ActivateAltAction = false;
            this.NmbDebit.AllowNegative = true;
            this.NmbDebit.AllowPart = true;
            this.NmbDebit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.NmbDebit.AutoNumber = false;
            this.NmbDebit.CharsList = "";
            this.NmbDebit.ClearOnNew = true;
            this.NmbDebit.DefaultValue = 0D;
            this.NmbDebit.FormatCostom = "18462";
            this.NmbDebit.FormatType = IFormatetype.Ammount;
            this.NmbDebit.Id = "1790518";
            this.NmbDebit.IsNeeded = false;
            this.NmbDebit.IsUnique = false;
            this.NmbDebit.LabelAreaWidthTemplate = "";
            this.NmbDebit.Location = new System.Drawing.Point(10, 437);
            this.NmbDebit.MaxLength = 256;
            this.NmbDebit.Name = "1072692";
            this.NmbDebit.ReadOnly = true;
            this.NmbDebit.RelatedLabel = this.LpDb;
            this.NmbDebit.ReserveWord = "101622";
            this.NmbDebit.SaveInField = "";
            this.NmbDebit.Size = new System.Drawing.Size(129, 21);
            this.NmbDebit.TabIndex = 23;
            this.NmbDebit.TabStop = false;
            this.NmbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDebit.TextEditorWidth = 123;
            this.NmbDebit.UseGroupStartNumber = false;
            this.NmbDebit.Value = 0D;
            this.NmbDebit.ValueEquation = "";
            this.NmbDebit.Word = "";
            // 
            // LpEx
            // 
            this.LpEx.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.LpEx.Id = "1790594";
            this.LpEx.Location = new System.Drawing.Point(10, 461);
            this.LpEx.Name = "1072788";
            this.LpEx.Size = new System.Drawing.Size(266, 16);
            this.LpEx.TabIndex = 54;
            this.LpEx.Text = "912716";
            this.LpEx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpEx.Word = "912716";
            // 
            // NmbDifference
            // 
            this.NmbDifference.ActivateAltAction = false;
            this.NmbDifference.AllowNegative = false;
            this.NmbDifference.AllowPart = true;
            this.NmbDifference.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.NmbDifference.AutoNumber = false;
            this.NmbDifference.CharsList = "";
            this.NmbDifference.ClearOnNew = true;
            this.NmbDifference.DefaultValue = 0D;
            this.NmbDifference.FormatCostom = "18462";
            this.NmbDifference.FormatType = IFormatetype.Ammount;
            this.NmbDifference.Id = "1790670";
            this.NmbDifference.IsNeeded = false;
            this.NmbDifference.IsUnique = false;
            this.NmbDifference.LabelAreaWidthTemplate = "";
            this.NmbDifference.Location = new System.Drawing.Point(10, 481);
            this.NmbDifference.MaxLength = 256;
            this.NmbDifference.Name = "1072876";
            this.NmbDifference.ReadOnly = true;
            this.NmbDifference.RelatedLabel = this.LpEx;
            this.NmbDifference.ReserveWord = "912716";
            this.NmbDifference.SaveInField = "";
            this.NmbDifference.Size = new System.Drawing.Size(266, 21);
            this.NmbDifference.TabIndex = 25;
            this.NmbDifference.TabStop = false;
            this.NmbDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDifference.TextEditorWidth = 260;
            this.NmbDifference.UseGroupStartNumber = false;
            this.NmbDifference.Value = 0D;
            this.NmbDifference.ValueEquation = "";
            this.NmbDifference.Word = "";
            // 
            // LpCr
            // 
            this.LpCr.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.LpCr.Id = "1790746";
            this.LpCr.Location = new System.Drawing.Point(149, 417);
            this.LpCr.Name = "1639972";
            this.LpCr.Size = new System.Drawing.Size(125, 16);
            this.LpCr.TabIndex = 58;
            this.LpCr.Text = "101648";
            this.LpCr.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpCr.Word = "101648";
            // 
            // NmbCredit
            // 
            this.NmbCredit.ActivateAltAction = false;
            this.NmbCredit.AllowNegative = true;
            this.NmbCredit.AllowPart = true;
            this.NmbCredit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.NmbCredit.AutoNumber = false;
            this.NmbCredit.CharsList = "";
            this.NmbCredit.ClearOnNew = true;
            this.NmbCredit.DefaultValue = 0D;
            this.NmbCredit.FormatCostom = "18462";
            this.NmbCredit.FormatType = IFormatetype.Ammount;
            this.NmbCredit.Id = "1790822";
            this.NmbCredit.IsNeeded = false;
            this.NmbCredit.IsUnique = false;
            this.NmbCredit.LabelAreaWidthTemplate = "";
            this.NmbCredit.Location = new System.Drawing.Point(147, 437);
            this.NmbCredit.MaxLength = 256;
            this.NmbCredit.Name = "1073058";
            this.NmbCredit.ReadOnly = true;
            this.NmbCredit.RelatedLabel = this.LpCr;
            this.NmbCredit.ReserveWord = "101648";
            this.NmbCredit.SaveInField = "";
            this.NmbCredit.Size = new System.Drawing.Size(129, 21);
            this.NmbCredit.TabIndex = 24;
            this.NmbCredit.TabStop = false;
            this.NmbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbCredit.TextEditorWidth = 123;
            this.NmbCredit.UseGroupStartNumber = false;
            this.NmbCredit.Value = 0D;
            this.NmbCredit.ValueEquation = "";
            this.NmbCredit.Word = "";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "1790898";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "105584";
            this.xtrDataText2.LabelText = "1073770";
            this.xtrDataText2.Location = new System.Drawing.Point(508, 87);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "100532";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "1004302";
            this.xtrDataText2.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText2.TabIndex = 9;
            this.xtrDataText2.TextEditorWidth = 172;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "1073770";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "1790974";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "105584";
            this.xtrDataText3.LabelText = "1073642";
            this.xtrDataText3.Location = new System.Drawing.Point(10, 114);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "100666";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "1073670";
            this.xtrDataText3.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText3.TabIndex = 10;
            this.xtrDataText3.TextEditorWidth = 172;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "1073642";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "1791050";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "105584";
            this.xtrDataText4.LabelText = "1085280";
            this.xtrDataText4.Location = new System.Drawing.Point(259, 114);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "100840";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "1085308";
            this.xtrDataText4.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText4.TabIndex = 11;
            this.xtrDataText4.TextEditorWidth = 172;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "1085280";
            // 
            // xtrDataText5
            // 
            this.xtrDataText5.ActivateAltAction = false;
            this.xtrDataText5.CharsList = "";
            this.xtrDataText5.ClearOnNew = true;
            this.xtrDataText5.Id = "1791126";
            this.xtrDataText5.IsNeeded = false;
            this.xtrDataText5.IsUnique = false;
            this.xtrDataText5.LabelAreaWidthTemplate = "105584";
            this.xtrDataText5.LabelText = "1085408";
            this.xtrDataText5.Location = new System.Drawing.Point(508, 114);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.Name = "1143084";
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = "1085436";
            this.xtrDataText5.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText5.TabIndex = 12;
            this.xtrDataText5.TextEditorWidth = 172;
            this.xtrDataText5.ValueEquation = "";
            this.xtrDataText5.Word = "1085408";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "1791202";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "105584";
            this.SrhAccount.LabelText = "101270";
            this.SrhAccount.Location = new System.Drawing.Point(10, 60);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "110336";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "102634";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(363, 21);
            this.SrhAccount.TabIndex = 6;
            this.SrhAccount.Text = "";
            this.SrhAccount.TextEditorWidth = 294;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "101270";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "1791278";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "105584";
            this.SrhCostCenter.LabelText = "93834";
            this.SrhCostCenter.Location = new System.Drawing.Point(444, 60);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "518644";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "304";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(273, 21);
            this.SrhCostCenter.TabIndex = 7;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 204;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "93834";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(10, 138);
            this.obdavoSplitContainer1.Name = "160622";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.EGrdDbt);
            this.obdavoSplitContainer1.Panel1Word = "";
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.EGrdCrt);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(744, 274);
            this.obdavoSplitContainer1.SplitterDistance = 137;
            this.obdavoSplitContainer1.TabIndex = 13;
            // 
            // EGrdCrt
            // 
            this.EGrdCrt.AfectRowSaveEvent = false;
            this.EGrdCrt.AllowAddRows = true;
            this.EGrdCrt.AllowDeleteRows = true;
            this.EGrdCrt.AllowUserToSortData = true;
            this.EGrdCrt.AutoLoadData = true;
            this.EGrdCrt.AutoRecalculate = true;
            this.EGrdCrt.AutoSaveData = true;
            this.EGrdCrt.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGrdCrt.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            this.EGrdCrt.ClearOnNew = true;
            this.EGrdCrt.CurrencyField = "102764";
            this.EGrdCrt.CustomShowSource = "";
            this.EGrdCrt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGrdCrt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EGrdCrt.Header.Height = 20;
            this.EGrdCrt.IsNeeded = true;
            this.EGrdCrt.Location = new System.Drawing.Point(0, 0);
            this.EGrdCrt.MainField = "106864";
            this.EGrdCrt.MinRowsCount = 100;
            this.EGrdCrt.Name = "1791354";
            this.EGrdCrt.NeedToSetChange = true;
            this.EGrdCrt.ProcessEnter = false;
            this.EGrdCrt.ProcessTab = false;
            this.EGrdCrt.RecordGuideField = "253798";
            this.EGrdCrt.SaveinTable = "1791372";
            this.EGrdCrt.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGrdCrt.ShowControlsInAllCells = false;
            this.EGrdCrt.ShowNumbers = true;
            this.EGrdCrt.Size = new System.Drawing.Size(744, 133);
            this.EGrdCrt.TabIndex = 0;
            this.EGrdCrt.TreeCol = null;
            this.EGrdCrt.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.EGrdCrt.UseProgramStyle = true;
            this.EGrdCrt.WindowKey = "";
            this.EGrdCrt.Word = "48182";
            // 
            // FrmTwoCurrenciesBond
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(760, 511);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.SrhAccount);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.xtrDataText5);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.LpCr);
            this.Controls.Add(this.NmbCredit);
            this.Controls.Add(this.LpDb);
            this.Controls.Add(this.NmbDebit);
            this.Controls.Add(this.LpEx);
            this.Controls.Add(this.NmbDifference);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.NmbBondNumber);
            this.DataDateControl = this.InDate;
            this.Name = "1791388";
            this.PostedField = "126090";
            this.SaveInTable = "310374";
            this.Text = "1074196";
            this.FormWillBeLoad += new System.EventHandler(this.EntryBond_FormWillBeLoad);
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.FrmTwoCurrenciesBond_BeforeDataDelete);
            this.DataRecordNew += new System.EventHandler(this.FrmBond_DataRecordNew);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmTwoCurrenciesBond_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.EntryBond_DataUpdateSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(EntryBond_DataRecordLoaded);
            this.DataInsertedSuccessfully += new System.EventHandler(this.EntryBond_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(EntryBond_FormLoaded);
            this.Controls.SetChildIndex(this.NmbBondNumber, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.NmbDifference, 0);
            this.Controls.SetChildIndex(this.LpEx, 0);
            this.Controls.SetChildIndex(this.NmbDebit, 0);
            this.Controls.SetChildIndex(this.LpDb, 0);
            this.Controls.SetChildIndex(this.NmbCredit, 0);
            this.Controls.SetChildIndex(this.LpCr, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.xtrDataText5, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhAccount, 0);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrdDbt)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGrdCrt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
