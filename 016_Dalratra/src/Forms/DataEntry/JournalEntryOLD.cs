/*
 * Provides a journal-entry form on FormDataEntry whose grid rows carry account, cost center,
 * currency, rate and debit/credit amounts in both the Debit/Credit and Local_Debit/Local_Credit
 * columns, with debit, credit and difference totals below. FormLoaded calls PrepareGrid, which
 * builds the columns and hooks the save checks. Grid edits, key presses and the grid's
 * NeedToRecalc event all end in LocalRecalc, which re-sums the Debit and Credit columns into the
 * totals. A save is cancelled unless the rounded difference is zero and CheckAllowed passes, and
 * after a save the contra account is set for CurrentGuide. Each shown record queries Bills to
 * decide whether a print button for a linked entry appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls;
using System.Drawing;
using Xtra.AppCode;

namespace Dalratra.Forms.DataEntry
{
    public partial class JournalEntryOLD : Inherits.FormDataEntry
    {
        public JournalEntryOLD()
        {        
            InitializeComponent();
            // Only the account menus are set up here; the grid's columns are added later by
            // PrepareGrid when the form raises FormLoaded.
            EGrd.AddAccountMenus(Ln.CashBank);   
            EGrd.NeedToRecalc += new EventHandler(EGrd_NeedToRecalc);
            this.DataInsertSuccessfuly +=  new EventHandler(JournalEntry_DataInsertSuccessfuly);
            this.DataUpdatedSuccessfuly += new EventHandler(JournalEntry_DataUpdatedSuccessfuly);
            
            // Restyles the inherited print button and places it at the bottom, to the right of the
            // difference box at (13,483).
            this.BtPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            this.BtPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtPrint.Size = new Size(135, 23);
            this.BtPrint.Visible = true;
            this.BtPrint.Location = new Point(198, 481);
            
        }

        /// <summary>
        /// Runs only after the update has succeeded, so CurrentGuide refers to the stored record
        /// when the contra account is set.
        /// </summary>
        private void JournalEntry_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
            DatabaseVoids.SetEntryContraAccount(CurrentGuide);
        }

        /// <summary>
        /// Same as the update path but after an insert, so newly created entries also get their
        /// contra account set.
        /// </summary>
        private void JournalEntry_DataInsertSuccessfuly(object sender, EventArgs e)
        {
            DatabaseVoids.SetEntryContraAccount(CurrentGuide);
        }

        private void JournalEntry_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Adds the columns in their display order, then hooks the balance check to both insert and
        /// update, registers the two totals with AddCalc and loads the saved grid style.
        /// </summary>
        public void PrepareGrid()
        {
            
            EGrd.AddExtraCol(Ln.Account, Translator.Term(13982), Ln.AccountName, Ln.CashBank);
            EGrd.AddExtraCol(Ln.CostCenter, Translator.Term(1812), Ln.CostCenterName, Ln.CashBank);
            EGrd.AddNumber(Ln.Local_Debit,Translator.Term(Ln.Debit),true,125,DatabaseProperties.ValuesFormat,Ln.LocalDebitValue,Ln.LCredit,Ln.LineBalance);
            EGrd.AddNumber(Ln.Local_Credit, Translator.Term(Ln.Credit), true, 125, DatabaseProperties.ValuesFormat,Ln.LocalCreditValue,Ln.LDebit,Ln.CreditLineBalance);
            EGrd.AddSearchColumn(Ln.CashBank,Translator.Term(13604),Ln.CashAndBankWithCode,Ln.AccountFullName,Ln.AccountCode,true,Ln.ID,null,200,SearchControlType.Accounts);
            EGrd.AddText(Ln.Comment);
            // SrhCurrency is passed with the currency column, and NmbRate is passed with the rate
            // column below, linking the header currency and rate controls to these columns.
            EGrd.AddSearchColumn(Ln.Currency, Translator.Term(18246), Ln.CurrenciesList, Ln.CurrencyDescription, Ln.CurrencyDescription, true, Ln.ID,SrhCurrency, null, 150, SearchControlType.Currencies);
            EGrd.AddNumberViewOnly(Ln.CRate, Translator.Term(Ln.CRate), 125, DatabaseProperties.RateFormat, Ln.CurrencyRate, Ln.DCRate, Ln.CreditLine, Ln.LocalValues, NmbRate, false);
            EGrd.AddNumber(Ln.Debit, Translator.Term(17422), true, 125, DatabaseProperties.ValuesFormat, Ln.LocalValue,Ln.DebitValue, Ln.CreditLocal);
            EGrd.AddNumber(Ln.Credit, Translator.Term(17460), true, 125, DatabaseProperties.ValuesFormat, Ln.LocalValues, Ln.CreditValue, Ln.CreditLocal);
            EGrd.AddSearchColumn(Ln.MainCostField,Translator.Term(11400),Ln.GetCurrenCostCenter,Ln.MainCostCenter,Ln.MainCostCenter,false,Ln.ID,null,150, SearchControlType.CostCenters);
            EGrd.AddSearchColumn(Ln.SubAccountField, Translator.Term(13978), Ln.CashAndBankWithCode,Ln.AccountFullName,Ln.AccountCode,false, Ln.ID,null,200, SearchControlType.Accounts);

            this.BeforeDataInsert += new CancelEventHandler(JournalEntry_BeforeDataInsert);
            this.BeforeDataUpdate += new CancelEventHandler(JournalEntry_BeforeDataInsert);
            
            AddCalc(NmbCredit);
            AddCalc(NmbDebit);
            EGrd.LoadStyle();
        }

        /// <summary>
        /// LocalRecalc comes first so the difference reflects the latest edits. Rounding to two
        /// decimals lets a leftover of 0.004 save, while 0.02 cancels with a tip. CheckAllowed runs
        /// only when the entry already balances, so its confirmation prompt never appears for an
        /// entry that is being rejected anyway.
        /// </summary>
        private void JournalEntry_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            LocalRecalc(); 
            if (Math.Round(NmbDifference.Number, 2) != 0.0f)
            {
                ShowTip(NmbDifference, Translator.Term(165));
                e.Cancel = true;
            }
            if(!e.Cancel)
                e.Cancel=!CheckAllowed();
        }

        /// <summary>
        /// Hides BtEntry, then looks up the bill whose GuideFileNo is CurrentGuide. Bill_MainGuide
        /// takes precedence over Bill_AssignedEntryGuide, and the count comes from Entry_NumPrint
        /// or Entry_AssignedPrint respectively. The button shows only when that count is above
        /// zero, and its text is a term, the name and the count. SetButtons(false) runs whenever a
        /// linked guide exists. Any exception shows a message and falls through, and both exits
        /// leave DataChanged false.
        /// </summary>
        private void SetEntryButtonOn()
        {
            BtEntry.Visible = false;
            int qty = 0;
            try
            {
                // When no bill has this guide, there is no linked entry and the button stays
                // hidden.
                DataTable tbBill = SpFun.GetTable("select Bill_MainGuide,Bill_AssignedEntryGuide,Bill_NeedEntryGuide from Bills where GuideFileNo=" + this.CurrentGuide + " ");
                if (tbBill.Rows.Count == 0)
                {
                    this.DataChanged = false;
                    return;
                }
                DataRow rw = tbBill.Rows[0];
                string entryGuide = SpFun.CString(rw["Bill_MainGuide"]);
                if (entryGuide.Length > 0)
                {
                    DataRow rwEntry = SpFun.GetTable("select Entry_MainGuide,Entry_NumPrint,EntryName from Entries where GuideFileNo=" + entryGuide + " ").Rows[0];
                    qty = (int)SpFun.CNumber(rwEntry["Entry_NumPrint"]);
                    this.BtEntry.Visible = qty > 0;
                    BtEntry.Text = Translator.Term(13444) + "  " + DatabaseValues.BillName(SpFun.CString(rwEntry["Entry_MainGuide"])) + "  " + qty.ToString();
                    this.SetButtons(false);
                }
                else
                {
                    entryGuide = SpFun.CString(rw["Bill_AssignedEntryGuide"]);
                    if (entryGuide.Length > 0)
                    {
                        DataRow rwEntry = SpFun.GetTable("select Entry_AssignedPrint,Entry_MainGuide,Entry_NumPrint,EntryName from Entries where GuideFileNo=" + entryGuide + " ").Rows[0];
                        qty = (int)SpFun.CNumber(rwEntry["Entry_AssignedPrint"]);
                        this.BtEntry.Visible = qty > 0;
                        BtEntry.Text = Translator.Term(13444) + "  " + DatabaseValues.EntryName(SpFun.CString(rwEntry["Entry_MainGuide"])) + "  " + qty.ToString();
                        this.SetButtons(false);
                    }
                }
            }
            catch
            {
                SpFun.MsgBox("خطأ في النظام");
            }
            this.DataChanged = false;
        }

        /// <summary>
        /// Repeats the bill lookup of SetEntryButtonOn with the same precedence. A main guide
        /// prints using Entry_ID2 and an assigned guide using Entry_ID1, both through the
        /// PrintJournalEntry command. If neither guide is set, nothing happens.
        /// </summary>
        private void BtEntry_Click(object sender, EventArgs e)
        {
            DataRow rw = SpFun.GetTable("select Bill_MainGuide,Bill_AssignedEntryGuide,Bill_NeedEntryGuide from Bills where GuideFileNo=" + this.CurrentGuide + " ").Rows[0];
            string entryGuide = SpFun.CString(rw["Bill_MainGuide"]);
            if (entryGuide.Length > 0)
            {
                string code = SpFun.GetString("Select Entry_ID2 from Entries where GuideFileNo=" + entryGuide + " ", DataAccessingType.AccessData);
                DatabaseVoids.RunCommand("PrintJournalEntry", 0, code, entryGuide);
            }
            else
            {
                entryGuide = SpFun.CString(rw["Bill_AssignedEntryGuide"]);
                if (entryGuide.Length > 0)
                {
                    string code = SpFun.GetString("Select Entry_ID1 from Entries where GuideFileNo=" + entryGuide + " ", DataAccessingType.AccessData);
                    DatabaseVoids.RunCommand("PrintJournalEntry", 0, code, entryGuide);
                }
            }
        }

        /// <summary>
        /// Refreshes the linked-entry button every time the base form displays a record.
        /// </summary>
        private void JournalEntry_RecordShown(object sender, EventArgs e)
        {
            this.SetEntryButtonOn();
            
        }

        /// <summary>
        /// A new record starts with SetButtons(false), matching the state used when a linked entry
        /// exists.
        /// </summary>
        private void JournalEntry_DataRecordNew(object sender, CancelEventArgs e)
        {
            this.SetButtons(false);
        }

        /// <summary>
        /// Every key press recalculates, and Ctrl+Oemplus also fills the current row with the
        /// amount that balances the other rows.
        /// </summary>
        private void EGrd_KeyDown(object sender, KeyEventArgs e)
        {
            ReCalcForm();
            if (e.Control && e.KeyCode ==Keys.Oemplus)
            {
                if (EGrd.CurCell != null)
                {
                    // If the row has no currency, it takes SrhCurrency (filled from the bill
                    // default currency for this form's Name when empty), and the rate comes from
                    // NmbRate. A rate still at zero is then looked up from the currency and
                    // written back.
                    double Rate = Convert.ToDouble(EGrd[Ln.CRate, EGrd.CurCell.RowIndex]);
                    if (SpFun.NoText(EGrd[Ln.Currency, EGrd.CurCell.RowIndex]))
                    {
                        if (SrhCurrency.Value.Length == 0)
                        {
                            SrhCurrency.Value = DatabaseValues.BillDefaultCurrency(this.Name);
                        }
                        EGrd[Ln.Currency, EGrd.CurCell.RowIndex] = SrhCurrency.Value;
                        Rate = NmbRate.Number;
                    }
                    if (Rate == 0.0f)
                    {
                        Rate = DatabaseValues.CurrencyRate(SpFun.CString(EGrd[Ln.Currency, EGrd.CurCell.RowIndex]));
                        EGrd[Ln.CRate, EGrd.CurCell.RowIndex] = Rate.ToString(DatabaseProperties.RateFormat);
                    }
                    // The result is the other rows' debit minus their credit. For example, with
                    // other rows at debit 500 and credit 200, C = 300, so this row gets credit 300
                    // and debit 0. With C = -150, it gets debit 150. With C = 0, both columns
                    // become 0.
                    double C = NmbDebit.Number - EnCoding.Val(EGrd[Ln.Debit, EGrd.CurCell.RowIndex]) - (NmbCredit.Number - EnCoding.Val(EGrd[Ln.Credit, EGrd.CurCell.RowIndex]));
                    if (C > 0)
                    {
                        EGrd[Ln.Credit, EGrd.CurCell.RowIndex] = C.ToString(DatabaseProperties.ValuesFormat);
                        EGrd[Ln.Debit, EGrd.CurCell.RowIndex] = (0).ToString(DatabaseProperties.ValuesFormat);
                    }
                    else
                    {
                        EGrd[Ln.Debit, EGrd.CurCell.RowIndex] = (-C).ToString(DatabaseProperties.ValuesFormat);
                        EGrd[Ln.Credit, EGrd.CurCell.RowIndex] = (0).ToString(DatabaseProperties.ValuesFormat);
                    }
                    // The local columns are the amounts divided by the rate; for example, credit
                    // 300 at rate 4 gives Local_Credit 75. With no positive rate, the local
                    // columns are left as they were.
                    if(Rate>0)
                    {
                        EGrd[Ln.Local_Debit, EGrd.CurCell.RowIndex] = (EnCoding.Val(EGrd[Ln.Debit, EGrd.CurCell.RowIndex]) / Rate).ToString(DatabaseProperties.ValuesFormat);
                        EGrd[Ln.Local_Credit, EGrd.CurCell.RowIndex] = (EnCoding.Val(EGrd[Ln.Credit, EGrd.CurCell.RowIndex]) / Rate).ToString(DatabaseProperties.ValuesFormat);
                    }
                }
            }
            LocalRecalc();
        }

        /// <summary>
        /// Does the reverse of the Ctrl+Oemplus division: Debit = Local_Debit × rate, so
        /// Local_Debit 75 at rate 4 gives Debit 300. With AndRate, the rate is refreshed from the
        /// currency first, but only when the row has a currency.
        /// </summary>
        private void SetDCRw(int Rw, bool AndRate)
        {
            if (AndRate)
            {
                string currency = SpFun.CString(EGrd[Ln.Currency, Rw]);
                if (currency.Length > 0)
                    EGrd[Ln.CRate, Rw] = DatabaseValues.CurrencyRate(currency).ToString(DatabaseProperties.RateFormat);
            }
            double R = Convert.ToDouble(EGrd[Ln.CRate, Rw]);
            EGrd[Ln.Debit, Rw] = (EnCoding.Val(EGrd[Ln.Local_Debit, Rw])*R).ToString(DatabaseProperties.ValuesFormat);
            EGrd[Ln.Credit, Rw] = (EnCoding.Val(EGrd[Ln.Local_Credit, Rw])*R).ToString(DatabaseProperties.ValuesFormat);
            LocalRecalc();
        }

        /// <summary>
        /// A currency change reloads that row's rate and rebuilds Debit and Credit from the local
        /// columns. An amount edit refreshes the matching total, and every commit ends with a full
        /// LocalRecalc. Editing Local_Debit or Local_Credit only refreshes a total here and does
        /// not rewrite Debit or Credit.
        /// </summary>
        private void EGrd_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            string Key =EGrd.Cols[e.ColIndex].Key;

            if (Key == Ln.Currency)
                SetDCRw(e.RowIndex, true);
            else
                if (Key == Ln.Local_Debit || Key == Ln.Debit)
                {
                    NmbDebit.ReCalc();
                }
                else
                    if (Key == Ln.Credit || Key == Ln.Local_Credit)
                    {
                        NmbCredit.ReCalc();
                    }
            LocalRecalc();
        }

        /// <summary>
        /// Collects rows whose CashBank cell has text and returns true as soon as a third one is
        /// found. With exactly two rows holding the same CashBank value, the user is asked to
        /// confirm and the answer is returned. Zero rows, one row, or two different accounts all
        /// pass.
        /// </summary>
        private bool CheckAllowed()
        {
            List<int> C = new List<int>();
            for (int I = 0; I < EGrd.Rows.Count; I++)
            {
                if (!SpFun.NoText(EGrd[Ln.CashBank, I]))
                {
                    C.Add(I);
                    if (C.Count > 2)
                        return true;
                }
            }
            if (C.Count == 2)
            {
                if (SpFun.CString(EGrd[Ln.CashBank, C[0]]) == SpFun.CString(EGrd[Ln.CashBank, C[1]]))
                    return SpFun.BooleanMessege("مدين ودائن من نفس الحساب في نفس القيد \r هل تريد الاستمرار؟");
            }
            return true;
        }
        
        /// <summary>
        /// Applies the same check as JournalEntry_BeforeDataInsert: the update is cancelled unless
        /// the difference rounds to zero at two decimals and CheckAllowed then passes.
        /// </summary>
        private void JournalEntry_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            LocalRecalc();
            double N = Math.Round(NmbDifference.Number, 2);
            if (N != 0.0f)
            {
                ShowTip(NmbDifference, Translator.Term(165));
                e.Cancel = true;
            }
            if (!e.Cancel)
                e.Cancel = !CheckAllowed();
        }

        /// <summary>
        /// The designer ties NmbDifference to NmbDebit and NmbCredit, so it is recomputed only
        /// after both totals are assigned.
        /// </summary>
        private void LocalRecalc()
        {
            NmbCredit.Number = EGrd.Total(Ln.Credit);
            NmbDebit.Number = EGrd.Total(Ln.Debit);
            NmbDifference.ReCalc();
        }

        private void EGrd_NeedToRecalc(object sender, EventArgs e)
        {
            LocalRecalc();
        }

        /// <summary>
        /// The grid is built here rather than in the constructor, and the title comes from
        /// EntryName for the form's Name, which the designer sets to JournalEntry.
        /// </summary>
        private void JournalEntry_FormLoaded(object sender, EventArgs e)
        {
            this.PrepareGrid();
            this.Text=DatabaseValues.EntryName(this.Name);
        }

        /// <summary>
        /// Keeps the base form's CurrentIsPosted flag equal to the check button's pressed state on
        /// every toggle.
        /// </summary>
        private void enterCheckButton1_PressedChanged(object sender, EventArgs e)
        {
            this.CurrentIsPosted = enterCheckButton1.Pressed;
        }
    }
}
