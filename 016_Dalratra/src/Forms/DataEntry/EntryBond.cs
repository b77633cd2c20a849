/*
 * Runs a bond entry form: a header of currency, rate, dates, number and cost center, project and
 * branch pickers over a grid of account rows with foreign (DollarDebit/DollarCredit) and base
 * (Debit/Credit) amounts. FormWillBeLoad reads the form's settings record into MyOrd through
 * LoadOptions, then builds the grid columns in PrepareGrid. PrepareGrid also wires an
 * EntryGridLocker that fills the read-only Debit, Credit, Difference and rate-difference totals.
 * Grid pastes, row deletes, rate edits and the Ctrl+= key all funnel into SetTotals. Saving is
 * refused unless those totals balance overall and per DayDate, the lock date allows it, and the
 * user confirms an entry dated other than today.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry
{
	public partial class EntryBond : FormDataEntryXtra
	{
        /// <summary>
        /// Settings row for this form, read once in LoadOptions; PrepareGrid and
        /// EntryBond_FormLoaded read option values from it, so both depend on LoadOptions having
        /// run first.
        /// </summary>
        TBReader MyOrd;
        /// <summary>
        /// Column information of the CurRate grid column, captured after all columns are added in
        /// PrepareGrid.
        /// </summary>
        XtrColInformations RateCol;
        /// <summary>
        /// Helper that keeps the grid's base and foreign amounts and the footer totals in step; it
        /// stays null until PrepareGrid runs, and SetTotals calls through it.
        /// </summary>
        EntryGridLocker EgCls = null;
        bool _autoPrintOnInsert = false;
        bool _autoPrintOnUpdate = false;
        /// <summary>
        /// Print layout used for automatic printing; while empty, both auto-print properties return
        /// false.
        /// </summary>
        string DefPrintTp = "";
        /// <summary>
        /// Handler for the related-bill button, created in LoadOptions and later handed the grid
        /// locker in PrepareGrid.
        /// </summary>
        RelatedBillButtonLocker BtCat = null;
        public bool BreakSetTotal = false;

        /// <summary>
        /// Wires the form at construction; the grid-specific setup waits until FormWillBeLoad, when
        /// settings are available.
        /// </summary>
        public EntryBond()
		{
			InitializeComponent();
            CardSecurityType = CardSecurityType.Bond;
            BtnPrint.DefaultSmallImage = Classes.ProgramResource.BTPrint1;
            ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);

            // Sets the grid's sort columns; "Description" appears at both the first and third
            // positions.
            EGrd.ColumnsSort = new string[] { "Description", "AccountGuide", "Description" };

            AddExtraFunctionField("Debit","Debit");
            AddExtraFunctionField("Credit","Credit");

            // A paste into either the form or the grid changes rows in bulk, so both recompute the
            // footer totals.
            AfterDataPast += new EventHandler(JournalEntry_AfterDataPast);
            EGrd.AfterDataPast += new EventHandler(JournalEntry_AfterDataPast);
            // Deleting a row removes its amounts, so the totals are recalculated.
            EGrd.RowDeleted += EGrd_RowDeleted;
        }

        private void EGrd_RowDeleted(object sender, EventArgs e)
        {
            SetTotals();
        }

        void JournalEntry_AfterDataPast(object sender, EventArgs e)
        {
            SetTotals();
        }

        /// <summary>
        /// Runs after loading: sets the title from the stored entry name, then applies currency,
        /// group-rule, row-date and numbering helpers to the controls.
        /// </summary>
        private void EntryBond_FormLoaded(object sender, EventArgs e)
        {
            Text = Classes.DatabaseValues.EntryName(this.Name);
            ControlsLibraries.AddAccountCurrencyGridLoc(this, EGrd, "AccountGuide", "GridCurrencyGuide", "CurRate", SrhCurrency, DataDateControl);
            DataEntryMethods.PrepareFormWithGroupRules(this, SrhCostCenter, SrhProject, SrhBranch);
            DataEntryMethods.DataRecordDateAdjustment(this, EGrd, "DayDate");
            DataEntryMethods.CheckAndPrepareDataNumber(NmbBondNumber, this, SrhCostCenter, SrhProject, SrhBranch);
            // The bond number can be saved as typed only when the user's access level allows
            // changing card numbers and the form's settings also permit it; both must be true.
            NmbBondNumber.AllowSaveData = AccessLevel.ChangeCardNumber && MyOrd.GetBoolean("AllowChangeDataNumberCard");

            AddSpecialValue("158424", "1069888");
        }

        /// <summary>
        /// Order matters here: LoadOptions must fill MyOrd and create BtCat before PrepareGrid,
        /// which reads category filters and column visibility from MyOrd and calls
        /// BtCat.SetEntryGridLocker.
        /// </summary>
        private void EntryBond_FormWillBeLoad(object sender, EventArgs e)
        {

            LoadOptions();

            PrepareGrid();

            // Connects the header currency, rate and difference controls to the grid's account,
            // foreign amount, currency and rate columns, and to the cost center, project and
            // branch pickers.
            ControlsLibraries.AddCreditAccountLoc(null, SrhCurrency, null, this, NmbDifference, NmbRate, false, EGrd, "AccountGuide", "DollarDebit", "DollarCredit", "GridCurrencyGuide", "CurRate", SrhCostCenter, SrhProject, SrhBranch);

            // In multi-rate mode the header is reflowed to make room for a visible time control
            // next to the date.
            if (DatabaseProperties.GeneralProperties.GetBoolean("IsMultyRate"))
            {
                securityComboBox1.LabelAreaWidthTemplate = SrhCurrency.LabelAreaWidthTemplate = "_____________________";
                // The chained assignment puts both controls at the currency picker's old left plus
                // 30. With the designer values, SrhCurrency.Left 209 gives 239 for both, and both
                // are then narrowed by 30.
                securityComboBox1.Left = SrhCurrency.Left = SrhCurrency.Left + 30;
                securityComboBox1.Width -= 30;
                SrhCurrency.Width -= 30;
                InDate.Width = 150;
                // EDTime moves 35 pixels left, from 197 to 162, and widens to 70 once InDate
                // shrinks from 185 to 150.
                EDTime.Left -= 35;
                EDTime.Width = 70;
                NmbBondNumber.Width += 36;
                EDTime.Visible = true;
            }
            else
                EDTime.Visible = false;
        }

        /// <summary>
        /// Ctrl with the Oemplus key on a current cell fills that row in: first rates are refreshed
        /// and totals recomputed, then the action depends on the current column.
        /// </summary>
        private void EGrd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Oemplus)
                if (EGrd.CurCell != null)
                {
                    CheckRate();
                    SetTotals();
                    switch (EGrd.CurCell.ColKey)
                    {
                        // On the rate column, the row's base amount absorbs the rate-difference
                        // total, and only for rows whose currency is not the database default.
                        case "CurRate":
                            {
                                string st = SpFun.CString(EGrd["GridCurrencyGuide", EGrd.CurCell.RowIndex]);
                                // A currency guide shorter than 5 characters counts as missing, so
                                // the header currency is used instead.
                                if (st.Length < 5)
                                    st = SrhCurrency.Value;

                                if (DatabaseProperties.DefaultCurrency.ToLowerInvariant() != st.ToLowerInvariant())
                                {
                                    double Cr = SpFun.CNumber(EGrd["Credit", EGrd.CurCell.RowIndex]);
                                    double Cd = SpFun.CNumber(EGrd["Debit", EGrd.CurCell.RowIndex]);
                                    // When the base amount is zero, the foreign amount decides the
                                    // row's side: credit rows are checked first, then debit rows.
                                    if (Cr == 0)
                                        Cr = SpFun.CNumber(EGrd["DollarCredit", EGrd.CurCell.RowIndex]);
                                    if (Cd == 0)
                                        Cd = SpFun.CNumber(EGrd["DollarDebit", EGrd.CurCell.RowIndex]);
                                    if (Cr > 0)
                                    {
                                        // The credit side adds DiffRate while the debit side below
                                        // subtracts it. Each write is followed by RecalcRow
                                        // through that column's information, so the row's other
                                        // derived cells follow.
                                        EGrd["Credit", EGrd.CurCell.RowIndex] = SpFun.CNumber(EGrd["Credit", EGrd.CurCell.RowIndex]) + DiffRate.Value;
                                        XtrGridTools.RecalcRow(EGrd.CurCell.RowIndex, (XtrColInformations)EGrd.Cols["Credit"].Tag, EGrd);
                                    }
                                    else if (Cd > 0)
                                    {
                                        EGrd["Debit", EGrd.CurCell.RowIndex] = SpFun.CNumber(EGrd["Debit", EGrd.CurCell.RowIndex]) - DiffRate.Value;
                                        XtrGridTools.RecalcRow(EGrd.CurCell.RowIndex, (XtrColInformations)EGrd.Cols["Debit"].Tag, EGrd);
                                    }
                                }
                            }
                            break;

                        // On any other column, the row is set to the amount that balances the
                        // bond.
                        default:
                            double MyRate = Convert.ToDouble(EGrd["CurRate", EGrd.CurCell.RowIndex]);
                            // A row without a currency takes the header currency; the header
                            // currency is filled from the bill default if it is under 5
                            // characters. The row then uses the header rate.
                            if (SpFun.NoText(EGrd["GridCurrencyGuide", EGrd.CurCell.RowIndex]))
                            {
                                if (SrhCurrency.Value.Length < 5)
                                {
                                    SrhCurrency.Value = DatabaseValues.BillDefaultCurrency(Name);
                                }
                                EGrd["GridCurrencyGuide", EGrd.CurCell.RowIndex] = SrhCurrency.Value;
                                MyRate = NmbRate.Value;
                            }
                            // A zero row rate is replaced by the header rate when the row's
                            // currency matches the header, else by the stored rate for that
                            // currency. The result is written back into CurRate.
                            if (MyRate == 0)
                            {
                                if (EGrd.GetString(EGrd.CurCell.RowIndex, "GridCurrencyGuide").ToLowerInvariant() == SrhCurrency.Value.ToLowerInvariant())
                                    MyRate = NmbRate.Value;
                                else
                                    MyRate = DatabaseValues.CurrencyRate(SpFun.CString(EGrd["GridCurrencyGuide", EGrd.CurCell.RowIndex]));
                                EGrd["CurRate", EGrd.CurCell.RowIndex] = MyRate;
                            }

                            // Header totals converted at the header rate, minus this row's own
                            // foreign amounts at the row rate. For example, debit total 500,
                            // credit total 300, header rate 2, and a row with no amounts at rate 2
                            // gives 1000 − 0 − (600 − 0) = 400.
                            double BaseValue = (NmbDebit.Value * NmbRate.Value) - (Classes.EnCoding.Val(EGrd["DollarDebit", EGrd.CurCell.RowIndex]) * MyRate) - ((NmbCredit.Value * NmbRate.Value) - (Classes.EnCoding.Val(EGrd["DollarCredit", EGrd.CurCell.RowIndex]) * MyRate));
                            // Grid events are paused so these four writes do not trigger
                            // recalculation handlers between them.
                            EGrd.PauseEvents = true;
                            // A positive result goes to the credit side, for example Credit 400
                            // with DollarCredit = SpFun.Ratio(400, 2). Zero or negative goes to
                            // the debit side as its absolute value, so zero clears both sides.
                            if (BaseValue > 0)
                            {
                                EGrd["Credit", EGrd.CurCell.RowIndex] = BaseValue;
                                EGrd["Debit", EGrd.CurCell.RowIndex] = 0;
                                EGrd["DollarCredit", EGrd.CurCell.RowIndex] = SpFun.Ratio(BaseValue, EGrd["CurRate", EGrd.CurCell.RowIndex]);
                                EGrd["DollarDebit", EGrd.CurCell.RowIndex] = 0;
                            }
                            else
                            {
                                BaseValue = -BaseValue;
                                EGrd["Debit", EGrd.CurCell.RowIndex] = BaseValue;
                                EGrd["Credit", EGrd.CurCell.RowIndex] = 0;
                                EGrd["DollarDebit", EGrd.CurCell.RowIndex] = SpFun.Ratio(BaseValue, EGrd["CurRate", EGrd.CurCell.RowIndex]);
                                EGrd["DollarCredit", EGrd.CurCell.RowIndex] = 0;
                            }
                            EGrd.PauseEvents = false;
                            break;
                    }
                    SetTotals();
                }
        }

        /// <summary>
        /// Recomputes each row that has a positive CurRate but a zero GridCurrencyValue, starting
        /// from the rate column's information.
        /// </summary>
        private void CheckRate()
        {
            XtrColInformations xc = (XtrColInformations)EGrd.Cols["CurRate"].Tag;
            XtrColInformations xd = (XtrColInformations)EGrd.Cols["DollarDebit"].Tag;
            XtrColInformations xced = (XtrColInformations)EGrd.Cols["DollarCredit"].Tag;


            for (int i = 0; i < EGrd.Rows.Count; i++)
            {
                if (EGrd.GetNumber(i, "CurRate") > 0 && EGrd.GetNumber(i, "GridCurrencyValue") == 0)
                {

                    // The grid's record of already-calculated fields is cleared before each row,
                    // so the row's dependent cells are all recomputed.
                    EGrd.CalcedFields.Clear();
                    XtrGridTools.RecalcRow(i, xc, EGrd);
                }
            }
        }

        /// <summary>
        /// Builds every grid column, applies visibility and caption settings from MyOrd, and
        /// creates the EntryGridLocker. It must run after LoadOptions.
        /// </summary>
        public void PrepareGrid()
        {
            // The foreign debit and credit columns name each other as their last argument.
            EGrd.AddNumber("DollarDebit", "Debit", true, 125, "Creditor", "Debit", null, DatabaseProperties.ValuesFormat, 0, "DollarCredit");
            EGrd.AddNumber("DollarCredit", "Credit",true, 125, "Debitor", "Credit", null, DatabaseProperties.ValuesFormat, 0, "DollarDebit");

            // When a settings record exists under "Setting" + Name + "%" (for this form,
            // "SettingEntryBond%"), the account column gets the extra setting-key arguments;
            // otherwise it uses the plain overload.
            if (Classes.SpFun.GetNumber("Setting" + Name + "%", DataAccessingType.Settings) > 0)
                EGrd.AddSearchColumn("AccountGuide", "NormalAcc", true, ICardType.NormalAccounts, 200, "", null, "", "Setting", "AccountingOptions" + Name + "%");
            else
                EGrd.AddSearchColumn("AccountGuide", "NormalAcc", true, ICardType.NormalAccounts);

            EGrd.AddTextColumn("Description");
            EGrd.AddSearchColumn("GridCurrencyGuide", "Currency", true, ICardType.Currency, 150, "", SrhCurrency);


            EGrd.AddNumberView("CurRate", "CurRate", 125, "", "ImportedRate", DatabaseProperties.RateFormat, "", NmbRate, true);
            // Base Debit and Credit are defined against the foreign amount columns in multi-rate
            // mode and against CurRate otherwise; only that argument differs between the two
            // branches.
            if (DatabaseProperties.GeneralProperties.GetBoolean("IsMultyRate"))
            {
                EGrd.AddNumber("Debit", "DebitBase", false, 125, "DebitOriginal", "DollarDebit", null, DatabaseProperties.ValuesFormat, 0, "Credit");
                EGrd.AddNumber("Credit", "CreditBase", false, 125, "CreditOriginal", "DollarCredit", null, DatabaseProperties.ValuesFormat, 0, "Debit");
            }
            else
            {
                EGrd.AddNumber("Debit", "DebitBase", false, 125, "DebitOriginal", "CurRate", null, DatabaseProperties.ValuesFormat, 0, "Credit");
                EGrd.AddNumber("Credit", "CreditBase", false, 125, "CreditOriginal", "CurRate", null, DatabaseProperties.ValuesFormat, 0, "Debit");
            }
            EGrd.AddTextColumn("Field1", "Field1", 150, false);
            EGrd.AddTextColumn("Field2", "Field2", 150, false);
            EGrd.AddTextColumn("Field3", "Field3", 150, false);
            EGrd.AddTextColumn("Field4", "Field4", 150, false);

            EGrd.AddSearchColumn("CostCenterGuide", "CostCenter", false, ICardType.CostCenters);
            EGrd.AddSearchColumn("Project", "Project", false, ICardType.NormalAccounts);
            EGrd.AddSearchColumn("ProjectGuide", "ProjectGuide", false, ICardType.Projects);
            EGrd.AddSearchColumn("Branch", "Branch", false, ICardType.Branches);
            EGrd.AddDateColumn("DayDate", "DayDate", 100, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddNumber("BaseOriginalValue", "DebitOriginal", false, 125, "DebitBase", "Value", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrd.AddNumber("Value", "CreditOriginal", false, 125, "CreditBase", "BaseOriginalValue", null, DatabaseProperties.ValuesFormat, 0, "");
            EGrd.AddSearchColumn("RelatedAccountGuide", "RelatedAccount", false, ICardType.NormalAccounts);
            EGrd.AddTextColumn("Reference", "Reference", 150, false);
            EGrd.AddSearchColumn("AgentGuide", "Agent", false, ICardType.AgentsCards);
            EGrd.AddSearchColumn("BillGuide", "RelatedBill", false, ICardType.EntryBills, 120, "", null, "", "", "Setting");

            // Each category column gets a filter key only when the matching MyOrd value has text.
            // For example, a setting value "X" gives "SettingX%", and empty gives no filter.
            EGrd.AddSearchColumn("Category", "Category", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["Category"]) ? "" : "Setting" + MyOrd.GetString("Category") + "%");
            EGrd.AddSearchColumn("Category02", "Category02", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["Category02"]) ? "" : "Setting" + MyOrd.GetString("Category02") + "%");
            EGrd.AddSearchColumn("Category03", "Category03", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["Category03"]) ? "" : "Setting" + MyOrd.GetString("Category03") + "%");
            EGrd.AddSearchColumn("Category04", "Category04", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["Category04"]) ? "" : "Setting" + MyOrd.GetString("Category04") + "%");
            EGrd.AddSearchColumn("Category05", "Category05", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["Category05"]) ? "" : "Setting" + MyOrd.GetString("Category05") + "%");
            EGrd.AddSearchColumn("CreditCardGuide", "CreditCard", false, ICardType.CreditCards);
            XtrGridTools.AddExtraCol(EGrd, "CheckNumber", "Chequenumber", "AccountGuide", "AccountGuide");
            XtrGridTools.AddExtraCol(EGrd, "CheckDate", "ChequeDate", "AccountGuide", "AccountGuide");
            // ShowColEntryBond is a comma-separated list of column keys. Each column whose key is
            // not listed is hidden, except column index 0, "Id" and keys starting with "TxtCol".
            string[] tt = MyOrd["ShowColEntryBond"].ToString().Split(',');
            foreach (EvteRio.Windows.iGridLib.iGCol c in EGrd.Cols)
            {
                if (c.Index == 0 || c.Key == "Id")
                {
                    continue;
                }
                if(c.Key.StartsWith("TxtCol"))
                {
                    continue;
                }
                c.Visible = SpFun.InRange(c.Key, tt);
            }
            // Custom header captions apply only when EnableCustomColNames is set, and each applies
            // only when its own value is non-empty.
            if(SpFun.CBoolean(MyOrd["EnableCustomColNames"]))
            {
                if (!MyOrd["EntryBondDebitColName"].NoText())
                    EGrd.Cols["DollarDebit"].Text = MyOrd["EntryBondDebitColName"].CString();
                if (!MyOrd["EntryBondCreditColName"].NoText())
                    EGrd.Cols["DollarCredit"].Text = MyOrd["EntryBondCreditColName"].CString();
            }

            RateCol = (XtrColInformations)EGrd.Cols["CurRate"].Tag;

            // Extra fields and custom value builders load after the built-in columns, against the
            // grid's save table and this form's name.
            ControlsLibraries.LoadExtraFields(EGrd, EGrd.SaveinTable, Name);

            ControlsLibraries.AddGridCustomValueBuilder(Name,EGrd);
            // The locker is given the base and foreign debit/credit columns, the
            // Value/BaseOriginalValue pair and the header currency and rate. The footer controls
            // are assigned to it so its SetTotals fills them.
            EgCls = new EntryGridLocker(this, EGrd, "Debit", "DollarDebit", "Credit", "DollarCredit", "Value", "BaseOriginalValue", SrhCurrency, NmbRate);
            EgCls.NeedRecalcTotals += EgCls_NeedRecalcTotals;
            EgCls.TotalForEntry = true;
            EgCls.NmbCredit = NmbCredit;
            EgCls.NmbDebit = NmbDebit;
            EgCls.NmbDifference = NmbDifference;
            EgCls.DiffRate = DiffRate;
            // Requires BtCat from LoadOptions; calling PrepareGrid before LoadOptions would fail
            // here.
            BtCat.SetEntryGridLocker(EgCls);

            // ItemGuide is added after the visibility loop, so the ShowColEntryBond setting does
            // not affect it; it is hidden directly.
            EGrd.AddSearchColumn("ItemGuide", "Items", false, ICardType.Items).Visible = false;
        }

        void EgCls_NeedRecalcTotals(object sender, EventArgs e)
        {
            SetTotals();
        }

        /// <summary>
        /// Every totals refresh on this form goes through the locker, so it must not be called
        /// before PrepareGrid creates EgCls.
        /// </summary>
        public void SetTotals()
        {
            EgCls.SetTotals();
        }

        /// <summary>
        /// Reading this property can open a yes/no prompt: it is false while the form is hidden or
        /// no print layout is set. Otherwise it is true only when the option is on and the user
        /// answers yes.
        /// </summary>
        bool AutoPrintOnUpdate
        {
            get
            {
                if (!Visible)
                    return false;
                if (SpFun.NoText(DefPrintTp))
                    return false;
                return _autoPrintOnUpdate && SpFun.BooleanMessegeYesNo("منجر به چاپ خودکار فرم فعلی شود ؟");
            }
            set
            {
                _autoPrintOnUpdate = value;
            }
        }

        /// <summary>
        /// Same rule as AutoPrintOnUpdate, using the on-insert option.
        /// </summary>
        bool AutoPrintOnInsert
        {
            get
            {
                if (!Visible)
                    return false;
                if (SpFun.NoText(DefPrintTp))
                    return false;
                return _autoPrintOnInsert && SpFun.BooleanMessegeYesNo("منجر به چاپ خودکار فرم فعلی شود ؟");
            }
            set
            {
                _autoPrintOnInsert = value;
            }
        }

        /// <summary>
        /// Reads the settings row and applies header defaults, the posted toggle, the related-bill
        /// handler, the auto-print options and the default attachment file type.
        /// </summary>
        private void LoadOptions()
        {
            MyOrd = SpFun.GetTBReader("Setting" + Name + "%", DataAccessingType.Settings);
            MyOrd.Read();
            SrhCurrency.DefaultValue = SpFun.CString(MyOrd["CurrencyGuide"]);
            SrhCostCenter.DefaultValue = SpFun.CString(MyOrd["CostCenter"]);
            SrhProject.DefaultValue = MyOrd["Project"].ToString();
            SrhBranch.DefaultValue = MyOrd["Branch"].ToString();

            // The toggle is prepared with the negation of the UnPostedBonds setting, together with
            // the security combo.
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["UnPostedBonds"]), this, securityComboBox1);
            BtCat = new RelatedBillButtonLocker(this, BtRelateBill, SrhCurrency, NmbRate, EGrd);
            BtCat.AutoSetPayment = false;

            _autoPrintOnInsert = MyOrd.GetBoolean("AutoPrintOnInsert");
            _autoPrintOnUpdate = MyOrd.GetBoolean("AutoPrintOnUpdate");
            DefPrintTp = MyOrd.GetString("AutoPrintType");
            enterImageData1.FileType = MyOrd.GetInt("DefaultFileType");
        }

        /// <summary>
        /// A save passes only if the difference totals are zero to 3 decimals and, when rows span
        /// more than one date group, every group balances on its own.
        /// </summary>
        bool AllowSave()
        {
            if (Math.Round(NmbDifference.Value,3) != 0)
            {
                ShowTip(NmbDifference,Translator.Term("Records can't be saved !"));
                return false;
            }
            if (Math.Round(DiffRate.Value, 3) != 0)
            {
                ShowTip(DiffRate,Translator.Term("Records can't be saved !"));
                return false;
            }
            // Row balances are summed per DayDate value, and rows with no DayDate are summed under
            // key 0. A row's base debit is its Debit, or otherwise DollarDebit times its CurRate
            // or the header rate; credit is handled the same way and subtracted.
            IntAndDoubleCollection AllTotals = new IntAndDoubleCollection();
            for (int i = 0; i < EGrd.Rows.Count; i++)
            {
                if (EGrd.Cells[i, "DayDate"].AuxValue == null)
                    AllTotals[0] += Math.Round(SpFun.IsNoNumber(EGrd.Cells[i, "Debit"].AuxValue, SpFun.CNumber(EGrd.Cells[i, "DollarDebit"].AuxValue) * SpFun.IsNoNumber(EGrd.Cells[i, "CurRate"].AuxValue, NmbRate.Value)), 3) - Math.Round(SpFun.IsNoNumber(EGrd.Cells[i, "Credit"].AuxValue, SpFun.CNumber(EGrd.Cells[i, "DollarCredit"].AuxValue) * SpFun.IsNoNumber(EGrd.Cells[i, "CurRate"].AuxValue, NmbRate.Value)), 3);
                else
                    AllTotals[(int)SpFun.GetDateValue((DateTime)EGrd.Cells[i, "DayDate"].AuxValue)] += Math.Round(SpFun.IsNoNumber(EGrd.Cells[i, "Debit"].AuxValue, SpFun.CNumber(EGrd.Cells[i, "DollarDebit"].AuxValue) * SpFun.IsNoNumber(EGrd.Cells[i, "CurRate"].AuxValue, NmbRate.Value)), 3) - Math.Round(SpFun.IsNoNumber(EGrd.Cells[i, "Credit"].AuxValue, SpFun.CNumber(EGrd.Cells[i, "DollarCredit"].AuxValue) * SpFun.IsNoNumber(EGrd.Cells[i, "CurRate"].AuxValue, NmbRate.Value)), 3);
            }

            // With only one group, the overall balance checked above is enough.
            if (AllTotals.Items.Count < 2)
                return true;

            // Example: day A with debit 100 and credit 100 nets 0, while day B debit 50 against an
            // undated credit of 50 gives groups 50 and −50, so the save is refused with a message.
            foreach (IntAndDouble iat in AllTotals.Items)
            {
                if (Math.Round(iat.Value, 3) != 0)
                {
                    Classes.SpFun.MsgBox("برای هر روز سند بایستی حسابها بسته و ریالی بدهکار و بستانکار باشند");
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// After an insert, CheckBondEntry runs on the new record's guide before the optional
        /// auto-print prompt.
        /// </summary>
        private void EntryBond_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
            if (AutoPrintOnInsert)
                DataEntryMethods.BQuickPrint(this, DefPrintTp);
        }

        private void EntryBond_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
            if (AutoPrintOnUpdate)
                DataEntryMethods.BQuickPrint(this, DefPrintTp);
        }

        /// <summary>
        /// The checks run in sequence and each later one runs only if nothing has cancelled yet:
        /// balance, lock date, account-grid permissions, then a confirmation when the entry date is
        /// not today.
        /// </summary>
        private void EntryBond_BeforeDataSave(object sender, CancelEventArgs e)
        {
            e.Cancel = !AllowSave();
            // The lock-date check uses the earlier of the entry date and the done-in date,
            // compared by their DateValue.
            if (!e.Cancel)
                e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);

            if (!e.Cancel)
                e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(EGrd, "AccountGuide", "DollarDebit", "DollarCredit", InDate.Value, "DayDate");

            if (!e.Cancel && InDate.Value.Date != DateTime.Now.Date)
                e.Cancel = !SpFun.BooleanMessege("مبلغ فعلی خارج از تاریخ سیستمی ثبت می گردد، آیا مایل به ثبت اطلاعات هستید ؟");
        }

        private void EntryBond_DataRecordLoaded(object sender, EventArgs e)
        {
            SetTotals();
        }

        private void EGrd_ValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
        }

        private void EGrd_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// A new record puts focus on the grid and sets the entry date to the current time from
        /// SpFun.Now.
        /// </summary>
        private void EntryBond_DataRecordNew(object sender, EventArgs e)
        {
            EGrd.Select();
            InDate.Value = SpFun.Now();
        }

        private void NmbRate_ValueChanged(object sender, EventArgs e)
        {
            // Totals are not recomputed while a record is being shown or a new record is being set
            // up; they are handled by the record-loaded path.
            if (InShowData || InSetNewRecord)
                return;
            SetTotals();
        }

        /// <summary>
        /// A record linked to another document through RelatedToORDGuide is blocked from editing,
        /// and the link is shown on the button; otherwise the button is cleared. Nothing happens
        /// when the reader holds no rows.
        /// </summary>
        private void EntryBond_AfterRecordLoad(object sender, EventArgs e)
        {
            if (MyReader.Count < 1)
                return;
            if (!SpFun.NoText(MyReader["RelatedToORDGuide"]))
            {
                BlockEditing();
                BtRelateBill.Value = MyReader.GetString("RelatedToORDGuide");
            }
            else
                BtRelateBill.Value = "";
        }

        /// <summary>
        /// Applies only when PrintingUnSaved is 0 or below the current security level: printing is
        /// disabled while there are unsaved changes, and otherwise the usual printing check
        /// decides.
        /// </summary>
        private void EntryBond_ValueChanged(object sender, EventArgs e)
        {
            if (AccessLevel.PrintingUnSaved == 0 || AccessLevel.PrintingUnSaved < CurrentSecurity)
            {
                if (DataChanged)
                    BtnPrint.Enabled = false;
                else
                    DataEntryMethods.CheckFormPrinting(this);
            }
        }

        /// <summary>
        /// Deleting uses the same earlier-of-two-dates lock-date rule as saving.
        /// </summary>
        private void EntryBond_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
                e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
        }
    }
}
