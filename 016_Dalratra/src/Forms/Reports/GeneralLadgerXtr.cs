/*
 * Builds a grid report of movements for one account, its sub-accounts, a dynamic account list or a
 * cost center, with opening rows, running balances, optional summary and detail rows, and a totals
 * footer. FormReady runs LocalLoad to define columns and options. ReportWillBeLoad resets the
 * shared totals and calls StartReport, which reads the currency and rate options before
 * LoadDetails. LoadDetails calls AddAccount, which recurses into sub-accounts and, for each leaf,
 * adds an opening row, builds SQL with MyCondt and PrepareSelectStatement, and passes the table to
 * LoadFromTbl and AddRow. AllDebit, AllCredit and PreviusBalance span every account of one load
 * and feed the footer, and sort and group events recompute the balances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using EvteRio.Windows.iGridLib;

using Dalratra.Classes;
using Dalratra.Forms.DataEntry;
using X = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools;
using Txt = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;
using System.Data;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// The grid eTv, ChkOptions, SrhCurrency, NmbRate, EDFDate, EDToDate and the panels are not
    /// declared here and come from FinalReport. The indexer this[key] reads a ChkOptions choice by
    /// key, as the paired uses of this[...] and ChkOptions[...].Checked with the same keys show.
    /// </summary>
    public class GeneralLadgerXtr : FinalReport
    {
        /// <summary>
        /// Sum of every bln.Value1 that AddPreviusBalance saw during one load, whatever its sign.
        /// ReportWillBeLoad zeroes it before StartReport and reads it afterwards to take the
        /// opening amounts back out of the footer totals.
        /// </summary>
        private double PreviusBalance = 0;
        /// <summary>
        /// Cache behind DefCurrency. It is filled on the first read while it is empty and is never
        /// cleared afterwards.
        /// </summary>
        private string dfCurrency = "";
        /// <summary>
        /// Copied from option Txt.qZdWvqGMnV(602078) at each load. While it is true, LoadFromTbl
        /// passes the date of every fetched row to AccountConformities.
        /// </summary>
        private  bool ReconciliationPoints = true;
        /// <summary>
        /// Set in StartReport when SrhCurrency equals the default currency, ignoring case. Together
        /// with RateByDate it picks which amount expression goes into the SELECT text.
        /// </summary>
        private  bool IsMainCr = true;
        /// <summary>
        /// Copied from option Txt.qZdWvqGMnV(28400) in StartReport. It matters only when IsMainCr
        /// is false.
        /// </summary>
        private  bool RateByDate = false;
        private  bool WithMain = false;
        /// <summary>
        /// Copied from option Txt.qZdWvqGMnV(543896) at each load. When true, AddRow expands rows
        /// that carry a Txt.qZdWvqGMnV(102468) value with child rows, and LoadDetails pushes those
        /// children below the group levels.
        /// </summary>
        private  bool LoadBillDetails = false;
        /// <summary>
        /// Set by LoadDetails from option Txt.qZdWvqGMnV(138968). When true, queries run once per
        /// currency using the raw amount field, rows are grouped by currency, and ReportWillBeLoad
        /// collapses eTv.Panel2 after StartReport has set the flag.
        /// </summary>
        private bool DetailCurrency = false;
        /// <summary>
        /// Source text spliced into every query. ReportWillBeLoad picks one of two values by
        /// IsAdminGroup, and PrepareSelectStatement swaps it for a qualified name for each
        /// previous-year database.
        /// </summary>
        private string Src = "";
        /// <summary>
        /// Read by MyCondt to decide whether SourceCondition is appended. Only the two-argument
        /// GetStatement changes it, and it sets it back to true afterwards.
        /// </summary>
        private bool CheckSource = true;
        /// <summary>
        /// Recomputed from ExtraFields.Length before each query is built. AddRow reads it to decide
        /// whether to call LoadExtraFieldsRow.
        /// </summary>
        private bool WithExtraFields = false;
        /// <summary>
        /// Parsed from NmbRate.Text in StartReport before any query is built. It is embedded in the
        /// non-main-currency amount expression, and LoadFromTbl divides the opening amounts by it.
        /// </summary>
        private double RpRate = 0;
        /// <summary>
        /// AllDebit and AllCredit are grand totals over every account and opening row of one load.
        /// ReportWillBeLoad zeroes them, AddPreviusBalance and LoadFromTbl add to them, and the
        /// footer prints them.
        /// </summary>
        private double AllDebit = 0;
        private double AllCredit = 0;
        /// <summary>
        /// Cache behind EntryTerm, so the translation is looked up only once.
        /// </summary>
        private string trmentrY = "";
        private IContainer components = null;
        private ObdavoLabel obdavoLabel11;
        private XtrSearchData SrhAccount;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel3;
        private XtrSearchData SrhCat01;
        private ObdavoLabel obdavoLabel7;
        private XtrSearchData SrhCat05;
        private ObdavoLabel obdavoLabel6;
        private XtrSearchData SrhCat04;
        private ObdavoLabel obdavoLabel5;
        private XtrSearchData SrhCat03;
        private ObdavoLabel obdavoLabel4;
        private XtrSearchData SrhCat02;
        private ObdavoLabel obdavoLabel8;
        /// <summary>
        /// SrhDAc is treated as set only when its value is longer than five characters. In that
        /// case LoadDetails reads the account IDs from a query instead of using SrhAccount, and
        /// setting it clears SrhAccount.
        /// </summary>
        private XtrSearchData SrhDAc;
        private ObdavoLabel obdavoLabel9;
        private XtrSearchData SrhAgent;
        /// <summary>
        /// SrhMainCost, SrhProject and SrhBranch are public and are handed to
        /// ReportsTools.PrepareReportWithGroupRules in the constructor. SrhMainCost also stands in
        /// for SrhAccount when no account is chosen.
        /// </summary>
        public XtrSearchData SrhMainCost;
        public XtrSearchData SrhProject;
        public XtrSearchData SrhBranch;
        /// <summary>
        /// Runs once from FormReady. It registers the grid fields, styles the last column as a
        /// check cell, hooks the grid events and adds the option choices. The third AddField and
        /// AddChoice arguments are fixed per entry, except choice Txt.qZdWvqGMnV(28400), whose
        /// default comes from the general properties under the same key.
        /// </summary>
        private void LocalLoad()
        {
            AddField( Txt.qZdWvqGMnV(257298), Txt.qZdWvqGMnV(24082), true, DatabaseProperties.DateFormat);
            AddField( Txt.qZdWvqGMnV(102662), Txt.qZdWvqGMnV(101622), true, DatabaseProperties.ValuesFormat);
            AddField( Txt.qZdWvqGMnV(102714), Txt.qZdWvqGMnV(101648), true, DatabaseProperties.ValuesFormat);
            AddField( Txt.qZdWvqGMnV(101786), Txt.qZdWvqGMnV(570522), true);
            AddField( Txt.qZdWvqGMnV(513388), Txt.qZdWvqGMnV(23914), false);
            AddField( Txt.qZdWvqGMnV(101676), Txt.qZdWvqGMnV(601264), true, DatabaseProperties.ValuesFormat);
            AddField( Txt.qZdWvqGMnV(601318), Txt.qZdWvqGMnV(542996), true);

            AddField( Txt.qZdWvqGMnV(102738), Txt.qZdWvqGMnV(102738), true);
            AddField( Txt.qZdWvqGMnV(601352), Txt.qZdWvqGMnV(99302), false);
            AddField( Txt.qZdWvqGMnV(573256), Txt.qZdWvqGMnV(353432), true);
            AddField( Txt.qZdWvqGMnV(573296), Txt.qZdWvqGMnV(353518), true);
            AddField( Txt.qZdWvqGMnV(573336), Txt.qZdWvqGMnV(353604), false);
            AddField( Txt.qZdWvqGMnV(573376), Txt.qZdWvqGMnV(353690), false);
            AddField( Txt.qZdWvqGMnV(573416), Txt.qZdWvqGMnV(573456), false);
            AddField( Txt.qZdWvqGMnV(573500), Txt.qZdWvqGMnV(573540), false);
            AddField( Txt.qZdWvqGMnV(573584), Txt.qZdWvqGMnV(573624), false);
            AddField( Txt.qZdWvqGMnV(573668), Txt.qZdWvqGMnV(573708), false);
            AddField( Txt.qZdWvqGMnV(101270), Txt.qZdWvqGMnV(101270), false);
            AddField( Txt.qZdWvqGMnV(220606), Txt.qZdWvqGMnV(324508), false);
            AddField( Txt.qZdWvqGMnV(109792), Txt.qZdWvqGMnV(109818), false);
            AddField( Txt.qZdWvqGMnV(101636), Txt.qZdWvqGMnV(101636), false, DatabaseProperties.RateFormat);
            AddField( Txt.qZdWvqGMnV(101622), Txt.qZdWvqGMnV(352762), false, DatabaseProperties.ValuesFormat);
            AddField( Txt.qZdWvqGMnV(101648), Txt.qZdWvqGMnV(352806), false, DatabaseProperties.ValuesFormat);
            AddField( Txt.qZdWvqGMnV(601374), Txt.qZdWvqGMnV(601400), false, DatabaseProperties.ValuesFormat);
            AddField( Txt.qZdWvqGMnV(601428), Txt.qZdWvqGMnV(601464), false, DatabaseProperties.ValuesFormat);
            AddField( Txt.qZdWvqGMnV(480566), Txt.qZdWvqGMnV(458350), true);
            AddField( Txt.qZdWvqGMnV(102584), Txt.qZdWvqGMnV(492212), true);
            AddField( Txt.qZdWvqGMnV(304), Txt.qZdWvqGMnV(93834), false);
            AddField( Txt.qZdWvqGMnV(601502), Txt.qZdWvqGMnV(601544), false);
            AddField( Txt.qZdWvqGMnV(328), Txt.qZdWvqGMnV(328), false);
            AddField( Txt.qZdWvqGMnV(601592), Txt.qZdWvqGMnV(100800), false);
            AddField( Txt.qZdWvqGMnV(346), Txt.qZdWvqGMnV(346), false);
            AddField( Txt.qZdWvqGMnV(601628), Txt.qZdWvqGMnV(601662), false);
            AddField( Txt.qZdWvqGMnV(93792), Txt.qZdWvqGMnV(93792), false);
            AddField( Txt.qZdWvqGMnV(601700), Txt.qZdWvqGMnV(601732), false);
            AddField( Txt.qZdWvqGMnV(542638), Txt.qZdWvqGMnV(542674), false);
            AddField( Txt.qZdWvqGMnV(103092), Txt.qZdWvqGMnV(330908), false);
            AddField( Txt.qZdWvqGMnV(578706), Txt.qZdWvqGMnV(601768), false);
            AddField( Txt.qZdWvqGMnV(578744), Txt.qZdWvqGMnV(601810), false);
            AddField( Txt.qZdWvqGMnV(109766), Txt.qZdWvqGMnV(93446), false);
            AddField( Txt.qZdWvqGMnV(572856), Txt.qZdWvqGMnV(572888), false);
            AddField( Txt.qZdWvqGMnV(572936), Txt.qZdWvqGMnV(572968), false);
            AddField( Txt.qZdWvqGMnV(573016), Txt.qZdWvqGMnV(573048), false);
            AddField( Txt.qZdWvqGMnV(573096), Txt.qZdWvqGMnV(573128), false);
            AddField( Txt.qZdWvqGMnV(573176), Txt.qZdWvqGMnV(573208), false);
            AddField( Txt.qZdWvqGMnV(601852), Txt.qZdWvqGMnV(601852), false);

            // The column is read-only, so the grid never edits the flag itself. Clicks and the
            // Space key on the column whose lowercased key equals Txt.qZdWvqGMnV(602826) are
            // routed to CheckThis, which flips the value and writes it back to the database.
            iGCol knd = eTv.Details.Cols[eTv.Details.Cols.Count-1];
            knd.CellStyle.Type = iGCellType.Check;
            knd.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            knd.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            // The grid handlers are attached here rather than in the constructor, so they exist
            // only once LocalLoad has run from FormReady.
            eTv.Details.CellMouseUp += new iGCellMouseUpEventHandler(Details_CellMouseUp);
            eTv.Details.KeyDown += new KeyEventHandler(Details_KeyDown);
            
            ChkOptions.AddChoice(Txt.qZdWvqGMnV(458946), Txt.qZdWvqGMnV(458988), true);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(601870), Txt.qZdWvqGMnV(601910), false);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(138968), Txt.qZdWvqGMnV(139010), false);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(144740), Txt.qZdWvqGMnV(480704), true);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(140422), Txt.qZdWvqGMnV(480746), false);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(28400), Txt.qZdWvqGMnV(28354), DatabaseProperties.GeneralProperties.GetBoolean(Txt.qZdWvqGMnV(28400)));
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(400266), Translator.Term(Txt.qZdWvqGMnV(601952)), true);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(400292), Translator.Term(Txt.qZdWvqGMnV(601980)), true);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(459034), Translator.Term(Txt.qZdWvqGMnV(459058)), false);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(602012), Translator.Term(Txt.qZdWvqGMnV(602044)), true);
            ChkOptions.AddChoice( Txt.qZdWvqGMnV(602078), Translator.Term(Txt.qZdWvqGMnV(602122)), true);

            LoadPreviousYearsOptions();

            eTv.Details.GroupBox.Visible = true;
            // These three parameter keys match the first values of the pairs in RplsPrmts, which
            // GetExtraFielsStatement receives when the SELECT text is built.
            AddParametr( Txt.qZdWvqGMnV(431954), Txt.qZdWvqGMnV(459230));
            AddParametr( Txt.qZdWvqGMnV(431970), Txt.qZdWvqGMnV(602168));
            AddParametr( Txt.qZdWvqGMnV(431986), Txt.qZdWvqGMnV(330908));

            // Checking the per-currency choice also turns on choice Txt.qZdWvqGMnV(459034) through
            // ChkOptions_ItemChecked.
            ChkOptions.ItemChecked += new ItemCheckedEventHandler(ChkOptions_ItemChecked);

            // Sorting or regrouping changes the row order that the running balances depend on, so
            // both events recompute them. The grouping event also rebuilds the group-row totals.
            eTv.Details.AfterContentsSorted += new EventHandler(Details_AfterContentsSorted);
            eTv.Details.AfterContentsGrouped += new EventHandler(Details_AfterContentsGrouped);
            eTv.Details.AfterAutoGroupRowCreated += new iGAfterAutoGroupRowCreatedEventHandler(Details_AfterAutoGroupRowCreated);
            
        }
        /// <summary>
        /// Appends one child row per record returned by the query for bID, one level below mRw.
        /// Because AddRow calls it right after adding mRw, the children follow their parent
        /// directly. Each child is flagged with row property Txt.qZdWvqGMnV(602786) and linked to
        /// mRw through property Txt.qZdWvqGMnV(499664), so LoadDetails can find and re-level it
        /// later.
        /// </summary>
        private void AddBillDetails(string bID, iGRow mRw,DataRow Dr)
        {
            TBReader Rd = SpFun.GetTBReader(Txt.qZdWvqGMnV(602192) + bID + Txt.qZdWvqGMnV(12), DataAccessingType.Sql);

            while (Rd.Read())
            {
                iGRow Rw = eTv.Details.Rows.Add();
                Rw.Level = mRw.Level + 1;
                // Joins several reader fields into the description cell, formatted with the
                // quantity and value formats. The separator between the second and third field
                // depends on RightToLeftLayout.
                Rw.Cells[ Txt.qZdWvqGMnV(102738)].Value = Rd.GetString( Txt.qZdWvqGMnV(109588)) + Txt.qZdWvqGMnV(23904) + Rd.GetDouble( Txt.qZdWvqGMnV(94244)).ToString(DatabaseProperties.QuantityFormat) + (this.RightToLeftLayout ? Txt.qZdWvqGMnV(602776) : Txt.qZdWvqGMnV(602766)) + Rd.GetDouble( Txt.qZdWvqGMnV(178656)).ToString(DatabaseProperties.ValuesFormat) + Txt.qZdWvqGMnV(131402) + Rd.GetDouble( Txt.qZdWvqGMnV(431516)).ToString(DatabaseProperties.ValuesFormat) +  Txt.qZdWvqGMnV(23956);
                // The grouping columns are copied from the parent's DataRow so that, when the grid
                // is regrouped, the child falls into the same group as its parent.
                Rw.Cells[ Txt.qZdWvqGMnV(101270)].Value = Dr[  Txt.qZdWvqGMnV(101270)];
                Rw.Cells[ Txt.qZdWvqGMnV(220606)].Value = Dr[ Txt.qZdWvqGMnV(220606)];
                Rw.Cells[ Txt.qZdWvqGMnV(109792)].Value = Dr[ Txt.qZdWvqGMnV(109792)];
                Rw.Cells[ Txt.qZdWvqGMnV(101786)].Value = Dr[ Txt.qZdWvqGMnV(101786)];
                // One second past the parent's date keeps a date sort placing the child after its
                // parent instead of tying with it.
                Rw.Cells[ Txt.qZdWvqGMnV(257298)].Value = ((DateTime)Dr[ Txt.qZdWvqGMnV(257298)]).AddSeconds(1);
                Rw.Cells[ Txt.qZdWvqGMnV(102584)].Value = Dr[ Txt.qZdWvqGMnV(102584)];
                
                SetRowPropety(Rw, Txt.qZdWvqGMnV(602786), true);
                SetRowPropety(Rw, Txt.qZdWvqGMnV(499664), mRw);

            }
        }

        private void Details_AfterAutoGroupRowCreated(object sender, iGAfterAutoGroupRowCreatedEventArgs e)
        {
            
        }

        /// <summary>
        /// The running balances are rebuilt first and the group totals afterwards. The row count is
        /// read once at the start, which holds because CalcInnerTotals only changes cell values and
        /// adds no rows.
        /// </summary>
        private void Details_AfterContentsGrouped(object sender, EventArgs e)
        {
            RecalcBalanceField();
            
            for (int i = eTv.Details.Rows.Count, k = 0; k < i; k++)
            {
                if(eTv.Details.Rows[k].Type== iGRowType.AutoGroupRow)
                    CalcInnerTotals(k);
            }
        }

        private void Details_AfterContentsSorted(object sender, EventArgs e)
        {
            RecalcBalanceField();
        }

        /// <summary>
        /// Walks the rows top to bottom and keeps two running sums: the DcIDx column minus the
        /// CrIdx column into BlnIdx, and the BDcIDx column minus the BCrIdx column into BBlnIdx.
        /// Any row that is not Normal, such as a group row, resets both sums, so each group starts
        /// again from zero. For example, debits of 100 and 50 around a credit of 30 give balances
        /// of 100, 70 and 120.
        /// </summary>
        private void RecalcBalanceField()
        {
            int DcIDx =  eTv.Details.Cols[  Txt.qZdWvqGMnV(102662)].Index;
            int CrIdx =  eTv.Details.Cols[  Txt.qZdWvqGMnV(102714)].Index;
            int BlnIdx =  eTv.Details.Cols[ Txt.qZdWvqGMnV(101676)].Index;

            int BDcIDx =  eTv.Details.Cols[  Txt.qZdWvqGMnV(101622)].Index;
            int BCrIdx =  eTv.Details.Cols[  Txt.qZdWvqGMnV(101648)].Index;
            int BBlnIdx =  eTv.Details.Cols[ Txt.qZdWvqGMnV(601374)].Index;
            
            double LsBl = 0;
            double BLsBl = 0;
            for (int i = 0; i < eTv.Details.Rows.Count; i++)
            {
                if (eTv.Details.Rows[i].Type == iGRowType.Normal)
                {
                    // Summary rows, keyed Txt.qZdWvqGMnV(602802), already hold totals in their
                    // amount cells. They receive the current running balance but add nothing to
                    // it, so the account is not counted twice.
                    if(eTv.Details.Rows[i].Key==  Txt.qZdWvqGMnV(602802))
                    {
                        eTv.Details.Cells[i, BlnIdx].Value = LsBl;
                        eTv.Details.Cells[i, BBlnIdx].Value = BLsBl;
                    }
                    else
                    {
                        LsBl += SpFun.CNumber(eTv.Details.Cells[i, DcIDx].Value) - SpFun.CNumber(eTv.Details.Cells[i, CrIdx].Value);
                        BLsBl += SpFun.CNumber(eTv.Details.Cells[i, BDcIDx].Value) - SpFun.CNumber(eTv.Details.Cells[i, BCrIdx].Value);
                        eTv.Details.Cells[i, BlnIdx].Value = LsBl;
                        eTv.Details.Cells[i, BBlnIdx].Value = BLsBl;
                    }
                }
                else
                {
                    LsBl = 0;
                    BLsBl = 0;
                }
            }
        }
        private bool AllowRowColor(int Rw)
        {
            if (eTv.Details.Rows[Rw].CellStyle == null)
                return true;
            else
            {
                Color Clr = eTv.Details.Rows[Rw].CellStyle.ForeColor;
                if (Clr == Color.Red)
                    return true;
                return eTv.Details.Rows[Rw].CellStyle.ForeColor != Color.Green;
            }
        }
        /// <summary>
        /// Totals the rows below group row gRw and appends the result to that row's text. Only
        /// Normal rows deeper than the group add to the sums. Nested group rows are skipped but
        /// scanning goes on past them, so a top-level group covers all its subgroups. The scan
        /// stops at the first row at or above the group's level.
        /// </summary>
        private void CalcInnerTotals(int gRw)
        {
            double LsBl = 0;
            double BLsBl = 0;
            int gLvl = eTv.Details.Rows[gRw].Level;
            int Cnt = eTv.Details.Rows.Count;

            int DcIDx = eTv.Details.Cols[Txt.qZdWvqGMnV(102662)].Index;
            int CrIdx = eTv.Details.Cols[Txt.qZdWvqGMnV(102714)].Index;
            int BlnIdx = eTv.Details.Cols[Txt.qZdWvqGMnV(101676)].Index;

            int BDcIDx = eTv.Details.Cols[Txt.qZdWvqGMnV(101622)].Index;
            int BCrIdx = eTv.Details.Cols[Txt.qZdWvqGMnV(101648)].Index;
            int BBlnIdx = eTv.Details.Cols[Txt.qZdWvqGMnV(601374)].Index;

            for (int i = gRw + 1; i < Cnt; i++)
            {
                if (eTv.Details.Rows[i].Level > gLvl && eTv.Details.Rows[i].Type == iGRowType.Normal)
                {
                    // When a summary row is reached, the sums so far are written into the row just
                    // above it.
                    if (eTv.Details.Rows[i].Key == Txt.qZdWvqGMnV(602802))
                    {
                        eTv.Details.Cells[i - 1, BlnIdx].Value = LsBl;
                        eTv.Details.Cells[i - 1, BBlnIdx].Value = BLsBl;
                    }
                    else
                    {
                        LsBl += SpFun.CNumber(eTv.Details.Cells[i, DcIDx].Value) - SpFun.CNumber(eTv.Details.Cells[i, CrIdx].Value);
                        BLsBl += SpFun.CNumber(eTv.Details.Cells[i, BDcIDx].Value) - SpFun.CNumber(eTv.Details.Cells[i, BCrIdx].Value);
                    }
                }
                else if (eTv.Details.Rows[i].Level <= gLvl)
                    break;
            }
            // In per-currency mode, for a top-level group with more than one grouping key, the
            // second sum is shown together with the default currency name. In every other case the
            // first sum is used. For example, a debit of 200 and a credit of 50 append 150 to the
            // group text.
            if (this[Txt.qZdWvqGMnV(138968)] && gLvl == 0 && eTv.Details.GroupObject.Count > 1)
                eTv.Details.Rows[gRw].RowTextCell.Value = SpFun.CString(eTv.Details.Rows[gRw].RowTextCell.Value) + Txt.qZdWvqGMnV(23904) + BLsBl.ToString(DatabaseProperties.ValuesFormat) + Txt.qZdWvqGMnV(432210) + this.DefCurrency + Txt.qZdWvqGMnV(23956);
            else
                eTv.Details.Rows[gRw].RowTextCell.Value = SpFun.CString(eTv.Details.Rows[gRw].RowTextCell.Value) + Txt.qZdWvqGMnV(23904) + LsBl.ToString(DatabaseProperties.ValuesFormat) + Txt.qZdWvqGMnV(23956);
        }
        /// <summary>
        /// Looks up the default currency name on the first read and reuses it after that. A lookup
        /// that returns empty text is simply repeated on the next read.
        /// </summary>
        private string DefCurrency
        {
            get
            {
                if (SpFun.NoText(dfCurrency))
                    dfCurrency = DatabaseValues.CurrencyName(DatabaseProperties.DefaultCurrency);
                return dfCurrency;
            }
        }
        /// <summary>
        /// Checking the per-currency choice forces choice Txt.qZdWvqGMnV(459034) on, and that
        /// choice enables the summary rows in LoadFromTbl. Unchecking the per-currency choice
        /// leaves it as it is.
        /// </summary>
        private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Name == Txt.qZdWvqGMnV(138968))
            {
                if (e.Item.Checked)
                    this[Txt.qZdWvqGMnV(459034)] = true;
            }
        }

        private void Details_KeyDown(object sender, KeyEventArgs e)
        {
            if (eTv.Details.CurCell == null)
                return;
            // The column key is lowercased before the comparison, so the match ignores case.
            if (e.KeyCode == Keys.Space && SpFun.CString(eTv.Details.CurCell.Col.Key).ToLowerInvariant() ==  Txt.qZdWvqGMnV(602826))
                CheckThis(eTv.Details.CurCell.RowIndex);
        }

        private void Details_CellMouseUp(object sender, iGCellMouseUpEventArgs e)
        {
            if (SpFun.CString(eTv.Details.Cols[e.ColIndex].Key).ToLowerInvariant() ==  Txt.qZdWvqGMnV(602826))
                CheckThis(e.RowIndex);
        }

        /// <summary>
        /// The row key is read as a number and used as the record ID. The cell value flips with (v
        /// - 1) * -1, which maps 0 to 1 and 1 to 0. The grid cell is updated first, and then the
        /// new value and the ID are written through DataFunctions.ExcuteThis.
        /// </summary>
        private void CheckThis(int Rw)
        {
            int BondID = (int)SpFun.CNumber(eTv.Details.Rows[Rw].Key);
            int CheckValue = SpFun.CInt(eTv.Details.Cells[Rw,  Txt.qZdWvqGMnV(602826)].Value);
            CheckValue =  (CheckValue - 1) * -1;
            eTv.Details.Cells[Rw, Txt.qZdWvqGMnV(602826)].Value = CheckValue;
            DataFunctions.ExcuteThis( Txt.qZdWvqGMnV(602844) + CheckValue.ToString() +  Txt.qZdWvqGMnV(260540) + BondID);
        }

        /// <summary>
        /// Builds a fresh list on every read, pairing each parameter key registered in LocalLoad
        /// with a second key for GetExtraFielsStatement.
        /// </summary>
        private List<TowStringsValue> RplsPrmts
        {
            get
            {
                List<TowStringsValue> Rt = new List<TowStringsValue>();
                Rt.Add(new TowStringsValue(Txt.qZdWvqGMnV(431954), Txt.qZdWvqGMnV(102610)));
                Rt.Add(new TowStringsValue( Txt.qZdWvqGMnV(431970), Txt.qZdWvqGMnV(102634)));
                Rt.Add(new TowStringsValue( Txt.qZdWvqGMnV(431986), Txt.qZdWvqGMnV(103030)));
                return Rt;
            }
        }

        public GeneralLadgerXtr()
        {
            // Green and red are passed to the grid as its two expected balance colors.
            eTv.Details.ExpectColorFromBalance = Color.Green;
            eTv.Details.ExpectColorFromBalance2 = Color.Red;
            // The menu items are attached before InitializeComponent because they go through eTv,
            // which the base class provides.
            eTv.AddMenu( Txt.qZdWvqGMnV(108742), Txt.qZdWvqGMnV(457464)).Click += new EventHandler(AgentStatementNew_Click);
            eTv.AddMenu( Txt.qZdWvqGMnV(479784), Txt.qZdWvqGMnV(479804)).Click += new EventHandler(GeneralLadgerNew_Click);
            InitializeComponent();
            AddCollapseAll();
            eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
            eTv.Details.CellDoubleClick += new iGCellDoubleClickEventHandler(Details_CellDoubleClick);
            // This must stay after InitializeComponent, since SrhMainCost, SrhProject and
            // SrhBranch are only created there. It runs only when the user's group has
            // SeparateFinancialReports set.
            if (Dalratra.Classes.Database.UserProperties.Group.SeparateFinancialReports)
                ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhProject, SrhBranch, null);

        }

        /// <summary>
        /// A double-click does the same as the second context-menu item. The event arguments are
        /// replaced by null, which GeneralLadgerNew_Click never reads.
        /// </summary>
        void Details_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            GeneralLadgerNew_Click(sender, null);
        }
        #region Events
        /// <summary>
        /// Handler of the button that FormReady adds. Without an account it opens the constants
        /// panels and shows a tip on SrhAccount. Otherwise it opens FrmReconciliation for that
        /// account, the per-currency option and the selected currency.
        /// </summary>
        private void GeneralLadgerXtr_Click(object sender, EventArgs e)
        {
            if (SrhAccount.IsEmpty)
            {
                TabMain.IsExpand = true;
                TbConsts.IsExpand = true;
                ShowTip(SrhAccount, Term(Txt.qZdWvqGMnV(602902)));
            }
            else
                new FrmReconciliation().ShowMe(ICardType.NormalAccounts, SrhAccount.Value, this[Txt.qZdWvqGMnV(138968)], SrhCurrency.Value);
        }
        /// <summary>
        /// Runs a lookup keyed by the row that holds the first selected cell. Callers must make
        /// sure a cell is selected, because SelectedCells[0] is read without a check.
        /// </summary>
        private string CurEntry
        {
            get
            {
                return SpFun.GetString( Txt.qZdWvqGMnV(602920) + SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key), DataAccessingType.Oledb);
            }
        }
        /// <summary>
        /// Returns early without a selection, without columns, or when the selected row has no key;
        /// summary rows are added without a key. It then tries three lookups in order. A match on
        /// the first query runs command Txt.qZdWvqGMnV(103356) with that ID. A match on the second
        /// query looks up its source key and runs command Txt.qZdWvqGMnV(103336). If neither
        /// matches, it falls back to command Txt.qZdWvqGMnV(52012) with the entry itself.
        /// </summary>
        private void GeneralLadgerNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count <= 0)
                return;
            if (eTv.Details.Cols.Count <= 0)
                return;
            if (SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
                return;
            
            string Entry = CurEntry;
            string BndID ="";
            if (Entry.Length>0)
            {
                BndID = SpFun.GetString(Txt.qZdWvqGMnV(479852) + Entry + Txt.qZdWvqGMnV(12), DataAccessingType.Oledb);
                if (BndID.Length > 0)
                    DatabaseVoids.RunCommand( Txt.qZdWvqGMnV(103356), 0, "", BndID);
                else
                {
                    BndID = SpFun.GetString(Txt.qZdWvqGMnV(479948) + Entry + Txt.qZdWvqGMnV(12), DataAccessingType.Oledb);
                    if (BndID.Length > 0)
                    {
                        string SourceKey = SpFun.GetString(Txt.qZdWvqGMnV(480044) + BndID + Txt.qZdWvqGMnV(12), DataAccessingType.Oledb);
                        if(Entry.Length>0)
                            DatabaseVoids.RunCommand( Txt.qZdWvqGMnV(103336), 0, SourceKey, BndID);
                        else
                            DatabaseVoids.RunCommand( Txt.qZdWvqGMnV(52012), 0, Entry, "");
                    }
                    else
                        DatabaseVoids.RunCommand( Txt.qZdWvqGMnV(52012), 0, Entry, "");
                }
            }
        }

        /// <summary>
        /// Uses the same three guards as GeneralLadgerNew_Click, then always runs command
        /// Txt.qZdWvqGMnV(52012) with the current entry.
        /// </summary>
        private void AgentStatementNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count <= 0)
                return;
            if (eTv.Details.Cols.Count <= 0)
                return;
            if (SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
                return;

            DatabaseVoids.RunCommand( Txt.qZdWvqGMnV(52012), 0, CurEntry, "");
        }
        /// <summary>
        /// The report button and AutoPrepareGroups are set up before LocalLoad, which adds the
        /// fields and hooks the grid events.
        /// </summary>
        private void GeneralLadgerXtr_FormReady(object sender, EventArgs e)
        {
            this.AddRpButton( Txt.qZdWvqGMnV(603000), Txt.qZdWvqGMnV(603014), ProgramIcons.CardsAccount).Click += new EventHandler(GeneralLadgerXtr_Click);
            eTv.AutoPrepareGroups = true;
            LocalLoad();
        }

        /// <summary>
        /// When LoadCurrentGuide holds a value, the form presets SrhAccount from it, restores the
        /// grid style, clears the footer columns and loads the report at once. Otherwise it expands
        /// the main tab only while no account is chosen. In both cases the account and cost-center
        /// controls are registered with AddReloadControl.
        /// </summary>
        private void GeneralLadgerXtr_Shown(object sender, EventArgs e)
        {
            if (LoadCurrentGuide.Length > 0)
            {
                SrhAccount.Value = LoadCurrentGuide;
                eTv.Details.LoadStyle();
                eTv.Footer.Cols.Clear();
                GeneralLadgerXtr_ReportWillBeLoad(null, null);
            }
            else
                TabMain.IsExpand = SrhAccount.IsEmpty;
            AddReloadControl(SrhAccount);
            AddReloadControl(SrhMainCost);
        }

        /// <summary>
        /// Reads the options, zeroes AllDebit, AllCredit and PreviusBalance, and then runs
        /// StartReport. The zeroing must come first because StartReport fills the grid and adds to
        /// these totals. The footer is built from the totals afterwards, either as a per-currency
        /// table or as text rows.
        /// </summary>
        private void GeneralLadgerXtr_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadBillDetails = this[Txt.qZdWvqGMnV(543896)];
            DatabaseValues.CheckAllEntries("", SrhAccount.Value);
            ReconciliationPoints = this[Txt.qZdWvqGMnV(602078)];
            eTv.ShowTotals = this[Txt.qZdWvqGMnV(602012)];
            AllCredit = 0;
            AllDebit = 0;
            PreviusBalance = 0;
            eTv.Details.ReadRateField = false;
            // Src has to be chosen before StartReport, because every query built during the load
            // splices it in.
            Src = DatabaseValues.IsAdminGroup ? Txt.qZdWvqGMnV(603074) : Txt.qZdWvqGMnV(603058);
            StartReport(eTv);
            // DetailCurrency is read only after StartReport, because LoadDetails is what sets it.
            eTv.Panel2Collapsed = DetailCurrency;
            eTv.Footer.Cols.Clear();
            eTv.Footer.Rows.Clear();
            // With option Txt.qZdWvqGMnV(601870) on, the footer becomes a table of totals per row
            // grouping, built by LoadTotalsFooter, instead of the single debit, credit and net
            // rows.
            if (this[Txt.qZdWvqGMnV(601870)])
            {
                eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;

                LoadTotalsFooter();

            }
            else
            {
                eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
                // The opening rows are already inside AllDebit and AllCredit, so these lines show
                // the totals without them. For example, with AllDebit 1000 and PreviusBalance 300,
                // the first line shows 700. With PreviusBalance -200 and AllCredit 900, the second
                // line shows 700 and the debit line stays at AllDebit.
                if (this[Txt.qZdWvqGMnV(458946)] && PreviusBalance != 0)
                {
                    if (PreviusBalance > 0)
                        eTv.AddFooterValue(AllDebit - PreviusBalance, Term(Txt.qZdWvqGMnV(101622)) + Txt.qZdWvqGMnV(225038) +  Term(Txt.qZdWvqGMnV(603090)) + Txt.qZdWvqGMnV(738), DatabaseProperties.ValuesFormat);
                    else
                        eTv.AddFooterValue(AllDebit, Term(Txt.qZdWvqGMnV(101622)) + Txt.qZdWvqGMnV(225038) +  Term(Txt.qZdWvqGMnV(603090)) + Txt.qZdWvqGMnV(738), DatabaseProperties.ValuesFormat);
                    if (PreviusBalance < 0)
                        eTv.AddFooterValue(AllCredit-PreviusBalance*-1, Term(Txt.qZdWvqGMnV(101648)) + Txt.qZdWvqGMnV(225038) + Term(Txt.qZdWvqGMnV(603090)) + Txt.qZdWvqGMnV(738), DatabaseProperties.ValuesFormat);
                    else
                        eTv.AddFooterValue(AllCredit, Term(Txt.qZdWvqGMnV(101648)) + Txt.qZdWvqGMnV(225038) +  Term(Txt.qZdWvqGMnV(603090)) + Txt.qZdWvqGMnV(738), DatabaseProperties.ValuesFormat);
                }
                eTv.AddFooterValue( Txt.qZdWvqGMnV(101622), AllDebit, DatabaseProperties.ValuesFormat);
                eTv.AddFooterValue( Txt.qZdWvqGMnV(101648), AllCredit, DatabaseProperties.ValuesFormat);
                // The net value is AllDebit minus AllCredit and includes the opening rows.
                eTv.AddFooterValue( Txt.qZdWvqGMnV(101676), AllDebit - AllCredit, DatabaseProperties.ValuesFormat);
                eTv.Footer.Height = 50;
                eTv.Footer.SetColsWidth();

                iGRow Rw = eTv.Footer.Rows.Add();
                Rw.Type = iGRowType.ManualGroupRow;
                // Picks one term when AllDebit is greater than AllCredit and the other otherwise,
                // equality included. It then adds the net value, rounded to four places, in words
                // for the selected currency, and repeats the same text in the print preview
                // footer.
                Rw.RowTextCell.Value = (AllDebit > AllCredit ? Term(Txt.qZdWvqGMnV(101676)) + Txt.qZdWvqGMnV(3296) + ProgramLanguage.Term(Txt.qZdWvqGMnV(101622)): Term(Txt.qZdWvqGMnV(101676)) + Txt.qZdWvqGMnV(3296) + ProgramLanguage.Term(Txt.qZdWvqGMnV(101648))) + Txt.qZdWvqGMnV(568) + NumberToString.GetNumberStringForCurrency(Math.Round(AllDebit - AllCredit, 4), SrhCurrency.Value, DatabaseProperties.ValuesFormat, true);
                AddPreviewFooterValue(Term(Txt.qZdWvqGMnV(603110)), Rw.RowTextCell.Value, Rw.Index, -1);
            }
        }      
        /// <summary>
        /// Fills the grid for one load. The only caller passes eTv, and the bill-detail pass near
        /// the end reads eTv directly. Grouping by account column Txt.qZdWvqGMnV(101270) applies
        /// when a dynamic list is chosen or the account has sub-accounts. In per-currency mode the
        /// grid is also grouped by Txt.qZdWvqGMnV(101786).
        /// </summary>
        private void LoadDetails(Dalratra.Controls.ViewData.ObdavoReportGrid Tv)
        {
            Tv.Details.Rows.Clear();
            DetailCurrency = ChkOptions[Txt.qZdWvqGMnV(138968)].Checked;
            // A hidden Txt.qZdWvqGMnV(109766) column is created if missing, because AddRow,
            // AddPreviusBalance and LoadFromTbl all write MainKey into it.
            if (!Tv.Details.Cols.KeyExists( Txt.qZdWvqGMnV(109766)))
            {
                Tv.Details.Cols.Add( Txt.qZdWvqGMnV(109766), "");
                Tv.Details.Cols[Txt.qZdWvqGMnV(109766)].Visible = false;
            }
            if (SrhDAc.Value.Length > 5 || (SrhAccount.Value.Length > 0 && DatabaseValues.AccountSonsCount(SrhAccount.Value) > 0))
            {
                if (Tv.Details.Cols.KeyExists( Txt.qZdWvqGMnV(101270)))
                    Tv.Details.GroupObject.Add( Txt.qZdWvqGMnV(101270));
            }
            else
            {
                if (!DetailCurrency)
                {
                    Tv.Details.GroupBox.Visible = true;
                }
            }
            if (DetailCurrency)
            {
                if (!Tv.Details.Cols.KeyExists( Txt.qZdWvqGMnV(101786)))
                    Tv.AddCol( Txt.qZdWvqGMnV(101786), Translator.Term( Txt.qZdWvqGMnV(158700)), 200);
                Tv.Details.GroupObject.Add( Txt.qZdWvqGMnV(101786));
            }
            // With a dynamic list, every ID read from column Txt.qZdWvqGMnV(102634) of the query
            // is loaded in turn. Otherwise a single call loads SrhAccount, or SrhMainCost when no
            // account is chosen.
            if (SrhDAc.Value.Length > 5)
            {
                TBReader Rd = SpFun.GetTBReader(Txt.qZdWvqGMnV(603144) + SrhDAc.Value + Txt.qZdWvqGMnV(12), DataAccessingType.SqlDirect);
                while (Rd.Read())
                    AddAccount(Rd.GetString( Txt.qZdWvqGMnV(102634)), Tv, "", "");
            }
            else
                AddAccount(SpFun.NoText(SrhAccount.Value) ? SrhMainCost.Value : SrhAccount.Value, Tv, "", "");
            Tv.Details.SetColsWidth();

            // The grid's recalculation rate is 0 in per-currency mode and NmbRate otherwise.
            Tv.Details.RecalcCol.Rate = ChkOptions[Txt.qZdWvqGMnV(138968)].Checked ? 0 : NmbRate.Value;

            Tv.Group();
            // Once groups exist, the sort is reset to date and then Txt.qZdWvqGMnV(102584), the
            // grid is sorted, and the grouped totals are refreshed.
            if (Tv.Details.GroupObject.Count > 0)
            {
                Tv.Details.SortObject.Clear();
                if (Tv.Details.SortObject.Count == 0)
                {
                    Tv.Details.SortObject.Add( Txt.qZdWvqGMnV(257298));
                    Tv.Details.SortObject.Add( Txt.qZdWvqGMnV(102584));
                }
                Tv.Details.Sort();
                Tv.Details.ShowTotals = true;
                Tv.Details.ResitAfterContentsGrouped();
            }
            // Grouping adds levels above the data rows, so every row flagged by AddBillDetails is
            // set to GroupObject.Count + 1 to stay one level below its parent.
            if (LoadBillDetails)
            {
                foreach (iGRow Rw in eTv.Details.Rows)
                {

                    if (GetRowBoolProperty(Rw, Txt.qZdWvqGMnV(602786)))
                        Rw.Level = eTv.Details.GroupObject.Count + 1;
                }
            }
        }
        /// <summary>
        /// Returns a cost-center condition on column Txt.qZdWvqGMnV(304) when SrhMainCost holds a
        /// value, and empty text otherwise.
        /// </summary>
        private string LoadCondition
        {
            get
            {
                string LblCnd = "";
                if (SrhMainCost.Value.Length > 0)
                {
                    LblCnd = DatabaseValues.CostCenterCondition(SrhMainCost.Value, Txt.qZdWvqGMnV(304));
                }
                return LblCnd;
            }
        }
        private string MyCondt(bool WithAnd)
        {
            return MyCondt(WithAnd, true);
        }
        /// <summary>
        /// Builds the WHERE fragment one piece at a time, in this order: cost center, date (when
        /// WithDate), source (when CheckSource), posted rule, check column, extra conditions,
        /// project, branch, agent, the five categories, and finally the group restriction for
        /// non-admins. Each piece gets one prefix when WithAnd is set or the text already holds
        /// more than one character, and a different prefix when it comes first. Most pieces are
        /// closed with Txt.qZdWvqGMnV(738).
        /// </summary>
        private string MyCondt(bool WithAnd, bool WithDate)
        {
            string Condt = "";

            string LblCnd =LoadCondition;
            if(LblCnd.Length>0)
            {
                // When the cost-center piece is present it goes first, and it gets an extra
                // leading token when an account longer than five characters is chosen or
                // per-currency mode is on.
                if (SrhAccount.Value.Length > 5||ChkOptions[Txt.qZdWvqGMnV(138968)].Checked)
                    Condt += Txt.qZdWvqGMnV(122704);
                Condt += Txt.qZdWvqGMnV(225038) + LblCnd + Txt.qZdWvqGMnV(738);
            }
            // AccountPrevuisBalance calls this with WithDate false, because its query applies its
            // own EDFDate bound.
            if (WithDate)
            {
                LblCnd = GetDateCondition(Txt.qZdWvqGMnV(257298));
                if (LblCnd.Length > 0)
                {
                    if (WithAnd || Condt.Length > 1)
                        Condt += Txt.qZdWvqGMnV(241654) + LblCnd + Txt.qZdWvqGMnV(738);
                    else
                        Condt += Txt.qZdWvqGMnV(225038) + LblCnd + Txt.qZdWvqGMnV(738);
                }
            }
            if (CheckSource)
            {
                LblCnd = SourceCondition;
                if (LblCnd.Length > 0)
                {
                    if (WithAnd || Condt.Length > 1)
                        Condt += Txt.qZdWvqGMnV(241654) + LblCnd + Txt.qZdWvqGMnV(738);
                    else
                        Condt += Txt.qZdWvqGMnV(225038) + LblCnd + Txt.qZdWvqGMnV(738);
                }
            }
            LblCnd = GetPostedRole(Txt.qZdWvqGMnV(126090));
            if (LblCnd.Length > 0)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(241654) + LblCnd + Txt.qZdWvqGMnV(738);
                else
                    Condt += Txt.qZdWvqGMnV(225038) + LblCnd + Txt.qZdWvqGMnV(738);
            }
            LblCnd = GetCheckedCondition(Txt.qZdWvqGMnV(601852));
            if (LblCnd.Length > 0)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(241654) + LblCnd + Txt.qZdWvqGMnV(738);
                else
                    Condt += Txt.qZdWvqGMnV(225038) + LblCnd + Txt.qZdWvqGMnV(738);
            }
            LblCnd = GetExtraCondition(0);
            if (LblCnd.Length > 0)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(241654) + LblCnd + Txt.qZdWvqGMnV(738);
                else
                    Condt += Txt.qZdWvqGMnV(225038) + LblCnd + Txt.qZdWvqGMnV(738);
            }
            
            // The project and branch pieces open with Txt.qZdWvqGMnV(732) when they come first,
            // instead of the prefix the earlier pieces use.
            if (SrhProject.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(241654) + DatabaseValues.ProjectsCondition(SrhProject.Value, Txt.qZdWvqGMnV(328)) + Txt.qZdWvqGMnV(738);
                else
                    Condt +=  Txt.qZdWvqGMnV(732) + DatabaseValues.ProjectsCondition(SrhProject.Value, Txt.qZdWvqGMnV(328)) + Txt.qZdWvqGMnV(738);
            }
            if (SrhBranch.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(241654) + DatabaseValues.BranchsCondition(SrhBranch.Value, Txt.qZdWvqGMnV(346)) + Txt.qZdWvqGMnV(738);
                else
                    Condt +=  Txt.qZdWvqGMnV(732) + DatabaseValues.BranchsCondition(SrhBranch.Value, Txt.qZdWvqGMnV(346)) + Txt.qZdWvqGMnV(738);
            }
            // The agent and category controls count only when their value is longer than five
            // characters, and the raw value is placed between fixed text pieces.
            if (SrhAgent.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(603246) + SrhAgent.Value + Txt.qZdWvqGMnV(9166);
                else
                    Condt +=  Txt.qZdWvqGMnV(491266) + SrhAgent.Value + Txt.qZdWvqGMnV(9166);
            }
            if (SrhCat01.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(603286) + SrhCat01.Value + Txt.qZdWvqGMnV(12);
                else
                    Condt +=  Txt.qZdWvqGMnV(603324) + SrhCat01.Value + Txt.qZdWvqGMnV(12);
            }
            if (SrhCat02.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(603352) + SrhCat02.Value + Txt.qZdWvqGMnV(12);
                else
                    Condt +=  Txt.qZdWvqGMnV(603390) + SrhCat02.Value + Txt.qZdWvqGMnV(12);
            }
            if (SrhCat03.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(603418) + SrhCat03.Value + Txt.qZdWvqGMnV(12);
                else
                    Condt +=  Txt.qZdWvqGMnV(603456) + SrhCat03.Value + Txt.qZdWvqGMnV(12);
            }
            if (SrhCat04.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(603484) + SrhCat04.Value + Txt.qZdWvqGMnV(12);
                else
                    Condt +=  Txt.qZdWvqGMnV(603522) + SrhCat04.Value + Txt.qZdWvqGMnV(12);
            }
            if (SrhCat05.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(603550) + SrhCat05.Value + Txt.qZdWvqGMnV(12);
                else
                    Condt +=  Txt.qZdWvqGMnV(603588) + SrhCat05.Value + Txt.qZdWvqGMnV(12);
            }
            // Non-admins always get the group restriction. It is preceded by
            // Txt.qZdWvqGMnV(122704) whenever WithAnd is set or something comes before it.
            if (!DatabaseValues.IsAdminGroup)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += Txt.qZdWvqGMnV(122704);
                Condt += Txt.qZdWvqGMnV(603616) + DatabaseProperties.CurrentUser.GroupID + Txt.qZdWvqGMnV(9166);
            }
            // When WithAnd is set, Txt.qZdWvqGMnV(122704) is prefixed unless the trimmed,
            // lowercased result already starts with Txt.qZdWvqGMnV(570512).
            if (WithAnd && !Condt.ToLowerInvariant().Trim().StartsWith(Txt.qZdWvqGMnV(570512)))
                Condt = Txt.qZdWvqGMnV(122704) + Condt;
            return Condt;
        }

        /// <summary>
        /// Sums the opening amounts of one account dated before EDFDate. With OnlyCr it is limited
        /// to currency ForCr. It uses MyCondt without a date and lets
        /// PreparePreviusBalanceStatement finish the query. Value1 totals column
        /// Txt.qZdWvqGMnV(601374) and Value2 totals column Txt.qZdWvqGMnV(101676), and both stay 0
        /// when no record is returned.
        /// </summary>
        private TowDoubleValues AccountPrevuisBalance(string AcID, string ForCr, double Rte, bool OnlyCr)
        {
            string CurrNo = "";
            if (OnlyCr)
                CurrNo = Txt.qZdWvqGMnV(321342) + ForCr + Txt.qZdWvqGMnV(12);
            // !(IsMainCr || !RateByDate) is true only when the report currency differs from the
            // default and rate-by-date is on; then the per-record expression with SrhCurrency is
            // used. Otherwise the expression embeds RpRate. Per-currency mode overrides both and
            // uses the raw field. AddAccount and GetStatement make the same three-way choice.
            string Fld = DetailCurrency ? Txt.qZdWvqGMnV(603746) : (!(IsMainCr || !RateByDate) ? Txt.qZdWvqGMnV(574220) + SrhCurrency.Value + Txt.qZdWvqGMnV(603684) + SrhCurrency.Value + Txt.qZdWvqGMnV(574386) : Txt.qZdWvqGMnV(574220) + SrhCurrency.Value + Txt.qZdWvqGMnV(603646) + RpRate.ToString() + Txt.qZdWvqGMnV(460358));

            string Stt =  Txt.qZdWvqGMnV(603792) + Fld + Txt.qZdWvqGMnV(19970) + Src + Txt.qZdWvqGMnV(604070) + AcID + Txt.qZdWvqGMnV(604116) + EDFDate.DateValue.ToString() + CurrNo + Txt.qZdWvqGMnV(133424) + MyCondt(true, false) +  Txt.qZdWvqGMnV(604152);
            Stt = PreparePreviusBalanceStatement(Stt, Src);
            TBReader Rd = SpFun.GetTBReader(Stt, DataAccessingType.Oledb);
            TowDoubleValues Rt = new TowDoubleValues(0, 0);
            ForCr = ForCr.ToLowerInvariant();
            while (Rd.Read())
            {
                Rt.Value1 += Rd.GetDouble( Txt.qZdWvqGMnV(601374));
                Rt.Value2 += Rd.GetDouble( Txt.qZdWvqGMnV(101676));
            }

            return Rt;
        }
        /// <summary>
        /// Adds an opening row only when EDFDate is set and option Txt.qZdWvqGMnV(458946) is
        /// checked. The balance comes from the account or, when there is no account and SrhMainCost
        /// is longer than five characters, from the cost center. A Value1 of zero adds no row but
        /// still reaches PreviusBalance.
        /// </summary>
        private void AddPreviusBalance(string AccountID, string ForCr, double Rte, bool OnlyCr, ref double LocalDebit, ref double LocalCredit, string MainKey)
        {
            if (EDFDate.DateValue > 0 && ChkOptions[Txt.qZdWvqGMnV(458946)].Checked)
            {
                TowDoubleValues bln = new TowDoubleValues(0, 0);
                if (AccountID.Length > 0)
                    bln = AccountPrevuisBalance(AccountID, ForCr, Rte, OnlyCr);
                else if (SrhMainCost.Value.Length > 5)
                    bln = DatabaseValues.CostCenterBalance(AccountID, ForCr, NmbRate.Value, 0, EDFDate.DateValue);
                // A positive balance becomes a debit row in dark orange. A negative one becomes a
                // credit row in dark green with negated amounts; for example, -250 puts 250 in the
                // credit cell and adds 250 to LocalCredit and AllCredit.
                if (bln.Value1 > 0)
                {
                    iGRow Rw = eTv.Details.Rows.Add();
                    Rw.Cells[ Txt.qZdWvqGMnV(102662)].Value = bln.Value1;
                    Rw.Cells[ Txt.qZdWvqGMnV(601374)].Value = bln.Value1;
                    Rw.Cells[ Txt.qZdWvqGMnV(101622)].Value = bln.Value2;
                    Rw.Cells[ Txt.qZdWvqGMnV(101676)].Value = bln.Value2;
                    Rw.Cells[ Txt.qZdWvqGMnV(101636)].Value = SpFun.Ratio(bln.Value2, bln.Value1);
                    // The row is dated one day before the start date, so a date sort places it
                    // ahead of the period's movements.
                    Rw.Cells[ Txt.qZdWvqGMnV(257298)].Value = EDFDate.Value.AddDays(-1);
                    Rw.Cells[ Txt.qZdWvqGMnV(101786)].Value = DatabaseValues.CurrencyName(ForCr);
                    Rw.Cells[ Txt.qZdWvqGMnV(101270)].Value = DatabaseValues.AccountCodeandName(AccountID);
                    Rw.Cells[ Txt.qZdWvqGMnV(601352)].Value =  Rw.Cells[ Txt.qZdWvqGMnV(102738)].Value = Translator.Term( Txt.qZdWvqGMnV(459870));
                    Rw.Cells[ Txt.qZdWvqGMnV(109766)].Value = MainKey;
                    LocalDebit += bln.Value1;
                    AllDebit += bln.Value1;
                    Rw.CellStyle.ForeColor = Color.DarkOrange;
                }
                else if (bln.Value1 < 0)
                {
                    iGRow Rw = eTv.Details.Rows.Add();

                    Rw.Cells[ Txt.qZdWvqGMnV(102714)].Value = -bln.Value1;
                    Rw.Cells[ Txt.qZdWvqGMnV(101648)].Value = -bln.Value2;
                    Rw.Cells[ Txt.qZdWvqGMnV(601374)].Value = bln.Value1;
                    Rw.Cells[ Txt.qZdWvqGMnV(101676)].Value = bln.Value2;
                    Rw.Cells[ Txt.qZdWvqGMnV(101636)].Value = SpFun.Ratio(bln.Value2, bln.Value1);
                    Rw.Cells[ Txt.qZdWvqGMnV(257298)].Value = EDFDate.Value.AddDays(-1);
                    Rw.Cells[ Txt.qZdWvqGMnV(101786)].Value = DatabaseValues.CurrencyName(ForCr);
                    Rw.Cells[ Txt.qZdWvqGMnV(101270)].Value = DatabaseValues.AccountCodeandName(AccountID);
                    Rw.Cells[ Txt.qZdWvqGMnV(601352)].Value =  Rw.Cells[ Txt.qZdWvqGMnV(102738)].Value = Translator.Term( Txt.qZdWvqGMnV(459870));
                    Rw.Cells[ Txt.qZdWvqGMnV(109766)].Value = MainKey;
                    LocalCredit += -bln.Value1;
                    AllCredit += -bln.Value1;
                    Rw.CellStyle.ForeColor = Color.DarkGreen;

                }
                // PreviusBalance keeps the sign, so ReportWillBeLoad can tell which footer total
                // the opening amount went into.
                PreviusBalance += bln.Value1;
            }
        }
        /// <summary>
        /// An account with sub-accounts is not loaded itself. Each child is loaded recursively with
        /// this account's code and name as MainKey, so a grandchild carries its nearest parent's
        /// label. A leaf is loaded only when there is no account ID, its security level is at or
        /// below the user's, or the user is in the admin group.
        /// </summary>
        private void AddAccount(string AccountID, Dalratra.Controls.ViewData.ObdavoReportGrid Tv, string MainKey, string MainCurr)
        {
            // NeedPrevius is true when a specific account or a dynamic list is chosen. Its queries
            // then start with an account clause. Otherwise the filter comes from MyCondt alone,
            // for example for a cost-center-only report.
            bool NeedPrevius = SrhAccount.Value.Length > 5 || SrhDAc.Value.Length > 5;
            string Stt = "";
            if (AccountID.Length > 0 && DatabaseValues.AccountSonsCount(AccountID) > 0)
            {
                string LclMainKey = DatabaseValues.AccountCodeandName(AccountID);
                DataTable Dt = DatabaseValues.AccountSons(AccountID, Txt.qZdWvqGMnV(99558));
                foreach (DataRow Dr in Dt.Rows)
                {
                    AddAccount(Dr[0].ToString(), Tv, LclMainKey,"");
                }
            }
            else
            {
                WithExtraFields =ExtraFields.Length>0;
                string MoreFld = GetExtraFielsStatement(RplsPrmts);
                double LocalDebit = 0;
                double LocalCredit = 0;
                if (AccountID.Length == 0 || SpFun.GetNumber(Txt.qZdWvqGMnV(110738)+AccountID + Txt.qZdWvqGMnV(12),DataAccessingType.Oledb)<=DatabaseValues.SecurityLevel(SearchControlType.Accounts )|| DatabaseValues.IsAdminGroup)
                {
                    // This is the same amount-expression choice as in AccountPrevuisBalance, and
                    // it goes into the SELECT list.
                    string CurrNo = DetailCurrency ? Txt.qZdWvqGMnV(603746) : (!(IsMainCr || !RateByDate) ? Txt.qZdWvqGMnV(574220) + SrhCurrency.Value + Txt.qZdWvqGMnV(603684) + SrhCurrency.Value + Txt.qZdWvqGMnV(574386) : Txt.qZdWvqGMnV(574220) + SrhCurrency.Value + Txt.qZdWvqGMnV(603646) + RpRate.ToString() + Txt.qZdWvqGMnV(460358));
                    if (DetailCurrency)
                    {
                        DataTable Dt = AccountMvCurrs(AccountID);
                        foreach (DataRow Dr in Dt.Rows)
                        {
                            // In per-currency mode, each currency returned by AccountMvCurrs gets
                            // its own opening row and query. The local totals are zeroed first so
                            // every currency starts from its own opening balance.
                            if (NeedPrevius && AccountID.Length > 0)
                            {
                                LocalDebit = 0;
                                LocalCredit = 0;
                                AddPreviusBalance(AccountID, Dr[Txt.qZdWvqGMnV(103600)].ToString(), DatabaseValues.CurrencyRate(Dr[Txt.qZdWvqGMnV(103600)].ToString()), true, ref LocalDebit, ref LocalCredit, MainKey);
                                Stt = Txt.qZdWvqGMnV(491024) + AccountID + Txt.qZdWvqGMnV(358762);
                                if (DatabaseValues.IsAdminGroup)
                                    Stt += Txt.qZdWvqGMnV(321342) + Dr[Txt.qZdWvqGMnV(103600)].ToString() + Txt.qZdWvqGMnV(12) + MyCondt(true);
                                else
                                    Stt += Txt.qZdWvqGMnV(604210) + Statics.CurrentGroup + Txt.qZdWvqGMnV(321948) + Dr[Txt.qZdWvqGMnV(103600)].ToString() + Txt.qZdWvqGMnV(12) + MyCondt(true);
                            }
                            else
                            {
                                if (DatabaseValues.IsAdminGroup)
                                    Stt =  Txt.qZdWvqGMnV(604248) + Dr[Txt.qZdWvqGMnV(103600)].ToString() + Txt.qZdWvqGMnV(12) + MyCondt(true);
                                else
                                    Stt =  Txt.qZdWvqGMnV(604284) + Statics.CurrentGroup + Txt.qZdWvqGMnV(321948) + Dr[Txt.qZdWvqGMnV(103600)].ToString() + Txt.qZdWvqGMnV(12) + MyCondt(true);
                            }
                            // Each query goes through PrepareSelectStatement, so previous-year
                            // databases are appended. Its table is loaded with the opening totals
                            // as the starting point of the running balance.
                            LoadFromTbl(AccountID, SpFun.GetTable(PrepareSelectStatement( Txt.qZdWvqGMnV(604314) + CurrNo + MoreFld + Txt.qZdWvqGMnV(604336) + Translator.Term(Txt.qZdWvqGMnV(52126)) + Txt.qZdWvqGMnV(604420) + Src + Txt.qZdWvqGMnV(604638) + Stt, AccountID), DataAccessingType.Oledb), Tv, MainKey, MainCurr, LocalDebit, LocalCredit);
                        }
                    }
                    else
                    {
                        // Outside per-currency mode there is one opening row in SrhCurrency at
                        // NmbRate, added before the query so LocalDebit and LocalCredit already
                        // hold it.
                        AddPreviusBalance(AccountID, SrhCurrency.Value, NmbRate.Value, false, ref LocalDebit, ref LocalCredit, MainKey);
                        if (NeedPrevius && AccountID.Length > 0)
                        {
                            Stt = Txt.qZdWvqGMnV(491024) + AccountID + Txt.qZdWvqGMnV(358762);
                            if (DatabaseValues.IsAdminGroup)
                                Stt += MyCondt(true);
                            else
                                Stt += Txt.qZdWvqGMnV(604210) + Statics.CurrentGroup + Txt.qZdWvqGMnV(12) + MyCondt(true);
                        }
                        else
                        {
                            // Without a specific account, admins get MyCondt without a leading
                            // join. Non-admins get the group clause placed in front of the filter,
                            // with Txt.qZdWvqGMnV(604660) inserted when the filter lacks its
                            // Txt.qZdWvqGMnV(570512) start.
                            if (DatabaseValues.IsAdminGroup)
                                Stt = MyCondt(false);
                            else
                            {
                                Stt = MyCondt(true);
                                if (!Stt.Trim().ToLowerInvariant().StartsWith(Txt.qZdWvqGMnV(570512)))
                                    Stt =  Txt.qZdWvqGMnV(604660) + Stt;
                                Stt =  Txt.qZdWvqGMnV(604284) + Statics.CurrentGroup + Txt.qZdWvqGMnV(358762) + Stt;
                            }
                        }
                        LoadFromTbl(AccountID, SpFun.GetTable(PrepareSelectStatement( Txt.qZdWvqGMnV(545706) + CurrNo + MoreFld + Txt.qZdWvqGMnV(604672) + Translator.Term(Txt.qZdWvqGMnV(52126)) + Txt.qZdWvqGMnV(604838) + Src + Txt.qZdWvqGMnV(604638) + Stt, AccountID), DataAccessingType.Oledb), Tv, MainKey, MainCurr, LocalDebit, LocalCredit);
                    }
                }
            }
        }
        /// <summary>
        /// Runs GetStatement with CheckSource set to the given value, then sets it to true again,
        /// whatever it held before.
        /// </summary>
        private string GetStatement(string AccountID, bool _checkSources)
        {
            this.CheckSource = _checkSources;
            string bk= GetStatement(AccountID);
            this.CheckSource = true;
            return bk;
        }
        /// <summary>
        /// Builds the same leaf SELECT text that AddAccount would run, without adding opening rows
        /// or fetching data. It is wrapped in the same outer text as PrepareSelectStatement but
        /// without the closing Txt.qZdWvqGMnV(604974), so it can be joined to the main query. An
        /// account that fails the security check yields only the outer wrapper.
        /// </summary>
        private string GetStatement(string AccountID)
        {
            bool NeedPrevius = SrhAccount.Value.Length > 5 || SrhDAc.Value.Length > 5;
            string Stt = "";
            WithExtraFields = ExtraFields.Length > 0;
            string MoreFld = GetExtraFielsStatement(RplsPrmts);
            if (AccountID.Length == 0 || SpFun.GetNumber(Txt.qZdWvqGMnV(110738) + AccountID + Txt.qZdWvqGMnV(12), DataAccessingType.Oledb) <= DatabaseValues.SecurityLevel(SearchControlType.Accounts) || DatabaseValues.IsAdminGroup)
            {
                string CurrNo = DetailCurrency ? Txt.qZdWvqGMnV(603746) : (!(IsMainCr || !RateByDate) ? Txt.qZdWvqGMnV(574220) + SrhCurrency.Value + Txt.qZdWvqGMnV(603684) + SrhCurrency.Value + Txt.qZdWvqGMnV(574386) : Txt.qZdWvqGMnV(574220) + SrhCurrency.Value + Txt.qZdWvqGMnV(603646) + RpRate.ToString() + Txt.qZdWvqGMnV(460358));
                if (DetailCurrency)
                {
                    DataTable Dt = AccountMvCurrs(AccountID);
                    foreach (DataRow Dr in Dt.Rows)
                    {
                        if (NeedPrevius && AccountID.Length > 0)
                        {
                            Stt = Txt.qZdWvqGMnV(491024) + AccountID + Txt.qZdWvqGMnV(358762);
                            if (DatabaseValues.IsAdminGroup)
                                Stt += Txt.qZdWvqGMnV(321342) + Dr[Txt.qZdWvqGMnV(103600)].ToString() + Txt.qZdWvqGMnV(12) + MyCondt(true);
                            else
                                Stt += Txt.qZdWvqGMnV(604210) + Statics.CurrentGroup + Txt.qZdWvqGMnV(321948) + Dr[Txt.qZdWvqGMnV(103600)].ToString() + Txt.qZdWvqGMnV(12) + MyCondt(true);
                        }
                        else
                        {
                            if (DatabaseValues.IsAdminGroup)
                                Stt = Txt.qZdWvqGMnV(604248) + Dr[Txt.qZdWvqGMnV(103600)].ToString() + Txt.qZdWvqGMnV(12) + MyCondt(true); 
                            else
                                Stt =  Txt.qZdWvqGMnV(604284) + Statics.CurrentGroup + Txt.qZdWvqGMnV(321948) + Dr[Txt.qZdWvqGMnV(103600)].ToString() + Txt.qZdWvqGMnV(12) + MyCondt(true);
                        }
                        Stt =  Txt.qZdWvqGMnV(604314) + CurrNo + MoreFld + Txt.qZdWvqGMnV(604336) + Translator.Term(Txt.qZdWvqGMnV(52126)) + Txt.qZdWvqGMnV(604420) + Src + Txt.qZdWvqGMnV(604638) + Stt;
                    }
                }
                else
                {
                    if (NeedPrevius && AccountID.Length > 0)
                    {
                        Stt = Txt.qZdWvqGMnV(491024) + AccountID + Txt.qZdWvqGMnV(358762);
                        if (DatabaseValues.IsAdminGroup)
                            Stt += MyCondt(true);
                        else
                            Stt += Txt.qZdWvqGMnV(604210) + Statics.CurrentGroup + Txt.qZdWvqGMnV(12) + MyCondt(true);
                    }
                    else
                    {
                        if (DatabaseValues.IsAdminGroup)
                            Stt = MyCondt(false);
                        else
                        {
                            Stt = MyCondt(true);
                            if (!Stt.Trim().ToLowerInvariant().StartsWith(Txt.qZdWvqGMnV(570512)))
                                Stt =  Txt.qZdWvqGMnV(604660) + Stt;
                            Stt =  Txt.qZdWvqGMnV(604284) + Statics.CurrentGroup + Txt.qZdWvqGMnV(358762) + Stt;
                        }
                    }
                    Stt =  Txt.qZdWvqGMnV(545706) + CurrNo + MoreFld + Txt.qZdWvqGMnV(604672) + Translator.Term(Txt.qZdWvqGMnV(52126)) + Txt.qZdWvqGMnV(604838) + Src + Txt.qZdWvqGMnV(604638) + Stt;
                }
            }
            Stt =  Txt.qZdWvqGMnV(577306) + SrhCurrency.Value + Txt.qZdWvqGMnV(577376) + SrhCurrency.Value + Txt.qZdWvqGMnV(577576) + Stt + Txt.qZdWvqGMnV(347478);
            return Stt;
        }
        private string PrepareSelectStatement(string Qry,string AcID)
        {
            // Wraps the query in outer text that embeds SrhCurrency twice. The closing
            // Txt.qZdWvqGMnV(604974) is added at the end in both branches.
            Qry =  Txt.qZdWvqGMnV(577306) + SrhCurrency.Value + Txt.qZdWvqGMnV(577376) + SrhCurrency.Value + Txt.qZdWvqGMnV(577576) + Qry + Txt.qZdWvqGMnV(347478);
            if (LoadPreviusYears)
            {
                string LclStt = "";
                string Stt = "";
                bool Bln = false;
                // For each previous-year database, the leaf statement is rebuilt and every Src is
                // replaced by the database name joined to Src, then appended after
                // Txt.qZdWvqGMnV(405842). The first statement is built with CheckSource off and
                // the later ones with it on.
                foreach (StringAndObject SDb in PreviusYears)
                {
                    Stt = GetStatement(AcID,Bln);
                    Bln = true;
                    LclStt = X.Replace(Stt, Src, SDb.Name +  Txt.qZdWvqGMnV(405744) + Src);
                    Stt =  Txt.qZdWvqGMnV(405842) + LclStt;
                    Qry += Stt;
                }
                Qry +=  Txt.qZdWvqGMnV(604974);
            }
            else
                Qry +=  Txt.qZdWvqGMnV(604974);

            return Qry;
        }
        /// <summary>
        /// Passes the two text keys and four amounts of every detail row to a
        /// String2Double6Collection, opening and summary rows included. It then adds six footer
        /// columns, a header row of translated terms, and one footer row per collected entry.
        /// </summary>
        private void LoadTotalsFooter()
        {
            String2Double6Collection tot =new  String2Double6Collection();
            foreach(iGRow DRw in eTv.Details.Rows)
                tot.AddValues(DRw.Cells[ Txt.qZdWvqGMnV(601318)].Value,DRw.Cells[ Txt.qZdWvqGMnV(101786)].Value,DRw.Cells[ Txt.qZdWvqGMnV(101622)].Value,DRw.Cells[ Txt.qZdWvqGMnV(101648)].Value,DRw.Cells[ Txt.qZdWvqGMnV(102662)].Value,DRw.Cells[ Txt.qZdWvqGMnV(102714)].Value,0,0);
            eTv.Footer.AddColumn( Txt.qZdWvqGMnV(542996), Txt.qZdWvqGMnV(542996), 120);
            eTv.Footer.AddColumn( Txt.qZdWvqGMnV(103600), Txt.qZdWvqGMnV(103600), 120);
            eTv.Footer.AddColumn( Txt.qZdWvqGMnV(102662), Txt.qZdWvqGMnV(352762), 120, DatabaseProperties.ValuesFormat);
            eTv.Footer.AddColumn( Txt.qZdWvqGMnV(102714), Txt.qZdWvqGMnV(352806), 120, DatabaseProperties.ValuesFormat);
            eTv.Footer.AddColumn( Txt.qZdWvqGMnV(101622), Txt.qZdWvqGMnV(101622), 120, DatabaseProperties.ValuesFormat);
            eTv.Footer.AddColumn( Txt.qZdWvqGMnV(101648), Txt.qZdWvqGMnV(101648), 120, DatabaseProperties.ValuesFormat);
            iGRow Rw = eTv.Footer.Rows.Add();
            Rw.Cells[ Txt.qZdWvqGMnV(542996)].Value = Term(Txt.qZdWvqGMnV(542996));
            Rw.Cells[ Txt.qZdWvqGMnV(103600)].Value = Term(Txt.qZdWvqGMnV(103600));
            Rw.Cells[ Txt.qZdWvqGMnV(101622)].Value = Term(Txt.qZdWvqGMnV(352762));
            Rw.Cells[ Txt.qZdWvqGMnV(101648)].Value = Term(Txt.qZdWvqGMnV(352806));
            Rw.Cells[ Txt.qZdWvqGMnV(102662)].Value = Term(Txt.qZdWvqGMnV(101622));
            Rw.Cells[ Txt.qZdWvqGMnV(102714)].Value = Term(Txt.qZdWvqGMnV(101648));
            foreach (String2Double6 Tr in tot)
            {
                Rw = eTv.Footer.Rows.Add();
                Rw.Cells[ Txt.qZdWvqGMnV(542996)].Value = Tr.Text1;
                Rw.Cells[ Txt.qZdWvqGMnV(103600)].Value = Tr.Text2;
                Rw.Cells[ Txt.qZdWvqGMnV(101622)].Value = Tr.Number1;
                Rw.Cells[ Txt.qZdWvqGMnV(101648)].Value = Tr.Number2;
                Rw.Cells[ Txt.qZdWvqGMnV(102662)].Value = Tr.Number3;
                Rw.Cells[ Txt.qZdWvqGMnV(102714)].Value = Tr.Number4;
            }
            
        }

        /// <summary>
        /// Returns the table of currencies that AddAccount loops over; AddAccount reads column
        /// Txt.qZdWvqGMnV(103600) of each row. The date condition is wrapped when present. For a
        /// specific account, per-currency mode with EDFDate greater than 1000 runs a SQL query on
        /// the account alone. Otherwise an OleDb query applies Src, the account, the date and the
        /// source condition.
        /// </summary>
        private DataTable AccountMvCurrs(string AccID)
        {
            string Dt = DateCondition;
            string SrcCnd = SourceCondition;
            if (Dt.Length > 0)
                Dt =  Txt.qZdWvqGMnV(241654) + Dt + Txt.qZdWvqGMnV(738);
            if (SrhAccount.Value.Length > 5)
            {
                if (SrcCnd.Length > 0)
                {
                    SrcCnd =  Txt.qZdWvqGMnV(241654) + SrcCnd + Txt.qZdWvqGMnV(738);
                }
                if (this[Txt.qZdWvqGMnV(138968)] && EDFDate.DateValue > 1000)
                    return SpFun.GetTable( Txt.qZdWvqGMnV(605046) + AccID + Txt.qZdWvqGMnV(605136), DataAccessingType.Sql);
                else
                    return SpFun.GetTable( Txt.qZdWvqGMnV(605222) + Src + Txt.qZdWvqGMnV(604070) + AccID + Txt.qZdWvqGMnV(358762) + Dt + SrcCnd +  Txt.qZdWvqGMnV(605366), DataAccessingType.Oledb);
                        
            }
            else
            {
                // Without a specific account, the query is filtered by SrhMainCost when it is set.
                // The source condition is appended here unwrapped, since it is wrapped only in the
                // account branch.
                String hl = SrhMainCost.IsEmpty ?  "" : Txt.qZdWvqGMnV(605472) + SrhMainCost.Value + Txt.qZdWvqGMnV(12);
                hl = (SpFun.NoText(hl) ? Txt.qZdWvqGMnV(400404) : Txt.qZdWvqGMnV(400404) + hl + Txt.qZdWvqGMnV(605500)) + SrcCnd + Txt.qZdWvqGMnV(738) + Dt;
                return SpFun.GetTable( Txt.qZdWvqGMnV(605518) + Src + hl + Txt.qZdWvqGMnV(605636), DataAccessingType.Oledb);

            }
        }
        /// <summary>
        /// Adds the grid rows of one fetched table and keeps three pairs of running totals: the
        /// local totals used for each row's balance, the raw-amount totals placed in the summary
        /// row, and the totals of the cells that AddRow filled. All three start from the opening
        /// amounts passed in, and the raw pair is divided by RpRate at the start.
        /// </summary>
        private void LoadFromTbl(string ForAccountID, DataTable Dt, Dalratra.Controls.ViewData.ObdavoReportGrid Tv, string MainKey, string MainCurr, double LocalDebit, double LocalCredit)
        {
            AccountConformities confs = new AccountConformities(ForAccountID, this[Txt.qZdWvqGMnV(138968)] ? "" : SrhCurrency.Value, EDFDate.DateValue, EDToDate.DateValue, eTv.Details);
            confs.ExtraValuesToLoad.Add(new TowStringsValue( Txt.qZdWvqGMnV(109766), MainKey));
            iGRow Rw;
            double RsDebit = LocalDebit;
            double BRsDebit = LocalDebit / RpRate;
            double RsCredit = LocalCredit;
            double BRsCredit = LocalCredit / RpRate;
            // The null check comes after AccountConformities is created, so a null table adds
            // nothing to the grid or the totals.
            if (Dt == null) 
                return;
            foreach (DataRow Dr in Dt.Rows)
            {
                
                // Rows in another currency than SrhCurrency add their amounts to all four totals
                // through NumberValue. Rows in SrhCurrency add to AllDebit and AllCredit through
                // SpFun.CNumber and to the local totals through NumberValue.
                if (Dr[ Txt.qZdWvqGMnV(102764)].ToString() != SrhCurrency.Value)
                {
                    LocalCredit += NumberValue(Dr[ Txt.qZdWvqGMnV(578566)]);
                    LocalDebit += NumberValue(Dr[ Txt.qZdWvqGMnV(578594)]);
                    AllDebit += NumberValue(Dr[ Txt.qZdWvqGMnV(578594)]);
                    AllCredit += NumberValue(Dr[ Txt.qZdWvqGMnV(578566)]);
                }
                else
                {
                    AllDebit += SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(578594)]);
                    AllCredit += SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(578566)]);
                    LocalCredit += NumberValue(Dr[ Txt.qZdWvqGMnV(578566)]);
                    LocalDebit += NumberValue(Dr[ Txt.qZdWvqGMnV(578594)]);
                }
                BRsDebit += SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(578594)]);
                BRsCredit += SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(578566)]);

                // Reconciliation dates are recorded before the skip test below, so even rows that
                // are not shown contribute a point.
                if (ReconciliationPoints)
                    confs.AddConformity(SpFun.CDate(Dr[ Txt.qZdWvqGMnV(257298)]));

                
                    
                // Rows whose two amounts add up to less than 0.000001 are skipped, although the
                // totals above already include them.
                if (SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(578594)])+SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(578566)]) < .000001)
                        continue;
                // The balance passed to AddRow is LocalDebit minus LocalCredit, opening included.
                // For example, an opening debit of 100 followed by a debit of 50 and a credit of
                // 30 shows 150 and then 120.
                Rw = AddRow(Dr, Tv, MainKey, MainCurr, LocalDebit - LocalCredit);

                RsDebit += SpFun.CNumber(Rw.Cells[ Txt.qZdWvqGMnV(101622)].Value);
                RsCredit += SpFun.CNumber(Rw.Cells[ Txt.qZdWvqGMnV(101648)].Value);
                Rw.Cells[ Txt.qZdWvqGMnV(601374)].Value = RsDebit - RsCredit;

            }
            // A summary row is added when option Txt.qZdWvqGMnV(459034) is on and the table has
            // rows. Its key makes RecalcBalanceField treat it as a snapshot rather than a
            // movement. It is not sortable and copies the grouping columns from the table's first
            // row, so it stays with its account's group.
            if (ChkOptions[Txt.qZdWvqGMnV(459034)].Checked && Dt.Rows.Count > 0)
            {
                Rw = eTv.Details.Rows.Add();
                Rw.Key =  Txt.qZdWvqGMnV(602802);
                Rw.Sortable = false;
                foreach (iGCell Cl in Rw.Cells)
                    Cl.BackColor = ProgramProperties.StyleFormColor;
                Rw.CellStyle.Font = new Font(Tv.Font, FontStyle.Bold |  FontStyle.Italic);
                Rw.Cells[ Txt.qZdWvqGMnV(101270)].Value = Dt.Rows[0][ Txt.qZdWvqGMnV(101270)];
                Rw.Cells[ Txt.qZdWvqGMnV(220606)].Value = Dt.Rows[0][ Txt.qZdWvqGMnV(220606)];
                Rw.Cells[ Txt.qZdWvqGMnV(109792)].Value = Dt.Rows[0][ Txt.qZdWvqGMnV(109792)];
                Rw.Cells[ Txt.qZdWvqGMnV(109766)].Value = MainKey;
                Rw.Cells[ Txt.qZdWvqGMnV(101622)].Value =RsDebit;
                Rw.Cells[ Txt.qZdWvqGMnV(102662)].Value =BRsDebit;
                Rw.Cells[ Txt.qZdWvqGMnV(101648)].Value = RsCredit;
                Rw.Cells[ Txt.qZdWvqGMnV(102714)].Value = BRsCredit;
                    Rw.Cells[ Txt.qZdWvqGMnV(101676)].Value = BRsDebit - BRsCredit;
                Rw.Cells[ Txt.qZdWvqGMnV(513388)].Value = Dt.Rows[0][ Txt.qZdWvqGMnV(513388)];
                Rw.Cells[ Txt.qZdWvqGMnV(101786)].Value = Dt.Rows[0][ Txt.qZdWvqGMnV(101786)];
            }
        }
        private string EntryTerm{get{if(trmentrY.Length==0)trmentrY=Translator.Term( Txt.qZdWvqGMnV(52126));return trmentrY;}}
        /// <summary>
        /// Adds one grid row for a fetched record and stores an MvInfo in the first cell's
        /// AuxValue; the double-click and menu handlers look rows up by their key. The source type
        /// is Bond when Txt.qZdWvqGMnV(102538) has a value, Bill when Txt.qZdWvqGMnV(102468) has
        /// one, and Entry otherwise.
        /// </summary>
        private iGRow AddRow(DataRow Dr, Dalratra.Controls.ViewData.ObdavoReportGrid GTv,string MainKey,string MainCurr,double Blnce)
        {
            MvInfo inf=new MvInfo();
            iGRow Rw = GTv.Details.Rows.Add();
            Rw.Key = SpFun.CString(Dr[Txt.qZdWvqGMnV(23232)]);
            
            inf.SourceGuide = SpFun.CString(Dr["SourceType"]);
                if (!SpFun.NoText(Dr[ Txt.qZdWvqGMnV(102538)]))
                {
                    inf.Type = SourceType.Bond;
                    inf.SourceTypeGuide = SpFun.CString(Dr[ Txt.qZdWvqGMnV(102538)]);
                }
                else if (!SpFun.NoText(Dr[ Txt.qZdWvqGMnV(102468)]))
                {
                    inf.Type = SourceType.Bill;
                    inf.SourceTypeGuide = SpFun.CString(Dr[ Txt.qZdWvqGMnV(102468)]);
                }
                else
                {
                    inf.Type = SourceType.Entry;
                    inf.SourceTypeGuide = SpFun.CString(Dr[ Txt.qZdWvqGMnV(102610)]);
                }
            // Amount cells are filled only for values greater than zero, so zero amounts stay
            // blank.
            if (SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(578594)]) > 0)
                Rw.Cells[ Txt.qZdWvqGMnV(102662)].Value = Dr[ Txt.qZdWvqGMnV(578594)];
            if (SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(578566)]) > 0)
                Rw.Cells[ Txt.qZdWvqGMnV(102714)].Value = Dr[ Txt.qZdWvqGMnV(578566)];
            if (SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(101622)]) > 0)
                Rw.Cells[ Txt.qZdWvqGMnV(101622)].Value = Dr[ Txt.qZdWvqGMnV(101622)];
            if (SpFun.CNumber(Dr[ Txt.qZdWvqGMnV(101648)]) > 0)
                Rw.Cells[ Txt.qZdWvqGMnV(101648)].Value = Dr[ Txt.qZdWvqGMnV(101648)];
            Rw.Cells[ Txt.qZdWvqGMnV(101636)].Value = Dr[ Txt.qZdWvqGMnV(605714)];
            Rw.Cells[ Txt.qZdWvqGMnV(93792)].Value = Dr[ Txt.qZdWvqGMnV(108938)];
            Rw.Cells[ Txt.qZdWvqGMnV(601700)].Value = Dr[ Txt.qZdWvqGMnV(601700)];
            Rw.Cells[ Txt.qZdWvqGMnV(513388)].Value = Dr[ Txt.qZdWvqGMnV(513388)];
            Rw.Cells[ Txt.qZdWvqGMnV(257298)].Value = Dr[ Txt.qZdWvqGMnV(257298)];
                Rw.Cells[ Txt.qZdWvqGMnV(101676)].Value = Blnce;
            Rw.Cells[ Txt.qZdWvqGMnV(601428)].Value = Dr[ Txt.qZdWvqGMnV(601428)];
            // Project, branch and cost-center cells get two fields joined by
            // Txt.qZdWvqGMnV(102850), and only when the record's ID column for that item has a
            // value.
            if (!SpFun.NoText(Dr[ Txt.qZdWvqGMnV(328)]))
                Rw.Cells[ Txt.qZdWvqGMnV(328)].Value = Dr[ Txt.qZdWvqGMnV(102888)].ToString() + Txt.qZdWvqGMnV(102850) + Dr[ Txt.qZdWvqGMnV(99440)].ToString();
            if (!SpFun.NoText(Dr[ Txt.qZdWvqGMnV(346)]))
                Rw.Cells[ Txt.qZdWvqGMnV(346)].Value = Dr[ Txt.qZdWvqGMnV(432380)].ToString() + Txt.qZdWvqGMnV(102850) + Dr[ Txt.qZdWvqGMnV(432430)].ToString();
            if (!SpFun.NoText(Dr[ Txt.qZdWvqGMnV(304)]))
                Rw.Cells[ Txt.qZdWvqGMnV(304)].Value = Dr[ Txt.qZdWvqGMnV(102818)].ToString() + Txt.qZdWvqGMnV(102850) + Dr[ Txt.qZdWvqGMnV(102856)].ToString();
            // When the record gives no value for Txt.qZdWvqGMnV(481234), the cell gets the cached
            // EntryTerm translation instead.
            if (SpFun.NoText(Dr[ Txt.qZdWvqGMnV(481234)]))
                Rw.Cells[ Txt.qZdWvqGMnV(601318)].Value = EntryTerm;
            else
            {
                Rw.Cells[ Txt.qZdWvqGMnV(601318)].Value = Dr[ Txt.qZdWvqGMnV(481234)];
            }
            Rw.Cells[ Txt.qZdWvqGMnV(101786)].Value = Dr[ Txt.qZdWvqGMnV(101786)];
            if (!SpFun.NoText(Dr[ Txt.qZdWvqGMnV(103030)]))
                Rw.Cells[ Txt.qZdWvqGMnV(103092)].Value = SpFun.CString(Dr[ Txt.qZdWvqGMnV(578706)]) + Txt.qZdWvqGMnV(102850) + SpFun.CString(Dr[ Txt.qZdWvqGMnV(578744)]);
            
            Rw.Cells[ Txt.qZdWvqGMnV(601352)].Value = Dr[ Txt.qZdWvqGMnV(601352)];
            Rw.Cells[ Txt.qZdWvqGMnV(102738)].Value = Dr[ Txt.qZdWvqGMnV(102738)];
            Rw.Cells[ Txt.qZdWvqGMnV(573256)].Value = Dr[ Txt.qZdWvqGMnV(573256)];
            Rw.Cells[ Txt.qZdWvqGMnV(573296)].Value = Dr[ Txt.qZdWvqGMnV(573296)];
            Rw.Cells[ Txt.qZdWvqGMnV(573336)].Value = Dr[ Txt.qZdWvqGMnV(573336)];
            Rw.Cells[ Txt.qZdWvqGMnV(573376)].Value = Dr[ Txt.qZdWvqGMnV(573376)];
            Rw.Cells[ Txt.qZdWvqGMnV(101270)].Value = Dr[ Txt.qZdWvqGMnV(101270)];
            Rw.Cells[ Txt.qZdWvqGMnV(220606)].Value = Dr[ Txt.qZdWvqGMnV(220606)];
            Rw.Cells[ Txt.qZdWvqGMnV(109792)].Value = Dr[ Txt.qZdWvqGMnV(109792)];
            Rw.Cells[ Txt.qZdWvqGMnV(109766)].Value = MainKey;
            Rw.Cells[ Txt.qZdWvqGMnV(480566)].Value = Dr[ Txt.qZdWvqGMnV(480566)];
            Rw.Cells[ Txt.qZdWvqGMnV(102584)].Value = Dr[ Txt.qZdWvqGMnV(102584)];
            Rw.Cells[ Txt.qZdWvqGMnV(542638)].Value = Dr[ Txt.qZdWvqGMnV(542638)];
            Rw.Cells[ Txt.qZdWvqGMnV(257298)].Value = Dr[ Txt.qZdWvqGMnV(257298)];
            Rw.Cells[ Txt.qZdWvqGMnV(103092)].Value = Dr[ Txt.qZdWvqGMnV(103092)];
            Rw.Cells[ Txt.qZdWvqGMnV(578706)].Value = Dr[ Txt.qZdWvqGMnV(578706)];
            Rw.Cells[ Txt.qZdWvqGMnV(578744)].Value = Dr[ Txt.qZdWvqGMnV(578744)];
            Rw.Cells[ Txt.qZdWvqGMnV(572856)].Value = Dr[ Txt.qZdWvqGMnV(572856)];
            Rw.Cells[ Txt.qZdWvqGMnV(572936)].Value = Dr[ Txt.qZdWvqGMnV(572936)];
            Rw.Cells[ Txt.qZdWvqGMnV(573016)].Value = Dr[ Txt.qZdWvqGMnV(573016)];
            Rw.Cells[ Txt.qZdWvqGMnV(573096)].Value = Dr[ Txt.qZdWvqGMnV(573096)];
            Rw.Cells[ Txt.qZdWvqGMnV(573176)].Value = Dr[ Txt.qZdWvqGMnV(573176)];
            // These keys share the same name in the record and in the grid, so they are copied in
            // a loop.
            foreach (string k in new string[] {  Txt.qZdWvqGMnV(601502),  Txt.qZdWvqGMnV(601592),  Txt.qZdWvqGMnV(601628),  Txt.qZdWvqGMnV(573416),  Txt.qZdWvqGMnV(573500),  Txt.qZdWvqGMnV(573584),  Txt.qZdWvqGMnV(573668)})
                Rw.Cells[k].Value = Dr[k];
            if (WithExtraFields)
                LoadExtraFieldsRow(Rw, Dr);
            Rw.Cells[ Txt.qZdWvqGMnV(601852)].Value = SpFun.CInt(Dr[ Txt.qZdWvqGMnV(601852)]);
            if(GTv.Details.Cols.Count>0)
                Rw.Cells[0].AuxValue=inf;
            // With bill details on, a row carrying a Txt.qZdWvqGMnV(102468) value gets a visible,
            // expanded tree button. Its child rows are added right below it by AddBillDetails.
            if (LoadBillDetails)
            {
                if (!SpFun.NoText(Dr[ Txt.qZdWvqGMnV(102468)]))
                {
                    Rw.TreeButton = iGTreeButtonState.Visible;
                    Rw.Expanded = true;
                    AddBillDetails(SpFun.CString(Dr[Txt.qZdWvqGMnV(102468)]), Rw, Dr);
                }
            }
            return Rw;
        }
        
        
        /// <summary>
        /// Adds the date headers, then one header line for each filled filter control, made of its
        /// label, a separator and its text. Here any non-empty value counts, not only values longer
        /// than five characters.
        /// </summary>
        private void LoadHead()
        {
            AddDateToHeaders(true);
            if (SrhAccount.Value.Length > 0)
                AddValueToHeader(0, obdavoLabel11.Text + Txt.qZdWvqGMnV(481216) + SrhAccount.Text);
            if (SrhMainCost.Value.Length > 0)
                AddValueToHeader(0, obdavoLabel2.Text + Txt.qZdWvqGMnV(481216) + SrhMainCost.Text);
            if (SrhProject.Value.Length > 0)
                AddValueToHeader(0, SrhProject.LabelText + Txt.qZdWvqGMnV(481216) + SrhProject.Text);
            if (SrhBranch.Value.Length > 0)
                AddValueToHeader(0, SrhBranch.LabelText + Txt.qZdWvqGMnV(481216) + SrhBranch.Text);
            if (SrhAgent.Value.Length > 0)
                AddValueToHeader(0, SrhAgent.LabelText + Txt.qZdWvqGMnV(481216) + SrhAgent.Text);
        }
        /// <summary>
        /// Order matters. IsMainCr, RateByDate and RpRate must be set before LoadDetails, because
        /// every query it builds embeds them. RpRate is parsed from NmbRate.Text with EnCoding.Val.
        /// </summary>
        private void StartReport(Dalratra.Controls.ViewData.ObdavoReportGrid Tv)
        {
            IsMainCr = SrhCurrency.Value.ToLowerInvariant() == DatabaseProperties.DefaultCurrency.ToLowerInvariant();
            RateByDate = ChkOptions[Txt.qZdWvqGMnV(28400)].Checked;
            LoadHead();
            RpRate = EnCoding.Val(NmbRate.Text);
            LoadDetails(Tv);
        }
        #endregion

        private void GeneralLadgerXtr_ReportWillBeView(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing an account switches SrhCurrency to that account's default currency, if it has
        /// one. An account longer than five characters clears SrhDAc; the value written there is
        /// empty, so SrhDAc_ValueChanged does not clear the account in return.
        /// </summary>
        private void SrhAccount_ValueChanged(object sender, EventArgs e)
        {

            if (SrhAccount.Value.Length>0)
            {
                string Rte=DatabaseValues.AccountDefaultCurrency(SrhAccount.Value);
                if(Rte.Length>0)
                    SrhCurrency.Value=Rte;
                if (SrhAccount.Value.Length > 5)
                    SrhDAc.Value = "";
            }
        }

        #region Controls Events
        /// <summary>
        /// SrhAccount is required only while every filter control is at most five characters long
        /// and no condition on Txt.qZdWvqGMnV(103030) exists. For example, choosing a branch alone
        /// makes the account optional.
        /// </summary>
        private void SetNeededAccountBox()
        {
            if (!(SrhAccount.Value.Length <= 5 
                && SrhMainCost.Value.Length <= 5
                && SrhProject.Value.Length <= 5
                && SrhBranch.Value.Length <= 5
                && SrhAgent.Value.Length <= 5
                && SrhDAc.Value.Length <= 5
                && SrhCat01.Value.Length <= 5
                && SrhCat02.Value.Length <= 5
                && SrhCat03.Value.Length <= 5
                && SrhCat04.Value.Length <= 5
                && SrhCat05.Value.Length <= 5) || Spp.ConditionExists(Txt.qZdWvqGMnV(103030)))
                SrhAccount.IsNeeded = false;
            else
                SrhAccount.IsNeeded = true;
        }

        /// <summary>
        /// InitializeComponent also attaches this handler to the five category controls, so any of
        /// them updates the requirement.
        /// </summary>
        private void SrhMainCost_ValueChanged(object sender, EventArgs e)
        {
            
            SetNeededAccountBox();
            
        }
        private void SrhBranch_ValueChanged(object sender, EventArgs e)
        {
            SetNeededAccountBox();
        }
        private void SrhProject_ValueChanged(object sender, EventArgs e)
        {
            SetNeededAccountBox();
        }
        #endregion
        /// <summary>
        /// Registers the fields offered in the conditions panel, each with its value type. Search
        /// fields also get the card type their picker uses.
        /// </summary>
        private void GeneralLadgerXtr_BeforePrepare(object sender, EventArgs e)
        {
            AddConditionField( Txt.qZdWvqGMnV(257298), Txt.qZdWvqGMnV(24082), ValueType.Date);
            AddConditionField( Txt.qZdWvqGMnV(102662), Txt.qZdWvqGMnV(101622), ValueType.Number);
            AddConditionField( Txt.qZdWvqGMnV(102714), Txt.qZdWvqGMnV(101648), ValueType.Number);
            AddConditionField( Txt.qZdWvqGMnV(102764), Txt.qZdWvqGMnV(103600), ValueType.Search, 0, ICardType.Currency);
            AddConditionField( Txt.qZdWvqGMnV(601318), Txt.qZdWvqGMnV(542996), ValueType.Text);
            AddConditionField( Txt.qZdWvqGMnV(102738), Txt.qZdWvqGMnV(102738), ValueType.Text);
            AddConditionField( Txt.qZdWvqGMnV(573256), Txt.qZdWvqGMnV(353432), ValueType.Text);
            AddConditionField( Txt.qZdWvqGMnV(573296), Txt.qZdWvqGMnV(353518), ValueType.Text);
            AddConditionField( Txt.qZdWvqGMnV(573336), Txt.qZdWvqGMnV(353604), ValueType.Text);
            AddConditionField( Txt.qZdWvqGMnV(573376), Txt.qZdWvqGMnV(353690), ValueType.Text);
            AddConditionField( Txt.qZdWvqGMnV(101270), Txt.qZdWvqGMnV(101270), ValueType.Search, 0, ICardType.AllAccounts);
            AddConditionField( Txt.qZdWvqGMnV(101622), Txt.qZdWvqGMnV(352762), ValueType.Number);
            AddConditionField( Txt.qZdWvqGMnV(101648), Txt.qZdWvqGMnV(352806), ValueType.Number);
            AddConditionField( Txt.qZdWvqGMnV(480566), Txt.qZdWvqGMnV(458350), ValueType.Number);
            AddConditionField( Txt.qZdWvqGMnV(102584), Txt.qZdWvqGMnV(492212), ValueType.Number);
            AddConditionField( Txt.qZdWvqGMnV(328), Txt.qZdWvqGMnV(328), ValueType.Search, 0, ICardType.Projects);
            AddConditionField( Txt.qZdWvqGMnV(304), Txt.qZdWvqGMnV(93834), ValueType.Search, 0, ICardType.CostCenters);
            AddConditionField( Txt.qZdWvqGMnV(346), Txt.qZdWvqGMnV(346), ValueType.Search, 0, ICardType.Branches);
            AddConditionField( Txt.qZdWvqGMnV(103030), Txt.qZdWvqGMnV(330908), ValueType.Search, 0, ICardType.AllAccounts);
            AddConditionField( Txt.qZdWvqGMnV(394), Txt.qZdWvqGMnV(572888), ValueType.Search, 0, ICardType.Category);
            AddConditionField( Txt.qZdWvqGMnV(418), Txt.qZdWvqGMnV(572968), ValueType.Search, 0, ICardType.Category);
            AddConditionField( Txt.qZdWvqGMnV(442), Txt.qZdWvqGMnV(573048), ValueType.Search, 0, ICardType.Category);
            AddConditionField( Txt.qZdWvqGMnV(466), Txt.qZdWvqGMnV(573128), ValueType.Search, 0, ICardType.Category);
            AddConditionField( Txt.qZdWvqGMnV(490), Txt.qZdWvqGMnV(573208), ValueType.Search, 0, ICardType.Category);
        }

        /// <summary>
        /// A dynamic list longer than five characters clears SrhAccount, which keeps the two
        /// choices exclusive, and then the account requirement is updated.
        /// </summary>
        private void SrhDAc_ValueChanged(object sender, EventArgs e)
        {
            if (SrhDAc.Value.Length > 5)
                SrhAccount.Value = "";
            SetNeededAccountBox();
        }

        /// <summary>
        /// SrhAgent has no ValueChanged handler, so the requirement is recomputed here from the
        /// current values before every load.
        /// </summary>
        private void GeneralLadgerXtr_BeforeReportLoad(object sender, CancelEventArgs e)
        {
            SetNeededAccountBox();
        }

        /// <summary>
        /// Disposes the container created for the components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and places account, cost center, branch and project in
        /// TbConsts, and agent, dynamic list and categories in TbMoreOptions. It styles the panels
        /// and attaches the ValueChanged and form event handlers. DataSourceField is set to
        /// "SourceType", the same column AddRow reads into MvInfo.SourceGuide.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhAccount = new XtrSearchData();
            this.obdavoLabel11 = new ObdavoLabel();
            this.obdavoLabel2 = new ObdavoLabel();
            this.SrhMainCost = new XtrSearchData();
            this.SrhBranch = new XtrSearchData();
            this.SrhProject = new XtrSearchData();
            this.SrhCat01 = new XtrSearchData();
            this.obdavoLabel3 = new ObdavoLabel();
            this.obdavoLabel4 = new ObdavoLabel();
            this.SrhCat02 = new XtrSearchData();
            this.obdavoLabel5 = new ObdavoLabel();
            this.SrhCat03 = new XtrSearchData();
            this.obdavoLabel6 = new ObdavoLabel();
            this.SrhCat04 = new XtrSearchData();
            this.obdavoLabel7 = new ObdavoLabel();
            this.SrhCat05 = new XtrSearchData();
            this.obdavoLabel8 = new ObdavoLabel();
            this.SrhDAc = new XtrSearchData();
            this.obdavoLabel9 = new ObdavoLabel();
            this.SrhAgent = new XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.SuspendLayout();

            this.TbConsts.Controls.Add(this.SrhProject);
            this.TbConsts.Controls.Add(this.SrhBranch);
            this.TbConsts.Controls.Add(this.SrhMainCost);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.obdavoLabel11);
            this.TbConsts.Controls.Add(this.SrhAccount);
            this.TbConsts.CustomColors.BackColor = SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new Size(286, 469);
            this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel11, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhBranch, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhProject, 0);

            this.TbReport.Size = new Size(852, 101);

            this.TbMoreOptions.Controls.Add(this.obdavoLabel9);
            this.TbMoreOptions.Controls.Add(this.SrhAgent);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel8);
            this.TbMoreOptions.Controls.Add(this.SrhDAc);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel7);
            this.TbMoreOptions.Controls.Add(this.SrhCat05);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel6);
            this.TbMoreOptions.Controls.Add(this.SrhCat04);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel5);
            this.TbMoreOptions.Controls.Add(this.SrhCat03);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel4);
            this.TbMoreOptions.Controls.Add(this.SrhCat02);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel3);
            this.TbMoreOptions.Controls.Add(this.SrhCat01);
            this.TbMoreOptions.CustomColors.BackColor = SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbMoreOptions.Visible = true;

            this.GBx.Location = new Point(0, 151);
            this.GBx.Size = new Size(852, 660);

            this.TbConditions.CustomColors.BackColor = SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbConditions.Size = new Size(286, 311);
            this.TbConditions.Visible = true;

            this.ChkPrintOptions.Size = new Size(271, 0);

            this.GrOthers.CustomColors.BackColor = SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.InnerBorderColor = SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;

            this.GrpCustomize.Size = new Size(848, 510);

            this.Fv.Location = new Point(4, 159);
            this.Fv.Size = new Size(844, 650);

            this.GrExlExport.Size = new Size(848, 551);

            this.ChkFields.Size = new Size(284, 0);

            this.SrhAccount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Font = new Font(Txt.qZdWvqGMnV(44896), 8.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SrhAccount.Id = Txt.qZdWvqGMnV(605738);
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "";
            this.SrhAccount.Location = new Point(13, 48);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = Txt.qZdWvqGMnV(110336);
            this.SrhAccount.RelatedLabel = this.obdavoLabel11;
            this.SrhAccount.SaveInField = Txt.qZdWvqGMnV(102248);
            this.SrhAccount.SearchAutoType = ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new Size(222, 21);
            this.SrhAccount.TabIndex = 0;
            this.SrhAccount.Text = Txt.qZdWvqGMnV(3296);
            this.SrhAccount.TextEditorWidth = 216;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "";
            this.SrhAccount.ValueChanged += new EventHandler(this.SrhAccount_ValueChanged);

            this.obdavoLabel11.Id = Txt.qZdWvqGMnV(605814);
            this.obdavoLabel11.Location = new Point(10, 29);
            this.obdavoLabel11.Name = Txt.qZdWvqGMnV(197412);
            this.obdavoLabel11.Size = new Size(261, 17);
            this.obdavoLabel11.TabIndex = 32;
            this.obdavoLabel11.Text = Txt.qZdWvqGMnV(101270);
            this.obdavoLabel11.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel11.Word = Txt.qZdWvqGMnV(101270);

            this.obdavoLabel2.Id = Txt.qZdWvqGMnV(605890);
            this.obdavoLabel2.Location = new Point(10, 71);
            this.obdavoLabel2.Name = Txt.qZdWvqGMnV(105426);
            this.obdavoLabel2.Size = new Size(261, 17);
            this.obdavoLabel2.TabIndex = 32;
            this.obdavoLabel2.Text = Txt.qZdWvqGMnV(93834);
            this.obdavoLabel2.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = Txt.qZdWvqGMnV(93834);

            this.SrhMainCost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Font = new Font(Txt.qZdWvqGMnV(44896), 8.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SrhMainCost.Id = Txt.qZdWvqGMnV(605966);
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new Point(13, 90);
            this.SrhMainCost.MaximumSize = new Size(232, 21);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = Txt.qZdWvqGMnV(99174);
            this.SrhMainCost.RelatedLabel = this.obdavoLabel2;
            this.SrhMainCost.SaveInField = Txt.qZdWvqGMnV(304);
            this.SrhMainCost.SearchAutoType = ICardType.CostCentersAllWithMain;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new Size(222, 21);
            this.SrhMainCost.TabIndex = 1;
            this.SrhMainCost.Text = Txt.qZdWvqGMnV(3296);
            this.SrhMainCost.TextEditorWidth = 216;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "";
            this.SrhMainCost.ValueChanged += new EventHandler(this.SrhMainCost_ValueChanged);

            this.SrhBranch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SrhBranch.ClearOnNew = false;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Font = new Font(Txt.qZdWvqGMnV(44896), 8.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SrhBranch.Id = Txt.qZdWvqGMnV(606042);
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = Txt.qZdWvqGMnV(105584);
            this.SrhBranch.LabelText = Txt.qZdWvqGMnV(346);
            this.SrhBranch.Location = new Point(10, 158);
            this.SrhBranch.MaximumSize = new Size(232, 21);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = Txt.qZdWvqGMnV(243174);
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = Txt.qZdWvqGMnV(304);
            this.SrhBranch.SearchAutoType = ICardType.BranchesAllWithMain;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new Size(224, 21);
            this.SrhBranch.TabIndex = 2;
            this.SrhBranch.Text = Txt.qZdWvqGMnV(3296);
            this.SrhBranch.TextEditorWidth = 155;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = Txt.qZdWvqGMnV(346);
            this.SrhBranch.ValueChanged += new EventHandler(this.SrhBranch_ValueChanged);

            this.SrhProject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SrhProject.ClearOnNew = false;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Font = new Font(Txt.qZdWvqGMnV(44896), 8.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SrhProject.Id = Txt.qZdWvqGMnV(606118);
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = Txt.qZdWvqGMnV(105584);
            this.SrhProject.LabelText = Txt.qZdWvqGMnV(328);
            this.SrhProject.Location = new Point(10, 124);
            this.SrhProject.MaximumSize = new Size(232, 21);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = Txt.qZdWvqGMnV(243040);
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.ProjectsAllWithMain;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new Size(224, 21);
            this.SrhProject.TabIndex = 3;
            this.SrhProject.Text = Txt.qZdWvqGMnV(3296);
            this.SrhProject.TextEditorWidth = 155;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = Txt.qZdWvqGMnV(328);
            this.SrhProject.ValueChanged += new EventHandler(this.SrhProject_ValueChanged);

            this.SrhCat01.ClearOnNew = true;
            this.SrhCat01.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat01.DefaultValue = "";
            this.SrhCat01.Id = Txt.qZdWvqGMnV(606194);
            this.SrhCat01.IsNeeded = false;
            this.SrhCat01.IsUnique = false;
            this.SrhCat01.LabelAreaWidthTemplate = "";
            this.SrhCat01.Location = new Point(35, 138);
            this.SrhCat01.MaxLength = 256;
            this.SrhCat01.Name = Txt.qZdWvqGMnV(606270);
            this.SrhCat01.RelatedLabel = this.obdavoLabel3;
            this.SrhCat01.SaveInField = "";
            this.SrhCat01.SearchAutoType = ICardType.Category;
            this.SrhCat01.SearchCondition = "";
            this.SrhCat01.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat01.Size = new Size(205, 21);
            this.SrhCat01.TabIndex = 1;
            this.SrhCat01.Text = Txt.qZdWvqGMnV(3296);
            this.SrhCat01.TextEditorWidth = 199;
            this.SrhCat01.Value = "";
            this.SrhCat01.ValueEquation = "";
            this.SrhCat01.Word = "";
            this.SrhCat01.ValueChanged += new EventHandler(this.SrhMainCost_ValueChanged);

            this.obdavoLabel3.Id = Txt.qZdWvqGMnV(606290);
            this.obdavoLabel3.Location = new Point(8, 118);
            this.obdavoLabel3.Name = Txt.qZdWvqGMnV(193066);
            this.obdavoLabel3.Size = new Size(207, 17);
            this.obdavoLabel3.TabIndex = 1;
            this.obdavoLabel3.Text = Txt.qZdWvqGMnV(572888);
            this.obdavoLabel3.Word = Txt.qZdWvqGMnV(572888);

            this.obdavoLabel4.Id = Txt.qZdWvqGMnV(606366);
            this.obdavoLabel4.Location = new Point(8, 162);
            this.obdavoLabel4.Name = Txt.qZdWvqGMnV(192850);
            this.obdavoLabel4.Size = new Size(207, 17);
            this.obdavoLabel4.TabIndex = 3;
            this.obdavoLabel4.Text = Txt.qZdWvqGMnV(572968);
            this.obdavoLabel4.Word = Txt.qZdWvqGMnV(572968);

            this.SrhCat02.ClearOnNew = true;
            this.SrhCat02.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat02.DefaultValue = "";
            this.SrhCat02.Id = Txt.qZdWvqGMnV(606442);
            this.SrhCat02.IsNeeded = false;
            this.SrhCat02.IsUnique = false;
            this.SrhCat02.LabelAreaWidthTemplate = "";
            this.SrhCat02.Location = new Point(35, 182);
            this.SrhCat02.MaxLength = 256;
            this.SrhCat02.Name = Txt.qZdWvqGMnV(606518);
            this.SrhCat02.RelatedLabel = this.obdavoLabel4;
            this.SrhCat02.SaveInField = "";
            this.SrhCat02.SearchAutoType = ICardType.Category;
            this.SrhCat02.SearchCondition = "";
            this.SrhCat02.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat02.Size = new Size(205, 21);
            this.SrhCat02.TabIndex = 2;
            this.SrhCat02.Text = Txt.qZdWvqGMnV(3296);
            this.SrhCat02.TextEditorWidth = 199;
            this.SrhCat02.Value = "";
            this.SrhCat02.ValueEquation = "";
            this.SrhCat02.Word = "";
            this.SrhCat02.ValueChanged += new EventHandler(this.SrhMainCost_ValueChanged);

            this.obdavoLabel5.Id = Txt.qZdWvqGMnV(606538);
            this.obdavoLabel5.Location = new Point(8, 206);
            this.obdavoLabel5.Name = Txt.qZdWvqGMnV(195106);
            this.obdavoLabel5.Size = new Size(207, 17);
            this.obdavoLabel5.TabIndex = 5;
            this.obdavoLabel5.Text = Txt.qZdWvqGMnV(573048);
            this.obdavoLabel5.Word = Txt.qZdWvqGMnV(573048);

            this.SrhCat03.ClearOnNew = true;
            this.SrhCat03.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat03.DefaultValue = "";
            this.SrhCat03.Id = Txt.qZdWvqGMnV(606614);
            this.SrhCat03.IsNeeded = false;
            this.SrhCat03.IsUnique = false;
            this.SrhCat03.LabelAreaWidthTemplate = "";
            this.SrhCat03.Location = new Point(35, 226);
            this.SrhCat03.MaxLength = 256;
            this.SrhCat03.Name = Txt.qZdWvqGMnV(606690);
            this.SrhCat03.RelatedLabel = this.obdavoLabel5;
            this.SrhCat03.SaveInField = "";
            this.SrhCat03.SearchAutoType = ICardType.Category;
            this.SrhCat03.SearchCondition = "";
            this.SrhCat03.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat03.Size = new Size(205, 21);
            this.SrhCat03.TabIndex = 3;
            this.SrhCat03.Text = Txt.qZdWvqGMnV(3296);
            this.SrhCat03.TextEditorWidth = 199;
            this.SrhCat03.Value = "";
            this.SrhCat03.ValueEquation = "";
            this.SrhCat03.Word = "";
            this.SrhCat03.ValueChanged += new EventHandler(this.SrhMainCost_ValueChanged);

            this.obdavoLabel6.Id = Txt.qZdWvqGMnV(606710);
            this.obdavoLabel6.Location = new Point(8, 250);
            this.obdavoLabel6.Name = Txt.qZdWvqGMnV(198470);
            this.obdavoLabel6.Size = new Size(207, 17);
            this.obdavoLabel6.TabIndex = 7;
            this.obdavoLabel6.Text = Txt.qZdWvqGMnV(573128);
            this.obdavoLabel6.Word = Txt.qZdWvqGMnV(573128);

            this.SrhCat04.ClearOnNew = true;
            this.SrhCat04.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat04.DefaultValue = "";
            this.SrhCat04.Id = Txt.qZdWvqGMnV(606786);
            this.SrhCat04.IsNeeded = false;
            this.SrhCat04.IsUnique = false;
            this.SrhCat04.LabelAreaWidthTemplate = "";
            this.SrhCat04.Location = new Point(35, 270);
            this.SrhCat04.MaxLength = 256;
            this.SrhCat04.Name = Txt.qZdWvqGMnV(606862);
            this.SrhCat04.RelatedLabel = this.obdavoLabel6;
            this.SrhCat04.SaveInField = "";
            this.SrhCat04.SearchAutoType = ICardType.Category;
            this.SrhCat04.SearchCondition = "";
            this.SrhCat04.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat04.Size = new Size(205, 21);
            this.SrhCat04.TabIndex = 4;
            this.SrhCat04.Text = Txt.qZdWvqGMnV(3296);
            this.SrhCat04.TextEditorWidth = 199;
            this.SrhCat04.Value = "";
            this.SrhCat04.ValueEquation = "";
            this.SrhCat04.Word = "";
            this.SrhCat04.ValueChanged += new EventHandler(this.SrhMainCost_ValueChanged);

            this.obdavoLabel7.Id = Txt.qZdWvqGMnV(606882);
            this.obdavoLabel7.Location = new Point(8, 294);
            this.obdavoLabel7.Name = Txt.qZdWvqGMnV(199898);
            this.obdavoLabel7.Size = new Size(207, 17);
            this.obdavoLabel7.TabIndex = 9;
            this.obdavoLabel7.Text = Txt.qZdWvqGMnV(573208);
            this.obdavoLabel7.Word = Txt.qZdWvqGMnV(573208);

            this.SrhCat05.ClearOnNew = true;
            this.SrhCat05.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat05.DefaultValue = "";
            this.SrhCat05.Id = Txt.qZdWvqGMnV(606958);
            this.SrhCat05.IsNeeded = false;
            this.SrhCat05.IsUnique = false;
            this.SrhCat05.LabelAreaWidthTemplate = "";
            this.SrhCat05.Location = new Point(35, 314);
            this.SrhCat05.MaxLength = 256;
            this.SrhCat05.Name = Txt.qZdWvqGMnV(607034);
            this.SrhCat05.RelatedLabel = this.obdavoLabel7;
            this.SrhCat05.SaveInField = "";
            this.SrhCat05.SearchAutoType = ICardType.Category;
            this.SrhCat05.SearchCondition = "";
            this.SrhCat05.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat05.Size = new Size(205, 21);
            this.SrhCat05.TabIndex = 5;
            this.SrhCat05.Text = Txt.qZdWvqGMnV(3296);
            this.SrhCat05.TextEditorWidth = 199;
            this.SrhCat05.Value = "";
            this.SrhCat05.ValueEquation = "";
            this.SrhCat05.Word = "";
            this.SrhCat05.ValueChanged += new EventHandler(this.SrhMainCost_ValueChanged);

            this.obdavoLabel8.Id = Txt.qZdWvqGMnV(607054);
            this.obdavoLabel8.Location = new Point(8, 74);
            this.obdavoLabel8.Name = Txt.qZdWvqGMnV(199512);
            this.obdavoLabel8.Size = new Size(207, 17);
            this.obdavoLabel8.TabIndex = 11;
            this.obdavoLabel8.Text = Txt.qZdWvqGMnV(339444);
            this.obdavoLabel8.Word = Txt.qZdWvqGMnV(339444);

            this.SrhDAc.ClearOnNew = true;
            this.SrhDAc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhDAc.DefaultValue = "";
            this.SrhDAc.Id = Txt.qZdWvqGMnV(607130);
            this.SrhDAc.IsNeeded = false;
            this.SrhDAc.IsUnique = false;
            this.SrhDAc.LabelAreaWidthTemplate = "";
            this.SrhDAc.Location = new Point(35, 94);
            this.SrhDAc.MaxLength = 256;
            this.SrhDAc.Name = Txt.qZdWvqGMnV(607206);
            this.SrhDAc.RelatedLabel = this.obdavoLabel8;
            this.SrhDAc.SaveInField = "";
            this.SrhDAc.SearchAutoType = ICardType.DynamicAccounts;
            this.SrhDAc.SearchCondition = "";
            this.SrhDAc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhDAc.Size = new Size(205, 21);
            this.SrhDAc.TabIndex = 0;
            this.SrhDAc.Text = Txt.qZdWvqGMnV(3296);
            this.SrhDAc.TextEditorWidth = 199;
            this.SrhDAc.Value = "";
            this.SrhDAc.ValueEquation = "";
            this.SrhDAc.Word = "";
            this.SrhDAc.ValueChanged += new EventHandler(this.SrhDAc_ValueChanged);

            this.obdavoLabel9.Id = Txt.qZdWvqGMnV(607222);
            this.obdavoLabel9.Location = new Point(8, 30);
            this.obdavoLabel9.Name = Txt.qZdWvqGMnV(199146);
            this.obdavoLabel9.Size = new Size(207, 17);
            this.obdavoLabel9.TabIndex = 13;
            this.obdavoLabel9.Text = Txt.qZdWvqGMnV(93792);
            this.obdavoLabel9.Word = Txt.qZdWvqGMnV(93792);

            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = Txt.qZdWvqGMnV(607298);
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "";
            this.SrhAgent.Location = new Point(35, 50);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = Txt.qZdWvqGMnV(242770);
            this.SrhAgent.RelatedLabel = this.obdavoLabel9;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new Size(205, 21);
            this.SrhAgent.TabIndex = 12;
            this.SrhAgent.Text = Txt.qZdWvqGMnV(3296);
            this.SrhAgent.TextEditorWidth = 199;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "";

            this.AllowAddField = true;
            this.AutoDateControl = this.SrhAccount;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CheckFilterd = true;
            this.ClientSize = new Size(852, 811);
            this.DataSourceField = "SourceType";
            this.DateField = Txt.qZdWvqGMnV(257298);
            this.Name = Txt.qZdWvqGMnV(607374);
            this.ShowStartFromCombo = true;
            this.Text = Txt.qZdWvqGMnV(607374);
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = Txt.qZdWvqGMnV(55696);
            this.FormReady += new EventHandler(this.GeneralLadgerXtr_FormReady);
            this.Shown += new EventHandler(this.GeneralLadgerXtr_Shown);
            this.ReportWillBeView += new EventHandler(this.GeneralLadgerXtr_ReportWillBeView);
            this.BeforeReportLoad += new CancelEventHandler(this.GeneralLadgerXtr_BeforeReportLoad);
            this.ReportWillBeLoad += new CancelEventHandler(this.GeneralLadgerXtr_ReportWillBeLoad);
            this.BeforePrepare += new EventHandler(this.GeneralLadgerXtr_BeforePrepare);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
