/*
 * A voucher entry form built on FormDataEntry that edits a header row in "Bonds" and its lines,
 * which EGrd saves into Occutrens keyed by VoucherID. Once the base form raises FormLoaded,
 * PrepareGrid reads this form's EntriesSettings row to build the grid columns, choose which are
 * visible and set defaults. Insert and update are cancelled when the debit and credit totals are
 * both zero. Each line has a currency and a rate: committing a currency cell refetches the rate
 * and rescales local debit and credit from the foreign columns, while Ctrl+Plus fills the current
 * row with the amount that balances the voucher. After an update or when a record is shown,
 * BtEntry shows the count of saved lines; deleting the voucher deletes its lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using f = Dalratra.Classes.DataFunctions;
using Dalratra.Forms.Inherits;
using EvteRio.Windows.iGridLib;


namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmBondOLD : FormDataEntry
    {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        /// <summary>
        /// Read-only view that InitializeComponent links to NmbDebit and NmbCredit, and that both
        /// of them name as their RatedControl.
        /// </summary>
        private Dalratra.Controls.EnterData.NumberView NmbDifference;
        /// <summary>
        /// Read-only total tied to the grid's EntryDebit column. EGrd_KeyDown reads it as the whole
        /// voucher's debit.
        /// </summary>
        private Dalratra.Controls.EnterData.NumberView NmbDebit;
        /// <summary>
        /// Header rate, registered as CardCurrencyRate. Ctrl+Plus copies it into a row that has no
        /// currency yet.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterNumberData NmbRate;
        private Dalratra.Controls.EnterData.NumberView NmbCredit;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterData.EnterDateData ECardDate;
        /// <summary>
        /// Header currency, registered as CardCurrency and passed to the grid's currency column.
        /// Ctrl+Plus uses it for rows that have no currency.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData1;
        private Dalratra.Controls.EnterData.EnterNumberData enterNumberData1;
        private Dalratra.Controls.EnterData.EnterBySearch SrhAccount;
        /// <summary>
        /// Hidden control whose value FrmBond_FormLoaded sets to the form Name, so that name is
        /// saved into BondType.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterBySearch SrhBill;
        private Dalratra.Controls.Ribbon.ObdavoButton BtEntry;
        public Dalratra.Controls.EnterData.EnterDateData InDate;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterData.EnterCheckButton enterCheckButton1;
        private Dalratra.Controls.EnterData.EnterBySearch SrhMainCost;
        public Dalratra.Controls.EnterData.EnterDataGrid EGrd;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData2;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData4;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData5;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData3;

        public FrmBondOLD()
        {
            UseParameters();
            InitializeComponent();
            // Runs after InitializeComponent because EGrd only exists once that call has returned.
            EGrd.AddAccountMenus(Dalratra.Data.Occutrens.AccountID); 
            // BtPrint comes from the base form and is restyled and placed here.
            BtPrint.DefaultSmallImage = Dalratra.Classes.ProgramResource.BTPrint1;


            
            BtPrint.ImageAlign = ContentAlignment.TopCenter;
            BtPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            BtPrint.Size = new System.Drawing.Size(150, 37);
            BtPrint.Visible = true;
            BtPrint.Location=new System.Drawing.Point(190,470);

        }
        private void FrmBond_Load(object sender, EventArgs e)
        {
        }
        public void PrepareGrid()
        {
            // Rows[0] throws when EntriesSettings has no row for this.Name, which
            // InitializeComponent sets to "FrmBond" and not to the class name.
            DataRow DT = SpFun.GetTable("Select * From EntriesSettings Where EntryName='" + this.Name + "'", DataAccessingType.ByConnection).Rows[0];

            

            EGrd.AddExtraCol("TheText", Translator.Term("126717"), "ECol1", Dalratra.Data.Occutrens.AccountID); 
            EGrd.AddExtraCol("Credit", Translator.Term("1922"), "ECol2", Dalratra.Data.Occutrens.AccountID); 
            // EntryValue and ECol1 hold foreign-currency debit and credit. SetDCRw multiplies them
            // by the row rate to give EntryDebit and EntryCredit, and Ctrl+Plus divides the other
            // way.
            EGrd.AddNumber(Dalratra.Data.Occutrens.EntryValue, Translator.Term(Dalratra.Data.Occutrens.EntryDebit), false, 125, DatabaseProperties.ValuesFormat, "CalcDebit", "DebitValue", "DebitRate");
            EGrd.AddNumber(Dalratra.Data.Occutrens.ECol1, Translator.Term(Dalratra.Data.Occutrens.EntryCredit), false, 125, DatabaseProperties.ValuesFormat, "CalcCredit", "CreditValue", "CreditRate");
            EGrd.AddSearchColumn(Dalratra.Data.Occutrens.AccountID, Translator.Term("327123"), Dalratra.Data.TableNames.Accounts, DT["BondAccount"].ToString(), Dalratra.Data.Fields.AccountName, true, Dalratra.Data.Occutrens.ID, null, 200, SearchControlType.Accounts);
            EGrd.AddText(Dalratra.Data.Occutrens.EntryName);
            EGrd.AddSearchColumn(Dalratra.Data.Occutrens.CurrencyID, Translator.Term("155990"), Dalratra.Data.TableNames.Currencies, Dalratra.Data.Fields.CurrencyName, Dalratra.Data.Fields.CurrencyName, true, Dalratra.Data.Occutrens.ID, SrhCurrency, null, 150, SearchControlType.Currencies);
            EGrd.AddNumberViewOnly(Dalratra.Data.Occutrens.CurrencyRate, Translator.Term(Dalratra.Data.Occutrens.CurrencyRate), 125, DatabaseProperties.RateFormat, "CalcRate", "NmbRate", "Occutrens-CalcD", "Occutrens-AcctID", NmbRate, false);
            EGrd.AddNumber(Dalratra.Data.Occutrens.EntryDebit, Translator.Term("160316"), false, 125, DatabaseProperties.ValuesFormat, "NmbValue", "Occutrens-CurrID", "Occutrens-Rate");
            EGrd.AddNumber(Dalratra.Data.Occutrens.EntryCredit, Translator.Term("160318"), false, 125, DatabaseProperties.ValuesFormat, "Occutrens-AcctID", "Occutrens-CurrCr", "Occutrens-Rate");
            EGrd.AddSearchColumn(Dalratra.Data.Occutrens.CostCenterID, Translator.Term("155976"), Dalratra.Data.TableNames.CostCenters, Dalratra.Data.Fields.CostCenterName, Dalratra.Data.Fields.CostCenterName, false, Dalratra.Data.Occutrens.ID, null, 150, SearchControlType.CostCenters);

            // KinsCount is a comma-separated list of column keys. For example
            // "AccountID,EntryDebit" shows those two columns and hides every other one from index
            // 1 on.
            String[] Cols = DT["KinsCount"].ToString().Split(',');
            foreach (iGCol C in EGrd.Cols)
            {
                // Column 0 and the Serial column keep their visibility whatever the setting says.
                if (C.Index > 0)
                    if ((C.Key != "Serial"))
                        C.Visible = SpFun.InRange(C.Key, Cols);
            }
            SrhAccount.DefaultKey = DT["AcctsDefault"].ToString();
            SrhCurrency.DefaultKey = DT["CurrsDefault"].ToString();
            // An empty DebitTitle or CreditTitle keeps the translated caption set above.
            if (!SpFun.NoText(DT["DebitTitle"])) EGrd.Cols[Dalratra.Data.Occutrens.EntryValue].Text = DT["DebitTitle"].ToString();
            if (!SpFun.NoText(DT["CreditTitle"])) EGrd.Cols[Dalratra.Data.Occutrens.ECol1].Text = DT["CreditTitle"].ToString();
            AddCalc(NmbCredit);
            AddCalc(NmbDebit);
            EGrd.LoadStyle();
        }

        #region "Events"
        private void FrmBond_DataInsertSuccessfuly(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        private void FrmBond_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
                DatabaseValues.CheckBondEntry(CurrentGuide);
                SetEntryButtonOn();
        }
        private void FrmBond_DataWillBeInsert(object sender, CancelEventArgs e)
        {
            
        }
        private void FrmBond_DataWillBeUpdate(object sender, CancelEventArgs e)
        {
            
        }

        private void FrmBond_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            CheckNeeded(e);
        }

        /// <summary>
        /// Cancels the save only when both totals are zero, so a voucher with just one side filled
        /// still passes this check.
        /// </summary>
        private void CheckNeeded(CancelEventArgs e)
        {
            if ((EGrd.Total(Dalratra.Data.Occutrens.EntryDebit) == 0) && (EGrd.Total(Dalratra.Data.Occutrens.EntryCredit) == 0))
            {
                ShowTip(EGrd,Translator.Term("160756"));
                e.Cancel = true;
                return;
            }

        }

        private void FrmBond_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            CheckNeeded(e);
        }

        private void SetEntryButtonOn(){

            // Counts this voucher's Occutrens lines that join to an existing account. Lines whose
            // AccountID has no match in Accounts are left out of the count.
            int C = (int)SpFun.GetNumber("SELECT Count(1) From  Occutrens inner Join Accounts on  Occutrens.AccountID=Accounts.ID WHERE Occutrens.VoucherID='" + CurrentGuide + "'", DataAccessingType.ByConnectionForEveryUser); 
            BtEntry.Enabled = (C >0);
            if (C > 0) BtEntry.Text = Translator.Term("160334") + ": " + C.ToString("0");
            else BtEntry.Text = Translator.Term("160334");
            // Clears the dirty flag so that refreshing the button does not mark the record as
            // changed.
            this.DataChanged = false;
        }

        private void BtEntry_Click(object sender, EventArgs e)
        { 
            // An empty CloseString leaves the button with no action.
            string CE = SpFun.GetString("SELECT Top 1 CloseString From Bonds WHERE VoucherID='" + CurrentGuide + "'", DataAccessingType.ByConnectionForEveryUser);

            if (CE.Length > 0) DatabaseVoids.RunCommand("OpenEntry", 0, CE, "");
        }
        private void FrmBond_RecordShown(object sender, EventArgs e)
        {
            SetEntryButtonOn(); 
        }
        private void EGrd_KeyDown(object sender, KeyEventArgs e)
        {
            // ReCalcForm runs before the Diff calculation, which reads the NmbDebit and NmbCredit
            // totals, and again after the row has been changed.
            ReCalcForm();
            if (e.Control == true)
                if (e.KeyCode == Keys.Oemplus)
                    if (EGrd.CurCell != null)
                    {
                        double Taawol = Convert.ToDouble(EGrd[Occutrens.CurrencyRate, EGrd.CurCell.RowIndex]);
                        // A row with no currency takes the header currency, or the form's default
                        // when the header is empty, together with the header rate.
                        if (SpFun.NoText(EGrd[Occutrens.CurrencyID, EGrd.CurCell.RowIndex]))
                        {
                            if (SrhCurrency.Value.Length <= 0)
                                SrhCurrency.Value = DatabaseValues.BillDefaultCurrency(this.Name);

                            EGrd[Occutrens.CurrencyID, EGrd.CurCell.RowIndex] = SrhCurrency.Value; Taawol = NmbRate.Number;
                        }
                        // A zero rate is replaced by the currency's stored rate and written back
                        // into the row.
                        if (Taawol == 0)
                        {
                            Taawol = DatabaseValues.CurrencyRate(SpFun.CString(EGrd[Occutrens.CurrencyID, EGrd.CurCell.RowIndex]));
                            EGrd[Occutrens.CurrencyRate, EGrd.CurCell.RowIndex] = Taawol.ToString(DatabaseProperties.RateFormat);
                        }


                        // Diff is the imbalance of all other rows. For example, with totals of
                        // debit 500 and credit 200 and a row holding credit 200: 500 − 0 − (200 −
                        // 200) = 500.
                        double  Diff = NmbDebit.Number - EnCoding.Val(EGrd[Occutrens.EntryDebit, EGrd.CurCell.RowIndex]) - (NmbCredit.Number - EnCoding.Val(EGrd[Occutrens.EntryCredit, EGrd.CurCell.RowIndex]));
                        if (Diff > 0)
                        {
                            // A positive Diff becomes this row's credit and its debit is zeroed.
                            // In the example the row's credit becomes 500 and both sides total
                            // 500.
                            EGrd[Occutrens.EntryCredit, EGrd.CurCell.RowIndex] = Diff.ToString(DatabaseProperties.ValuesFormat);
                            EGrd[Occutrens.EntryDebit, EGrd.CurCell.RowIndex] = (0).ToString(DatabaseProperties.ValuesFormat);
                        }
                        else
                        {
                            // A zero or negative Diff becomes the debit, so Diff = 0 leaves both
                            // sides at zero.
                            EGrd[Occutrens.EntryDebit, EGrd.CurCell.RowIndex] = (-Diff).ToString(DatabaseProperties.ValuesFormat);
                            EGrd[Occutrens.EntryCredit, EGrd.CurCell.RowIndex] = (0).ToString(DatabaseProperties.ValuesFormat);
                        }

                        // The foreign columns are the local amount divided by the rate, e.g. 500 /
                        // 2.5 = 200. They are left unchanged when the rate is not above zero.
                        if (Taawol > 0)
                        {
                            EGrd[Occutrens.EntryValue, EGrd.CurCell.RowIndex] = (EnCoding.Val(EGrd[Occutrens.EntryDebit, EGrd.CurCell.RowIndex]) / Taawol).ToString(DatabaseProperties.ValuesFormat);
                            EGrd[Occutrens.ECol1, EGrd.CurCell.RowIndex] = (EnCoding.Val(EGrd[Occutrens.EntryCredit, EGrd.CurCell.RowIndex]) / Taawol).ToString(DatabaseProperties.ValuesFormat);
                        }

                        

                    }
            
            ReCalcForm();
        }

        /// <summary>
        /// With AndRate set, the rate is refetched for the row's currency, and an empty currency
        /// keeps the old rate. The debit and credit then become the foreign values times the rate,
        /// e.g. 100 × 3.75 = 375.
        /// </summary>
        private void SetDCRw(int Rw, bool AndRate)
        {
            double DebCred;
            if (AndRate)
            {
                String CurrName =SpFun.CString(EGrd[Occutrens.CurrencyID, Rw]);
                if (CurrName.Length > 0)

                    EGrd[Occutrens.CurrencyRate, Rw] = DatabaseValues.CurrencyRate(CurrName).ToString(DatabaseProperties.RateFormat);
            }
            DebCred = Convert.ToDouble(EGrd[Occutrens.CurrencyRate, EGrd.CurCell.RowIndex]);
            EGrd[Occutrens.EntryDebit, EGrd.CurCell.RowIndex] = (EnCoding.Val(EGrd[Occutrens.EntryValue, EGrd.CurCell.RowIndex]) * DebCred).ToString(DatabaseProperties.ValuesFormat);
            EGrd[Occutrens.EntryCredit, EGrd.CurCell.RowIndex] = (EnCoding.Val(EGrd[Occutrens.ECol1, EGrd.CurCell.RowIndex]) * DebCred).ToString(DatabaseProperties.ValuesFormat);
        }

        private void EGrd_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            String TT = EGrd.Cols[e.ColIndex].Key;
            // Only commits to the currency column trigger a recalculation.
            if (TT != Occutrens.CurrencyID) return;
            SetDCRw(e.RowIndex, true);
        }
        #endregion "Events"
 private void FrmBond_FormLoaded(object sender, EventArgs e)
        {
             // PrepareGrid must run before the title and type are set, because it builds the grid
             // the form relies on.
             PrepareGrid();
             this.Text= DatabaseValues.EntryName(this.Name);
             SrhBill.DefaultKey = this.Name; SrhBill.Value = this.Name;
        }

        private void enterCheckButton1_PressedChanged(object sender, EventArgs e)
        {
            // Mirrors the posted toggle into the base form's CurrentIsPosted.
            CurrentIsPosted =enterCheckButton1.Pressed;
        }

         
        private void  FrmBond_DataDeleted( object sender, EventArgs e)
        {
            // Removes every Occutrens line carrying this voucher's GUID once the header delete has
            // been reported.
            DataFunctions.ExcuteThis("Delete From  Occutrens where VoucherID='" + CurrentGuide +"'");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the form to "Bonds" with BondType as the type field, binds EGrd to Occutrens
        /// through VoucherID, sets Name to "FrmBond", and wires the event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            iGRowPattern rowPattern1 = new iGRowPattern();
            iGRowPattern rowPattern2 = new iGRowPattern();
            iGRowPattern rowPattern3 = new iGRowPattern();
            iGRowPattern rowPattern4 = new iGRowPattern();
            iGRowPattern rowPattern5 = new iGRowPattern();
            iGRowPattern rowPattern6 = new iGRowPattern();
            iGRowPattern rowPattern7 = new iGRowPattern();
            iGRowPattern rowPattern8 = new iGRowPattern();
            iGCellPattern cellPattern1 = new iGCellPattern();
            iGCellPattern cellPattern2 = new iGCellPattern();
            iGCellPattern cellPattern3 = new iGCellPattern();
            iGCellPattern cellPattern4 = new iGCellPattern();
            iGCellPattern cellPattern5 = new iGCellPattern();
            iGCellPattern cellPattern6 = new iGCellPattern();
            iGCellPattern cellPattern7 = new iGCellPattern();
            iGCellPattern cellPattern8 = new iGCellPattern();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDifference = new Dalratra.Controls.EnterData.NumberView();
            this.NmbDebit = new Dalratra.Controls.EnterData.NumberView();
            this.EGrd = new Dalratra.Controls.EnterData.EnterDataGrid();
            this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
            this.NmbCredit = new Dalratra.Controls.EnterData.NumberView();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.ECardDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
            this.InDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.enterNumberData1 = new Dalratra.Controls.EnterData.EnterNumberData();
            this.SrhAccount = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhBill = new Dalratra.Controls.EnterData.EnterBySearch();
            this.BtEntry = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.enterCheckButton1 = new Dalratra.Controls.EnterData.EnterCheckButton();
            this.SrhMainCost = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterTextData2 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData3 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData4 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData5 = new Dalratra.Controls.EnterData.EnterTextData();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // MySec
            // 
            this.MySec.LabelAreaWidthTemplate = "Account name:";
            this.MySec.Location = new System.Drawing.Point(278, 10);
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.enterTextData4);
            this.obdavoPanel1.Controls.Add(this.enterTextData5);
            this.obdavoPanel1.Controls.Add(this.enterTextData3);
            this.obdavoPanel1.Controls.Add(this.enterTextData2);
            this.obdavoPanel1.Controls.Add(this.SrhMainCost);
            this.obdavoPanel1.Controls.Add(this.enterCheckButton1);
            this.obdavoPanel1.Controls.Add(this.BtBrowse);
            this.obdavoPanel1.Controls.Add(this.enterImageData1);
            this.obdavoPanel1.Controls.Add(this.BtEntry);
            this.obdavoPanel1.Controls.Add(this.SrhBill);
            this.obdavoPanel1.Controls.Add(this.obdavoLabel3);
            this.obdavoPanel1.Controls.Add(this.NmbDifference);
            this.obdavoPanel1.Controls.Add(this.obdavoLabel2);
            this.obdavoPanel1.Controls.Add(this.NmbCredit);
            this.obdavoPanel1.Controls.Add(this.obdavoLabel1);
            this.obdavoPanel1.Controls.Add(this.NmbDebit);
            this.obdavoPanel1.Controls.Add(this.ECardDate);
            this.obdavoPanel1.Controls.Add(this.NmbRate);
            this.obdavoPanel1.Controls.Add(this.SrhCurrency);
            this.obdavoPanel1.Controls.Add(this.EGrd);
            this.obdavoPanel1.Controls.Add(this.enterTextData1);
            this.obdavoPanel1.Controls.Add(this.InDate);
            this.obdavoPanel1.Controls.Add(this.enterNumberData1);
            this.obdavoPanel1.Controls.Add(this.SrhAccount);
            this.obdavoPanel1.Size = new System.Drawing.Size(775, 513);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhAccount, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterNumberData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.InDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.EGrd, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbRate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.ECardDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbDebit, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbCredit, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbDifference, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhBill, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtEntry, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterImageData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtBrowse, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterCheckButton1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData3, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData5, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData4, 0);
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel3.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000001";
            this.obdavoLabel3.Location = new System.Drawing.Point(11, 462);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(165, 17);
            this.obdavoLabel3.TabIndex = 34;
            this.obdavoLabel3.Text = "Difference";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "Difference";
            // 
            // NmbDifference
            // 
            this.NmbDifference.AllowPart = true;
            this.NmbDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDifference.Formatetype = IFormatetype.Ammount;
            this.NmbDifference.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000002";
            this.NmbDifference.Location = new System.Drawing.Point(11, 482);
            this.NmbDifference.MaximumSize = new System.Drawing.Size(165, 21);
            this.NmbDifference.MinimumSize = new System.Drawing.Size(165, 21);
            this.NmbDifference.MyControl1 = this.NmbDebit;
            this.NmbDifference.MyControl2 = this.NmbCredit;
            this.NmbDifference.MyField = "";
            this.NmbDifference.Name = "NmbDifference";
            this.NmbDifference.Number = 0D;
            this.NmbDifference.NumberCustomFormat = "#,##0.00";
            this.NmbDifference.RatedControl = null;
            this.NmbDifference.ReadOnly = true;
            this.NmbDifference.RelatedLabel = null;
            this.NmbDifference.ReserveWord = "";
            this.NmbDifference.Size = new System.Drawing.Size(165, 21);
            this.NmbDifference.TabIndex = 33;
            this.NmbDifference.Text = "0";
            this.NmbDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDifference.TextEditorWidth = 159;
            // 
            // NmbDebit
            // 
            this.NmbDebit.AllowPart = true;
            this.NmbDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDebit.Formatetype = IFormatetype.Ammount;
            this.NmbDebit.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000003";
            this.NmbDebit.Location = new System.Drawing.Point(11, 437);
            this.NmbDebit.MaximumSize = new System.Drawing.Size(165, 21);
            this.NmbDebit.MinimumSize = new System.Drawing.Size(165, 21);
            this.NmbDebit.MyControl1 = this.EGrd;
            this.NmbDebit.MyControl2 = this.NmbRate;
            this.NmbDebit.MyField = Occutrens.EntryDebit;
            this.NmbDebit.Name = "NmbDebit";
            this.NmbDebit.Number = 0D;
            this.NmbDebit.NumberCustomFormat = "#,##0.00";
            this.NmbDebit.RatedControl = this.NmbDifference;
            this.NmbDebit.ReadOnly = true;
            this.NmbDebit.RelatedLabel = null;
            this.NmbDebit.ReserveWord = "";
            this.NmbDebit.Size = new System.Drawing.Size(165, 21);
            this.NmbDebit.TabIndex = 29;
            this.NmbDebit.Text = "0";
            this.NmbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDebit.TextEditorWidth = 159;
            // 
            // EGrd
            // 
            this.EGrd.AllowAddRows = true;
            this.EGrd.AllowDeleteRow = true;
            this.EGrd.AllowPasteData = true;
            this.EGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EGrd.AutoFillColumnSize = false;
            this.EGrd.AutoLoadFormData = true;
            this.EGrd.AutoRecalc = true;
            this.EGrd.AutoSaveWithForm = true;
            this.EGrd.CurrentID = "";
            this.EGrd.EntersColumns = new string[] {
        "AccountCode",
        Occutrens.AccountID,
        Occutrens.EntryName};
            this.EGrd.FieldsToFill = "";
            this.EGrd.FieldToReturn = "";
            this.EGrd.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.EGrd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EGrd.Header.Height = 20;
            this.EGrd.IDField = "VoucherID";
            this.EGrd.IsNeeded = true;
            this.EGrd.KeyField = "";
            this.EGrd.LoadFromSource = "";
            this.EGrd.Location = new System.Drawing.Point(11, 186);
            this.EGrd.MainField = "BondType";
            this.EGrd.Name = "EGrd";
            this.EGrd.OrderByColumn = "";
            this.EGrd.ProcessEnter = false;
            this.EGrd.RecalcCol1 = false;
            this.EGrd.ReCalcMyForm = true;
            this.EGrd.RowHieght = 16;
            this.EGrd.Rows.AddRange(new iGRowPattern[] {
        rowPattern1,
        rowPattern2,
        rowPattern3,
        rowPattern4,
        rowPattern5,
        rowPattern6,
        rowPattern7,
        rowPattern8}, new iGCellPattern[] {
        cellPattern1,
        cellPattern2,
        cellPattern3,
        cellPattern4,
        cellPattern5,
        cellPattern6,
        cellPattern7,
        cellPattern8});
            this.EGrd.RowsCount = 9999;
            this.EGrd.SaveInTable = "Occutrens";
            this.EGrd.ShowControlsInAllCells = false;
            this.EGrd.Size = new System.Drawing.Size(753, 227);
            this.EGrd.SortByLevels = true;
            this.EGrd.TabIndex = 25;
            this.EGrd.TreeCol = null;
            this.EGrd.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.EGrd.UseProgramStyle = true;
            this.EGrd.UseUltraColors = true;
            this.EGrd.Word = "";
            this.EGrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EGrd_KeyDown);
            this.EGrd.AfterCommitEdit += new iGAfterCommitEditEventHandler(this.EGrd_AfterCommitEdit);
            // 
            // NmbRate
            // 
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CaptionLenght = 18;
            this.NmbRate.CaptionWidth = 125;
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.Formatetype = IFormatetype.Rate;
            this.NmbRate.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000004";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "Currency rate:";
            this.NmbRate.Location = new System.Drawing.Point(528, 98);
            this.NmbRate.MaximumSize = new System.Drawing.Size(206, 21);
            this.NmbRate.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.Number = 0D;
            this.NmbRate.NumberCustomFormat = "#,##0.00";
            this.NmbRate.PassChar = '\0';
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = Occutrens.CurrencyRate;
            this.NmbRate.Size = new System.Drawing.Size(206, 21);
            this.NmbRate.TabIndex = 27;
            this.NmbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 89;
            this.NmbRate.Value = "";
            this.NmbRate.Word = Occutrens.CurrencyRate;
            // 
            // NmbCredit
            // 
            this.NmbCredit.AllowPart = true;
            this.NmbCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbCredit.Formatetype = IFormatetype.Ammount;
            this.NmbCredit.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000005";
            this.NmbCredit.Location = new System.Drawing.Point(191, 437);
            this.NmbCredit.MaximumSize = new System.Drawing.Size(165, 21);
            this.NmbCredit.MinimumSize = new System.Drawing.Size(165, 21);
            this.NmbCredit.MyControl1 = this.EGrd;
            this.NmbCredit.MyControl2 = this.NmbRate;
            this.NmbCredit.MyField = Occutrens.EntryCredit;
            this.NmbCredit.Name = "NmbCredit";
            this.NmbCredit.Number = 0D;
            this.NmbCredit.NumberCustomFormat = "#,##0.00";
            this.NmbCredit.RatedControl = this.NmbDifference;
            this.NmbCredit.ReadOnly = true;
            this.NmbCredit.RelatedLabel = null;
            this.NmbCredit.ReserveWord = "";
            this.NmbCredit.Size = new System.Drawing.Size(165, 21);
            this.NmbCredit.TabIndex = 31;
            this.NmbCredit.Text = "0";
            this.NmbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbCredit.TextEditorWidth = 159;
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel2.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000006";
            this.obdavoLabel2.Location = new System.Drawing.Point(191, 417);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(165, 17);
            this.obdavoLabel2.TabIndex = 32;
            this.obdavoLabel2.Text = Occutrens.EntryCredit;
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = Occutrens.EntryCredit;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel1.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000007";
            this.obdavoLabel1.Location = new System.Drawing.Point(11, 417);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(165, 17);
            this.obdavoLabel1.TabIndex = 30;
            this.obdavoLabel1.Text = Occutrens.EntryDebit;
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = Occutrens.EntryDebit;
            // 
            // ECardDate
            // 
            this.ECardDate.ClearOnNew = false;
            this.ECardDate.CustomFormat = "dd/MM/yyyy";
            this.ECardDate.DateValue = 40614D;
            this.ECardDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 7, 3, 71);
            this.ECardDate.Enabled = false;
            this.ECardDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.ECardDate.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000008";
            this.ECardDate.LabelAreaWidthTemplate = "Date:";
            this.ECardDate.Location = new System.Drawing.Point(289, 69);
            this.ECardDate.Name = "ECardDate";
            this.ECardDate.ReadOnly = false;
            this.ECardDate.SaveInField = "CardDate";
            this.ECardDate.SaveLoadTime = false;
            this.ECardDate.Size = new System.Drawing.Size(211, 21);
            this.ECardDate.TabIndex = 28;
            this.ECardDate.TextEditorWidth = 81;
            this.ECardDate.UseDefaultDate = false;
            this.ECardDate.Value = new System.DateTime(2011, 3, 14, 17, 16, 10, 120);
            this.ECardDate.Word = "Card date";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.AlwaysSearch = false;
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000009";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "Currency:";
            this.SrhCurrency.Location = new System.Drawing.Point(522, 69);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.ReturnFields = Dalratra.Data.Fields.CurrencyName;
            this.SrhCurrency.SaveInField = Occutrens.CurrencyID;
            this.SrhCurrency.SearchFor = SearchControlType.Currencies;
            this.SrhCurrency.SearchIDField = Occutrens.ID;
            this.SrhCurrency.SearchinFields = Dalratra.Data.Fields.CurrencyName;
            this.SrhCurrency.SearchSource = Dalratra.Data.TableNames.Currencies;
            this.SrhCurrency.Size = new System.Drawing.Size(212, 21);
            this.SrhCurrency.TabIndex = 26;
            this.SrhCurrency.TextEditorWidth = 137;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "155990";
            // 
            // enterTextData1
            // 
            this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData1.CaptionLenght = 18;
            this.enterTextData1.CaptionWidth = 125;
            this.enterTextData1.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000010";
            this.enterTextData1.IsNeeded = false;
            this.enterTextData1.IsUnique = false;
            this.enterTextData1.LabelAreaWidthTemplate = "Account name:";
            this.enterTextData1.Location = new System.Drawing.Point(11, 98);
            this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData1.Name = "enterTextData1";
            this.enterTextData1.PassChar = '\0';
            this.enterTextData1.RelatedLabel = null;
            this.enterTextData1.SaveInField = Occutrens.EntryName;
            this.enterTextData1.Size = new System.Drawing.Size(505, 21);
            this.enterTextData1.TabIndex = 24;
            this.enterTextData1.TextEditorWidth = 400;
            this.enterTextData1.Value = "";
            this.enterTextData1.Word = Occutrens.EntryName;
            // 
            // InDate
            // 
            this.InDate.ClearOnNew = false;
            this.InDate.CustomFormat = "dd/MM/yyyy";
            this.InDate.DateValue = 40614D;
            this.InDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 7, 3, 252);
            this.InDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.InDate.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000011";
            this.InDate.LabelAreaWidthTemplate = "Account name:";
            this.InDate.Location = new System.Drawing.Point(11, 69);
            this.InDate.Name = "InDate";
            this.InDate.ReadOnly = false;
            this.InDate.SaveInField = "EntryDate";
            this.InDate.SaveLoadTime = false;
            this.InDate.Size = new System.Drawing.Size(247, 21);
            this.InDate.TabIndex = 23;
            this.InDate.TextEditorWidth = 129;
            this.InDate.UseDefaultDate = false;
            this.InDate.Value = new System.DateTime(2011, 3, 14, 17, 16, 10, 120);
            this.InDate.Word = "Date";
            // 
            // enterNumberData1
            // 
            this.enterNumberData1.AllowPart = true;
            this.enterNumberData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.enterNumberData1.AutoNumber = true;
            this.enterNumberData1.CaptionLenght = 13;
            this.enterNumberData1.CaptionWidth = 100;
            this.enterNumberData1.ClearOnNew = false;
            this.enterNumberData1.Formatetype = IFormatetype.Custom;
            this.enterNumberData1.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000012";
            this.enterNumberData1.IsNeeded = false;
            this.enterNumberData1.IsUnique = false;
            this.enterNumberData1.LabelAreaWidthTemplate = "Account name:";
            this.enterNumberData1.Location = new System.Drawing.Point(11, 10);
            this.enterNumberData1.MaximumSize = new System.Drawing.Size(220, 21);
            this.enterNumberData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterNumberData1.Name = "enterNumberData1";
            this.enterNumberData1.Number = 0D;
            this.enterNumberData1.NumberCustomFormat = "0";
            this.enterNumberData1.PassChar = '\0';
            this.enterNumberData1.RelatedLabel = null;
            this.enterNumberData1.ReserveWord = "";
            this.enterNumberData1.SaveInField = "EntryNumber";
            this.enterNumberData1.Size = new System.Drawing.Size(220, 21);
            this.enterNumberData1.TabIndex = 22;
            this.enterNumberData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.enterNumberData1.TextEditorWidth = 133;
            this.enterNumberData1.Value = "";
            this.enterNumberData1.Word = "Number";
            // 
            // SrhAccount
            // 
            this.SrhAccount.AlwaysSearch = false;
            this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAccount.AutoSave = true;
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultKey = "";
            this.SrhAccount.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000013";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.LabelAreaWidthTemplate = "Account name:";
            this.SrhAccount.Location = new System.Drawing.Point(11, 39);
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.OrderByColumn = "";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.ReturnFields = Dalratra.Data.Fields.AccountName;
            this.SrhAccount.SaveInField = Occutrens.AccountID;
            this.SrhAccount.SearchFor = SearchControlType.Accounts;
            this.SrhAccount.SearchIDField = Occutrens.ID;
            this.SrhAccount.SearchinFields = Dalratra.Data.Fields.AccountName;
            this.SrhAccount.SearchSource = Dalratra.Data.TableNames.Accounts;
            this.SrhAccount.Size = new System.Drawing.Size(338, 21);
            this.SrhAccount.TabIndex = 35;
            this.SrhAccount.TextEditorWidth = 233;
            this.SrhAccount.Value = "";
            this.SrhAccount.Word = "327123";
            // 
            // SrhBill
            // 
            this.SrhBill.AlwaysSearch = false;
            this.SrhBill.AutoSave = true;
            this.SrhBill.ClearOnNew = false;
            this.SrhBill.DefaultKey = "";
            this.SrhBill.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000014";
            this.SrhBill.IsNeeded = true;
            this.SrhBill.LabelAreaWidthTemplate = "Date:";
            this.SrhBill.Location = new System.Drawing.Point(522, 9);
            this.SrhBill.Name = "SrhBill";
            this.SrhBill.OrderByColumn = "";
            this.SrhBill.RelatedLabel = null;
            this.SrhBill.ReturnFields = "BondName";
            this.SrhBill.SaveInField = "BondType";
            this.SrhBill.SearchFor = SearchControlType.None;
            this.SrhBill.SearchIDField = Occutrens.ID;
            this.SrhBill.SearchinFields = "BondName";
            this.SrhBill.SearchSource = "BondTypes";
            this.SrhBill.Size = new System.Drawing.Size(204, 21);
            this.SrhBill.TabIndex = 29;
            this.SrhBill.TextEditorWidth = 87;
            this.SrhBill.Value = "";
            this.SrhBill.Visible = false;
            this.SrhBill.Word = "Type";
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEntry.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtEntry.Enabled = false;
            this.BtEntry.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000015";
            this.BtEntry.Location = new System.Drawing.Point(589, 425);
            this.BtEntry.MyCommand = "";
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.Size = new System.Drawing.Size(175, 24);
            this.BtEntry.StartLocation = new System.Drawing.Point(0, 0);
            this.BtEntry.TabIndex = 38;
            this.BtEntry.Text = "160334";
            this.BtEntry.Word = "160334";
            this.BtEntry.Click += new System.EventHandler(this.BtEntry_Click);
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000016";
            this.BtBrowse.Location = new System.Drawing.Point(408, 425);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(168, 54);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 40;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.Location = new System.Drawing.Point(363, 425);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 39;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // enterCheckButton1
            // 
            this.enterCheckButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterCheckButton1.DefaultValue = true;
            this.enterCheckButton1.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000017";
            this.enterCheckButton1.Location = new System.Drawing.Point(589, 454);
            this.enterCheckButton1.MaximumSize = new System.Drawing.Size(175, 24);
            this.enterCheckButton1.MyGroupBox = null;
            this.enterCheckButton1.Name = "enterCheckButton1";
            this.enterCheckButton1.SaveInField = "IsPosted";
            this.enterCheckButton1.Size = new System.Drawing.Size(175, 24);
            this.enterCheckButton1.TabIndex = 64;
            this.enterCheckButton1.Text = "IsPosted";
            this.enterCheckButton1.Word = "IsPosted";
            this.enterCheckButton1.PressedChanged += new System.EventHandler(this.enterCheckButton1_PressedChanged);
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.AlwaysSearch = false;
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.AutoSave = true;
            this.SrhMainCost.ClearOnNew = true;
            this.SrhMainCost.DefaultKey = "";
            this.SrhMainCost.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000018";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new System.Drawing.Point(460, 39);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.OrderByColumn = "";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.ReturnFields = Dalratra.Data.Fields.CostCenterName;
            this.SrhMainCost.SaveInField = Occutrens.CostCenterID;
            this.SrhMainCost.SearchFor = SearchControlType.CostCenters;
            this.SrhMainCost.SearchIDField = Occutrens.ID;
            this.SrhMainCost.SearchinFields = Dalratra.Data.Fields.CostCenterName;
            this.SrhMainCost.SearchSource = "CostCentersList";
            this.SrhMainCost.Size = new System.Drawing.Size(232, 21);
            this.SrhMainCost.TabIndex = 65;
            this.SrhMainCost.TextEditorWidth = 226;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.Word = "155976";
            // 
            // enterTextData2
            // 
            this.enterTextData2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData2.CaptionLenght = 18;
            this.enterTextData2.CaptionWidth = 125;
            this.enterTextData2.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000019";
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = false;
            this.enterTextData2.LabelAreaWidthTemplate = "Account name:";
            this.enterTextData2.Location = new System.Drawing.Point(10, 129);
            this.enterTextData2.MaximumSize = new System.Drawing.Size(370, 21);
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = "enterTextData2";
            this.enterTextData2.PassChar = '\0';
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.SaveInField = "ExtraText1";
            this.enterTextData2.Size = new System.Drawing.Size(370, 21);
            this.enterTextData2.TabIndex = 66;
            this.enterTextData2.TextEditorWidth = 265;
            this.enterTextData2.Value = "";
            this.enterTextData2.Word = "Extra text 1";
            // 
            // enterTextData3
            // 
            this.enterTextData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData3.CaptionLenght = 18;
            this.enterTextData3.CaptionWidth = 125;
            this.enterTextData3.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000020";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = false;
            this.enterTextData3.LabelAreaWidthTemplate = "Account name:";
            this.enterTextData3.Location = new System.Drawing.Point(10, 158);
            this.enterTextData3.MaximumSize = new System.Drawing.Size(370, 21);
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Name = "enterTextData3";
            this.enterTextData3.PassChar = '\0';
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.SaveInField = "ExtraText3";
            this.enterTextData3.Size = new System.Drawing.Size(370, 21);
            this.enterTextData3.TabIndex = 67;
            this.enterTextData3.TextEditorWidth = 265;
            this.enterTextData3.Value = "";
            this.enterTextData3.Word = "Extra text 3";
            // 
            // enterTextData4
            // 
            this.enterTextData4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData4.CaptionLenght = 18;
            this.enterTextData4.CaptionWidth = 125;
            this.enterTextData4.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000021";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "Account name:";
            this.enterTextData4.Location = new System.Drawing.Point(395, 158);
            this.enterTextData4.MaximumSize = new System.Drawing.Size(370, 21);
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Name = "enterTextData4";
            this.enterTextData4.PassChar = '\0';
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.SaveInField = "ExtraText4";
            this.enterTextData4.Size = new System.Drawing.Size(370, 21);
            this.enterTextData4.TabIndex = 69;
            this.enterTextData4.TextEditorWidth = 265;
            this.enterTextData4.Value = "";
            this.enterTextData4.Word = "Extra text 4";
            // 
            // enterTextData5
            // 
            this.enterTextData5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData5.CaptionLenght = 18;
            this.enterTextData5.CaptionWidth = 125;
            this.enterTextData5.Id = "3c6f0e2a-5b1d-4e8a-9f00-000000000022";
            this.enterTextData5.IsNeeded = false;
            this.enterTextData5.IsUnique = false;
            this.enterTextData5.LabelAreaWidthTemplate = "Account name:";
            this.enterTextData5.Location = new System.Drawing.Point(395, 129);
            this.enterTextData5.MaximumSize = new System.Drawing.Size(370, 21);
            this.enterTextData5.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData5.Name = "enterTextData5";
            this.enterTextData5.PassChar = '\0';
            this.enterTextData5.RelatedLabel = null;
            this.enterTextData5.SaveInField = "ExtraText2";
            this.enterTextData5.Size = new System.Drawing.Size(370, 21);
            this.enterTextData5.TabIndex = 68;
            this.enterTextData5.TextEditorWidth = 265;
            this.enterTextData5.Value = "";
            this.enterTextData5.Word = "Extra text 2";
            // 
            // FrmBondOLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Card_SecurityType = CardSecurityType.Bond;
            this.CardCurrency = this.SrhCurrency;
            this.CardCurrencyRate = this.NmbRate;
            this.CardDate = this.ECardDate;
            this.ClientSize = new System.Drawing.Size(775, 513);
            this.MyDataSource = "Bonds";
            this.MySecurityType = SecurityType.ByLevel;
            this.Name = "FrmBond";
            this.Text = "FrmBond";
            this.TypeField = "BondType";
            this.Load += new System.EventHandler(this.FrmBond_Load);
            this.DataInsertSuccessfuly += new System.EventHandler(this.FrmBond_DataInsertSuccessfuly);
            this.DataWillBeUpdate += new System.ComponentModel.CancelEventHandler(this.FrmBond_DataWillBeUpdate);
            this.RecordShown += new System.EventHandler(this.FrmBond_RecordShown);
            this.DataDeleted += new System.EventHandler(this.FrmBond_DataDeleted);
            this.DataUpdatedSuccessfuly += new System.EventHandler(this.FrmBond_DataUpdatedSuccessfuly);
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.FrmBond_BeforeDataUpdate);
            this.DataWillBeInsert += new System.ComponentModel.CancelEventHandler(this.FrmBond_DataWillBeInsert);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.FrmBond_BeforeDataInsert);
            this.FormLoaded += new System.EventHandler(this.FrmBond_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
