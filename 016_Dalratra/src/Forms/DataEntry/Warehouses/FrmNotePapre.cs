/*
 * Drives a data-entry form whose header is saved to Tbl_TabGuides_Deculrative_Bond and whose main
 * grid EGrd is saved to Tbl_TabGuides_Deculrative_Bond_Data, with a second grid, eGXtras, showing
 * per-row detail lines for the current EGrd row. Before loading, per-form options are read into
 * MyOrd, and PrepareGrid uses them to build and hide columns; EntryGridLocker then keeps the
 * debit, credit and difference totals current by calling SetTotals. Each EGrd row carries its
 * detail lines as a DataTable in its Tag. That table is read from
 * Tbl_TabGuides_Deculrative_Entry_Data when the row loads, rebuilt whenever eGXtras changes, and
 * inserted again after the row is saved. Save and delete are gated by date-lock and
 * account-permission checks, and posting a header triggers CheckBondEntry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using EvteRio.Windows.iGridLib;

using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;

using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Accounting;

using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
using RowEventHandler = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmNotePapre : FormDataEntryXtra
    {
        public bool TempOption = false;
        /// <summary>
        /// The single options row for this form, read in LoadOptions. PrepareGrid and AloowSaveData
        /// read it, so it must be set before either runs.
        /// </summary>
        TBReader MyOrd;
        XtrColInformations RateCol;
        /// <summary>
        /// Created in EntryBond_FormWillBeLoad only after PrepareGrid, because it is bound to the
        /// DebitVal, Debit, CreditVal and Credit columns, which must already exist.
        /// </summary>
        EntryGridLocker EgCls = null;

        #region Designing
        public FrmNotePapre()
        {
            InitializeComponent();
            CardSecurityType = CardSecurityType.Bond;

            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);

            // Sort keys for the main grid; AccountCode is listed twice as the code gives it.
            EGrd.ColumnsSort = new string[] { "AccountCode", "AccountCode", "Description" };
        }

        private void EntryBond_FormLoaded(object sender, EventArgs e)
        {
            // Builds the related-bill drop-down on BtRBill over EGrd. It is not linked
            // automatically on a new record.
            BillRelationsDropDown BD = new BillRelationsDropDown(BtRBill, this, EGrd, "", false);
            BD.AutoLinkOnNew = false;
            BD.SourceObject = 10;

            // Replaces the designer caption with the entry name stored for this form's Name.
            Text = DatabaseValues.EntryName(Name);

            // Ties each grid row's currency and rate to its account, using the header currency and
            // the data date control as context.
            ControlsLibraries.AddAccountCurrencyGridLoc(this, EGrd, "AccountCode", "CurrencyCode", "CurrencyRate", SrhCurrency, DataDateControl);
        }

        private void EntryBond_FormWillBeLoad(object sender, EventArgs e)
        {
            // Order matters: PrepareGrid reads MyOrd fields (ShowColumns, PrintWithVMHead, the
            // titles), so the options must be loaded first.
            LoadOptions();
            PrepareGrid();

            EgCls = new EntryGridLocker(this, EGrd, "DebitVal", "Debit", "CreditVal", "Credit", "", "", SrhCurrency, NmbRate);
            // Whenever the locker signals that totals are stale, SetTotals recomputes all four
            // footer numbers from the grid.
            EgCls.NeedRecalcTotals += new EventHandler(EgCls_NeedRecalcTotals);
            EgCls.TotalForEntry = true;
            EgCls.NmbCredit = NmbCredit;
            EgCls.NmbDebit = NmbDebit;
            EgCls.NmbDifference = NmbDifference;
        }
        #endregion

        private void EgCls_NeedRecalcTotals(object sender, EventArgs e)
        {
            SetTotals();
        }

        #region Preparing
        public void PrepareGrid()
        {
            // Debit and Credit hold amounts in the row's own currency, while DebitVal and
            // CreditVal hold the converted values. EGrd_RowWillBeSave and SetTotals rely on these
            // exact column keys.
            EGrd.AddNumber("Debit", "DebitVal", true,  125, "DebitNumber", "DebitVal", null, DatabaseProperties.ValuesFormat, 0, "Credit");
            EGrd.AddNumber("Credit", "CreditVal", true, 125, "CreditNumber", "CreditVal", null, DatabaseProperties.ValuesFormat, 0, "Debit");
            EGrd.AddSearchColumn("AccountCode","AccountName", true, ICardType.NormalAccounts);

            EGrd.AddTextColumn("Description");
            EGrd.AddDateColumn("Trdate", Translator.Term("Date"), 125, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddDateColumn("TrDate2", Translator.Term("Date2"), 125, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddBoolean("Collected", Translator.Term("Collected"));
            EGrd.AddDateColumn("FromDate", Translator.Term("FromDate"), 125, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddDateColumn("ToDate", Translator.Term("ToDate"), 125, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddSearchColumn("Account2", Translator.Term("Account2"), false, ICardType.NormalAccounts);
            EGrd.AddTextColumn("RefNum", "RefNum",150,false);

            // When an AgentField key is configured, it becomes a filter of the form Linked='value'
            // for the hidden agent column. When it has no value, the empty value is passed through
            // unchanged.
            string ACF = DatabaseProperties.GeneralProperties.GetKey("AgentField");
            if (!ACF.NoValue()) ACF = "Linked='" + ACF + "'";
            EGrd.AddSearchColumn("AgentCode", "SearchfieldAG", false, ICardType.AgentsCards,150,"",null,"","", ACF).Visible = false;

            // The row currency and rate columns are bound to the header SrhCurrency and NmbRate
            // controls, which supply defaults for the rows.
            EGrd.AddSearchColumn("CurrencyCode", "CurrencyName", true, ICardType.Currency, 150, "", SrhCurrency);
            EGrd.AddNumberView("CurrencyRate", "CurrencyRate", 125, "CurrencyRate", "CurrencyRateDesp", DatabaseProperties.RateFormat, "", NmbRate, true);

            //تفاصيل خاصة بعمود الحركة المقابلة مثل عمود مدين ودائن وكود الحسبات والوفقات والفواتير
            EGrd.AddNumber("DebitVal", "DebitVal", false, 125, "DebitValNumber", "Debit", null, DatabaseProperties.ValuesFormat, 0, "CreditVal");
            EGrd.AddNumber("CreditVal", "CreditVal", false, 125, "CreditValNumber", "Credit", null, DatabaseProperties.ValuesFormat, 0, "DebitVal");
            EGrd.AddSearchColumn("CostingCode", "CostingName", false, ICardType.CostCenters);
            EGrd.AddSearchColumn("CodingInfo2", "CodingInfo2", false, ICardType.NormalAccounts);
            EGrd.AddNumber("Amount2", "Amount2", false, 125, "Amount2", "CurrencyCode2", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrd.AddNumber("CurrencyCode2", "CurrencyCode2", false, 125, "CurrencyCode2", "Amount2", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrd.AddSearchColumn("CurrencyName2", "CurrencyName2", false, ICardType.NormalAccounts);

            EGrd.AddTextColumn("TransitionNumber", "TransitionNumber", 150, false);
            EGrd.AddTextColumn("Notes", "Notes", 150, false);

            EGrd.AddSearchColumn("LinkedAG", "LinkedAgent", false, ICardType.AgentsCards);
            EGrd.AddSearchColumn("RelatedBill", "RelatedBill", false, ICardType.EntryBills, 120, "", null, "", "", "RelatesBillWarn");

            EGrd.AddBoolean("ExtraRow", "ExtraRow");
            EGrd.AddBoolean("SystemRows", "SystemRows");
            EGrd.AddBoolean("objBalanceType", "objBalanceType");

            //تفاصيل الشيكات
            EGrd.AddDateColumn("BONDTRDATE", "BONDTRDATE", 100, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddSearchColumn("chackbank", "chackbank",  false, ICardType.NormalAccounts);
            EGrd.AddTextColumn("chacknumber");
            EGrd.AddSearchColumn("BRNCODE", "BRNCODE", false, ICardType.Branches);
            EGrd.AddSearchColumn("PRJCODE", "PRJCODE",  false, ICardType.Projects);
            EGrd.AddSearchColumn("objPayment", "objPayment", false, ICardType.NormalAccounts);
            EGrd.AddDateColumn("REGDATE", "REGDATE", 100, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddSearchColumn("OfficeCode", "Officecode", false, ICardType.NormalAccounts);

            //تفاصيل البطاقات المالية
            EGrd.AddNumberView("ValueReal", "ValueReal", 100, "", "", "", "", null, false, false,
                "="+ EGrd.SaveinTable+".[CreditVal] - [DebitVal]");

            EGrd.AddNumberView("ValueMust", "ValueMust", 100, "", "", "", "", null, false, false,
                "=" + EGrd.SaveinTable + ".[Credit]-[Debit]");

            EGrd.AddNumberView("ValueJust", "ValueJust", 100, "", "", "", "", null, false, false,
                "=" + EGrd.SaveinTable + ".[Debit]-[Credit]").CellStyle.ReadOnly = iGBool.NotSet;

            XtrGridTools.AddExtraCol(EGrd, "WagefControlSelect", "WagefControl", "Wager", "AccountCode");
            XtrGridTools.AddExtraCol(EGrd, "PayCenterSelect", "PayCenter", "PayCenter", "AccountCode");
          
            //إظهار أم إخفاء الأعمدة
            string[] CNM = MyOrd["ShowColumns"].ToString().Split(',');           
            // Every EGrd column added so far, except Balance and BalanceType, is visible only if
            // its key appears in the comma-separated ShowColumns list. An empty list therefore
            // hides them all. eGXtras columns are added afterwards and are not affected.
            foreach (iGCol C in EGrd.Cols)
            {
                if (C.Key != "Balance" && C.Key != "BalanceType") C.Visible = C.Key.InRange(CNM);
            }
                     
            // The detail grid gets a reduced copy of the money columns. UpdatedTbl,
            // LoadDataFromTable and SaveThisTbl read these same keys.
            eGXtras.AddNumber("Debit", "DebitVal", true, 125, "DebitNumber", "DebitVal", null, DatabaseProperties.ValuesFormat, 0, "Credit");
            eGXtras.AddNumber("Credit", "CreditVal", true, 125, "CreditNumber", "CreditVal", null, DatabaseProperties.ValuesFormat, 0, "Debit");
            eGXtras.AddSearchColumn("AccountCode", "AccountName", true, ICardType.NormalAccounts);
            eGXtras.AddDateColumn("FromDate", Translator.Term("Date"), 125, false, DatabaseProperties.ShortDateFormat);
            eGXtras.AddSearchColumn("CurrencyCode", "CurrencyName", true, ICardType.Currency, 150, "", SrhCurrency);
            eGXtras.AddNumberView("CurrencyRate", "CurrencyRate", 125, "CurrencyRate", "CurrencyRateDesp", DatabaseProperties.RateFormat, "", NmbRate, true);
            eGXtras.AddNumber("DebitVal", "DebitVal", false, 125, "DebitValNumber", "Debit", null, DatabaseProperties.ValuesFormat, 0, "CreditVal");
            eGXtras.AddNumber("CreditVal", "CreditVal", false, 125, "CreditValNumber", "Credit", null, DatabaseProperties.ValuesFormat, 0, "DebitVal");
            eGXtras.AddTextColumn("Description");

            //التعامل مع خانات الدائن والمدين
            if (SpFun.CBoolean(MyOrd["PrintWithVMHead"]))
            {
                string FLd;
                if (!MyOrd["PrintDebitTitle"].NoText())
                {
                    LpDb.Word = FLd = SpFun.CString(MyOrd["PrintDebitTitle"]);
                    EGrd.Cols["Debit"].Text = FLd;
                }
                if (!MyOrd["PrintCreditTitle"].NoText())
                {
                    LpCr.Word = FLd = SpFun.CString(MyOrd["PrintCreditTitle"]);
                    EGrd.Cols["Credit"].Text = FLd;
                }
            }
            // If either amount column is hidden, a debit-versus-credit footer makes no sense, so
            // both totals and their labels are hidden and the difference label is relabelled.
            if ((!EGrd.Cols["Debit"].Visible) || (!EGrd.Cols["Credit"].Visible))
            {
                XtrDataNumber DB = NmbDebit;
                XtrDataNumber CR = NmbCredit;
                LpCr.Visible = LpDb.Visible = DB.Visible = CR.Visible = false;
                LpEx.Word = "Account"; 
            }     
            
            // Subscribed here rather than in the designer, so the handler only exists once the
            // columns it reads have been created.
            EGrd.RowWillBeSaved += new RowEventHandler(EGrd_RowWillBeSave);
            RateCol = (XtrColInformations)EGrd.Cols["CurrencyRate"].Tag;
            
        }

        /// <summary>
        /// Fills the derived values of a row just before it is saved, working on AuxValue
        /// throughout. The currency defaults to the header currency, and only empty cells are
        /// filled. For example, Debit 100 with rate 3.5 and an empty DebitVal gives DebitVal 350,
        /// while a DebitVal the user typed is left as it is.
        /// </summary>
        void EGrd_RowWillBeSave(XtrEditableGrid sender, RowEventArgs e)
        {
            if (EGrd.Cells[e.RowIndex, "CurrencyCode"].AuxValue.NoText()) EGrd.Cells[e.RowIndex, "CurrencyCode"].AuxValue = SrhCurrency.Value;
            if (EGrd.Cells[e.RowIndex, "CurrencyRate"].AuxValue.NoNumber())
            {
                // The rate comparison ignores case. A row in the header currency takes the header
                // rate NmbRate; any other currency takes the rate returned by
                // DatabaseValues.CurrencyRate.
                string C = SpFun.CString(EGrd.Cells[e.RowIndex, "CurrencyCode"].AuxValue).ToLowerInvariant();
                EGrd.Cells[e.RowIndex, "CurrencyRate"].AuxValue = (C == SrhCurrency.Value.ToLowerInvariant() ? NmbRate.Value : DatabaseValues.CurrencyRate(C));
            }

            if (EGrd.Cells[e.RowIndex, "Debit"].AuxValue.CNumber() > 0 && EGrd.Cells[e.RowIndex, "DebitVal"].AuxValue.NoNumber())
                EGrd.Cells[e.RowIndex, "DebitVal"].AuxValue = EGrd.Cells[e.RowIndex, "Debit"].AuxValue.CNumber() * EGrd.Cells[e.RowIndex, "CurrencyRate"].AuxValue.CNumber();

            if (EGrd.Cells[e.RowIndex, "Credit"].AuxValue.CNumber() > 0 && EGrd.Cells[e.RowIndex, "CreditVal"].AuxValue.NoNumber())
                EGrd.Cells[e.RowIndex, "CreditVal"].AuxValue = EGrd.Cells[e.RowIndex, "Credit"].AuxValue.CNumber() * EGrd.Cells[e.RowIndex, "CurrencyRate"].AuxValue.CNumber();

            // The same fill-if-empty pattern is applied to the Amount2 and CurrencyCode2 pair,
            // using the row rate.
            if (EGrd.Cells[e.RowIndex, "Amount2"].AuxValue.CNumber() > 0 && EGrd.Cells[e.RowIndex, "CurrencyCode2"].AuxValue.NoNumber())
                EGrd.Cells[e.RowIndex, "CurrencyCode2"].AuxValue = EGrd.Cells[e.RowIndex, "Amount2"].AuxValue.CNumber() * EGrd.Cells[e.RowIndex, "CurrencyRate"].AuxValue.CNumber();
        }


        #endregion

        #region Loading
        void LoadOptions()
        {          
            // The form name is embedded with single quotes doubled. MyOrd.Read() is called once,
            // so only the first matching row is used.
            MyOrd = SpFun.GetTBReader("Select * FROM  Tbl_TabGuides_Deculrative_BondForm where FormName='" + Name.Replace("'", "''") + "'");
            MyOrd.Read();
            SrhCurrency.DefaultValue = SpFun.CString(MyOrd["DefaultCurrency"]);

            SrhAccount.DefaultValue = MyOrd["DefaultAccount"].ToString();
            SrhCurrency.DefaultValue = MyOrd["DefaultCurrency"].ToString();
            SrhCostCenter.DefaultValue = SpFun.CString(MyOrd["DefaultCostCenter"]);

            // The posted toggle is prepared with the negation of AutoPost, together with the
            // security combo box.
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["AutoPost"]), this, securityComboBox1);

            RelatedBillButtonLocker BT = new RelatedBillButtonLocker(this,BtRelateBill,SrhCurrency,NmbRate,EGrd);
            // The picture control's file type comes from the PicBillType option.
            enterImageData1.FileType = MyOrd.GetInt("PicBillType");
        }
        #endregion

        #region Saving related events
        private void EntryBond_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            // Runs after a successful insert for the saved header's guide. The update handler
            // below does the same.
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        private void EntryBond_DataUpdateSuccessfully(object sender, EventArgs e)
        {
           DatabaseValues.CheckBondEntry(CurrentGuide);
        }
        #endregion

        private void EntryBond_DataRecordLoaded(object sender, EventArgs e)
        {
            // Moves the current cell to the first row so that the detail grid reflects row 0 after
            // a load.
            EGrd.CurCell = EGrd.Cells[0, 0];
            SetTotals();            
        }

        /// <summary>
        /// Recomputes the footer totals in the header currency. A row counts only when Debit plus
        /// Credit is above zero and it has an account code. If the header rate is 0 or below, the
        /// loop is skipped and every total becomes 0.
        /// </summary>
        public void SetTotals()
        {
            double curRate = NmbRate.Value;
            double myDebit = 0;
            double myCredit = 0;
            double myReal = 0;
            string CurCode = SrhCurrency.Value;

            if (curRate > 0)
            {
                for (int gRow = 0; gRow < EGrd.Rows.Count; gRow++)
                {
                    if (EGrd.Cells[gRow,"Debit"].AuxValue.CNumber() + EGrd.Cells[gRow, "Credit"].AuxValue.CNumber() > 0 && !EGrd.Cells[gRow, "AccountCode"].AuxValue.NoText())
                    {
                        // A row in a different currency is converted through its stored local
                        // value divided by the header rate. For example, Debit 100 at row rate 3
                        // gives DebitVal 300; with header rate 1.5 this adds 200 to myDebit. Rows
                        // with no currency, or in the header currency, add Debit and Credit
                        // directly.
                        if (!EGrd.Cells[gRow, "CurrencyCode"].AuxValue.NoText() && EGrd.Cells[gRow, "CurrencyCode"].AuxValue.CString() != CurCode)
                        {
                            myDebit += (EGrd.Cells[gRow, "DebitVal"].AuxValue.CNumber() / curRate);
                            myCredit += (EGrd.Cells[gRow, "CreditVal"].AuxValue.CNumber() / curRate);

                            // The collected total adds the row's DebitVal plus CreditVal, also
                            // divided by the header rate.
                            if(EGrd["Collected",gRow].CNumber() > 0) myReal += (EGrd.Cells[gRow, "DebitVal"].AuxValue.CNumber() + EGrd.Cells[gRow, "CreditVal"].AuxValue.CNumber()) / curRate;
                         }
                         else
                         {
                             myDebit += (EGrd.Cells[gRow, "Debit"].AuxValue.CNumber());
                             myCredit += (EGrd.Cells[gRow, "Credit"].AuxValue.CNumber());

                             if (EGrd["Collected", gRow].CNumber() > 0) myReal += EGrd.Cells[gRow, "Debit"].AuxValue.CNumber() + EGrd.Cells[gRow, "Credit"].AuxValue.CNumber();
                         }
                     }
                }
            }
            NmbCredit.Value = myCredit;
            NmbDebit.Value = myDebit;
            // The difference is signed as debit minus credit. NmbDifference is set up to disallow
            // negative input in the designer.
            NmbDifference.Value = myDebit - myCredit;

            // myReal sums only rows whose Collected cell is a number above zero.
            NmbCollected.Value = myReal;
        }

        private void FrmBond_DataRecordNew(object sender, EventArgs e)
        {
            EGrd.Select();            
            // A positive TempNumber is read as an OLE Automation date for the new record's date
            // and then reset to 0, so it applies to one new record only.
            if (DatabaseValues.TempNumber > 0)
            {
                InDate.Value = DateTime.FromOADate(DatabaseValues.TempNumber);
                DatabaseValues.TempNumber = 0;
            }
        }

        /// <summary>
        /// Lets a percentage be typed into Amount2 or CurrencyCode2 before the value is committed.
        /// For example, "10%" in Amount2 on a row with Debit 500 and Credit 0 becomes 500 × 10 /
        /// 100 = 50. CurrencyCode2 uses DebitVal plus CreditVal as the base instead.
        /// </summary>
        private void EGrd_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (EGrd.Cols[e.ColIndex].Key == "Amount2")
            {
                if (EGrd.Cells[e.RowIndex, e.ColIndex].Value.CString().IndexOf("%") > -1)
                EGrd.Cells[e.RowIndex, e.ColIndex].Value = ((EGrd["Debit", e.RowIndex].CNumber() + EGrd["Credit",e.RowIndex].CNumber())* EGrd.Cells[e.RowIndex, e.ColIndex].Value.Val() / 100);            
            }
            else if (EGrd.Cols[e.ColIndex].Key == "CurrencyCode2")
            {
                if (EGrd.Cells[e.RowIndex, e.ColIndex].Value.CString().IndexOf("%") > -1)
                EGrd.Cells[e.RowIndex, e.ColIndex].Value = ((EGrd["DebitVal", e.RowIndex].CNumber() + EGrd["CreditVal", e.RowIndex].CNumber()) * EGrd.Cells[e.RowIndex, e.ColIndex].Value.Val() / 100);            
            }                
        }

        private void EGrd_CurCellChanged(object sender, EventArgs e)
        {
            if (EGrd.CurCell != null)
            { 
                // A collected row has its REGDATE cell-level ReadOnly reset to NotSet. Otherwise,
                // if REGDATE already holds a DateTime, the Collected cell is reset. The detail
                // grid is then reloaded for the new current row.
                if(EGrd["Collected", EGrd.CurCell.RowIndex].CBoolean()) EGrd.Cells[EGrd.CurCell.RowIndex, "REGDATE"].ReadOnly = iGBool.NotSet;
                else if(EGrd["REGDATE", EGrd.CurCell.RowIndex] is  DateTime) EGrd.Cells[EGrd.CurCell.RowIndex, "Collected"].ReadOnly = iGBool.NotSet;
                ShowDetails(EGrd.CurCell.Row);
            }
        }

        private void UpdateDetailsTBL()
        {
            // With no current cell, the details are attached to row 0. The table is built before
            // the move, which reloads the detail grid from that row.
            DataTable tb = UpdatedTbl();
            bool Moved = EGrd.CurCell == null;
            if (Moved) EGrd.CurCell = EGrd.Cells[0,1];
            // The detail table is replaced as a whole on every change in eGXtras, so the Tag
            // always mirrors the detail grid.
            EGrd.CurCell.Row.Tag = tb;
            if (Moved) ShowDetails(EGrd.CurCell.Row);
        }

        /// <summary>
        /// Builds a fresh detail table from eGXtras, skipping rows that RowIsreadyForSave rejects.
        /// It also writes missing rates and amounts back into the grid cells. ParCode is present in
        /// the schema but is left unset here.
        /// </summary>
        DataTable UpdatedTbl()
        {
            DataTable tb = TagTable();

            for (int erow = 0; erow < eGXtras.Rows.Count; erow++)
            {                
                if (XtrGridTools.RowIsreadyForSave(erow, eGXtras))
                {
                    System.Data.DataRow rw = tb.NewRow();
                    // An empty rate is filled the same way as in EGrd_RowWillBeSave: the header
                    // rate for the header currency (case ignored), otherwise the database rate.
                    if (eGXtras["CurrencyRate", erow].NoNumber())
                    {
                        if (eGXtras["CurrencyCode", erow].CString().ToLowerInvariant() == SrhCurrency.Value.ToLowerInvariant())
                            eGXtras["CurrencyRate", erow] = NmbRate.Value;
                        else
                            eGXtras["CurrencyRate", erow] = DatabaseValues.CurrencyRate(eGXtras["CurrencyCode", erow].CString());
                    }
                    // Conversion runs in both directions, only into empty cells. Debit 100 at rate
                    // 4 fills DebitVal 400; conversely, a DebitVal of 400 with an empty Debit
                    // gives Debit as 400 in ratio to 4.
                    if (eGXtras.Cells[erow, "DebitVal"].AuxValue.NoNumber() && !eGXtras.Cells[erow, "Debit"].AuxValue.NoNumber())
                        eGXtras["DebitVal", erow] = eGXtras["Debit", erow].CNumber() * eGXtras["CurrencyRate", erow].CNumber();

                    if (eGXtras.Cells[erow, "CreditVal"].AuxValue.NoNumber() && !eGXtras.Cells[erow, "Credit"].AuxValue.NoNumber())
                        eGXtras["CreditVal", erow] = eGXtras["Credit", erow].CNumber() * eGXtras["CurrencyRate", erow].CNumber();

                    if (eGXtras.Cells[erow, "Debit"].AuxValue.NoNumber() && !eGXtras.Cells[erow, "DebitVal"].AuxValue.NoNumber())
                        eGXtras["Debit", erow] = eGXtras["DebitVal", erow].Ratio(eGXtras["CurrencyRate", erow]);

                    if (eGXtras.Cells[erow, "Credit"].AuxValue.NoNumber() && !eGXtras.Cells[erow, "CreditVal"].AuxValue.NoNumber())
                        eGXtras["Credit", erow] = eGXtras["CreditVal", erow].Ratio(eGXtras["CurrencyRate", erow]);  

                    rw["AccountCode"] = eGXtras["AccountCode", erow].CString();                   
                    rw["Debit"] = eGXtras["Debit", erow].CNumber();
                    rw["Credit"] = eGXtras["Credit", erow].CNumber();
                    rw["DebitVal"] = eGXtras["DebitVal", erow].CNumber();
                    rw["CreditVal"] = eGXtras["CreditVal", erow].CNumber();
                    rw["CurrencyCode"] = eGXtras["CurrencyCode", erow].CString();
                    rw["Description"] = eGXtras["Description", erow].CString();
                    // Every detail line takes the header date, not a per-line date.
                    rw["InDate"] = InDate.Value;
                    tb.Rows.Add(rw);
                }
            }
            return tb;
        }

        /// <summary>
        /// Defines the in-memory schema shared by UpdatedTbl and SaveThisTbl; the column names must
        /// match the keys those methods use.
        /// </summary>
        private DataTable TagTable()
        {
            DataTable ff = new DataTable();
            ff.Columns.Add("Debit", typeof(double));
            ff.Columns.Add("Credit", typeof(double));
            ff.Columns.Add("DebitVal", typeof(double));
            ff.Columns.Add("CreditVal", typeof(double));
            ff.Columns.Add("AccountCode", typeof(string));
            ff.Columns.Add("CurrencyCode", typeof(string));
            ff.Columns.Add("ParCode", typeof(string));
            ff.Columns.Add("Description", typeof(string));
            ff.Columns.Add("InDate", typeof(DateTime));

            return ff;
        }

        /// <summary>
        /// Inserts one record per detail line, keyed by the saved EGrd row key GD. The values go in
        /// this order: key, account, currency, DebitVal, CreditVal, Debit, Credit, description, the
        /// line date value and the header FromDate value. Text values have their single quotes
        /// doubled.
        /// </summary>
        private void SaveThisTbl(DataTable Dt, string GD)
        {
          foreach (System.Data.DataRow drw in Dt.Rows)
          {
              SpFun.InsertValues(68, "Tbl_TabGuides_Deculrative_Entry_Data",
                  "'" + GD.Replace("'", "''") + "','" + drw["AccountCode"].ToString().Replace("'", "''") + "','" + drw["CurrencyCode"].ToString().Replace("'", "''") + "'," + drw["DebitVal"].ToString() + "," + drw["CreditVal"].ToString()
                  + "," + drw["Debit"].ToString() + "," + drw["Credit"].ToString() + ",'" + drw["Description"].ToString().Replace("'", "''") + "'," +
                  SpFun.GetDateValue((DateTime)drw["InDate"]).ToString() + "," + eDCollectDate.DateValue.ToString(), true);
          }
        }

        private void ShowDetails(EvteRio.Windows.iGridLib.iGRow GD)
        {
            // The detail grid is always cleared first, so a row with no Tag shows an empty detail
            // grid.
            eGXtras.NewRecord();

            if (GD.Tag != null)
            {
                LoadDataFromTable ((DataTable)GD.Tag);
            }    
        }

        /// <summary>
        /// Writes the table into eGXtras, adding grid rows when the table has more lines than the
        /// grid. The rate is recomputed as the converted total divided by the original total; for
        /// example, DebitVal 300 over Debit 100 gives 3.
        /// </summary>
        private void LoadDataFromTable(DataTable Dt)
        {
            for (int rowI = 0; rowI < Dt.Rows.Count; rowI++)
            {
                if (rowI > eGXtras.Rows.Count - 1)  eGXtras.Rows.Add();
                eGXtras["Debit", rowI] =Dt.Rows[rowI]["Debit"];        
                eGXtras["Credit", rowI] = Dt.Rows[rowI]["Credit"];
                eGXtras["DebitVal", rowI] = Dt.Rows[rowI]["DebitVal"];
                eGXtras["CreditVal", rowI] = Dt.Rows[rowI]["CreditVal"];
                eGXtras["CurrencyRate", rowI] = SpFun.Ratio(SpFun.CNumber(Dt.Rows[rowI]["CreditVal"])+ SpFun.CNumber(Dt.Rows[rowI]["DebitVal"])
                    ,SpFun.CNumber(Dt.Rows[rowI]["Debit"]) + SpFun.CNumber(Dt.Rows[rowI]["Credit"]) ) ;    

                eGXtras["AccountCode", rowI] = Dt.Rows[rowI]["AccountCode"];                
                eGXtras["CurrencyCode", rowI] = Dt.Rows[rowI]["CurrencyCode"];
                eGXtras["Description", rowI] = Dt.Rows[rowI]["Description"];       
            }
        }

        private void DeleteSelectedRow()
        {
            // Refreshes the detail grid for the current row, if there is one.
            if(EGrd.CurCell != null)ShowDetails(EGrd.CurCell.Row);
        }

        private void EGrd_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // Each loaded main row gets its detail lines from the entry-data table, matched on
            // BondParCode against the row key. Quotes in the key are doubled.
            EGrd.Rows[e.RowIndex].Tag = SpFun.GetTable("SELECT * FROM [Tbl_TabGuides_Deculrative_Entry_Data] WHERE BondParCode = '" + e.RowKey.Replace("'", "''") + "'"); 
        }        

        private void eGXtras_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Any edit in the detail grid rebuilds the current main row's detail table at once.
            UpdateDetailsTBL();
        }

        /// <summary>
        /// Runs after each main row is saved, so the row key used as the detail link already
        /// exists.
        /// </summary>
        private void EGrd_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            //حفظ تفاصيل البطاقات كسجلات منفصلة
            if (EGrd.Rows[e.RowIndex].Tag != null)
                SaveThisTbl((DataTable)EGrd.Rows[e.RowIndex].Tag, e.RowKey);
        }

        private void FrmNotePapre_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs the future-collection check first, and returns without the later checks once
            // the save is blocked.
            if(!AloowSaveData())
            {
                e.Cancel = true;
                return;
            }

            // The checks are chained: each runs only if the one before it did not cancel. The
            // header account is checked against the net of debit minus credit.
            e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.Value);
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(SrhAccount.Value, NmbDebit.Value - NmbCredit.Value, InDate.Value);
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(EGrd, "AccountCode", "Debit", "Credit", InDate.Value, "");        
        }

        /// <summary>
        /// Blocks the save when the AllowSaveFutureBond option is off and any row is marked
        /// Collected with a FromDate later than today. It shows a message on the first such row and
        /// stops.
        /// </summary>
        private bool AloowSaveData()
        {
            bool AllowSaveFutureBond = MyOrd.GetBoolean("AllowSaveFutureBond");

            for (int erow = 0; erow < EGrd.Rows.Count; erow++)
            {
                if (!AllowSaveFutureBond && EGrd["Collected", erow].CBoolean() && SpFun.GetDateValue(EGrd["FromDate", erow]) > SpFun.TodayValue())
                {
                    SpFun.MsgBox("418298");
                    return false;
                }              
            }
            return true;
        }

        private void FrmNotePapre_BeforeDataDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The delete checks run in a different order from the save checks. The lock date is
            // tested against the earlier of the two header dates: if DoneIn is later than the
            // record date, the record date is used.
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(SrhAccount.Value, NmbDebit.Value - NmbCredit.Value, InDate.Value);
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(EGrd, "AccountCode", "Debit", "Credit", InDate.Value, "");            
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid((EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value));
        }

        private void FrmNotePapre_ValueChanged(object sender, EventArgs e)
        {
            // Printing rules apply only when PrintingUnSaved is 0 or below the current security
            // level. Under those rules, unsaved changes disable printing, and otherwise the
            // general form printing check decides.
            if ((AccessLevel.PrintingUnSaved == 0 || AccessLevel.PrintingUnSaved < CurrentSecurity ))
            {
                if (DataChanged) BtnPrint.Enabled = false;
                else  DataEntryMethods.CheckFormPrinting(this);
            } 
        }
    }
}
