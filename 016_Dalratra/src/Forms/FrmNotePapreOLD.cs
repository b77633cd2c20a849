/*
 * Runs a data-entry form with two grids: the upper grid EGrd holds entry rows, and the lower grid
 * eGXtras holds detail rows for whichever EGrd row is current. Each EGrd row keeps its detail rows
 * as a DataTable in its Tag. RowLoaded fills that table by query, UpdateDetailsTBL rebuilds it
 * from eGXtras after each detail edit, ShowDetails copies it back when the current cell moves, and
 * SaveDetails writes it out after a successful insert or update. In both grids the two
 * rate-multiplied amount columns are derived as a base amount times the row's rate. FormReCalced
 * turns the flagged rows into NmbCollected and NmbDifference, and CheckNeeded refuses to insert or
 * delete while NmbDifference is zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Dalratra.Forms
{
    namespace DataEntry
    {
        /// <summary>
        /// نموذج مذكرة أو برومة
        /// </summary>
        public partial class FrmNotePapreOLD : Dalratra.Forms.Inherits.FormDataEntry
        {
            public FrmNotePapreOLD()
                : base()
            {
                // EGrd and BtPrint are used right after this call, so InitializeComponent must run
                // first or the calls below would act on controls that do not exist yet.
                InitializeComponent();

                // Registers account menus on EGrd for the column key also used by the account
                // search column in PrepareGrid, so both refer to the same column.
                EGrd.AddAccountMenus(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634));

                BtPrint.DefaultSmallImage = Dalratra.Classes.ProgramResource.BTPrint1;
                BtPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                BtPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
                BtPrint.Size = new Size(168, 23);
                BtPrint.Visible = true;
                // BtBrowse sits at (408, 429) with height 33, so its bottom edge is at 462;
                // placing BtPrint at y 465 with the same x and width 168 stacks it just below the
                // browse button.
                BtPrint.Location = new Point(408, 465);
            }

            /// <summary>
            /// Shared gate for BeforeDataInsert and BeforeDataDelete: when the NmbDifference value
            /// computed in FormReCalced is exactly zero, it shows a tip on EGrd and sets e.Cancel,
            /// which stops the operation.
            /// </summary>
            private void CheckNeeded(CancelEventArgs e)
            {
                if (NmbDifference.Number == 0)
                {
                    ShowTip(EGrd, Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1053736)));
                    e.Cancel = true;
                }
            }

            /// <summary>
            /// Builds the EGrd columns from one settings row looked up by the form's Name, then the
            /// eGXtras columns through PrepareDetails. It is called from FormLoaded, after Name is
            /// set; Rows[0] throws if the lookup returns no row.
            /// </summary>
            public void PrepareGrid()
            {
                System.Data.DataRow DRW = Dalratra.Classes.SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070976) + this.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12)).Rows[0];

                // The first two AddNumber calls create the base amount columns. Later code
                // multiplies them by the rate column to fill the two rate-multiplied columns added
                // further down.
                EGrd.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622)), false, 125, DatabaseProperties.ValuesFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078058), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070054), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1074520));
                EGrd.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648)), false, 125, DatabaseProperties.ValuesFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078096), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070078), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1074476));
                EGrd.AddDate(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481810), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481828), false);
                EGrd.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103636), DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078130)].ToString(), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103652), true, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246), null, 200, Dalratra.SearchControlType.Accounts);
                EGrd.AddText(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302));
                // The currency search column is tied to SrhCurrency. The next column is a
                // view-only number column tied to NmbRate, and it is the rate column that KeyDown
                // and SetDCRw read into CRR.
                EGrd.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103600)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103620), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101786), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101786), true, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246), SrhCurrency, null, 150, Dalratra.SearchControlType.Currencies);
                EGrd.AddNumberViewOnly(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636)), 125, DatabaseProperties.RateFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078162), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078232), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(156076), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078260), NmbRate, false);
                EGrd.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(352762)), false, 125, DatabaseProperties.ValuesFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078294), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070338), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1056802));
                EGrd.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(352806)), false, 125, DatabaseProperties.ValuesFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078260), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070370), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1056802));
                EGrd.AddDate(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481894), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481920), true);
                // The check box column is the flag that FormReCalced tests on each row to decide
                // whether that row counts toward NmbCollected.
                EGrd.AddCheckBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(483884), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(483884)));
                EGrd.AddDate(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078332), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078366), false);
                EGrd.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(320860), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1010898)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103636), DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078130)].ToString(), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103652), false, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246), null, 200, Dalratra.SearchControlType.Accounts);


                // The settings row holds a comma-separated list of column keys. Only the keys in
                // this list stay visible among the columns checked below.
                string[] GD = DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104052)].ToString().Split(new char[] { ',' });

                foreach (EvteRio.Windows.iGridLib.iGCol COl in EGrd.Cols)
                {
                    // Column 0 and the one column with the excluded key are never hidden or shown
                    // here; every other column is visible only if its key is in GD.
                    if (COl.Index > 0 && COl.Key != l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104068))
                    {
                        COl.Visible = Dalratra.Classes.SpFun.InRange(COl.Key, GD);
                    }
                }

                SrhAccount.DefaultKey = DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100038)].ToString();
                SrhCurrency.DefaultKey = DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103202)].ToString();
                // Header captions of the two base amount columns are replaced only when the
                // settings row has text for them; otherwise the translated captions from AddNumber
                // stay.
                if (!Dalratra.Classes.SpFun.NoText(DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070884)]))
                    EGrd.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662)].Text = DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070884)].ToString();
                if (!Dalratra.Classes.SpFun.NoText(DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070906)]))
                    EGrd.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714)].Text = DRW[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070906)].ToString();


                // AddCalc registers NmbCredit and NmbDebit as calculated totals. Their designer
                // settings tie them to EGrd, NmbRate and NmbDifference.
                AddCalc(NmbCredit);
                AddCalc(NmbDebit);


                // LoadStyle runs after all columns and captions are set. PrepareDetails then
                // builds eGXtras with the same column keys that TagTable, UpdatedTbl and
                // LoadDataFromTable expect.
                EGrd.LoadStyle();
                PrepareDetails();

            }

            private void FrmNotePapre_Load(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Deletion is gated by the same zero-difference check as insertion.
            /// </summary>
            private void FrmNotePapre_BeforeDataDelete(object sender, CancelEventArgs e)
            {
                CheckNeeded(e);
            }

            private void FrmNotePapre_BeforeDataInsert(object sender, CancelEventArgs e)
            {
                CheckNeeded(e);
            }

            /// <summary>
            /// The form record is stored first; SaveDetails then writes each EGrd row's detail
            /// table, and CheckBondEntry is called with CurrentGuide afterwards.
            /// </summary>
            private void FrmNotePapre_DataInsertSuccessfuly(object sender, EventArgs e)
            {
                SaveDetails();
                Dalratra.Classes.DatabaseValues.CheckBondEntry(CurrentGuide);
            }

            /// <summary>
            /// An update follows the same order as an insert: details are saved first, then the
            /// CheckBondEntry call runs.
            /// </summary>
            private void FrmNotePapre_DataUpdatedSuccessfuly(object sender, EventArgs e)
            {
                SaveDetails();
                Dalratra.Classes.DatabaseValues.CheckBondEntry(CurrentGuide);
            }

            private void EGrd_NeedToRecalc(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Ctrl with the Oemplus key fills the current row so that it offsets the form totals.
            /// ReCalcForm runs both before and after, so NmbDebit and NmbCredit are current when
            /// the offset is computed and the totals reflect the new values once it is written.
            /// </summary>
            private void EGrd_KeyDown(object sender, KeyEventArgs e)
            {
                ReCalcForm();
                if (e.Control && e.KeyCode == Keys.Oemplus)
                {
                    if (EGrd.CurCell != null)
                    {
                        double CRR = Convert.ToDouble(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), EGrd.CurCell.RowIndex]);
                        // When the row has no currency, it takes SrhCurrency's value, and
                        // SrhCurrency is first filled with the default currency for this form if
                        // it is empty. The rate then comes from NmbRate rather than from the row.
                        if (Dalratra.Classes.SpFun.NoText(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), EGrd.CurCell.RowIndex]))
                        {
                            if (SrhCurrency.Value.Length == 0)
                            {
                                SrhCurrency.Value = Dalratra.Classes.DatabaseValues.BillDefaultCurrency(this.Name);
                            }
                            EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), EGrd.CurCell.RowIndex] = SrhCurrency.Value;


                            CRR = NmbRate.Number;

                        }

                        // Rate still zero: it is looked up from the row's currency and written
                        // into the rate column, so the division step below can run.
                        if (CRR == 0)
                        {
                            CRR = Dalratra.Classes.DatabaseValues.CurrencyRate(Dalratra.Classes.SpFun.CString(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), EGrd.CurCell.RowIndex]));
                            EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), EGrd.CurCell.RowIndex] = CRR.ToString(DatabaseProperties.ValuesFormat);
                        }


                        // CreA is each total with this row's own rate-multiplied value removed,
                        // first minus second. Example: NmbDebit 500, NmbCredit 300, row values 0
                        // and 100 gives 500 - 0 - (300 - 100) = 300.
                        double CreA = NmbDebit.Number - Dalratra.Classes.EnCoding.Val(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), EGrd.CurCell.RowIndex]) - (NmbCredit.Number - Dalratra.Classes.EnCoding.Val(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), EGrd.CurCell.RowIndex]));

                        // A positive CreA goes into the second rate-multiplied column and the
                        // first is zeroed. Otherwise the negated value goes into the first column
                        // and the second is zeroed, so the row always carries a non-negative
                        // amount on one side only.
                        if (CreA > 0)
                        {
                            EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), EGrd.CurCell.RowIndex] = CreA.ToString(DatabaseProperties.ValuesFormat);
                            EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), EGrd.CurCell.RowIndex] = 0.ToString(DatabaseProperties.ValuesFormat);
                        }
                        else
                        {
                            EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), EGrd.CurCell.RowIndex] = (-CreA).ToString(DatabaseProperties.ValuesFormat);
                            EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), EGrd.CurCell.RowIndex] = 0.ToString(DatabaseProperties.ValuesFormat);
                        }



                        // The base amounts are derived back by dividing by the rate. With CreA 300
                        // and CRR 2, the second base column becomes 150 and the first becomes 0.
                        // When CRR is not positive, this step is skipped and the base columns keep
                        // their old values.
                        if (CRR > 0)
                        {
                            EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), EGrd.CurCell.RowIndex] = (Dalratra.Classes.EnCoding.Val(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), EGrd.CurCell.RowIndex]) / CRR).ToString(DatabaseProperties.ValuesFormat);
                            EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), EGrd.CurCell.RowIndex] = (Dalratra.Classes.EnCoding.Val(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), EGrd.CurCell.RowIndex]) / CRR).ToString(DatabaseProperties.ValuesFormat);
                        }

                    }

                }

                ReCalcForm();
            }

            /// <summary>
            /// Recomputes the two rate-multiplied columns as base amount times rate. With AndRate
            /// true, it first reloads the rate from the row's currency, unless the currency is
            /// empty. Example: base 100 at rate 3.75 gives 375. The rate lookup uses Rw, while the
            /// read and the writes after it use EGrd.CurCell.RowIndex.
            /// </summary>
            private void SetDCRw(int Rw, bool AndRate)
            {
                if (AndRate)
                {
                    string Cur = Dalratra.Classes.SpFun.CString(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), Rw]);
                    if (Cur.Length > 0) EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), Rw] = Dalratra.Classes.DatabaseValues.CurrencyRate(Cur).ToString(DatabaseProperties.RateFormat);
                }

                double CRR = Convert.ToDouble(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), EGrd.CurCell.RowIndex]);

                EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), EGrd.CurCell.RowIndex] = (Dalratra.Classes.EnCoding.Val(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), EGrd.CurCell.RowIndex]) * CRR).ToString(DatabaseProperties.ValuesFormat);
                EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), EGrd.CurCell.RowIndex] = (Dalratra.Classes.EnCoding.Val(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), EGrd.CurCell.RowIndex]) * CRR).ToString(DatabaseProperties.ValuesFormat);

            }

            /// <summary>
            /// Only a committed edit in the currency column triggers recalculation. Edits to the
            /// other columns change nothing here.
            /// </summary>
            private void EGrd_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
            {
                string CName = EGrd.Cols[e.ColIndex].Key;
                if (CName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764))
                {
                    SetDCRw(e.RowIndex, true);

                    return;
                }


            }

            /// <summary>
            /// Runs PrepareGrid, then sets the caption from the entry name stored for this form.
            /// SrhBill is bound to the form's Name as both its default and its current value.
            /// </summary>
            private void FrmNotePapre_FormLoaded(object sender, EventArgs e)
            {
                PrepareGrid();

                this.Text = Dalratra.Classes.DatabaseValues.EntryName(this.Name);
                SrhBill.DefaultKey = this.Name;
                SrhBill.Value = this.Name;
            }

            /// <summary>
            /// A new record empties the detail grid and gives it back 10 blank rows.
            /// </summary>
            private void FrmNotePapre_DataRecordNew(object sender, CancelEventArgs e)
            {
                NewDetails();
            }

            private void FrmNotePapre_RecordShown(object sender, EventArgs e)
            {


            }

            /// <summary>
            /// Any committed edit in the detail grid rebuilds the current EGrd row's detail table.
            /// An edit in the currency column also refreshes the rate and the rate-multiplied
            /// columns first, so the rebuilt table holds the new values.
            /// </summary>
            private void eGXtras_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
            {
                string CName = eGXtras.Cols[e.ColIndex].Key;
                if (CName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764))
                {
                    SetCrr(e.RowIndex, true);
                }

                UpdateDetailsTBL();
            }

            /// <summary>
            /// The detail-grid counterpart of SetDCRw: with AndRate true it reloads the rate from
            /// the currency, then sets each rate-multiplied column to its base amount times the
            /// rate on eGXtras's current row.
            /// </summary>
            private void SetCrr(int Rw, bool AndRate)
            {
                if (AndRate)
                {
                    string Cur = Dalratra.Classes.SpFun.CString(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), Rw]);
                    if (Cur.Length > 0) eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), Rw] = Dalratra.Classes.DatabaseValues.CurrencyRate(Cur).ToString(DatabaseProperties.RateFormat);
                }

                double CRR = Convert.ToDouble(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), eGXtras.CurCell.RowIndex]);

                eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), eGXtras.CurCell.RowIndex] = (Dalratra.Classes.EnCoding.Val(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), eGXtras.CurCell.RowIndex]) * CRR).ToString(DatabaseProperties.ValuesFormat);
                eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), eGXtras.CurCell.RowIndex] = (Dalratra.Classes.EnCoding.Val(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), eGXtras.CurCell.RowIndex]) * CRR).ToString(DatabaseProperties.ValuesFormat);

            }

            /// <summary>
            /// The ellipsis button on a currency cell does the same as committing a currency edit:
            /// it refreshes the rate and amounts, then rebuilds the detail table.
            /// </summary>
            private void eGXtras_EllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e)
            {
                string CName = eGXtras.Cols[e.ColIndex].Key;
                if (CName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764))
                {
                    SetCrr(e.RowIndex, true);
                }

                UpdateDetailsTBL();
            }

            /// <summary>
            /// Moving to another EGrd row swaps eGXtras to that row's stored detail table, so each
            /// entry row shows only its own details.
            /// </summary>
            private void EGrd_CurCellChanged(object sender, EventArgs e)
            {
                if (EGrd.CurCell != null) ShowDetails(EGrd.CurCell.Row);
            }

            /// <summary>
            /// Stores the rebuilt table in the current EGrd row's Tag. With no current cell, it
            /// first selects row 0, column 1 so the table has a row to attach to. It redraws
            /// eGXtras only in that case, because otherwise eGXtras is already showing what was
            /// just saved.
            /// </summary>
            private void UpdateDetailsTBL()
            {
                DataTable Dt = UpdatedTbl();
                bool Moved = EGrd.CurCell == null;
                if (Moved) EGrd.CurCell = EGrd.Cells[0, 1];
                EGrd.CurCell.Row.Tag = Dt;
                if (Moved) ShowDetails(EGrd.CurCell.Row);
            }

            /// <summary>
            /// Builds a fresh table from every eGXtras row accepted by RowIsOKWithData. Empty
            /// amount cells are filled in the grid itself before the row is copied out, so the grid
            /// and the table end up with the same values.
            /// </summary>
            private DataTable UpdatedTbl()
            {
                DataTable Dt = TagTable();
                for (int i = 0; i < eGXtras.Rows.Count; i++)
                {
                    if (eGXtras.RowIsOKWithData(i))
                    {
                        DataRow myRow = Dt.NewRow();

                        // An empty rate-multiplied cell becomes base × rate. Example: base 100 at
                        // rate 1.5 gives 150.
                        if (Dalratra.Classes.SpFun.NoText(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), i])) eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), i] = Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), i]) * Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), i]);
                        if (Dalratra.Classes.SpFun.NoText(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), i])) eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), i] = Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), i]) * Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), i]);

                        // An empty base cell becomes the rate-multiplied amount divided by the
                        // rate, or 0 when the rate is not positive. Example: 300 at rate 0 gives
                        // 0, which avoids dividing by zero.
                        if (Dalratra.Classes.SpFun.NoText(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), i])) eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), i] = Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), i]) > 0 ? Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), i]) / Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), i]) : 0;
                        if (Dalratra.Classes.SpFun.NoText(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), i])) eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), i] = Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), i]) > 0 ? Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), i]) / Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), i]) : 0;

                        // A row without a date takes enterDateData1's value.
                        if (Dalratra.Classes.SpFun.NoText(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486), i]))
                        {
                            eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486), i] = enterDateData1.Value.Value;
                        }

                        myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634)] = Dalratra.Classes.SpFun.CString(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), i]);
                        myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662)] = Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), i]);
                        myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714)] = Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), i]);
                        myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622)] = Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), i]);
                        myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648)] = Dalratra.Classes.SpFun.CNumber(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), i]);
                        myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764)] = Dalratra.Classes.SpFun.CString(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), i]);
                        myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302)] = Dalratra.Classes.SpFun.CString(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302), i]);
                        myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486)] = Dalratra.Classes.SpFun.CDate(eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486), i]);

                        Dt.Rows.Add(myRow);
                    }
                }
                return Dt;
            }

            /// <summary>
            /// Defines the column set of a detail table. The column keys must match the eGXtras
            /// column keys that UpdatedTbl and LoadDataFromTable read and write by name.
            /// </summary>
            private DataTable TagTable()
            {
                DataTable Dt = new DataTable();
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), typeof(double));
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), typeof(double));
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), typeof(double));
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), typeof(double));
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), typeof(string));
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), typeof(string));
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), typeof(string));
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302), typeof(string));
                Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486), typeof(DateTime));
                return Dt;

            }

            /// <summary>
            /// Walks the EGrd rows that have both a key and a detail table. A row's details are
            /// written only when the numeric query built from its key returns a value above zero.
            /// </summary>
            private void SaveDetails()
            {
                for (int i = 0; i < EGrd.Rows.Count; i++)
                {
                    if (!Dalratra.Classes.SpFun.NoText(EGrd.Rows[i].Key))
                    {
                        if (EGrd.Rows[i].Tag != null)
                        {
                            // Single quotes in the key are doubled because the key is placed
                            // inside the text of the query.
                            if (Dalratra.Classes.SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078402) + Dalratra.Classes.SpFun.CString(EGrd.Rows[i].Key).Replace("'", "''") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12)) > 0)
                            {
                                SaveThisTbl(((DataTable)EGrd.Rows[i].Tag), Dalratra.Classes.SpFun.CString(EGrd.Rows[i].Key));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Writes one InsertValues call per detail row. Each value list is built from the key
            /// GD, the row's text and amount fields, the row date converted through GetDateValue,
            /// and enterDateData2's DateValue, which is shared by all rows.
            /// </summary>
            private void SaveThisTbl(DataTable Dt, string GD)
            {
                foreach (DataRow myRow in Dt.Rows)
                {
                    Dalratra.Classes.SpFun.InsertValues(68, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078492),
            l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + GD.Replace("'", "''") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) +
            myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634)].ToString().Replace("'", "''") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) +
            myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764)].ToString().Replace("'", "''") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9982) +
            myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622)].ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10616) +
            myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648)].ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10616) +
            myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662)].ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10616) +
            myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714)].ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(15642) +
            myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302)].ToString().Replace("'", "''") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9982) +
            Dalratra.Classes.SpFun.GetDateValue((DateTime)myRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486)]).ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10616) +
            enterDateData2.DateValue.ToString(), true);
                }
            }

            /// <summary>
            /// Called on DataRecordNew. The 10 rows match the RowsCount set on eGXtras in the
            /// designer.
            /// </summary>
            private void NewDetails()
            {
                eGXtras.Rows.Clear();
                eGXtras.SetRowsCount(10);
            }

            /// <summary>
            /// Always clears the detail grid first, so a row without a Tag shows 10 blank rows
            /// rather than the details of the previous row.
            /// </summary>
            private void ShowDetails(EvteRio.Windows.iGridLib.iGRow GD)
            {
                eGXtras.Rows.Clear();
                eGXtras.SetRowsCount(10);
                if (GD.Tag != null)
                {
                    LoadDataFromTable((DataTable)GD.Tag);
                }
            }

            /// <summary>
            /// Copies the table into eGXtras row by row and adds grid rows when the table is
            /// longer. For example, 12 table rows on a 10-row grid add rows at indexes 10 and 11.
            /// </summary>
            private void LoadDataFromTable(DataTable Dt)
            {
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    if (i > eGXtras.Rows.Count - 1) eGXtras.Rows.Add();
                    eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), i] = Dt.Rows[i][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662)];
                    eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), i] = Dt.Rows[i][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714)];
                    eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), i] = Dt.Rows[i][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622)];
                    eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), i] = Dt.Rows[i][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648)];
                    eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), i] = Dt.Rows[i][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634)];
                    eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), i] = Dt.Rows[i][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764)];
                    eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486), i] = Dt.Rows[i][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486)];
                    eGXtras[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302), i] = Dt.Rows[i][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302)];
                }
            }

            private void DeleteSelectedRow()
            {
                if (EGrd.CurCell != null) ShowDetails(EGrd.CurCell.Row);
            }

            /// <summary>
            /// Gives eGXtras the same column keys as EGrd for the amounts, account, currency, rate
            /// and text. It also adds a date column that is filled from enterDateData1 when left
            /// empty.
            /// </summary>
            private void PrepareDetails()
            {
                eGXtras.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622)), false, 125, DatabaseProperties.ValuesFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078058), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070054), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1074520));
                eGXtras.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648)), false, 125, DatabaseProperties.ValuesFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078096), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070078), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1074476));
                eGXtras.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103636), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103652), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103652), true, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246), null, 200, Dalratra.SearchControlType.Accounts);
                eGXtras.AddDate(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24082), true);

                eGXtras.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103600)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103620), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101786), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101786), true, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246), SrhCurrency, null, 150, Dalratra.SearchControlType.Currencies);
                eGXtras.AddNumberViewOnly(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636)), 125, DatabaseProperties.RateFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078162), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078232), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(156076), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078260), NmbRate, false);
                eGXtras.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(352762)), false, 125, DatabaseProperties.ValuesFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078294), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070338), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1056802));
                eGXtras.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(352806)), false, 125, DatabaseProperties.ValuesFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078260), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070370), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1056802));

                eGXtras.AddText(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302));


                eGXtras.LoadStyle();
            }

            /// <summary>
            /// Each EGrd row loaded from storage gets its detail table by a query on the row's key.
            /// This is how saved details return when a record is reopened.
            /// </summary>
            private void EGrd_RowLoaded(object sender, Dalratra.Controls.EnterData.RowEventArgs e)
            {
                EGrd.Rows[e.RowIndex].Tag = Dalratra.Classes.SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1078676) + Dalratra.Classes.SpFun.CString(e.Key).Replace("'", "''") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            }

            /// <summary>
            /// Tot sums both base amounts of every EGrd row whose check box column converts to a
            /// number above zero. Example: checked rows with 100 and 50 give Tot 150; with
            /// NmbCredit 300 and NmbDebit 200, NmbDifference becomes 300 + 200 - 150 = 350.
            /// </summary>
            private void FrmNotePapre_FormReCalced(object sender, EventArgs e)
            {
                double Tot = 0;
                for (int i = 0; i < EGrd.Rows.Count; i++)
                {
                    if (Dalratra.Classes.SpFun.CNumber(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(483884), i]) > 0)
                    {
                        Tot += Dalratra.Classes.SpFun.CNumber(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), i]) + Dalratra.Classes.SpFun.CNumber(EGrd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), i]);
                    }
                }
                NmbCollected.Number = Tot;
                NmbDifference.Number = NmbCredit.Number + NmbDebit.Number - Tot;

            }



        }
    }
}
