/*
 * A daily journal screen for one account and one day. Rows come from the grid's show statement,
 * filtered by the chosen account, date and currency, and the form keeps debit, credit and
 * difference totals in both currencies. On FormWillBeLoad, LoadOptions reads this form's option
 * row into MyOrd, and PrepareGrid then builds the columns and the MyOp slots from it; MyOrd must
 * be read first. On FormLoaded the show statement is rewritten and eDate is set, which runs
 * LoadDate, then CurrentDb, then the grid load, then SetTotals. Saving goes from RowWillBeSaved to
 * SaveRow, which writes one Jr header, two detail rows and a PrinF_NeedSave record, but only while
 * AutoSaveRw is true.
 */
using Dalratra.Forms.Tools.Messages;
namespace Dalratra.Forms.DataEntry.Accounting
{
    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Forms.InheritsXtra;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using VelviVan;
    using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
    using RowEventHandler = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler;

    /// <summary>
    /// A DataForm whose grid saves into Jr. Most of the logic runs through grid events wired in the
    /// constructor, in PrepareGrid and in FormLoaded, not through calls from outside.
    /// </summary>
    public class FrmDailyEntries : DataForm
    {
        /// <summary>
        /// Four option slots, indexed 1 to 4. PrepareGrid fills each one from a pair of MyOrd
        /// flags, and OptionChecked reads them to decide which tables receive the branch, aux and
        /// category values.
        /// </summary>
        private SpOptionTypeCollection MyOp;
        /// <summary>
        /// The Prin_CardOption row for this form's Name, opened in LoadOptions. PrepareGrid and
        /// FormLoaded read from it, so LoadOptions has to run before either of them.
        /// </summary>
        private TBReader MyOrd;
        /// <summary>
        /// Set in PrepareGrid to the XtrColInformations tag of the a_CurrencyRate column.
        /// </summary>
        private XtrColInformations RateCol;
        private GridCustomValueBuilder Grf;
        /// <summary>
        /// SaveRow writes to the database only while this is true. BtSave_Click sets it to true,
        /// and EGrd_BeforeCommitEdit copies ChkSave into it on every edit commit.
        /// </summary>
        private bool AutoSaveRw;
        /// <summary>
        /// Created in PrepareGrid and null before then. SetTotals calls EgCls.SetTotals
        /// unconditionally, so totals cannot be computed until PrepareGrid has run.
        /// </summary>
        private EntryGridLocker EgCls;
        private IContainer components;
        private XtrCheckBox ChkSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private ObdavoLabel LpCr;
        private XtrDataNumber NmbCredit;
        private ObdavoLabel LpDb;
        private XtrDataNumber NmbDebit;
        private ObdavoLabel LpEx;
        private XtrDataNumber NmbDifference;
        private XtrSearchData SrhCurrency;
        private XtrDataNumber NmbRate;
        private XtrSearchData SrhAccount;
        /// <summary>
        /// Internal rather than private, so code elsewhere in the assembly can reach the grid.
        /// </summary>
        internal XtrAutoSaveGrid EGrd;
        private ObdavoLabel obdavoLabel1;
        private XtrDataNumber DiffRate;
        private XtrCheckBox ChkPrevBalanace;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRefresh;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton1;
        private ObdavoLabel LpTot;
        public Dalratra.Controls.VSControls.DateSelector eDate;

        /// <summary>
        /// Sets up the grid, the button images and the event handlers before any options are read.
        /// Column creation is left to PrepareGrid because it needs MyOrd, which does not exist yet
        /// at this point.
        /// </summary>
        public FrmDailyEntries()
        {
            this.AutoSaveRw = false;
            this.EgCls = null;
            this.components = null;
            this.InitializeComponent();
            this.EGrd.ActiveNewRowEvent = true;
            base.IsXtrDataEntry = false;
            base.SaveInTable = "Jr";
            this.EGrd.ActiveNewRowEvent = true;
            this.BtSave.DefaultSmallImage = ProgramResource.BtSave;
            Dalratra.Controls.XtraControls.XtrRibbon.XtrButton refreshButton = this.BtRefresh;
            Bitmap btReafresh = ProgramIcons.BtReafresh;
            Image defaultLargeImage = btReafresh;
            this.BtRefresh.DefaultLargeImage = defaultLargeImage;
            refreshButton.DefaultSmallImage = btReafresh;
            // The default sort order is RowOrder, then account, then description.
            this.EGrd.ColumnsSort = new string[] { "RowOrder", "a_Acc", "a_DesA" };
            this.BtSave.Click += new EventHandler(this.BtSave_Click);
            this.ChkSave.CheckedChanged += new EventHandler(this.ChkSave_CheckedChanged);
            // Paste handling comes in two steps. Before the paste, auto-save is switched off;
            // after it, each pasted row is checked.
            this.EGrd.BeforeDataPast += new EventHandler(this.EGrd_BeforeDataPast);
            this.EGrd.AfterDataPast += new EventHandler(this.EGrd_AfterDataPast);
            this.EGrd.AfterCellValueChanged += new CellEventHandler(this.EGrd_ValueChanged);
            this.BtRefresh.Click += new EventHandler(this.BtRefresh_Click);
            // MyOp is created here so that PrepareGrid can assign its slots 1 to 4 later.
            this.MyOp = new SpOptionTypeCollection();
            this.CardSecurityType = CardSecurityType.Bond;
        }

        /// <summary>
        /// Converts the value with SpFun.CString and doubles each single quote, so the result can
        /// be placed inside a quoted SQL literal. For example, it's becomes it''s. Every text value
        /// that SaveRow and CurrentDb splice into SQL goes through this method.
        /// </summary>
        private static string SqlText(object value)
        {
            return SpFun.CString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs the same reload as changing the date, the account or the currency.
        /// </summary>
        private void BtRefresh_Click(object sender, EventArgs e)
        {
            this.LoadDate();
        }

        /// <summary>
        /// Any committed cell change recomputes all totals from every grid row, not just the edited
        /// one.
        /// </summary>
        private void EGrd_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            this.SetTotals();
        }

        /// <summary>
        /// Runs CheckDataReady on each pasted row, from XtrGridTools.LastTopPastRow up to but not
        /// including LastEndPastRow. If the two values are equal, no row is checked.
        /// </summary>
        private void EGrd_AfterDataPast(object sender, EventArgs e)
        {
            int count = this.EGrd.Rows.Count;
            for (int I = XtrGridTools.LastTopPastRow; I < XtrGridTools.LastEndPastRow; I++)
            {
                this.EGrd.CheckDataReady(I);
            }
        }

        /// <summary>
        /// Unchecking ChkSave goes through ChkSave_CheckedChanged, which turns off the grid's
        /// AutoSave and shows BtSave. Pasted rows therefore wait for an explicit save instead of
        /// saving one at a time.
        /// </summary>
        private void EGrd_BeforeDataPast(object sender, EventArgs e)
        {
            this.ChkSave.Checked = false;
        }

        private void ChkSave_CheckedChanged(object sender, EventArgs e)
        {
            // The assignment expression sets the grid's AutoSave to the check state, and the save
            // button is visible exactly when auto-save is off.
            this.BtSave.Visible = !(this.EGrd.AutoSave = this.ChkSave.Checked);
        }

        /// <summary>
        /// AutoSaveRw is raised first because SaveRow refuses to write while it is false. It stays
        /// true until the next BeforeCommitEdit copies ChkSave back into it.
        /// </summary>
        private void BtSave_Click(object sender, EventArgs e)
        {
            this.AutoSaveRw = true;
            this.EGrd.SaveAll();
        }

        /// <summary>
        /// Ctrl plus the plus/equals key balances the current row. In the rate column, a
        /// foreign-currency row absorbs NmbDifference on its credit or debit side. In any other
        /// column, the row's debit or credit is set so that the rest of the grid balances, and its
        /// aux amounts are derived through the rate.
        /// </summary>
        private void EGrd_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && (e.KeyCode == Keys.Oemplus)) && (this.EGrd.CurCell != null))
            {
                // The first SetTotals makes sure NmbDebit, NmbCredit and NmbDifference are current
                // before they are read below.
                this.SetTotals();
                if (this.EGrd.CurCell.ColKey == "a_CurrencyRate")
                {
                    string word = SpFun.CString(this.EGrd["a_CurrencyAUX", this.EGrd.CurCell.RowIndex]);
                    // A row currency code shorter than 5 characters is treated as absent, and the
                    // header currency is used instead.
                    if (word.Length < 5)
                    {
                        word = this.SrhCurrency.Value;
                    }
                    // The comparison ignores case. Rows in the database default currency are not
                    // adjusted in this branch.
                    if (DatabaseProperties.DefaultCurrency.ToLowerInvariant() != word.ToLowerInvariant())
                    {
                        double num = SpFun.CNumber(this.EGrd["a_credit", this.EGrd.CurCell.RowIndex]);
                        double num4 = SpFun.CNumber(this.EGrd["a_debit", this.EGrd.CurCell.RowIndex]);
                        // When the main amount is zero, the aux amount is used, but only to decide
                        // which side gets the adjustment.
                        if (num == 0.0)
                        {
                            num = SpFun.CNumber(this.EGrd["a_creditaux", this.EGrd.CurCell.RowIndex]);
                        }
                        if (num4 == 0.0)
                        {
                            num4 = SpFun.CNumber(this.EGrd["a_debitaux", this.EGrd.CurCell.RowIndex]);
                        }
                        // The credit side takes priority. The difference is added to credit, or
                        // subtracted from debit, and RecalcRow then updates the row from that
                        // column's settings.
                        if (num > 0.0)
                        {
                            this.EGrd["a_credit", this.EGrd.CurCell.RowIndex] = SpFun.CNumber(this.EGrd["a_credit", this.EGrd.CurCell.RowIndex]) + this.NmbDifference.Value;
                            XtrGridTools.RecalcRow(this.EGrd.CurCell.RowIndex, (XtrColInformations) this.EGrd.Cols["a_credit"].Tag, this.EGrd);
                        }
                        else if (num4 > 0.0)
                        {
                            this.EGrd["a_debit", this.EGrd.CurCell.RowIndex] = SpFun.CNumber(this.EGrd["a_debit", this.EGrd.CurCell.RowIndex]) - this.NmbDifference.Value;
                            XtrGridTools.RecalcRow(this.EGrd.CurCell.RowIndex, (XtrColInformations) this.EGrd.Cols["a_debit"].Tag, this.EGrd);
                        }
                    }
                }
                else
                {
                    // This branch starts from the row's own rate. A row with no currency takes the
                    // header currency and the header rate from NmbRate.
                    double num2 = Convert.ToDouble(this.EGrd["a_CurrencyRate", this.EGrd.CurCell.RowIndex]);
                    if (SpFun.NoText(this.EGrd["a_CurrencyAUX", this.EGrd.CurCell.RowIndex]))
                    {
                        if (this.SrhCurrency.Value.Length <= 0)
                        {
                            // If the header currency is also empty, it is filled from
                            // DatabaseValues.BillDefaultCurrency for this form before being copied
                            // into the row.
                            this.SrhCurrency.Value = DatabaseValues.BillDefaultCurrency(base.Name);
                        }
                        this.EGrd["a_CurrencyAUX", this.EGrd.CurCell.RowIndex] = this.SrhCurrency.Value;
                        num2 = this.NmbRate.Value;
                    }
                    // A zero rate is looked up for the row's currency and written back using
                    // RateFormat.
                    if (num2 == 0.0)
                    {
                        num2 = DatabaseValues.CurrencyRate(SpFun.CString(this.EGrd["a_CurrencyAUX", this.EGrd.CurCell.RowIndex]));
                        this.EGrd["a_CurrencyRate", this.EGrd.CurCell.RowIndex] = num2.ToString(DatabaseProperties.RateFormat);
                    }
                    // The imbalance of all other rows is the total debit minus this row's debit,
                    // minus the total credit minus this row's credit. For example, totals of debit
                    // 500 and credit 300 with an empty row give 200, which goes to credit; a
                    // result of -200 would go to debit as 200.
                    double num = this.NmbDebit.Value - EnCoding.Val(this.EGrd["a_debit", this.EGrd.CurCell.RowIndex]) - (this.NmbCredit.Value - EnCoding.Val(this.EGrd["a_credit", this.EGrd.CurCell.RowIndex]));
                    if (num > 0.0)
                    {
                        this.EGrd["a_credit", this.EGrd.CurCell.RowIndex] = num.ToString(DatabaseProperties.ValuesFormat);
                        this.EGrd["a_debit", this.EGrd.CurCell.RowIndex] = 0.0.ToString(DatabaseProperties.ValuesFormat);
                    }
                    else
                    {
                        this.EGrd["a_debit", this.EGrd.CurCell.RowIndex] = (-num).ToString(DatabaseProperties.ValuesFormat);
                        this.EGrd["a_credit", this.EGrd.CurCell.RowIndex] = 0.0.ToString(DatabaseProperties.ValuesFormat);
                    }
                    // The aux amounts are the main amounts divided by the rate, so a credit of 200
                    // at rate 4 gives 50. A zero rate leaves the aux cells untouched rather than
                    // dividing by zero.
                    if (num2 > 0.0)
                    {
                        this.EGrd["a_debitaux", this.EGrd.CurCell.RowIndex] = (EnCoding.Val(this.EGrd["a_debit", this.EGrd.CurCell.RowIndex]) / num2).ToString(DatabaseProperties.ValuesFormat);
                        this.EGrd["a_creditaux", this.EGrd.CurCell.RowIndex] = (EnCoding.Val(this.EGrd["a_credit", this.EGrd.CurCell.RowIndex]) / num2).ToString(DatabaseProperties.ValuesFormat);
                    }
                }
                // The second SetTotals shows the values just written.
                this.SetTotals();
            }
        }

        /// <summary>
        /// Hands off to the base ShowMe; the date shown comes from eDate, which FormLoaded sets.
        /// </summary>
        public void ShowMe(DateTime? OnDate)
        {
            this.ShowMe();
        }

        /// <summary>
        /// Builds every grid column and links them to the header controls, using the options in
        /// MyOrd and the form Name. It also fills MyOp and creates EgCls, so it must run after
        /// LoadOptions and before anything that calls SetTotals.
        /// </summary>
        public void PrepareGrid()
        {
            this.EGrd.AddNumber("Id", "Code", false, "", "", "Code").CellStyle.ReadOnly = iGBool.True;
            this.EGrd.AddDateColumn("a_DataDate", "Date", 100, false, DatabaseProperties.ShortDateFormat);
            this.EGrd.AddNumberView("a_debitaux", "a_debit", 0x7d, "debit", "a_debit", DatabaseProperties.ValuesFormat, "a_creditaux", null, false, false, "Prin_Debit");
            this.EGrd.AddNumberView("a_creditaux", "a_credit", 0x7d, "credit", "a_credit", DatabaseProperties.ValuesFormat, "a_debitaux", null, false, false, "Prin_Credit");
            // When the TmpProperty option named from Prin_JrCurrencyExChange and the form Name is
            // above zero, the account column gets an extra AutoUpdateCurrency argument. Otherwise
            // that argument is an empty string.
            iGCol col = (SpFun.GetNumber("Prin_JrCurrencyExChange" + this.Name + "'", DataAccessingType.TmpProperty) > 0.0) ? this.EGrd.AddSearchColumn("a_Acc", "a_Acc", true, ICardType.NormalAccounts, 200, "", null, "Account", "", "AutoUpdateCurrency" + this.Name + "'") : this.EGrd.AddSearchColumn("a_Acc", "a_Acc", true, ICardType.NormalAccounts, 200, "", null, "Account", "", "");
            // Each customised column's tag is read as XtrColInformations, changed, and assigned
            // back to col.Tag.
            XtrColInformations tag = (XtrColInformations) col.Tag;
            tag.StringParametr9 = "IntVAT";
            tag.StringParametr7 = ProgramLanguage.Term("Cf_Account");
            tag.BoolParametr3 = true;
            col.Tag = tag;
            col = this.EGrd.AddTextColumn("a_DesA");
            tag = (XtrColInformations) col.Tag;
            // The description column is mapped to a_descurr in the show statement.
            tag.SourceNameInShowStatement = "a_descurr";
            col.Tag = tag;
            this.EGrd.AddSearchColumn("a_CurrencyAUX", "a_CurrencyAUX", false, ICardType.Currency, 150, "", this.SrhCurrency);
            this.EGrd.AddNumberView("a_CurrencyRate", "a_CurrencyRate", 0x7d, "Currency Rate", "Currency Rate", DatabaseProperties.RateFormat, "", this.NmbRate, false, false, "Prin_CurrencyRate");
            this.EGrd.AddNumberView("a_debit", "a_debit", 0x7d, "Debit", "a_CurrencyRate", DatabaseProperties.ValuesFormat, "a_credit", null, false, false, "Prin_DebitDis");
            this.EGrd.AddNumberView("a_credit", "a_credit", 0x7d, "Credit", "a_CurrencyRate", DatabaseProperties.ValuesFormat, "a_debit", null, false, false, "Prin_CreditDis");
            this.EGrd.AddSearchColumn("Prin_Branch", "a_aux3", false, ICardType.CostCenters);
            col = this.EGrd.AddSearchColumn("a_aux1", "a_aux1", false, ICardType.NormalAccounts, 0x7d, "", null, "Prin_CenterCost", "");
            tag = (XtrColInformations) col.Tag;
            tag.StringParametr9 = "IntVAT";
            col.Tag = tag;
            this.EGrd.AddSearchColumn("a_aux2", "a_aux2", false, ICardType.Projects);
            this.EGrd.AddSearchColumn("a_aux", "a_aux", false, ICardType.Branches);
            // Each category column gets a search condition built from that category's MyOrd value.
            // An empty value gives an empty condition.
            col = XtrGridTools.AddSearchCol(this.EGrd, "a_cat1", "a_cat1", false, ICardType.Category, 0x7d, "", null, "Prin_Cat1", "", SpFun.NoText(this.MyOrd["a_cat1"]) ? "" : ("a_cat1in" + this.MyOrd.GetString("a_cat1") + "'"));
            tag = (XtrColInformations) col.Tag;
            tag.StringParametr9 = "IntVAT";
            col.Tag = tag;
            col = XtrGridTools.AddSearchCol(this.EGrd, "a_cat2", "a_cat2", false, ICardType.Category, 0x7d, "", null, "Prin_Cat2", "", SpFun.NoText(this.MyOrd["a_cat2"]) ? "" : ("a_cat2in" + this.MyOrd.GetString("a_cat2") + "'"));
            tag = (XtrColInformations) col.Tag;
            tag.StringParametr9 = "IntVAT";
            col.Tag = tag;
            col = XtrGridTools.AddSearchCol(this.EGrd, "a_cat3", "a_cat3", false, ICardType.Category, 0x7d, "", null, "Prin_Cat3", "", SpFun.NoText(this.MyOrd["a_cat3"]) ? "" : ("a_cat3in" + this.MyOrd.GetString("a_cat3") + "'"));
            tag = (XtrColInformations) col.Tag;
            tag.StringParametr9 = "IntVAT";
            col.Tag = tag;
            col = XtrGridTools.AddSearchCol(this.EGrd, "a_cat4", "a_cat4", false, ICardType.Category, 0x7d, "", null, "Prin_Cat4", "", SpFun.NoText(this.MyOrd["a_cat4"]) ? "" : ("a_cat4in" + this.MyOrd.GetString("a_cat4") + "'"));
            tag = (XtrColInformations) col.Tag;
            tag.StringParametr9 = "IntVAT";
            col.Tag = tag;
            col = XtrGridTools.AddSearchCol(this.EGrd, "a_cat5", "a_cat5", false, ICardType.Category, 0x7d, "", null, "Prin_Cat5", "", SpFun.NoText(this.MyOrd["a_cat5"]) ? "" : ("a_cat5in" + this.MyOrd.GetString("a_cat5") + "'"));
            tag = (XtrColInformations) col.Tag;
            tag.StringParametr9 = "IntVAT";
            col.Tag = tag;
            // Both extra name columns are keyed on a_aux1.
            XtrGridTools.AddExtraCol(this.EGrd, "a_centercost", "PrinF_Cost_Center_Name", "Prin_CenterCost", "a_aux1");
            XtrGridTools.AddExtraCol(this.EGrd, "a_branches", "PrinF_Branches_Name", "Prin_Branch", "a_aux1");
            List<TowStringsValue> fomrulas = new List<TowStringsValue>();
            // The builder is created after all columns exist and is tied to the PrinF_GridOption
            // setting.
            this.Grf = new GridCustomValueBuilder(this, null, this.EGrd, "PrinF_GridOption");
            // Shows a column only if its key appears in the comma-separated list read from MyOrd.
            // IdNumAccount and a_flag keep their visibility. a_Acc and a_aux1 are shown according
            // to each other's entry in the list, and a null key falls through to the general rule.
            foreach (iGCol col2 in this.EGrd.Cols)
            {
                if ((col2.Key != "IdNumAccount") && (col2.Key != "a_flag"))
                {
                    string key = col2.Key;
                    if (key != null)
                    {
                        if (!(key == "a_Acc"))
                        {
                            if (key == "a_aux1")
                            {
                                col2.Visible = SpFun.InRange("a_Acc", this.MyOrd[""].ToString().Split(new char[] { ',' }));
                                continue;
                            }
                        }
                        else
                        {
                            col2.Visible = SpFun.InRange("a_aux1", this.MyOrd[""].ToString().Split(new char[] { ',' }));
                            continue;
                        }
                    }
                    col2.Visible = SpFun.InRange(col2.Key, this.MyOrd[""].ToString().Split(new char[] { ',' }));
                }
            }
            // With a_TAGAutoFill on, the two label options rename the aux debit and credit column
            // headers and their total labels, and an empty option leaves its label unchanged.
            if (SpFun.CBoolean(this.MyOrd["a_TAGAutoFill"]))
            {
                if (!SpFun.NoText(this.MyOrd["a_TAGLavel1"]))
                {
                    string word = (string)(this.EGrd.Cols["a_debitaux"].Text = this.LpDb.Word = SpFun.CString(this.MyOrd["a_TAGLavel1"]));
                }
                if (!SpFun.NoText(this.MyOrd["a_TAGLavel2"]))
                {
                    string str3 = (string)(this.EGrd.Cols["a_creditaux"].Text = this.LpCr.Word = SpFun.CString(this.MyOrd["a_TAGLavel2"]));
                }
            }
            // If either aux column is hidden, the debit and credit total boxes and their labels
            // are hidden, and the difference label becomes Prin_Exchange.
            if (!this.EGrd.Cols["a_debitaux"].Visible || !this.EGrd.Cols["a_creditaux"].Visible)
            {
                bool bool3;
                bool bool4;
                XtrDataNumber debit = this.NmbCredit;
                this.NmbDebit.Visible = bool3 = (this.LpCr.Visible = this.LpDb.Visible = false);
                debit.Visible = bool4 = bool3;
                this.LpEx.Word = "Prin_Exchange";
            }
            // KeyDown is wired here rather than in the constructor because its handler reads
            // columns that exist only from this point on.
            this.EGrd.KeyDown += new KeyEventHandler(this.EGrd_KeyDown);
            this.RateCol = (XtrColInformations) this.EGrd.Cols["a_CurrencyRate"].Tag;
            // Every save carries a_RecGuide set to the form Name, which matches RecordGuideField.
            this.EGrd.ExtraValuesToSave.Add(new ObjectValue(global::Dalratra.Forms.Tools.Messages.ValueType.Text, "a_RecGuide", base.Name));
            this.EGrd.RowLoaded += new RowEventHandler(this.EGrd_RowLoaded);
            this.EGrd.RowWillBeSaved += new RowEventHandler(this.EGrd_RowWillBeSaved);
            this.EGrd.AddMenuItem("Po", ProgramLanguage.Term("Po")).Click += new EventHandler(this.FrmDailyEntries_Click);
            this.EGrd.AddMenuItem("Delete", ProgramLanguage.Term("Delete")).Click += new EventHandler(this.FrmDailyEntries_Delete_Click);
            // Each slot comes from a pair of flags, where the first flag means Option1 and the
            // second means Option2. SaveRow uses these slots 1 to 4 for branch, a_aux2, a_aux and
            // the categories.
            this.MyOp[1] = this.GetOptionType(this.MyOrd.GetBoolean("Prin_JrGradeCust"), this.MyOrd.GetBoolean("Prin_JrGradeCustNeed"));
            this.MyOp[2] = this.GetOptionType(this.MyOrd.GetBoolean("Prin_JrSupplierSelect"), this.MyOrd.GetBoolean("Prin_JrSupplierSelectNeed"));
            this.MyOp[3] = this.GetOptionType(this.MyOrd.GetBoolean("Prin_JrBlockSelect"), this.MyOrd.GetBoolean("Prin_JrBlockSelectNeed"));
            this.MyOp[4] = this.GetOptionType(this.MyOrd.GetBoolean("Prin_JrCategorySelect"), this.MyOrd.GetBoolean("Prin_JrCategorySelectNeed"));
            // EgCls is given the four amount column names and the header currency and rate. Its
            // NeedRecalcTotals event comes back to SetTotals, and it receives the three total
            // boxes.
            this.EgCls = new EntryGridLocker(this, this.EGrd, "a_debit", "a_debitaux", "a_credit", "a_creditaux", "", "", this.SrhCurrency, this.NmbRate);
            this.EgCls.CardProperties = this.MyOrd;
            this.EgCls.NeedRecalcTotals += new EventHandler(this.EgCls_NeedRecalcTotals);
            this.EgCls.NmbCredit = this.NmbCredit;
            this.EgCls.NmbDebit = this.NmbDebit;
            this.EgCls.NmbDifference = this.NmbDifference;
        }

        /// <summary>
        /// Deletes the current row's record and reloads. This needs a non-read-only cell, a
        /// non-empty row key, the DeletePosted permission for Entries, and a positive result from
        /// SpFun.DeleteThis. Rows loaded with amounts are read-only because of EGrd_RowLoaded, so
        /// they are skipped here.
        /// </summary>
        private void FrmDailyEntries_Delete_Click(object sender, EventArgs e)
        {
            if (this.EGrd.CurCell != null && this.EGrd.CurCell.ReadOnly != iGBool.True)
            {
                string rk = SpFun.CString(this.EGrd.CurCell.RowKey);
                if (!SpFun.NoText(rk))
                {
                    if (DatabaseValues.AllowAction(PermissionsCommand.DeletePosted, rk, ICardType.Entries))
                    {
                        if (SpFun.DeleteThis(11, rk) > 0)
                        {
                            this.LoadDate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// EgCls raises this event whenever it needs the totals refreshed.
        /// </summary>
        private void EgCls_NeedRecalcTotals(object sender, EventArgs e)
        {
            this.SetTotals();
        }

        /// <summary>
        /// Maps a flag pair to an option: (true, true) gives All, (true, false) gives Option1,
        /// (false, true) gives Option2, and (false, false) gives Neither.
        /// </summary>
        private SpOptionType GetOptionType(bool Op1, bool Op2)
        {
            if (Op1 & Op2)
            {
                return SpOptionType.All;
            }
            if (Op1)
            {
                return SpOptionType.Option1;
            }
            if (Op2)
            {
                return SpOptionType.Option2;
            }
            return SpOptionType.Neither;
        }

        /// <summary>
        /// An exact match passes, and a slot holding All also passes a check for Option1 or
        /// Option2. Neither matches only Neither. For example, with slot All, Option2 gives true
        /// but Neither gives false. In SaveRow, Neither means the header only, Option1 the first
        /// detail row, Option2 the second, and All all three.
        /// </summary>
        private bool OptionChecked(int Opp, SpOptionType ForOp)
        {
            SpOptionType type = this.MyOp[Opp];
            if (ForOp == type)
            {
                return true;
            }
            if (((ForOp == SpOptionType.Option1) || (ForOp == SpOptionType.Option2)) && (type == SpOptionType.All))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the Entries command for the current row's key, and does nothing for a row without a
        /// key.
        /// </summary>
        private void FrmDailyEntries_Click(object sender, EventArgs e)
        {
            if (this.EGrd.CurCell != null)
            {
                if (!SpFun.NoText(this.EGrd.CurCell.Row.Key))
                {
                    DatabaseVoids.RunCommand(ICardType.Entries, SpFun.CString(this.EGrd.CurCell.Row.Key));
                }
            }
        }

        /// <summary>
        /// A row becomes read-only when its loaded data has a non-empty credit or debit. This
        /// relies on the grid row index matching the row index in XtrGridTools.CurrentLoadData.
        /// </summary>
        private void EGrd_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            this.EGrd.Rows[e.RowIndex].CellStyle.ReadOnly = (!SpFun.NoText(XtrGridTools.CurrentLoadData.Rows[e.RowIndex]["a_credit"]) || !SpFun.NoText(XtrGridTools.CurrentLoadData.Rows[e.RowIndex]["a_debit"])) ? iGBool.True : iGBool.False;
        }

        /// <summary>
        /// The row is saved only if changes to the accounts grid are allowed for eDate; otherwise
        /// the grid's save is cancelled.
        /// </summary>
        private void EGrd_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(this.EGrd, "a_aux1", "a_debitaux", "a_creditaux", this.eDate.Value, "a_DataDate");
            if (!e.Cancel)
            {
                this.SaveRow(e.RowIndex);
            }
        }

        /// <summary>
        /// Writes one grid row: a Jr header, two detail rows in table 12, and a PrinF_NeedSave
        /// record. It first fills missing currency, rate and main amounts, then validates the row.
        /// Nothing is written unless validation passes and AutoSaveRw is true.
        /// </summary>
        private void SaveRow(int Rw)
        {
            // The flag is set before any branch, so it holds on every path; the database writes
            // are done in this method.
            this.EGrd.CancelSaveCurrentRow = true;
            if (SpFun.NoText(this.EGrd.Cells[Rw, "a_CurrencyAUX"].AuxValue))
            {
                this.EGrd.Cells[Rw, "a_CurrencyAUX"].AuxValue = this.SrhCurrency.Value;
            }
            // A missing rate is NmbRate when the row currency equals the header currency (case is
            // ignored), and a lookup otherwise.
            if (SpFun.NoNumber(this.EGrd.Cells[Rw, "a_CurrencyRate"].AuxValue))
            {
                string word = SpFun.CString(this.EGrd.Cells[Rw, "a_CurrencyAUX"].AuxValue).ToLowerInvariant();
                this.EGrd.Cells[Rw, "a_CurrencyRate"].AuxValue = (word == this.SrhCurrency.Value.ToLowerInvariant()) ? this.NmbRate.Value : DatabaseValues.CurrencyRate(word);
            }
            // An empty main amount is derived as aux times rate, so a debitaux of 100 at rate 3.75
            // gives a debit of 375.
            if ((SpFun.CNumber(this.EGrd.Cells[Rw, "a_debitaux"].AuxValue) > 0.0) && SpFun.NoNumber(this.EGrd.Cells[Rw, "a_debit"].AuxValue))
            {
                this.EGrd.Cells[Rw, "a_debit"].AuxValue = SpFun.CNumber(this.EGrd.Cells[Rw, "a_debitaux"].AuxValue) * SpFun.CNumber(this.EGrd.Cells[Rw, "a_CurrencyRate"].AuxValue);
            }
            if ((SpFun.CNumber(this.EGrd.Cells[Rw, "a_creditaux"].AuxValue) > 0.0) && SpFun.NoNumber(this.EGrd.Cells[Rw, "a_credit"].AuxValue))
            {
                this.EGrd.Cells[Rw, "a_credit"].AuxValue = SpFun.CNumber(this.EGrd.Cells[Rw, "a_creditaux"].AuxValue) * SpFun.CNumber(this.EGrd.Cells[Rw, "a_CurrencyRate"].AuxValue);
            }
            // All of the following are required: a row currency, a header date, a positive row
            // date, PrintRwOrder, a positive rate, a row account and a header account. Failing any
            // one shows Cf_ErrorSave at level 2.
            if ((SpFun.NoText(this.EGrd.Cells[Rw, "a_CurrencyAUX"].AuxValue) || SpFun.NoNumber(this.eDate.DateValue) || (this.EGrd.GetNumber(Rw, "a_DataDate") <= 0.0) || ((this.EGrd.GetNumber(Rw, "PrintRwOrder") <= 0.0) || (this.EGrd.GetNumber(Rw, "a_CurrencyRate") <= 0.0)) || SpFun.NoText(this.EGrd.Cells[Rw, "a_Acc"].AuxValue)) || SpFun.NoText(this.SrhAccount.Value))
            {
                this.EGrd.ShowError(Translator.Term("Cf_ErrorSave"), Rw, 2);
            }
            else if (!this.AutoSaveRw)
            {
                this.EGrd.ShowError(Translator.Term("PMS_MSG_TryAgainChange"), Rw, 1);
            }
            else
            {
                // The type recorded in PrinF_NeedSave is 0 for an insert and 1 for an update.
                int iRet = 0;
                // A row without a key is inserted. The header fields for branch, a_aux2 and a_aux
                // are filled only when that slot is Neither or All and the cell is non-empty;
                // otherwise they are ''.
                if (SpFun.NoText(this.EGrd.Rows[Rw].Key))
                {
                    try
                    {
                        if (SpFun.InsertValues(11, ",a_DataDate,a_Currency,a_BillType,a_Inv,a_IdData,a_CurrencyRate,a_DesA",
                            "," + this.eDate.DateValue.ToString()
                            + ",'" + SqlText(this.EGrd.Cells[Rw, "a_CurrencyAUX"].AuxValue) + "',"
                            + (!((this.OptionChecked(1, SpOptionType.Neither) || this.OptionChecked(1, SpOptionType.All)) && !SpFun.NoText(this.EGrd.Cells[Rw, "Prin_Branch"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "Prin_Branch"].AuxValue) + "'"))
                            + "," + (!((this.OptionChecked(2, SpOptionType.Neither) || this.OptionChecked(2, SpOptionType.All)) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_aux2"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_aux2"].AuxValue) + "'"))
                            + "," + (!((this.OptionChecked(3, SpOptionType.Neither) || this.OptionChecked(3, SpOptionType.All)) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_aux"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_aux"].AuxValue) + "'"))
                            + "," + SpFun.CNumber(this.EGrd.Cells[Rw, "a_CurrencyRate"].AuxValue).ToString(CultureInfo.InvariantCulture)
                            + "," + (SpFun.NoText(this.EGrd.Cells[Rw, "a_DesA"].Value) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_DesA"].Value) + "'")), true, true) > 0)
                        {
                            // The highest Id in Jr, read just after the insert, becomes this row's
                            // key and Id cell.
                            TBReader reader = SpFun.GetTBReader("Select Top 1 * From Jr Order By Id Desc", DataAccessingType.Viewer);
                            if (reader.Read())
                            {
                                this.EGrd.Rows[Rw].Key = reader.GetString("Id");
                                this.EGrd["Id", Rw] = reader["Id"];
                            }
                        }
                    }
                    catch
                    {
                        // A failed insert leaves the key empty, so the detail block below is
                        // skipped because of the length check.
                        this.EGrd.ShowError(Translator.Term("Cf_ErrorSave"), Rw, 2);
                    }
                }
                else
                {
                    try
                    {
                        iRet = 1;
                        // Rewrites the header of an existing key with the same fields and rules as
                        // the insert, matched on Id.
                        DataFunctions.ExcuteThis("Update Jr Set a_DataDate = " + this.eDate.DateValue.ToString()
                            + ",a_Currency = '" + SqlText(this.EGrd.Cells[Rw, "a_CurrencyAUX"].AuxValue)
                            + "',a_BillType = " + (!((this.OptionChecked(1, SpOptionType.Neither) || this.OptionChecked(1, SpOptionType.All)) && !SpFun.NoText(this.EGrd.Cells[Rw, "Prin_Branch"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "Prin_Branch"].AuxValue) + "'"))
                            + ",a_Inv = " + (!((this.OptionChecked(2, SpOptionType.Neither) || this.OptionChecked(2, SpOptionType.All)) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_aux2"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_aux2"].AuxValue) + "'"))
                            + ",a_IdData = " + (!((this.OptionChecked(3, SpOptionType.Neither) || this.OptionChecked(3, SpOptionType.All)) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_aux"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_aux"].AuxValue) + "'"))
                            + ",a_CurrencyRate = " + SpFun.CNumber(this.EGrd.Cells[Rw, "a_CurrencyRate"].AuxValue).ToString(CultureInfo.InvariantCulture)
                            + ",a_DesA = " + (SpFun.NoText(this.EGrd.Cells[Rw, "a_DesA"].Value) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_DesA"].Value) + "'"))
                            + " Where Id = '" + SqlText(this.EGrd.Rows[Rw].Key) + "'");
                        DatabaseVoids.AddEventToData(1, 11, "Update");
                    }
                    catch
                    {
                        this.EGrd.ShowError(Translator.Term("Cf_ErrorSave"), Rw, 2);
                        // A failed update returns before any detail row or PrinF_NeedSave record
                        // is written.
                        return;
                    }
                }
                string str = SpFun.CString(this.EGrd.Rows[Rw].Key);
                // Detail rows are written only for a key longer than 5 characters. Existing
                // Prin_JrNeedSave rows for this key are removed first.
                if (str.Length > 5)
                {
                    DataFunctions.ExcuteThis("Delete From Prin_JrNeedSave Where IdJr = '" + SqlText(str) + "'");
                    // Both detail rows carry the header account as a_Acc, the row's account as
                    // a_aux1, and the same amounts. The first row receives the branch, aux and
                    // category values whose slots pass Option1, and every value that fails is
                    // written as ''.
                    SpFun.InsertValues(12, "IdJr,a_Acc,a_CurrencyAUX,a_debit,a_credit,a_debitaux,a_creditaux,a_aux1,a_aux3,a_aux2,a_aux,a_cat1,a_cat2,a_cat3,a_cat4,a_cat5,a_DesA",
                        "'" + SqlText(str) + "','" + SqlText(this.SrhAccount.Value) + "','" + SqlText(this.EGrd.Cells[Rw, "a_CurrencyAUX"].AuxValue) + "',"
                        + this.EGrd.GetNumber(Rw, "a_debit").ToString(CultureInfo.InvariantCulture) + "," + this.EGrd.GetNumber(Rw, "a_credit").ToString(CultureInfo.InvariantCulture) + "," + this.EGrd.GetNumber(Rw, "a_debitaux").ToString(CultureInfo.InvariantCulture) + "," + this.EGrd.GetNumber(Rw, "a_creditaux").ToString(CultureInfo.InvariantCulture)
                        + ",'" + SqlText(this.EGrd.Cells[Rw, "a_Acc"].AuxValue) + "',"
                        + (!(this.OptionChecked(1, SpOptionType.Option1) && !SpFun.NoText(this.EGrd.Cells[Rw, "Prin_Branch"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "Prin_Branch"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(2, SpOptionType.Option1) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_aux2"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_aux2"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(3, SpOptionType.Option1) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_aux"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_aux"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option1) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat1"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat1"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option1) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat2"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat2"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option1) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat3"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat3"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option1) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat4"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat4"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option1) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat5"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat5"].AuxValue) + "'"))
                        + "," + (SpFun.NoText(this.EGrd.Cells[Rw, "a_DesA"].Value) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_DesA"].Value) + "'")), true);
                    // The second row repeats the first, except that its branch, aux and category
                    // values pass only for Option2 or All.
                    SpFun.InsertValues(12, "IdJr,a_Acc,a_CurrencyAUX,a_debit,a_credit,a_debitaux,a_creditaux,a_aux1,a_aux3,a_aux2,a_aux,a_cat1,a_cat2,a_cat3,a_cat4,a_cat5,a_DesA",
                        "'" + SqlText(str) + "','" + SqlText(this.SrhAccount.Value) + "','" + SqlText(this.EGrd.Cells[Rw, "a_CurrencyAUX"].AuxValue) + "',"
                        + this.EGrd.GetNumber(Rw, "a_debit").ToString(CultureInfo.InvariantCulture) + "," + this.EGrd.GetNumber(Rw, "a_credit").ToString(CultureInfo.InvariantCulture) + "," + this.EGrd.GetNumber(Rw, "a_debitaux").ToString(CultureInfo.InvariantCulture) + "," + this.EGrd.GetNumber(Rw, "a_creditaux").ToString(CultureInfo.InvariantCulture)
                        + ",'" + SqlText(this.EGrd.Cells[Rw, "a_Acc"].AuxValue) + "',"
                        + (!(this.OptionChecked(1, SpOptionType.Option2) && !SpFun.NoText(this.EGrd.Cells[Rw, "Prin_Branch"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "Prin_Branch"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(2, SpOptionType.Option2) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_aux2"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_aux2"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(3, SpOptionType.Option2) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_aux"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_aux"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option2) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat1"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat1"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option2) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat2"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat2"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option2) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat3"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat3"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option2) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat4"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat4"].AuxValue) + "'"))
                        + "," + (!(this.OptionChecked(4, SpOptionType.Option2) && !SpFun.NoText(this.EGrd.Cells[Rw, "a_cat5"].AuxValue)) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_cat5"].AuxValue) + "'"))
                        + "," + (SpFun.NoText(this.EGrd.Cells[Rw, "a_DesA"].Value) ? "''" : ("'" + SqlText(this.EGrd.Cells[Rw, "a_DesA"].Value) + "'")), true);
                    // Logs the key, the insert/update type, the server time from GETDATE(), the
                    // current user and the form type.
                    SpFun.InsertValues("PrinF_NeedSave", "PrinF_JRNeedSave,PrinF_TypeNeedSave,PrinF_DateTimeNeedSave,PrinF_UserNeedSave,PrinF_FormNeedSave", "'" + SqlText(str) + "'," + iRet.ToString() + ",GetDATE()," + Statics.CurrentUser + ",'" + this.MyType + "'");
                    // An empty message at level 0 clears the row's error mark after a full save.
                    this.EGrd.ShowError("", Rw, 0);
                }
            }
        }

        /// <summary>
        /// Shared by eDate and SrhAccount, so either change reloads the grid.
        /// </summary>
        private void MainCrChanged_ValueChanged(object sender, EventArgs e)
        {
            this.LoadDate();
        }

        /// <summary>
        /// Loads the grid for the current account and date, optionally adds a previous-balance row
        /// at the top, and recomputes the totals. The table passed to ShowGridData is null when the
        /// account code is shorter than 5 characters.
        /// </summary>
        private void LoadDate()
        {
            DataTable dataTable = this.CurrentDb();
            XtrGridTools.ShowGridData((XtrEnterDataGrid)this.EGrd, dataTable);
            if (this.ChkPrevBalanace.Checked)
            {
                // The balance is taken up to the day before eDate, in the header currency and at
                // the header rate.
                double f = DatabaseValues.GetAccountBalance(this.SrhAccount.Value, this.SrhCurrency.Value, this.NmbRate.Value, (int)this.eDate.DateValue - 1, false, true, true).Value1;
                // The balance row is inserted after loading, so it does not shift the row indexes
                // that RowLoaded used. It is made unsortable and read-only, and labelled in both
                // account columns.
                iGRow row = this.EGrd.Rows.Insert(0);
                row.Sortable = false;
                row.CellStyle.ReadOnly = iGBool.True;
                iGCell cell = row.Cells["a_aux1"];
                iGCell cell2 = row.Cells["a_Acc"];
                object obj2 = cell.Value = cell2.Value = ProgramLanguage.Term("Prin_Previous");
                this.EGrd.InShow = true;
                // A positive balance goes to aux debit; otherwise the signed value goes to aux
                // credit. SetTotals counts a row only if its aux sum is above zero, so a balance
                // of 120 is counted, but -50 or 0 is not.
                if (f > 0.0)
                {
                    this.EGrd["a_debitaux", 0] = f;
                }
                else
                {
                    this.EGrd["a_creditaux", 0] = f;
                }
                this.EGrd.InShow = false;
            }
            this.SetTotals();
        }

        /// <summary>
        /// Rewrites the show statement to require a date, links currency to the account unless the
        /// currency is fixed, and sets eDate to today. The statement must contain both "and (i.id "
        /// and ") order by", in any case; if either is missing, Substring fails.
        /// </summary>
        private void FrmDailyEntries_FormLoaded(object sender, EventArgs e)
        {
            XtrGridTools.CheckShowStatement(this.EGrd);
            this.EGrd.RecordGuideField = "a_RecGuide";
            base.Text = DatabaseValues.EntryName(base.Name);
            string showStatement = this.EGrd.ShowStatement;
            // Inserts a non-null date test before the Id test, then again before the closing
            // order-by. For example, "Where (a) and (I.Id = 1) order by X" becomes "Where (a)  and
            // (I.a_DataDate Is Not Null) and (I.Id = 1) and (I.a_DataDate Is Not Null) order by
            // X".
            showStatement = showStatement.Substring(0, showStatement.ToLowerInvariant().IndexOf("and (i.id ")) + " and (I.a_DataDate Is Not Null) " + showStatement.Substring(showStatement.ToLowerInvariant().IndexOf("and (i.id "));
            showStatement = showStatement.Substring(0, showStatement.ToLowerInvariant().IndexOf(") order by")) + ") and (I.a_DataDate Is Not Null" + showStatement.Substring(showStatement.ToLowerInvariant().IndexOf(") order by"));
            this.EGrd.ShowStatement = showStatement;
            this.EGrd.NewRowAdded += new RowEventHandler(this.EGrd_NewRowAdded);
            // When the currency is fixed by the options, both the header search and the grid
            // column are locked. Otherwise the account column drives the row currency and rate.
            if (this.MyOrd.GetBoolean("Prin_JrCurrency"))
            {
                this.SrhCurrency.ReadOnly = true;
                this.EGrd.Cols["a_CurrencyAUX"].CellStyle.ReadOnly = iGBool.True;
            }
            else
            {
                ControlsLibraries.AddAccountCurrencyGridLoc(this, this.EGrd, "a_Acc", "a_CurrencyAUX", "a_CurrencyRate", this.SrhCurrency, this.DataDateControl);
            }
            // The handlers are attached before eDate is set, so setting it to today can run the
            // first LoadDate.
            this.eDate.ValueChanged += new EventHandler(this.MainCrChanged_ValueChanged);
            this.SrhAccount.ValueChanged += new EventHandler(this.MainCrChanged_ValueChanged);
            this.eDate.Value = DateTime.Now.Date;
        }

        private void EGrd_NewRowAdded(XtrEnterDataGrid sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Reads this form's option row and sets the header account and currency from it. The
        /// value-change handlers are attached after those assignments, so loading the options does
        /// not reload the grid before PrepareGrid has created EgCls.
        /// </summary>
        private void LoadOptions()
        {
            this.MyOrd = SpFun.GetTBReader("Select * From Prin_CardOption Where FormNmae = '" + this.Name + "'", DataAccessingType.TmpProperty);
            this.MyOrd.Read();
            CurrencyRateLocker CrLc = new CurrencyRateLocker(this.NmbRate, this.SrhCurrency, null);
            this.SrhAccount.Value = this.MyOrd["Prin_JrAcc"].ToString();
            this.SrhCurrency.Value = this.MyOrd["Prin_JrCurrencyVal"].ToString();
            this.NmbRate.ValueChanged += new EventHandler(this.NmbRate_ValueChanged);
            this.SrhCurrency.ValueChanged += new EventHandler(this.SrhCurrency_ValueChanged);
            this.EGrd.ActiveNewRowEvent = true;
        }

        /// <summary>
        /// The grid stays read-only until the header rate is above zero.
        /// </summary>
        private void NmbRate_ValueChanged(object sender, EventArgs e)
        {
            this.EGrd.ReadOnly = !(this.NmbRate.Value > 0.0);
        }

        /// <summary>
        /// An empty header currency locks the grid; any change reloads it, and with it the previous
        /// balance at the new currency.
        /// </summary>
        private void SrhCurrency_ValueChanged(object sender, EventArgs e)
        {
            this.EGrd.ReadOnly = this.SrhCurrency.Value.Length <= 0;
            this.LoadDate();
        }

        /// <summary>
        /// The order matters: options first, then columns, then the link between credit account,
        /// currency and rate, which needs the columns that PrepareGrid created.
        /// </summary>
        private void FrmDailyEntries_FormWillBeLoad(object sender, EventArgs e)
        {
            this.LoadOptions();
            this.PrepareGrid();
            ControlsLibraries.AddCreditAccountLoc(null, this.SrhCurrency, null, this, this.NmbDifference, this.NmbRate, false, this.EGrd, "a_aux1", "a_debitaux", "a_creditaux", "a_CurrencyAUX", "a_CurrencyRate", null, null, null);
        }

        /// <summary>
        /// Returns the journal rows for the header account on eDate's day, or null when the account
        /// code is shorter than 5 characters. A row matches when its Id appears in Jr under that
        /// code as either a_Acc or a_aux1. A date of 45000 gives a_DataDate &gt;= 45000 and &lt;
        /// 45001, and a date of 0 adds no date test.
        /// </summary>
        private DataTable CurrentDb()
        {
            if (this.SrhAccount.Value.Length >= 5)
            {
                // The show statement's own order-by is cut so the conditions below follow its
                // where part.
                string showStatement = this.EGrd.ShowStatement;
                int orderAt = showStatement.ToLowerInvariant().LastIndexOf("order by");
                if (orderAt >= 0)
                {
                    showStatement = showStatement.Substring(0, orderAt);
                }
                return SpFun.GetTable(showStatement + " and (Id IN (Select IdJr From Jr WITH (NOLOCK) Where a_Acc = '" + SqlText(this.SrhAccount.Value) + "' )  OR Id IN (Select IdJr From Jr WITH (NOLOCK) Where a_aux1 = '" + SqlText(this.SrhAccount.Value) + "'" + ((this.eDate.DateValue > 0.0) ? (" ) and (I.a_DataDate >= " + this.eDate.DateValue.ToString() + " And I.a_DataDate < " + (this.eDate.DateValue + 1.0).ToString()) : "") + ")) Order By I.a_DataDate", DataAccessingType.Viewer);
            }
            else
                return null;
        }

        /// <summary>
        /// Recomputes the four totals from every grid row, but only when the header rate is above
        /// zero; otherwise all four are set to zero. NmbDebit and NmbCredit hold header-currency
        /// totals, their difference goes to NmbDifference, and the main-currency difference goes to
        /// DiffRate. EgCls is updated last.
        /// </summary>
        public void SetTotals()
        {
            // The rounding precision is the number of characters after the dot in ValuesFormat, so
            // "#,##0.00" gives 2 and a format with no dot gives 0.
            string[] strArray = DatabaseProperties.ValuesFormat.Split(new char[] { '.' });
            int num = 0;
            if (strArray.Length > 1)
            {
                num = strArray[1].Length;
            }
            double num3 = this.NmbRate.Value;
            double num4 = 0.0;
            double num5 = 0.0;
            double num6 = 0.0;
            double num7 = 0.0;
            string word = this.SrhCurrency.Value;
            if (num3 > 0.0)
            {
                for (int I = 0; I < this.EGrd.Rows.Count; I++)
                {
                    // Only rows with a positive aux sum and a non-empty a_aux1 are counted.
                    if (((SpFun.CNumber(this.EGrd.Cells[I, "a_debitaux"].AuxValue) + SpFun.CNumber(this.EGrd.Cells[I, "a_creditaux"].AuxValue)) > 0.0) && !SpFun.NoText(this.EGrd.Cells[I, "a_aux1"].Value))
                    {
                        // A row without its own rate has its main amount computed as aux times the
                        // header rate; otherwise the stored main amounts are used.
                        if (SpFun.NoText(this.EGrd.Cells[I, "a_CurrencyRate"].AuxValue))
                        {
                            num6 += Math.Round((double)(SpFun.CNumber(this.EGrd.Cells[I, "a_debitaux"].AuxValue) * num3), num);
                            num7 += Math.Round((double)(SpFun.CNumber(this.EGrd.Cells[I, "a_creditaux"].AuxValue) * num3), num);
                        }
                        else
                        {
                            num6 += Math.Round((double)SpFun.CNumber(this.EGrd.Cells[I, "a_debit"].AuxValue), num);
                            num7 += Math.Round((double)SpFun.CNumber(this.EGrd.Cells[I, "a_credit"].AuxValue), num);
                        }
                        // A row whose currency differs from the header currency, by exact
                        // case-sensitive comparison, is converted as main divided by the header
                        // rate, so a debit of 100 at rate 4 adds 25. Each term is rounded before
                        // it is summed.
                        if (!SpFun.NoText(this.EGrd.Cells[I, "a_CurrencyAUX"].AuxValue) && (SpFun.CString(this.EGrd.Cells[I, "a_CurrencyAUX"].AuxValue) != word))
                        {
                            num4 += Math.Round((double)(SpFun.CNumber(this.EGrd.Cells[I, "a_debit"].AuxValue) / num3), num);
                            num5 += Math.Round((double)(SpFun.CNumber(this.EGrd.Cells[I, "a_credit"].AuxValue) / num3), num);
                        }
                        else
                        {
                            num4 += Math.Round((double)SpFun.CNumber(this.EGrd.Cells[I, "a_debitaux"].AuxValue), num);
                            num5 += Math.Round((double)SpFun.CNumber(this.EGrd.Cells[I, "a_creditaux"].AuxValue), num);
                        }
                    }
                }
            }
            this.NmbCredit.Value = num5;
            this.NmbDebit.Value = num4;
            this.NmbDifference.Value = num4 - num5;
            this.DiffRate.Value = num6 - num7;
            this.EgCls.SetTotals();
        }

        /// <summary>
        /// Each committed edit saves only if ChkSave is checked at that moment.
        /// </summary>
        private void EGrd_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e)
        {
            this.AutoSaveRw = this.ChkSave.Checked;
        }

        /// <summary>
        /// When more than one cell is selected, shows the sum of their AuxValue values; a single
        /// cell or no selection clears the label.
        /// </summary>
        private void EGrd_SelectionChanged(object sender, EventArgs e)
        {
            double num = 0.0;
            if (this.EGrd.SelectedCells.Count > 1)
            {
                foreach (iGCell cell in this.EGrd.SelectedCells)
                {
                    num += EnCoding.Val(cell.AuxValue);
                }
                this.LpTot.Text = ProgramLanguage.Term("Prin_Exchange") + ": " + num.ToString(DatabaseProperties.ValuesFormat);
            }
            else
            {
                this.LpTot.Text = "";
            }
        }

        /// <summary>
        /// Toggling the option reloads the grid so the balance row is added or removed.
        /// </summary>
        private void ChkPrevBalanace_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadDate();
        }

        /// <summary>
        /// Uses the same permission check as saving, for the current eDate.
        /// </summary>
        private void EGrd_BeforeRowDeleted(object sender, CancelRowEventArgs e)
        {
            e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(this.EGrd, "a_aux1", "a_debitaux", "a_creditaux", this.eDate.Value, "a_DataDate");
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then hands off to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ChkSave starts checked, so auto-save is on and BtSave is hidden.
        /// ChkPrevBalanace also starts checked. The grid saves into Jr, keeps at least 100 rows and
        /// allows multi-cell selection, which the selection total relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ChkSave = new XtrCheckBox();
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.LpCr = new ObdavoLabel();
            this.NmbCredit = new XtrDataNumber();
            this.LpDb = new ObdavoLabel();
            this.NmbDebit = new XtrDataNumber();
            this.LpEx = new ObdavoLabel();
            this.NmbDifference = new XtrDataNumber();
            this.SrhCurrency = new XtrSearchData();
            this.NmbRate = new XtrDataNumber();
            this.SrhAccount = new XtrSearchData();
            this.eDate = new Dalratra.Controls.VSControls.DateSelector();
            this.EGrd = new XtrAutoSaveGrid();
            this.obdavoLabel1 = new ObdavoLabel();
            this.DiffRate = new XtrDataNumber();
            this.ChkPrevBalanace = new XtrCheckBox();
            this.BtRefresh = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.LpTot = new ObdavoLabel();
            ((ISupportInitialize)this.Errp).BeginInit();
            ((ISupportInitialize)this.EGrd).BeginInit();
            this.SuspendLayout();
            // 
            // ChkSave
            // 
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = CheckState.Checked;
            this.ChkSave.Id = "FrmDailyEntries_ChkSave";
            this.ChkSave.Location = new Point(541, 11);
            this.ChkSave.Name = "ChkSave";
            this.ChkSave.Size = new Size(108, 23);
            this.ChkSave.TabIndex = 81;
            this.ChkSave.Text = "Prin_AutoSave";
            this.ChkSave.Word = "Prin_AutoSave";
            // 
            // BtSave
            // 
            this.BtSave.Id = "FrmDailyEntries_BtSave";
            this.BtSave.Location = new Point(711, 11);
            this.BtSave.MyCommand = FormCommand.None;
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new Size(67, 50);
            this.BtSave.TabIndex = 80;
            this.BtSave.Visible = false;
            this.BtSave.Word = "";
            this.BtSave.Click += new EventHandler(this.BtSave_Click);
            // 
            // LpCr
            // 
            this.LpCr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LpCr.Id = "FrmDailyEntries_LpCr";
            this.LpCr.Location = new Point(160, 437);
            this.LpCr.Name = "LpCr";
            this.LpCr.Size = new Size(140, 16);
            this.LpCr.TabIndex = 78;
            this.LpCr.Text = "a_credit";
            this.LpCr.TextAlignment = ContentAlignment.MiddleCenter;
            this.LpCr.Word = "a_credit";
            // 
            // NmbCredit
            // 
            this.NmbCredit.ActivateAltAction = false;
            this.NmbCredit.AllowNegative = true;
            this.NmbCredit.AllowPart = true;
            this.NmbCredit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.NmbCredit.AutoNumber = false;
            this.NmbCredit.CharsList = "";
            this.NmbCredit.ClearOnNew = true;
            this.NmbCredit.DefaultValue = 0.0;
            this.NmbCredit.FormatCostom = "#,##0.00";
            this.NmbCredit.FormatType = IFormatetype.Ammount;
            this.NmbCredit.Id = "FrmDailyEntries_NmbCredit";
            this.NmbCredit.IsNeeded = false;
            this.NmbCredit.IsUnique = false;
            this.NmbCredit.LabelAreaWidthTemplate = "";
            this.NmbCredit.Location = new Point(160, 457);
            this.NmbCredit.MaxLength = 256;
            this.NmbCredit.Name = "NmbCredit";
            this.NmbCredit.ReadOnly = true;
            this.NmbCredit.RelatedLabel = this.LpCr;
            this.NmbCredit.ReserveWord = "a_credit";
            this.NmbCredit.SaveInField = "";
            this.NmbCredit.Size = new Size(140, 21);
            this.NmbCredit.TabIndex = 77;
            this.NmbCredit.TabStop = false;
            this.NmbCredit.TextAlign = HorizontalAlignment.Center;
            this.NmbCredit.TextEditorWidth = 134;
            this.NmbCredit.UseGroupStartNumber = false;
            this.NmbCredit.Value = 0.0;
            this.NmbCredit.ValueEquation = "";
            this.NmbCredit.Word = "";
            // 
            // LpDb
            // 
            this.LpDb.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LpDb.Id = "FrmDailyEntries_LpDb";
            this.LpDb.Location = new Point(12, 437);
            this.LpDb.Name = "LpDb";
            this.LpDb.Size = new Size(140, 16);
            this.LpDb.TabIndex = 76;
            this.LpDb.Text = "a_debit";
            this.LpDb.TextAlignment = ContentAlignment.MiddleCenter;
            this.LpDb.Word = "a_debit";
            // 
            // NmbDebit
            // 
            this.NmbDebit.ActivateAltAction = false;
            this.NmbDebit.AllowNegative = true;
            this.NmbDebit.AllowPart = true;
            this.NmbDebit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.NmbDebit.AutoNumber = false;
            this.NmbDebit.CharsList = "";
            this.NmbDebit.ClearOnNew = true;
            this.NmbDebit.DefaultValue = 0.0;
            this.NmbDebit.FormatCostom = "#,##0.00";
            this.NmbDebit.FormatType = IFormatetype.Ammount;
            this.NmbDebit.Id = "FrmDailyEntries_NmbDebit";
            this.NmbDebit.IsNeeded = false;
            this.NmbDebit.IsUnique = false;
            this.NmbDebit.LabelAreaWidthTemplate = "";
            this.NmbDebit.Location = new Point(12, 457);
            this.NmbDebit.MaxLength = 256;
            this.NmbDebit.Name = "NmbDebit";
            this.NmbDebit.ReadOnly = true;
            this.NmbDebit.RelatedLabel = this.LpDb;
            this.NmbDebit.ReserveWord = "a_debit";
            this.NmbDebit.SaveInField = "";
            this.NmbDebit.Size = new Size(140, 21);
            this.NmbDebit.TabIndex = 75;
            this.NmbDebit.TabStop = false;
            this.NmbDebit.TextAlign = HorizontalAlignment.Center;
            this.NmbDebit.TextEditorWidth = 134;
            this.NmbDebit.UseGroupStartNumber = false;
            this.NmbDebit.Value = 0.0;
            this.NmbDebit.ValueEquation = "";
            this.NmbDebit.Word = "";
            // 
            // LpEx
            // 
            this.LpEx.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LpEx.Id = "FrmDailyEntries_LpEx";
            this.LpEx.Location = new Point(308, 437);
            this.LpEx.Name = "LpEx";
            this.LpEx.Size = new Size(140, 16);
            this.LpEx.TabIndex = 74;
            this.LpEx.Text = "Prin_Difference";
            this.LpEx.TextAlignment = ContentAlignment.MiddleCenter;
            this.LpEx.Word = "Prin_Difference";
            // 
            // NmbDifference
            // 
            this.NmbDifference.ActivateAltAction = false;
            this.NmbDifference.AllowNegative = false;
            this.NmbDifference.AllowPart = true;
            this.NmbDifference.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.NmbDifference.AutoNumber = false;
            this.NmbDifference.CharsList = "";
            this.NmbDifference.ClearOnNew = true;
            this.NmbDifference.DefaultValue = 0.0;
            this.NmbDifference.FormatCostom = "#,##0.00";
            this.NmbDifference.FormatType = IFormatetype.Ammount;
            this.NmbDifference.Id = "FrmDailyEntries_NmbDifference";
            this.NmbDifference.IsNeeded = false;
            this.NmbDifference.IsUnique = false;
            this.NmbDifference.LabelAreaWidthTemplate = "";
            this.NmbDifference.Location = new Point(308, 457);
            this.NmbDifference.MaxLength = 256;
            this.NmbDifference.Name = "NmbDifference";
            this.NmbDifference.ReadOnly = true;
            this.NmbDifference.RelatedLabel = this.LpEx;
            this.NmbDifference.ReserveWord = "Prin_DifferenceValue";
            this.NmbDifference.SaveInField = "";
            this.NmbDifference.Size = new Size(140, 21);
            this.NmbDifference.TabIndex = 73;
            this.NmbDifference.TabStop = false;
            this.NmbDifference.TextAlign = HorizontalAlignment.Center;
            this.NmbDifference.TextEditorWidth = 134;
            this.NmbDifference.UseGroupStartNumber = false;
            this.NmbDifference.Value = 0.0;
            this.NmbDifference.ValueEquation = "";
            this.NmbDifference.Word = "";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "FrmDailyEntries_SrhCurrency";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "Currency";
            this.SrhCurrency.LabelText = "a_CurrencyAUX";
            this.SrhCurrency.Location = new Point(311, 11);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "a_CurrencyAUX";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new Size(192, 21);
            this.SrhCurrency.TabIndex = 71;
            this.SrhCurrency.Text = " ";
            this.SrhCurrency.TextEditorWidth = 129;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "a_CurrencyAUX";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0.0;
            this.NmbRate.FormatCostom = "#,##0.00";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "FrmDailyEntries_NmbRate";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "Currency";
            this.NmbRate.LabelText = "a_CurrencyRate";
            this.NmbRate.Location = new Point(311, 40);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "a_CurrencyRate";
            this.NmbRate.ScreenTip.Text = "Prin_CurrencyRate";
            this.NmbRate.Size = new Size(146, 21);
            this.NmbRate.TabIndex = 72;
            this.NmbRate.TextEditorWidth = 83;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0.0;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "a_CurrencyRate";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "FrmDailyEntries_SrhAccount";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "Account";
            this.SrhAccount.LabelText = "a_Acc";
            this.SrhAccount.Location = new Point(13, 40);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new Size(240, 21);
            this.SrhAccount.TabIndex = 70;
            this.SrhAccount.Text = " ";
            this.SrhAccount.TextEditorWidth = 189;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "a_Acc";
            // 
            // eDate
            // 
            this.eDate.AllowNullValues = true;
            this.eDate.DateFormat = DateFormats.MinusShort;
            this.eDate.DateType = IDateType.Miladi;
            this.eDate.Font = new Font("Tahoma", 12f);
            this.eDate.Location = new Point(10, 7);
            this.eDate.Margin = new Padding(4);
            this.eDate.Name = "eDate";
            this.eDate.Size = new Size(292, 26);
            this.eDate.TabIndex = 69;
            this.eDate.Text = "dateSelector";
            // 
            // EGrd
            // 
            this.EGrd.AfectRowSaveEvent = true;
            this.EGrd.AllowAddRows = true;
            this.EGrd.AllowDeleteRows = false;
            this.EGrd.AllowUserToSortData = true;
            this.EGrd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.EGrd.AutoLoadData = true;
            this.EGrd.AutoRecalculate = true;
            this.EGrd.AutoSave = true;
            this.EGrd.AutoSaveData = true;
            this.EGrd.BackColorEvenRows = Color.LemonChiffon;
            this.EGrd.BorderStyle = iGBorderStyle.Standard;
            this.EGrd.ClearOnNew = true;
            this.EGrd.CurrencyField = "";
            this.EGrd.CustomShowSource = "";
            this.EGrd.ForeColor = SystemColors.WindowText;
            this.EGrd.GroupBox.Visible = true;
            this.EGrd.Header.Height = 20;
            this.EGrd.IsNeeded = true;
            this.EGrd.Location = new Point(10, 68);
            this.EGrd.MainField = "";
            this.EGrd.MinRowsCount = 100;
            this.EGrd.Name = "EGrd";
            this.EGrd.NeedToSetChange = true;
            this.EGrd.ProcessEnter = false;
            this.EGrd.ProcessTab = false;
            this.EGrd.RecordGuideField = "a_RecGuide";
            this.EGrd.SaveinTable = "Jr";
            this.EGrd.SelectionMode = iGSelectionMode.MultiExtended;
            this.EGrd.ShowControlsInAllCells = false;
            this.EGrd.ShowNumbers = true;
            this.EGrd.Size = new Size(770, 358);
            this.EGrd.TabIndex = 68;
            this.EGrd.TreeCol = null;
            this.EGrd.TreeLines.Color = SystemColors.WindowText;
            this.EGrd.UseProgramStyle = true;
            this.EGrd.WindowKey = "";
            this.EGrd.WithEvents = true;
            this.EGrd.Word = "";
            this.EGrd.SelectionChanged += new EventHandler(this.EGrd_SelectionChanged);
            this.EGrd.BeforeCommitEdit += new iGBeforeCommitEditEventHandler(this.EGrd_BeforeCommitEdit);
            this.EGrd.BeforeRowDeleted += new CancelRowEventHandler(this.EGrd_BeforeRowDeleted);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.obdavoLabel1.Id = "FrmDailyEntries_obdavoLabel1";
            this.obdavoLabel1.Location = new Point(456, 437);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new Size(140, 16);
            this.obdavoLabel1.TabIndex = 83;
            this.obdavoLabel1.Text = "Prin_DiffRate";
            this.obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Prin_DiffRate";
            // 
            // DiffRate
            // 
            this.DiffRate.ActivateAltAction = false;
            this.DiffRate.AllowNegative = true;
            this.DiffRate.AllowPart = true;
            this.DiffRate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DiffRate.AutoNumber = false;
            this.DiffRate.CharsList = "";
            this.DiffRate.ClearOnNew = true;
            this.DiffRate.DefaultValue = 0.0;
            this.DiffRate.FormatCostom = "#,##0.00";
            this.DiffRate.FormatType = IFormatetype.Ammount;
            this.DiffRate.Id = "FrmDailyEntries_DiffRate";
            this.DiffRate.IsNeeded = false;
            this.DiffRate.IsUnique = false;
            this.DiffRate.LabelAreaWidthTemplate = "";
            this.DiffRate.Location = new Point(456, 457);
            this.DiffRate.MaxLength = 256;
            this.DiffRate.Name = "DiffRate";
            this.DiffRate.ReadOnly = true;
            this.DiffRate.RelatedLabel = this.obdavoLabel1;
            this.DiffRate.ReserveWord = "Prin_DifferenceValue";
            this.DiffRate.SaveInField = "";
            this.DiffRate.Size = new Size(140, 21);
            this.DiffRate.TabIndex = 82;
            this.DiffRate.TabStop = false;
            this.DiffRate.TextAlign = HorizontalAlignment.Center;
            this.DiffRate.TextEditorWidth = 134;
            this.DiffRate.UseGroupStartNumber = false;
            this.DiffRate.Value = 0.0;
            this.DiffRate.ValueEquation = "";
            this.DiffRate.Word = "";
            // 
            // ChkPrevBalanace
            // 
            this.ChkPrevBalanace.Checked = true;
            this.ChkPrevBalanace.CheckState = CheckState.Checked;
            this.ChkPrevBalanace.Id = "FrmDailyEntries_ChkPrevBalanace";
            this.ChkPrevBalanace.Location = new Point(541, 38);
            this.ChkPrevBalanace.Name = "ChkPrevBalanace";
            this.ChkPrevBalanace.Size = new Size(108, 23);
            this.ChkPrevBalanace.TabIndex = 81;
            this.ChkPrevBalanace.Text = "Prin_PreviousBalance";
            this.ChkPrevBalanace.Word = "Prin_PreviousBalance";
            this.ChkPrevBalanace.CheckedChanged += new EventHandler(this.ChkPrevBalanace_CheckedChanged);
            // 
            // BtRefresh
            // 
            this.BtRefresh.Id = "FrmDailyEntries_BtRefresh";
            this.BtRefresh.Location = new Point(653, 11);
            this.BtRefresh.MyCommand = FormCommand.None;
            this.BtRefresh.Name = "BtRefresh";
            this.BtRefresh.Size = new Size(52, 50);
            this.BtRefresh.TabIndex = 80;
            this.BtRefresh.Word = "";
            this.BtRefresh.Click += new EventHandler(this.BtRefresh_Click);
            // 
            // xtrButton1
            // 
            this.xtrButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.xtrButton1.DialogResult = DialogResult.Cancel;
            this.xtrButton1.Id = "FrmDailyEntries_xtrButton1";
            this.xtrButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.xtrButton1.Location = new Point(623, 448);
            this.xtrButton1.MyCommand = FormCommand.RecordPrint;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.Size = new Size(158, 30);
            this.xtrButton1.TabIndex = 84;
            this.xtrButton1.Text = "Prin_Print";
            this.xtrButton1.Word = "Prin_Print";
            // 
            // LpTot
            // 
            this.LpTot.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.LpTot.Id = "FrmDailyEntries_LpTot";
            this.LpTot.Location = new Point(623, 429);
            this.LpTot.Name = "LpTot";
            this.LpTot.Size = new Size(157, 16);
            this.LpTot.TabIndex = 85;
            this.LpTot.TextAlignment = ContentAlignment.MiddleCenter;
            this.LpTot.Word = "";
            // 
            // FrmDailyEntries
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(790, 487);
            this.Controls.Add(this.LpTot);
            this.Controls.Add(this.xtrButton1);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.DiffRate);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.ChkSave);
            this.Controls.Add(this.BtRefresh);
            this.Controls.Add(this.ChkPrevBalanace);
            this.Controls.Add(this.LpCr);
            this.Controls.Add(this.NmbCredit);
            this.Controls.Add(this.LpDb);
            this.Controls.Add(this.NmbDebit);
            this.Controls.Add(this.LpEx);
            this.Controls.Add(this.NmbDifference);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.SrhAccount);
            this.Controls.Add(this.eDate);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.EGrd);
            this.Name = "FrmDailyEntries";
            this.Text = "FrmDailyEntries";
            this.FormWillBeLoad += new EventHandler(this.FrmDailyEntries_FormWillBeLoad);
            this.FormLoaded += new EventHandler(this.FrmDailyEntries_FormLoaded);
            ((ISupportInitialize)this.Errp).EndInit();
            ((ISupportInitialize)this.EGrd).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
