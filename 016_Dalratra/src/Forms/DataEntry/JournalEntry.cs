/*
 * A journal-entry form: header fields for number, date, currency, rate, cost center, project and
 * branch sit above a grid of account lines that carry debit and credit in base and foreign
 * currency. FormWillBeLoad builds the grid columns in PrepareGrid and creates an EntryGridLocker,
 * which receives the footer total boxes; every later SetTotals call, made after row deletes,
 * pastes, rate edits and record loads, goes through it. Ctrl+Plus on the grid pushes the remaining
 * imbalance or currency difference into the current row. Before saving, AllowSave requires both
 * differences and every per-date subtotal to round to zero, and then lock-date and account-change
 * checks run. Once a record loads, CheckForRelated shows a source button and blocks editing when
 * the entry belongs to a paper or a bill.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using System.ComponentModel;

namespace Dalratra.Forms.DataEntry
{
    /// <summary>
    /// Record load and save come from FormDataEntryXtra, and InitializeComponent ties this form to
    /// table "dtd" with posted field "Posted" and wires its lifecycle handlers.
    /// </summary>
    public class JournalEntry : FormDataEntryXtra
    {
        /// <summary>
        /// Opened for this form's name and read once in LoadOptions.
        /// </summary>
        private TBReader MySetupOrd;
        /// <summary>
        /// Column information for the currencvalue rate column, kept from the AddNumberView call in
        /// PrepareGrid.
        /// </summary>
        private XtrColInformations RateCol;
        /// <summary>
        /// Stays null until PrepareGrid runs, and SetTotals and the Ctrl+Plus handler both
        /// dereference it, so neither may run before FormWillBeLoad.
        /// </summary>
        private EntryGridLocker EgCls=null;
        private IContainer components=null;
        private SecurityComboBox securityComboBox1;
        private XtrDataDate EdDoneIN;
        private XtrDataNumber NmbBondNumber;
        private XtrSearchData SrhCurrency;
        private XtrDataNumber NmbRate;
        public XtrDataDate InDate;
        private XtrDataText xtrDataText1;
        private Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Controls.XtraControls.XtrRibbon.XtrButton BtSource;
        private ObdavoButton BtBrowse;
        private Controls.EnterData.EnterImageData enterImageData1;
        private ObdavoLabel LpDs;
        private XtrDataNumber NmbDebit;
        private ObdavoLabel LpEx;
        private XtrDataNumber NmbDifference;
        private ObdavoLabel obdavoLabel2;
        private XtrDataNumber NmbCredit;
        private ObdavoLabel obdavoLabel1;
        /// <summary>
        /// Footer box for the currency difference, filled through EgCls; AllowSave refuses a save
        /// unless it rounds to zero, and Ctrl+Plus on a rate cell folds it into that row.
        /// </summary>
        private XtrDataNumber DiffRate;
        public XtrEnterDataGrid EGrd;
        public XtrSearchData SrhCostCenter;
        public XtrSearchData xtrSearchData1;
        public XtrSearchData xtrSearchData2;
        /// <summary>
        /// The form-level and grid-level paste events share one handler, so a paste into either
        /// recomputes the footer totals.
        /// </summary>
        public JournalEntry()
        {
            InitializeComponent();
            CardSecurityType=CardSecurityType.Entry;
            this.BtnPrint.DefaultSmallImage=ProgramResource.BTPrint1;
            DataRecordNew+=JournalEntry_DataRecordNew;
            BtSource.Click+=BtSource_Click;
            AfterDataPast+=JournalEntry_AfterDataPast;
            EGrd.AfterDataPast+=JournalEntry_AfterDataPast;
            EGrd.RowDeleted+=EGrd_RowDeleted;
            AddExtraFunctionField("OtherFld8", 101622);
            AddExtraFunctionField("OtherFld8", 101648);
            if (ProgramLanguage.IsSecondLang)
                AddExtraFunctionField("OtherFld8", 116946);
            else
                AddExtraFunctionField("OtherFld8", 116946);
        }

        /// <summary>
        /// Recomputes the totals so the footer stops counting the removed row.
        /// </summary>
        private void EGrd_RowDeleted(object sender, EventArgs e)
        {
            SetTotals();
        }

        private void JournalEntry_AfterDataPast(object sender, EventArgs e)
        {
            SetTotals();
        }


        /// <summary>
        /// CheckForRelated sets CommandState: Case1 opens the source paper by PaperKey, Case2 opens
        /// the source bill by BillKey, and any other state does nothing.
        /// </summary>
        private void BtSource_Click(object sender, EventArgs e)
        {
            switch(BtSource.CommandState)
            {
                case CommandState.Case1:
                    DatabaseVoids.RunCommand("JournalE",0,"",MyReader["PaperKey"].ToString());
                    break;
                    
                case CommandState.Case2:
                    DatabaseVoids.RunCommand("JournalB",0,"",MyReader["BillKey"].ToString());
                    break;
                    
            }
            
        }
        /// <summary>
        /// Sums over every row except CuRw. Only rows whose Fld cell is empty contribute: the value
        /// comes from the matching Fld+"currencvalue" cell and, when positive, goes through
        /// SpFun.Ratio with the row's rate, or NmbRate as the fallback given to IsNoNumber. Zero or
        /// negative values are added unchanged.
        /// </summary>
        private double GetTotal(string Fld,int CuRw)
        {
            double res=0d;
            string f2=Fld+"currencvalue";
            double lr=0d;
            double rt=NmbRate.Value;
            for (int i = 0; i < EGrd.Rows.Count; i++)
            {
                if (i!=CuRw)
                {
                    object oi = SpFun.IsNull(EGrd.Cells[i,Fld].AuxValue, EGrd.Cells[i,Fld].AuxValue);
                    if(oi==null)
                    {
                        lr=SpFun.CNumber(SpFun.IsNull(EGrd.Cells[i,f2].AuxValue, EGrd.Cells[i,f2].AuxValue));
                        if(lr>0)
                            lr=SpFun.Ratio(lr,SpFun.CNumber(SpFun.IsNoNumber(EGrd["currencvalue",i],rt)));
                        res+=lr;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Ctrl+Plus is the only key combination handled, and it needs a current cell. CheckRate
        /// and SetTotals run first so that DiffRate and the footer totals are current before the
        /// row is changed.
        /// </summary>
        private void EGrd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Oemplus)
            {
                if ((EGrd.CurCell != null))
                {
                    CheckRate();
                    SetTotals();
                    var with_1 = EGrd.CurCell;
                    double n = 0;
                    switch (with_1.ColKey)
                    {
                        // On the rate cell the row takes the currency difference, but only when
                        // the row's currency is not the database default.
                        case "currencvalue":
                            String Faag=SpFun.CString(EGrd["currency", with_1.RowIndex]);
                            // A row currency code shorter than five characters is treated as
                            // empty, so the header currency is used instead.
                            if (Faag.Length<5)
                                Faag = SrhCurrency.Value;
                            if (DatabaseProperties.DefaultCurrency.ToLowerInvariant()!=(Faag.ToLowerInvariant()))
                            {
                                double Cre = SpFun.CNumber(EGrd["Credit", EGrd.CurCell.RowIndex]);
                                double Deb = SpFun.CNumber(EGrd["debit", EGrd.CurCell.RowIndex]);

                                // Base amounts fall back to the foreign amounts, so a row holding
                                // only a foreign figure still picks a side. Credit wins when both
                                // are positive.
                                if(Cre==0)
                                    Cre=SpFun.CNumber(EGrd["recredit", EGrd.CurCell.RowIndex]);
                                if(Deb==0)
                                    Deb=SpFun.CNumber(EGrd["redebit", EGrd.CurCell.RowIndex]);

                                if(Cre>0)
                                {
                                    // A credit row gains DiffRate and is recalculated from its
                                    // Credit column; a debit row loses DiffRate and is
                                    // recalculated from its debit column. Rows with neither side
                                    // positive are left alone.
                                    EGrd["Credit", EGrd.CurCell.RowIndex]=Dalratra.Classes.SpFun.CNumber(EGrd["Credit",with_1.RowIndex]) + DiffRate.Value ;
                                    XtrGridTools.RecalcRow(EGrd.CurCell.RowIndex, (XtrColInformations)EGrd.Cols["Credit"].Tag, EGrd);

                                }
                                else if(Deb>0)
                                {
                                    EGrd["debit", EGrd.CurCell.RowIndex]=Dalratra.Classes.SpFun.CNumber(EGrd["debit",with_1.RowIndex]) - DiffRate.Value ;
                                    XtrGridTools.RecalcRow(EGrd.CurCell.RowIndex, (XtrColInformations)EGrd.Cols["debit"].Tag, EGrd);
                                }


                            }
                            break;
                        // Any other column makes the current row absorb the whole base-currency
                        // imbalance. Its four amount cells are cleared and EgCls.SetEntryTotals
                        // runs, so the totals read below leave this row out.
                        default:
                            n=Convert.ToDouble(EGrd["currencvalue", with_1.RowIndex]);

                            EGrd["recredit", with_1.RowIndex]=null;
                            EGrd["redebit", with_1.RowIndex]=null;
                            EGrd["Credit", with_1.RowIndex]=null;
                            EGrd["debit", with_1.RowIndex]=null;

                            EgCls.SetEntryTotals();


                            // A row with no currency takes the header currency and the header
                            // rate.
                            if (SpFun.NoText(EGrd["currency", with_1.RowIndex])==true)
                            {
                                if (SrhCurrency.Value.Length<5)
                                {
                                    // A header currency shorter than five characters is replaced
                                    // by the default bill currency for this form's name, which
                                    // also changes the header field.
                                    SrhCurrency.Value = DatabaseValues.BillDefaultCurrency(Name);
                                }
                                EGrd["currency", with_1.RowIndex] = SrhCurrency.Value;

                                
                                n=NmbRate.Value;
                            }
                            // A rate still at zero is taken from NmbRate when the row's currency
                            // equals the header currency, otherwise from the stored rate for the
                            // row's currency, and is written back to the row.
                            if (n==0)
                            {
                                if (EGrd.GetString(with_1.RowIndex,"currency").ToLowerInvariant()==(SrhCurrency.Value.ToLowerInvariant()))
                                    n=NmbRate.Value;
                                else
                                    n=DatabaseValues.CurrencyRate(SpFun.CString(EGrd["currency", with_1.RowIndex]));
                                EGrd["currencvalue", with_1.RowIndex]=n;
                            }
                            // Base imbalance equals debit total times rate minus credit total
                            // times rate, with the row's just-cleared foreign cells subtracted on
                            // each side. For example, with NmbDebit 150, NmbCredit 100, rate 1 and
                            // those cells reading zero, xrr is 50, so the row gets Credit 50 and
                            // recredit equal to 50 passed through Ratio with the row rate.
                            double xrr=(NmbDebit.Value*NmbRate.Value)-EnCoding.Val(EGrd["redebit", with_1.RowIndex])-((NmbCredit.Value*NmbRate.Value)-EnCoding.Val(EGrd["recredit", with_1.RowIndex]));
                            // The four writes happen with PauseEvents set; the SetTotals call
                            // after the switch refreshes the footer instead.
                            EGrd.PauseEvents=true;

                            if (xrr>0)
                            {
                                EGrd["Credit", with_1.RowIndex]=xrr;
                                EGrd["debit", with_1.RowIndex]=0;
                                EGrd["recredit", with_1.RowIndex]=SpFun.Ratio(xrr,EGrd["currencvalue", with_1.RowIndex]);
                                EGrd["redebit", with_1.RowIndex]=0;
                            }
                            else
                            {
                                EGrd["debit", with_1.RowIndex]=-xrr;
                                EGrd["Credit", with_1.RowIndex]=0;
                                EGrd["redebit", with_1.RowIndex]=SpFun.Ratio(-xrr,EGrd["currencvalue", with_1.RowIndex]);
                                EGrd["recredit", with_1.RowIndex]=0;
                            }
                            EGrd.PauseEvents=false;
                            break;
                    }
                    SetTotals();
                }
            }
        }

        /// <summary>
        /// Rows with a positive rate but a zero Valu are recalculated from the rate column.
        /// CalcedFields is cleared before each row, so each RecalcRow starts from an empty set.
        /// </summary>
        private void CheckRate()
        {
            var rt=(XtrColInformations)EGrd.Cols["currencvalue"].Tag;
            var dt=(XtrColInformations)EGrd.Cols["redebit"].Tag;
            var ct=(XtrColInformations)EGrd.Cols["recredit"].Tag;
            for (int i = 0; i < EGrd.Rows.Count; i++)
            {
                if(EGrd.GetNumber(i,"currencvalue")>0 && EGrd.GetNumber(i,"Valu")==0 )
                {
                    EGrd.CalcedFields.Clear();
                    XtrGridTools.RecalcRow(i, rt, EGrd);
                }
            }
            
        }


        /// <summary>
        /// A new record hides the source button and focuses the grid. A positive
        /// DatabaseValues.TempNumber is read as an OLE Automation date for InDate and then reset to
        /// 0, so it applies to one new record only.
        /// </summary>
        private void JournalEntry_DataRecordNew(object sender, EventArgs e)
        {
            BtSource.Visible=false;
            EGrd.Select();

            if (Dalratra.Classes.DatabaseValues.TempNumber>0)
            {
                InDate.Value=DateTime.FromOADate( Dalratra.Classes.DatabaseValues.TempNumber);
                Dalratra.Classes.DatabaseValues.TempNumber=0;
            }
        }

        /// <summary>
        /// Runs after loading: it links the account, currency and rate columns to the header
        /// currency and date, adjusts the IndexDate column against the record date, and applies
        /// group rules to the cost center, project and branch fields.
        /// </summary>
        private void EntryBond_FormLoaded(object sender, EventArgs e)
        {
            ControlsLibraries.AddAccountCurrencyGridLoc(this ,EGrd,"account","currency","currencvalue",SrhCurrency,DataDateControl);
            DataEntryMethods.DataRecordDateAdjustment(this, EGrd,"IndexDate");
            DataEntryMethods.PrepareFormWithGroupRules(this, SrhCostCenter,xtrSearchData1,xtrSearchData2,null);
        }

        /// <summary>
        /// LoadOptions and PrepareGrid must come before AddCreditAccountLoc, because that call
        /// refers to grid columns by key (Redebit, ReCredit, currency, currencvalue) that only
        /// exist after PrepareGrid.
        /// </summary>
        private void EntryBond_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadOptions();

            PrepareGrid();
            ControlsLibraries.AddCreditAccountLoc( null,
                SrhCurrency, null, this, 
                NmbDifference, NmbRate, false,
                EGrd, "Account", "Redebit", "ReCredit", "currency", "currencvalue",
                SrhCostCenter,
                xtrSearchData1,xtrSearchData2);
        }

        /// <summary>
        /// Builds every grid column and then the EntryGridLocker. It must run exactly once per
        /// form, since each call would add the columns again.
        /// </summary>
        public void PrepareGrid()
        {
            // The editable foreign-currency amount columns. Each passes the other's key as its
            // last argument, which pairs redebit with recredit.
            EGrd.AddNumber("redebit","debit",true,125,1070054,"debit",null,DatabaseProperties.ValuesFormat,0d,"recredit");
            EGrd.AddNumber("recredit","Credit",true,125,1070078,"Credit",null,DatabaseProperties.ValuesFormat,0d,"redebit");
            EGrd.AddSearchColumn("account", 101270, true, ICardType.NormalAccounts);
            EGrd.AddTextColumn("accountname");
            EGrd.AddSearchColumn("currency",103600, true,ICardType.Currency,150,"",SrhCurrency);
            // The rate column is tied to NmbRate and its column information is kept in RateCol.
            RateCol = (XtrColInformations)EGrd.AddNumberView("currencvalue", "currencvalue", 125, 1070240, 1070310, DatabaseProperties.RateFormat, "", NmbRate, true).Tag;
            // The setting changes only the sixth argument of the base debit and credit columns:
            // redebit or recredit when it is on, currencvalue when it is off.
            if (DatabaseProperties.GeneralProperties.GetBoolean("ShowAccountDifferenceIfAccountIsMultiCurrency"))
            {
                EGrd.AddNumber("debit", "SecondayCredit", false, 125, 1070338, "redebit", null, DatabaseProperties.ValuesFormat, 0d, "Credit");
                EGrd.AddNumber("Credit", "SecondayDebit", false, 125, 1070370, "recredit", null, DatabaseProperties.ValuesFormat, 0d, "debit");
            }
            else
            {
                EGrd.AddNumber("debit", "SecondayCredit", false, 125, 1070338, "currencvalue", null, DatabaseProperties.ValuesFormat, 0d, "Credit");
                EGrd.AddNumber("Credit", "SecondayDebit", false, 125, 1070370, "currencvalue", null, DatabaseProperties.ValuesFormat, 0d, "debit");
            }
            EGrd.AddSearchColumn("SCB",93834,false, ICardType.CostCenters);
            EGrd.AddSearchColumn("SDR",330908, false, ICardType.NormalAccounts);
            EGrd.AddSearchColumn("SPR", 328, false, ICardType.Projects);
            EGrd.AddSearchColumn("SBIR", 346, false, ICardType.Branches);
            EGrd.AddDateColumn("IndexDate", 572830, 100, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddSearchColumn("CustCode",93792, false, ICardType.AgentsCards);
            EGrd.AddSearchColumn("Text1",572888, false, ICardType.Category, 125, "");
            EGrd.AddSearchColumn("Text2", 572968, false, ICardType.Category, 125, "");
            EGrd.AddSearchColumn("Text3", 573048, false, ICardType.Category, 125, "");
            EGrd.AddSearchColumn("Text4", 573128, false, ICardType.Category, 125, "");
            EGrd.AddSearchColumn("Text5", 573208, false, ICardType.Category, 125, "");
            EGrd.AddTextColumn("DescFild", 353432, 150, false);
            EGrd.AddTextColumn("OtherFld2", 353518, 150, false);
            EGrd.AddTextColumn("OtherFld4", 353604, 150, false);
            EGrd.AddTextColumn("OtherFld6", 353690, 150, false);
            EGrd.AddTextColumn("OtherFld8", 573456, 150, false);
            EGrd.AddTextColumn("OtherFld10", 573540, 150, false);
            EGrd.AddTextColumn("OtherFld12", 573624, 150, false);
            EGrd.AddTextColumn("OtherFld14", 573708, 150, false);
            EGrd.AddSearchColumn("SCID", 542938, false, ICardType.CreditCards);
            XtrGridTools.AddSearchOnlyCol(EGrd,"GScdFs", "Account",93508,"Group",ICardType.AllAccounts,125,"","");
            XtrGridTools.AddExtraCol(EGrd, "Printed", "checked", 1070822, "Account");
            XtrGridTools.AddExtraCol(EGrd, "Contra", "ContraAccount", 1070838, "Account");
            EGrd.AddSearchColumn("ItemID", 204994, false, ICardType.Items).Visible = false;
            // Created only after all columns exist. It is given the base and foreign column keys
            // plus the header currency and rate; its NeedRecalcTotals is routed back to SetTotals,
            // and the four footer boxes are assigned so it can fill them.
            EgCls = new EntryGridLocker(this,EGrd,"debit","Redebit","Credit","Recredit","","",SrhCurrency,NmbRate);
            EgCls.NeedRecalcTotals+=EgCls_NeedRecalcTotals;
            EgCls.TotalForEntry = true;
            EgCls.NmbCredit=NmbCredit;
            EgCls.NmbDebit=NmbDebit;
            EgCls.NmbDifference=NmbDifference;
            EgCls.DiffRate=DiffRate;

        }

        private void EgCls_NeedRecalcTotals(object sender, EventArgs e)
        {
            SetTotals();
        }

        /// <summary>
        /// The single path to recompute the footer; callers throughout the form rely on it, and it
        /// requires PrepareGrid to have run.
        /// </summary>
        public void SetTotals()
        {
            EgCls.SetTotals();
        }

        /// <summary>
        /// Reads the setup row keyed by this form's name, sets the currency default to the database
        /// default currency, and prepares the posted toggle together with the security combo box.
        /// </summary>
        private void LoadOptions()
        {
            MySetupOrd = SpFun.GetTBReader(CoSetupHeaders.SpForms + Name + "']", DataAccessingType.Setup);
            MySetupOrd.Read();
            SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;

            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, true, this, securityComboBox1);
        }
        /// <summary>
        /// Three checks run in order, and the first failure shows its message and returns false.
        /// The differences are rounded to three decimals, so 0.0004 passes while 0.0006 rounds to
        /// 0.001 and is refused.
        /// </summary>
        bool AllowSave()
        {

            if (Math.Round(NmbDifference.Value,3)!=0)
            {
                ShowTip(NmbDifference, (Translator.Term("DifferenceMustBeZero")));
                return false;
            }

            if (Math.Round(DiffRate.Value, 3) != 0)
            {
                ShowTip(DiffRate, (Translator.Term("DifferenceMustBeZero")));
                return false;
            }
                // Each row adds its signed amount, debit minus credit, to the bucket for its date.
                // Rows with no IndexDate go into the bucket for the header date. For
                // example, a debit of 100 dated A and a credit of 100 dated B give +100 and -100.
                // That entry is refused even though the grand total balances.
                Dalratra.Classes.IntAndDoubleCollection DtArray= new Dalratra.Classes.IntAndDoubleCollection();
            for (int i = 0; i < EGrd.Rows.Count; i++)
            {
                if (EGrd.Cells[i, "IndexDate"].AuxValue == null)
                {
                    // A row's base debit is its debit cell, or, when that is not a number, redebit
                    // times the row rate, with NmbRate as the fallback. For example, an empty
                    // debit with redebit 10 and rate 3.75 gives 37.5. Each side is rounded to
                    // three decimals before the subtraction.
                    DtArray[(int)SpFun.GetDateValue(InDate.Value)] += Math.Round(SpFun.IsNoNumber(EGrd.Cells[i, "debit"].AuxValue,SpFun.CNumber(EGrd.Cells[i, "Redebit"].AuxValue) *SpFun.IsNoNumber(  EGrd.Cells[i, "currencvalue"].AuxValue,NmbRate.Value)), 3)
                        -Math.Round(SpFun.IsNoNumber(EGrd.Cells[i, "Credit"].AuxValue,SpFun.CNumber(EGrd.Cells[i, "recredit"].AuxValue)*SpFun.IsNoNumber( EGrd.Cells[i, "currencvalue"].AuxValue,NmbRate.Value )), 3) ;
                }
                else
                {
                    DtArray[(int)SpFun.GetDateValue( (DateTime)EGrd.Cells[i, "IndexDate"].AuxValue)] +=Math.Round(SpFun.IsNoNumber(EGrd.Cells[i, "debit"].AuxValue,SpFun.CNumber(EGrd.Cells[i, "Redebit"].AuxValue) *SpFun.IsNoNumber(  EGrd.Cells[i, "currencvalue"].AuxValue,NmbRate.Value)), 3)
                        -Math.Round(SpFun.IsNoNumber(EGrd.Cells[i, "Credit"].AuxValue,SpFun.CNumber(EGrd.Cells[i, "recredit"].AuxValue)*SpFun.IsNoNumber( EGrd.Cells[i, "currencvalue"].AuxValue,NmbRate.Value )), 3);
                }
            }
            // With no rows, or with every row on one date, there are fewer than two buckets and
            // the entry passes here, leaving the balance to the NmbDifference test above.
            if(DtArray.Items.Count<2)
                return true;
            foreach (var v in DtArray.Items)
            {
                // A single bucket that does not round to zero refuses the whole entry.
                if (Math.Round(v.Value, 3) != 0)
                {
                    SpFun.MsgBox("المجموع في أيام مختلفة غير صحيح، يرجى مراجعة الحسابات!");
                    return false;
                }
            }
            

            return true;
        }

        /// <summary>
        /// After an insert, the contra accounts of the saved entry are set from its guide.
        /// </summary>
        private void EntryBond_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseVoids.SetEntryContraAccount(CurrentGuide);
            
        }

        /// <summary>
        /// Same contra-account step as after an insert, applied to updates.
        /// </summary>
        private void EntryBond_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseVoids.SetEntryContraAccount(CurrentGuide);
        }

        /// <summary>
        /// Each check runs only if the earlier ones did not cancel. The lock-date test uses the
        /// earlier of the printed date and the entry date.
        /// </summary>
        private void EntryBond_BeforeDataSave(object sender, CancelEventArgs e)
        {
            e.Cancel = !AllowSave();
            if (!e.Cancel)
                e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
            if (!e.Cancel)
                e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(EGrd, "Account", "Redebit", "ReCredit", InDate.Value, "IndexDate");
        }

        /// <summary>
        /// PaperKey takes priority over BillKey. Either link shows the source button, turns dynamic
        /// tools off and blocks editing. A bill link does this only when a BillID is found for its
        /// key; otherwise the button stays hidden and editing stays allowed.
        /// </summary>
        void CheckForRelated()
        {
            AllowDinamicTools=true;
            BtSource.Visible=false;
            if (SpFun.NoText(MyReader["PaperKey"])==false)
            {
                BtSource.CommandState=CommandState.Case1;
                // The caption is the entry name for the paper number, then " - ", then the paper's
                // statement.
                BtSource.Text=DatabaseValues.EntryName(SpFun.GetString("Select paperNumber from Papers where PaperKey="+MyReader["PaperKey"].ToString()+"", DataAccessingType.Select))+" - "+SpFun.GetString("Select Statement from Papers where PaperKey="+MyReader["PaperKey"].ToString()+"", DataAccessingType.Select);
                AllowDinamicTools=false;
                BtSource.Visible=true;
                BlockEditing();
            }
            else if (SpFun.NoText(MyReader["BillKey"])==false)
            {
                BtSource.CommandState=CommandState.Case2;
                // An empty result means no invoice header matched the key, and the branch below is
                // skipped.
                string bID="Select BillID from InvoicesHeader where BillKey="+MyReader["BillKey"].ToString()+"";
                string bName=SpFun.GetString(bID, DataAccessingType.Select);
                if (bName.Length>0)
                {
                    BtSource.Text=DatabaseValues.BillName(bName)+" - "+ SpFun.GetString("Select Statement from VoucherHeader where BillKey=" + MyReader["BillKey"].ToString() + "", DataAccessingType.Select);
                    AllowDinamicTools=false;
                
                    BtSource.Visible=true;
                    BlockEditing();
                }
            }
        }

        /// <summary>
        /// Totals are recomputed before the related-source check blocks editing.
        /// </summary>
        private void EntryBond_DataRecordLoaded(object sender, EventArgs e)
        {
            SetTotals();
            CheckForRelated();
        }


        private void EGrd_ValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
        }
        private void EGrd_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Skipped while a record is being shown or a new record is being set, so the rate change
        /// from that filling does not trigger a recompute; DataRecordLoaded recomputes once
        /// afterwards.
        /// </summary>
        private void NmbRate_ValueChanged(object sender, EventArgs e)
        {
            if (InShowData || InSetNewRecord)
                return;
            SetTotals();
        }

        /// <summary>
        /// Uses the same lock-date and account-grid checks as saving but not AllowSave, so an
        /// unbalanced entry can still be deleted. The first test keeps a cancel set by an earlier
        /// handler.
        /// </summary>
        private void JournalEntry_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
                e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
            if (!e.Cancel)
                e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(EGrd, "Account", "Redebit", "ReCredit", InDate.Value, "IndexDate");
        }

        /// <summary>
        /// Disposes the components container when there is one, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Beyond layout, it binds the header currency, rate and date controls to the base form
        /// (CardCurrency, CardRate, CardDateControl, DataDateControl) and wires the save, delete
        /// and load handlers that drive the rest of this class.
        /// </summary>
        private void InitializeComponent()
        {
            securityComboBox1 = new Controls.EnterDataXtra.SecurityComboBox();
            EdDoneIN = new Controls.EnterDataXtra.XtrDataDate();
            NmbBondNumber = new Controls.EnterDataXtra.XtrDataNumber();
            SrhCostCenter = new Controls.EnterDataXtra.XtrSearchData();
            SrhCurrency = new Controls.EnterDataXtra.XtrSearchData();
            NmbRate = new Controls.EnterDataXtra.XtrDataNumber();
            InDate = new Controls.EnterDataXtra.XtrDataDate();
            xtrDataText1 = new Controls.EnterDataXtra.XtrDataText();
            xtrToggleButton1 = new Controls.XtraControls.XtrRibbon.XtrToggleButton();
            BtSource = new Controls.XtraControls.XtrRibbon.XtrButton();
            BtBrowse = new ObdavoButton();
            enterImageData1 = new Controls.EnterData.EnterImageData();
            EGrd = new Controls.EnterDataXtra.XtrEnterDataGrid();
            LpDs = new ObdavoLabel();
            NmbDebit = new Controls.EnterDataXtra.XtrDataNumber();
            LpEx = new ObdavoLabel();
            NmbDifference = new Controls.EnterDataXtra.XtrDataNumber();
            obdavoLabel2 = new ObdavoLabel();
            NmbCredit = new Controls.EnterDataXtra.XtrDataNumber();
            xtrSearchData1 = new Controls.EnterDataXtra.XtrSearchData();
            xtrSearchData2 = new Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel1 = new ObdavoLabel();
            DiffRate = new Controls.EnterDataXtra.XtrDataNumber();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(664, 481);
            this.BtnClose.TabIndex = 19;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(570, 481);
            this.BtnDelete.TabIndex = 18;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(476, 481);
            this.BtnUpdate.TabIndex = 17;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(382, 481);
            this.BtnNew.TabIndex = 16;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(288, 481);
            this.BtnInsert.TabIndex = 15;
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(666, 442);
            this.BtnPrint.Size = new System.Drawing.Size(88, 32);
            this.BtnPrint.TabIndex = 14;
            this.BtnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "secu";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "storeaccountname";
            this.securityComboBox1.LabelText = "الحالة";
            this.securityComboBox1.Location = new System.Drawing.Point(209, 5);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(169, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 5;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 87;
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 44497d;
            this.EdDoneIN.DefaultValue = new DateTime(0L);
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "PointDate";
            this.EdDoneIN.LabelAreaWidthTemplate = "BillStatePrintedIdentity";
            this.EdDoneIN.LabelText = "التاريخ المطبوع";
            this.EdDoneIN.Location = new System.Drawing.Point(383, 5);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.SaveInField = "pointdate";
            this.EdDoneIN.Size = new System.Drawing.Size(157, 21);
            this.EdDoneIN.TabIndex = 7;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "14/08/2022";
            this.EdDoneIN.Value = new DateTime(2021, 10, 30, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "التاريخ المطبوع";
            // 
            // NmbBondNumber
            // 
            this.NmbBondNumber.AllowNegative = true;
            this.NmbBondNumber.AllowPart = false;
            this.NmbBondNumber.AutoNumber = true;
            this.NmbBondNumber.CharsList = "";
            this.NmbBondNumber.ClearOnNew = true;
            this.NmbBondNumber.DefaultValue = 0.0D;
            this.NmbBondNumber.FormatCostom = "0";
            this.NmbBondNumber.FormatType = IFormatetype.Custom;
            this.NmbBondNumber.Id = "paperno";
            this.NmbBondNumber.IsNeeded = true;
            this.NmbBondNumber.IsUnique = true;
            this.NmbBondNumber.LabelAreaWidthTemplate = "storeaccountname";
            this.NmbBondNumber.LabelText = "الرقم";
            this.NmbBondNumber.Location = new System.Drawing.Point(10, 5);
            this.NmbBondNumber.MaxLength = 256;
            this.NmbBondNumber.Name = "NmbBondNumber";
            this.NmbBondNumber.RelatedLabel = null;
            this.NmbBondNumber.ReserveWord = "";
            this.NmbBondNumber.SaveInField = "BillID";
            this.NmbBondNumber.Size = new System.Drawing.Size(185, 21);
            this.NmbBondNumber.TabIndex = 1;
            this.NmbBondNumber.TabStop = false;
            this.NmbBondNumber.Text = "0";
            this.NmbBondNumber.TextEditorWidth = 116;
            this.NmbBondNumber.UseGroupStartNumber = false;
            this.NmbBondNumber.Value = 1D;
            this.NmbBondNumber.ValueEquation = "";
            this.NmbBondNumber.Word = "الرقم";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "SearchData4";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "storeaccountname";
            this.SrhCostCenter.LabelText = "مركز التكلفة";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 59);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "SCB";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new System.Drawing.Size(244, 21);
            this.SrhCostCenter.TabIndex = 3;
            this.SrhCostCenter.Text = "searchData1";
            this.SrhCostCenter.TextEditorWidth = 175;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مركز التكلفة";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "CurrencyID";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "storeaccountname";
            this.SrhCurrency.LabelText = "العملة";
            this.SrhCurrency.Location = new System.Drawing.Point(209, 32);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "currency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.Size = new System.Drawing.Size(261, 21);
            this.SrhCurrency.TabIndex = 6;
            this.SrhCurrency.Text = "searchData1";
            this.SrhCurrency.TextEditorWidth = 192;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "العملة";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0.0D;
            this.NmbRate.FormatCostom = "0.0###";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "rateval";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "storeaccountname";
            this.NmbRate.LabelText = "السعر";
            this.NmbRate.Location = new System.Drawing.Point(530, 32);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "currencvalue";
            this.NmbRate.ScreenTip.Text = "كلما كبر معامل الضرب كلما قل الرقم المدان";
            this.NmbRate.Size = new System.Drawing.Size(189, 21);
            this.NmbRate.TabIndex = 8;
            this.NmbRate.TextEditorWidth = 120;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0.0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "السعر";
            this.NmbRate.ValueChanged += new EventHandler(NmbRate_ValueChanged);
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = DateFormats.MinusShort;
            this.InDate.DateType = IDateType.Miladi;
            this.InDate.DateValue = 44497d;
            this.InDate.DefaultValue = new DateTime(0L);
            this.InDate.Id = "ReceiptDate";
            this.InDate.LabelAreaWidthTemplate = "storeaccountname";
            this.InDate.LabelText = "التاريخ";
            this.InDate.Location = new System.Drawing.Point(10, 32);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = "InDate";
            this.InDate.OnlyDate = false;
            this.InDate.SaveInField = "BillDate";
            this.InDate.Size = new System.Drawing.Size(185, 21);
            this.InDate.TabIndex = 2;
            this.InDate.Text = "14/08/2022";
            this.InDate.TextEditorWidth = 116;
            this.InDate.Value = new DateTime(2021, 10, 30, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "التاريخ";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "details";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "storeaccountname";
            this.xtrDataText1.LabelText = "الشرح";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 86);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "details";
            this.xtrDataText1.Size = new System.Drawing.Size(460, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 391;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "الشرح";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.xtrToggleButton1.Id = "ToggleButton2";
            this.xtrToggleButton1.Location = new System.Drawing.Point(285, 442);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(173, 33);
            this.xtrToggleButton1.TabIndex = 12;
            this.xtrToggleButton1.Word = "";
            // 
            // BtSource
            // 
            this.BtSource.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtSource.Id = "OpenBill";
            this.BtSource.Location = new System.Drawing.Point(506, 414);
            this.BtSource.MyCommand = FormCommand.None;
            this.BtSource.Name = "BtSource";
            this.BtSource.Size = new System.Drawing.Size(248, 23);
            this.BtSource.TabIndex = 11;
            this.BtSource.TabStop = false;
            this.BtSource.Visible = false;
            this.BtSource.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtBrowse.CommandType = CommandType.None;
            this.BtBrowse.Id = "browse";
            this.BtBrowse.Location = new System.Drawing.Point(506, 442);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(152, 33);
            this.BtBrowse.StartLocation = new Point(0, 0);
            this.BtBrowse.TabIndex = 13;
            this.BtBrowse.Text = "...";
            this.BtBrowse.Word = "...";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.enterImageData1.BackColor = Color.Transparent;
            this.enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(461, 442);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "";
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 49;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "...";
            // 
            // EGrd
            // 
            this.EGrd.AfectRowSaveEvent = false;
            this.EGrd.AllowAddRows = true;
            this.EGrd.AllowDeleteRows = true;
            this.EGrd.AllowUserToSortData = true;
            this.EGrd.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.EGrd.AutoLoadData = true;
            this.EGrd.AutoSaveData = true;
            this.EGrd.BackColorEvenRows = Color.LemonChiffon;
            this.EGrd.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.EGrd.ClearOnNew = true;
            this.EGrd.CurrencyField = "currency";
            this.EGrd.CustomShowSource = "";
            this.EGrd.ForeColor = SystemColors.WindowText;
            this.EGrd.Header.Height = 20;
            this.EGrd.IsNeeded = true;
            this.EGrd.Location = new System.Drawing.Point(10, 113);
            this.EGrd.MainField = "lastizalaf";
            this.EGrd.MinRowsCount = 100;
            this.EGrd.Name = "EGrd";
            this.EGrd.NeedToSetChange = true;
            this.EGrd.ProcessEnter = false;
            this.EGrd.ProcessTab = false;
            this.EGrd.RecordGuideField = "";
            this.EGrd.SaveinTable = "lastizalTable";
            this.EGrd.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRange;
            this.EGrd.ShowControlsInAllCells = false;
            this.EGrd.ShowNumbers = true;
            this.EGrd.Size = new System.Drawing.Size(743, 296);
            this.EGrd.TabIndex = 0;
            this.EGrd.TreeCol = null;
            this.EGrd.TreeLines.Color = SystemColors.WindowText;
            this.EGrd.UseProgramStyle = true;
            this.EGrd.WindowKey = "";
            this.EGrd.Word = "";
            this.EGrd.RowWillBeSaved += new RowEventHandler(this.EGrd_RowWillBeSaved);
            this.EGrd.CellValueChanged += new CellEventHandler(this.EGrd_ValueChanged);
            this.EGrd.KeyDown += new KeyEventHandler(EGrd_KeyDown);
            // 
            // LpDs
            // 
            this.LpDs.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.LpDs.Id = "MainLabel7";
            this.LpDs.Location = new System.Drawing.Point(12, 417);
            this.LpDs.Name = "LpDs";
            this.LpDs.Size = new System.Drawing.Size(125, 16);
            this.LpDs.TabIndex = 56;
            this.LpDs.Text = "مدين";
            this.LpDs.TextAlignment = ContentAlignment.MiddleCenter;
            this.LpDs.Word = "مدين";
            // 
            // NmbDebit
            // 
            this.NmbDebit.AllowNegative = true;
            this.NmbDebit.AllowPart = true;
            this.NmbDebit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.NmbDebit.AutoNumber = false;
            this.NmbDebit.CharsList = "";
            this.NmbDebit.ClearOnNew = true;
            this.NmbDebit.DefaultValue = 0.0D;
            this.NmbDebit.FormatCostom = "0.0###";
            this.NmbDebit.FormatType = IFormatetype.Ammount;
            this.NmbDebit.Id = "blncdebit";
            this.NmbDebit.IsNeeded = false;
            this.NmbDebit.IsUnique = false;
            this.NmbDebit.LabelAreaWidthTemplate = "";
            this.NmbDebit.Location = new System.Drawing.Point(10, 437);
            this.NmbDebit.MaxLength = 256;
            this.NmbDebit.Name = "NmbDebit";
            this.NmbDebit.ReadOnly = true;
            this.NmbDebit.RelatedLabel = this.LpDs;
            this.NmbDebit.ReserveWord = "مدين";
            this.NmbDebit.SaveInField = "";
            this.NmbDebit.Size = new System.Drawing.Size(129, 21);
            this.NmbDebit.TabIndex = 55;
            this.NmbDebit.TabStop = false;
            this.NmbDebit.TextAlign = HorizontalAlignment.Center;
            this.NmbDebit.TextEditorWidth = 123;
            this.NmbDebit.UseGroupStartNumber = false;
            this.NmbDebit.Value = 0.0D;
            this.NmbDebit.ValueEquation = "";
            this.NmbDebit.Word = "";
            // 
            // LpEx
            // 
            this.LpEx.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.LpEx.Id = "MainLabel8";
            this.LpEx.Location = new System.Drawing.Point(12, 461);
            this.LpEx.Name = "LpEx";
            this.LpEx.Size = new System.Drawing.Size(125, 16);
            this.LpEx.TabIndex = 54;
            this.LpEx.Text = "الفرق";
            this.LpEx.TextAlignment = ContentAlignment.MiddleCenter;
            this.LpEx.Word = "الفرق";
            // 
            // NmbDifference
            // 
            this.NmbDifference.AllowNegative = true;
            this.NmbDifference.AllowPart = true;
            this.NmbDifference.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.NmbDifference.AutoNumber = false;
            this.NmbDifference.CharsList = "";
            this.NmbDifference.ClearOnNew = true;
            this.NmbDifference.DefaultValue = 0.0D;
            this.NmbDifference.FormatCostom = "0.0###";
            this.NmbDifference.FormatType = IFormatetype.Ammount;
            this.NmbDifference.Id = "extot";
            this.NmbDifference.IsNeeded = false;
            this.NmbDifference.IsUnique = false;
            this.NmbDifference.LabelAreaWidthTemplate = "";
            this.NmbDifference.Location = new System.Drawing.Point(10, 481);
            this.NmbDifference.MaxLength = 256;
            this.NmbDifference.Name = "NmbDifference";
            this.NmbDifference.ReadOnly = true;
            this.NmbDifference.RelatedLabel = this.LpEx;
            this.NmbDifference.ReserveWord = "الفرق";
            this.NmbDifference.SaveInField = "";
            this.NmbDifference.Size = new System.Drawing.Size(129, 21);
            this.NmbDifference.TabIndex = 53;
            this.NmbDifference.TabStop = false;
            this.NmbDifference.TextAlign = HorizontalAlignment.Center;
            this.NmbDifference.TextEditorWidth = 123;
            this.NmbDifference.UseGroupStartNumber = false;
            this.NmbDifference.Value = 0.0D;
            this.NmbDifference.ValueEquation = "";
            this.NmbDifference.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.obdavoLabel2.Id = "MainLabel9";
            this.obdavoLabel2.Location = new System.Drawing.Point(149, 417);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(125, 16);
            this.obdavoLabel2.TabIndex = 58;
            this.obdavoLabel2.Text = "دائن";
            this.obdavoLabel2.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "دائن";
            // 
            // NmbCredit
            // 
            this.NmbCredit.AllowNegative = true;
            this.NmbCredit.AllowPart = true;
            this.NmbCredit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.NmbCredit.AutoNumber = false;
            this.NmbCredit.CharsList = "";
            this.NmbCredit.ClearOnNew = true;
            this.NmbCredit.DefaultValue = 0.0D;
            this.NmbCredit.FormatCostom = "0.0###";
            this.NmbCredit.FormatType = IFormatetype.Ammount;
            this.NmbCredit.Id = "blncrdt";
            this.NmbCredit.IsNeeded = false;
            this.NmbCredit.IsUnique = false;
            this.NmbCredit.LabelAreaWidthTemplate = "";
            this.NmbCredit.Location = new System.Drawing.Point(147, 437);
            this.NmbCredit.MaxLength = 256;
            this.NmbCredit.Name = "NmbCredit";
            this.NmbCredit.ReadOnly = true;
            this.NmbCredit.RelatedLabel = this.obdavoLabel2;
            this.NmbCredit.ReserveWord = "دائن";
            this.NmbCredit.SaveInField = "";
            this.NmbCredit.Size = new System.Drawing.Size(129, 21);
            this.NmbCredit.TabIndex = 57;
            this.NmbCredit.TabStop = false;
            this.NmbCredit.TextAlign = HorizontalAlignment.Center;
            this.NmbCredit.TextEditorWidth = 123;
            this.NmbCredit.UseGroupStartNumber = false;
            this.NmbCredit.Value = 0.0D;
            this.NmbCredit.ValueEquation = "";
            this.NmbCredit.Word = "";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "SearchData6";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "storeaccountname";
            this.xtrSearchData1.LabelText = "المشروع";
            this.xtrSearchData1.Location = new System.Drawing.Point(475, 59);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "SPR";
            this.xtrSearchData1.SearchAutoType = ICardType.Projects;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData1.TabIndex = 9;
            this.xtrSearchData1.Text = "searchData1";
            this.xtrSearchData1.TextEditorWidth = 175;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "المشروع";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "SearchData5";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "storeaccountname";
            this.xtrSearchData2.LabelText = "الفرع";
            this.xtrSearchData2.Location = new System.Drawing.Point(475, 86);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "SBIR";
            this.xtrSearchData2.SearchAutoType = ICardType.Branches;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData2.TabIndex = 10;
            this.xtrSearchData2.Text = "searchData2";
            this.xtrSearchData2.TextEditorWidth = 175;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "الفرع";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.obdavoLabel1.Id = "MainLabel10";
            this.obdavoLabel1.Location = new System.Drawing.Point(149, 461);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(125, 16);
            this.obdavoLabel1.TabIndex = 60;
            this.obdavoLabel1.Text = "فرق العملة";
            this.obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "فرق العملة";
            // 
            // DiffRate
            // 
            this.DiffRate.AllowNegative = true;
            this.DiffRate.AllowPart = true;
            this.DiffRate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.DiffRate.AutoNumber = false;
            this.DiffRate.CharsList = "";
            this.DiffRate.ClearOnNew = true;
            this.DiffRate.DefaultValue = 0.0D;
            this.DiffRate.FormatCostom = "0.0###";
            this.DiffRate.FormatType = IFormatetype.Ammount;
            this.DiffRate.Id = "difval";
            this.DiffRate.IsNeeded = false;
            this.DiffRate.IsUnique = false;
            this.DiffRate.LabelAreaWidthTemplate = "";
            this.DiffRate.Location = new System.Drawing.Point(147, 481);
            this.DiffRate.MaxLength = 256;
            this.DiffRate.Name = "DiffRate";
            this.DiffRate.ReadOnly = true;
            this.DiffRate.RelatedLabel = this.obdavoLabel1;
            this.DiffRate.ReserveWord = "الفرق";
            this.DiffRate.SaveInField = "";
            this.DiffRate.Size = new System.Drawing.Size(129, 21);
            this.DiffRate.TabIndex = 59;
            this.DiffRate.TabStop = false;
            this.DiffRate.TextAlign = HorizontalAlignment.Center;
            this.DiffRate.TextEditorWidth = 123;
            this.DiffRate.UseGroupStartNumber = false;
            this.DiffRate.Value = 0.0D;
            this.DiffRate.ValueEquation = "";
            this.DiffRate.Word = "";
            // 
            // JournalEntry
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(760, 511);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.DiffRate);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.NmbCredit);
            this.Controls.Add(this.LpDs);
            this.Controls.Add(this.NmbDebit);
            this.Controls.Add(this.LpEx);
            this.Controls.Add(this.NmbDifference);
            this.Controls.Add(this.EGrd);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtSource);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.NmbBondNumber);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.DataDateControl = this.InDate;
            this.Name = "JournalEntry";
            this.PostedField = "Posted";
            this.SaveInTable = "dtd";
            this.Text = "قيد يومية";
            this.Word = "قيد يومية";
            this.FormWillBeLoad += new EventHandler(EntryBond_FormWillBeLoad);
            this.BeforeDataDelete +=new CancelEventHandler(JournalEntry_BeforeDataDelete);
            this.BeforeDataSave +=new CancelEventHandler(EntryBond_BeforeDataSave);
            this.DataUpdateSuccessfully+=new EventHandler(EntryBond_DataUpdateSuccessfully);
            this.DataRecordLoaded +=new EventHandler(EntryBond_DataRecordLoaded);
            this.DataInsertedSuccessfully+=new EventHandler(EntryBond_DataInsertedSuccessfully);

            this.FormLoaded +=new EventHandler(EntryBond_FormLoaded);


            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbBondNumber, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.BtSource, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.EGrd, 0);
            this.Controls.SetChildIndex(this.NmbDifference, 0);
            this.Controls.SetChildIndex(this.LpEx, 0);
            this.Controls.SetChildIndex(this.NmbDebit, 0);
            this.Controls.SetChildIndex(this.LpDs, 0);
            this.Controls.SetChildIndex(this.NmbCredit, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.DiffRate, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
