/*
 * Sets up a FinalReport form's option panels and builds the text fragments its query is assembled
 * from. LocalPrepare registers fields, option choices and parameters, and bounds two numeric
 * controls from one database read. It then calls the option handler once so the form's state
 * matches the defaults just added. GetSource, ExRelations and ExNetFields only concatenate fixed
 * pieces with their arguments and run nothing themselves. GetSource and ExRelations add a piece
 * only for each ChkFields item that is checked, or when WithContraAccount is set. That check state
 * and the flag must therefore be final before either is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class TrialBalanceXtr : FinalReport
    {
        #region Vars

        /// <summary>
        /// Filled at the end of LocalPrepare from two Term lookups; both stay null until that
        /// method has run.
        /// </summary>
        private string Trm0, Trm1;
        /// <summary>
        /// Read by GetSource and ExRelations to add one extra piece each, independent of any
        /// ChkFields check. LocalPrepare never assigns it, so it stays false unless set before
        /// those methods run.
        /// </summary>
        private bool WithContraAccount;

        private int AcLv;

        private string AcTBL;

        private TowStringsValue? _prepareQry;

        private bool InCheck, WithExtraFields, ShowLastPayment;

        private DataView DvCrr;

        private DataTable RpData;
        private TBReader RpOpinningBalances, RpClosingBalances;
        private DataView RpViw;

        private bool TreeReport;
        private bool ViewClosed;

        private DataTable RpDt;

        private double TmpRate;
        private string ExFd;
        private TBReader TmpRd;
        List<string> CashCnnd;

        private String DbtTrm, CrtTrm;

        private DataTable AccInfoDt;
        private DataView DvAccInfo;

        private bool DetailingCurrencies, UseDefaultCurrency;
        private String RpCurrency;
        private double RpRate;

        private bool WithOpenningBalances, WithClosingBalances;

        private bool UseAccountCurrency;

        private string BCndt;

        private bool IsMainCr, RateByDate, DetailCurrency;

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhDnmcAcc;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgentGroup;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric NmbLVL;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        /// <summary>
        /// NmbENT and NmbENF get the same Maximum from LocalPrepare's database read and are
        /// disabled when that read yields no row.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric NmbENT;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric NmbENF;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvReportFields;

        /// <summary>
        /// Runs the form's one-time setup in a fixed order: fields and choices first, then event
        /// wiring, then a manual handler call that depends on both, then the numeric bounds and
        /// parameters.
        /// </summary>
        private void LocalPrepare()
        {
            // Hides the header of eTv before any fields are added to it.
            eTv.Header.Visible = false;

            // Each AddField passes a key, a second string, a bool and, for numeric fields,
            // ValuesFormat; one field uses DateFormat. The keys in the last rows are the same ones
            // GetSource and ExRelations look up in ChkFields, so changing a key here needs the
            // same change there.
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270), true);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(220606), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(324508), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109792), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109818), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698604), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698634), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698666), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698698), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698732), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698776), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698824), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698870), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), true, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), true, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101676), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101676), true, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102662), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(352762), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102714), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(352806), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(216022), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(216154), false, DatabaseProperties.DateFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(216056), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(216192), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(696950), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(532044), true, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(534178), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(532074), true, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698920), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698956), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(698996), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699034), false, DatabaseProperties.ValuesFormat);
            // Uses the shorter overload with a single string and a bool, with no second string or
            // display format.
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103600), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699076), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699118), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699164), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699208), false, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(696978), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(697004), true, DatabaseProperties.ValuesFormat);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100868), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110046), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93474), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93792), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93792), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103092), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(330908), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(578706), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(601768), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(578744), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(601810), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(572888), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(572968), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(573048), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(573128), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(490), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(573208), false);
            AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109766), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93446), false);


            // Each choice gets a key, a caption and a default checked state; the bool here is
            // fixed at true or false for every choice but one.
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(697032), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(532650), true);
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(601870), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(601910), false);
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(144740), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480704), true);
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(140422), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480746), false);
            // The default comes from GeneralProperties.GetBoolean under the same key as the
            // choice, so this box starts at the saved setting instead of a fixed value.
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28400), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28354), DatabaseProperties.GeneralProperties.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28400)));
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(492340), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(492380), false);
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(138968), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(139010), false);
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(697066), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(697104), true);
            // These two choices use another overload: key, default, then a caption joined from two
            // Term lookups and fixed pieces. Both share the first term and differ only in the
            // second.
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699256), false, Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699306)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) + Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699350)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956));
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699372), true, Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699306)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) + Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699440)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956));
            // Handlers are attached only after every choice and field exists, so adding the items
            // above does not raise them.
            ChkOptions.ItemChecked += new ItemCheckedEventHandler(ChkOptions_ItemChecked);
            ChkFields.ItemChecked += new ItemCheckedEventHandler(ChkFields_ItemChecked);

            // Switched off before the manual handler call below, so that call runs with automatic
            // group preparation already disabled.
            eTv.AutoPrepareGroups = false;
            // Invoked directly with a null sender and null arguments to apply the initial option
            // states once, so ChkOptions_ItemChecked must accept nulls.
            ChkOptions_ItemChecked(null, null);

            eTv.Panel2Collapsed = false;

            // Only the first row of this reader is used. Its integer column becomes the upper
            // bound for both numeric controls.
            TBReader Cn = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699464), DataAccessingType.DependUr);
            if (Cn.Read())
            {
                // The chained assignment gives both controls the same Maximum. Value is then reset
                // to 0 on both, after the new bound is in place.
                NmbENT.Maximum = NmbENF.Maximum = Cn.GetInt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699624));
                NmbENT.Value = NmbENF.Value = 0;
            }
            else
            {
                // With no row there is no bound to apply, so both numeric controls are disabled.
                NmbENF.Enabled = NmbENT.Enabled = false;
            }

            // Registers three parameter pairs; the first reuses the same string key as the first
            // registered field.
            AddParametr(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431954), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270));
            AddParametr(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431970), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(294340));
            AddParametr(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431986), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(294448));

            Trm0 = Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(13044));
            Trm1 = Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(13052));

            TbConditions.Visible = true;
        }

        /// <summary>
        /// Returns the concatenated pieces for every selected field, each embedding Sr and, for
        /// three fields, Sr2 when it has text. With nothing checked and WithContraAccount false it
        /// returns an empty string. Example: only the 328-keyed field checked and Sr2 empty gives
        /// exactly one piece, Sr between two fixed parts.
        /// </summary>
        private string GetSource(string Sr, string Sr2)
        {
            string S = "";
            if (ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304)].Checked)
            {
                // SpFun.NoText picks the form. With no text in Sr2 only Sr is embedded; otherwise
                // a longer piece holds Sr and then Sr2.
                if (SpFun.NoText(Sr2))
                    S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699646) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699696);
                else
                    S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699756) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699820) + Sr2 + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699848);
            }

            // Same two-form rule as above, with its own fixed pieces.
            if (ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328)].Checked)
            {
                if (SpFun.NoText(Sr2))
                    S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699910) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(699960);
                else
                    S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700014) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700078) + Sr2 + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700100);
            }

            // Same two-form rule again, for the third field.
            if (ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346)].Checked)
            {
                if (SpFun.NoText(Sr2))
                    S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700156) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700206);
                else
                    S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700258) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700322) + Sr2 + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700342);
            }

            // This field has a single form and ignores Sr2.
            if (ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93792)].Checked)
            {
                S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700396) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700446);
            }

            for (int I = 1; I < 6; I++)
            {
                // AwI appends the plain number to one prefix, while ChI formats the number with a
                // format string and serves as the ChkFields key. The two can differ in how the
                // number is written.
                string AwI = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(132120) + I.ToString();
                string ChI = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119292) + I.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282));
                // The piece holds AwI twice: once before Sr, and once after ChI, which follows Sr
                // and a fixed joining piece.
                if (ChkFields[ChI].Checked)
                    S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700506) + AwI + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(132226) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248) + ChI + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(131402) + AwI + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(133216);
            }

            // Added last and with no ChkFields check, so it follows whichever field pieces came
            // before it.
            if (WithContraAccount)
                S += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700550) + Sr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700606);

            return S;
        }

        /// <summary>
        /// Returns one piece with Fld embedded six times when Ad is true, and an empty string
        /// otherwise. Callers can therefore concatenate the result without their own check.
        /// </summary>
        private string ExRtField(string Fld, bool Ad)
        {
            if (Ad) return l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700664) + Fld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(387304) + Fld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700688) + Fld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700706) + Fld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700804) + Fld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700902) + Fld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700936);
            return "";
        }

        /// <summary>
        /// Builds up to ten pieces from the same conditions GetSource uses: four fixed fields, the
        /// contra-account flag, and five numbered fields. Each ExRtField call is switched by the
        /// same check that governs the matching piece in GetSource.
        /// </summary>
        private string ExRelations()
        {
            string S = "";
            S += ExRtField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20524), ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304)].Checked);
            S += ExRtField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20552), ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328)].Checked);
            S += ExRtField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20574), ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346)].Checked);
            S += ExRtField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700962), ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93792)].Checked);
            // Switched by WithContraAccount instead of a ChkFields check, as in GetSource.
            S += ExRtField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(700980), WithContraAccount);

            // Loops over the same five numbers as GetSource, so both methods stay in step for the
            // numbered fields.
            for (int I = 1; I < 6; I++)
            {
                string ChI = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119292) + I.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282));
                // The field name is the formatted ChI key plus a fixed suffix, rebuilt inline. The
                // ChI variable holds the same key and is used only for the check.
                S += ExRtField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119292) + I.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232), ChkFields[ChI].Checked);
            }

            return S;
        }

        /// <summary>
        /// Returns one fixed template with Src inserted 18 times, between 19 fixed pieces.
        /// </summary>
        private string ExNetFields(string Src)
        {
            // When Src has text it is first prefixed with the same joining piece GetSource places
            // between Sr and ChI. When SpFun.NoText reports no text, Src is inserted unchanged.
            if (!SpFun.NoText(Src)) Src = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248) + Src;

            // Every insertion uses the already prefixed Src. An empty Src therefore leaves only
            // the fixed pieces joined end to end.
            string S = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10616) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701014) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701048) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701082) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701116) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701144) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701172) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701200) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701226) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701252) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701278) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701302) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701336) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701370) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701404) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701438) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701472) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(701512) + Src + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103092);

            return S;
        }

    }
}
