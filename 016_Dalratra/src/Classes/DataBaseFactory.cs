/*
 * Carries balances from one financial period into the next, driven by flags and controls on the
 * BNfFrm form, which must be set before either build method runs. BuildStartEntry queries
 * per-account balances and writes a header row. It then writes one detail row per account with a
 * nonzero local amount, using GetCurrencyRate to revalue foreign amounts, and closes with
 * inventory and balancing rows that share the header's GUID. BuildBeginnigDeliveredAssets groups
 * asset rows and writes one header per group, followed by its detail lines, through InsertValues.
 * DefCurrency is assigned only inside GetCurrencyRate, so BuildBeginnigDeliveredAssets sees it set
 * only if GetCurrencyRate has already run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Globalization;

using Dalratra.Forms.Tools;

using Strings10 = Dalratra.Strings10;
using Strings3 = Dalratra.Strings3;
using Strings4 = Dalratra.Strings4;
using Strings7 = Dalratra.Strings7;
using Strings8 = Dalratra.Strings8;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Default currency code, filled lazily from DatabaseProperties.DefaultCurrency the first
        /// time GetCurrencyRate finds it empty.
        /// </summary>
        private string DefCurrency;
        private bool InSpTWork;
        private int CurSpT;
        private bool InInternalJob;

        private bool ReCopyProjects;
        private bool Recopy;
        private string CurTable;
        public List<Strings6Int3> ExtraRelations = new List<Strings6Int3>();
        private SpBoolean AutoBuildNewTables = new SpBoolean();

        /// <summary>
        /// Form whose indexer flags and controls (dates, grids, account pickers) supply every
        /// option read by the copy methods.
        /// </summary>
        private BuildNewFinanceCycle BNfFrm;
        private DataTable ListofObjects;
        private SQLxType CurrentObjectXType;
        private bool CopyExtraObjectsToNewDB;

        private Timer Updt;
        private Timer SpT;
        private int CurStep;
        private bool InWork;
        private string NewDBCurrency;
        private string NewDBUser;
        private int TotalBuildNewDatabaseSteps = 11;
        private FormNewDatabase FrmNew;
        public SqlConnection DatabaseConnection;
        private byte ServerVersion;
        private string CharFldTp;
        private string UsrAth;
        private int NewDBLng0;
        private int NewDBLng1;
        private Timer ndbTmr;
        private bool FirstUpdateErrMsg;
        private FrmUpdateDatabase FrmUpdate;
        private Timer TmrUpd;
        private int CurUpdtStep;
        private bool InUpdtAction;
        public int TablesCount = NewDatabaseTablesCount;
        public int FunctionsCount;
        public int ViewsCount;
        public int ProceduresCount;
        private List<StringAndInt> IndexAdded;
        private TBReader DBIndexes;
        private TBReader DBPKFields;
        private bool CheckRelationIfExists;
        private int LastAddedTableRelation;
        private static bool InsrtGr2;
        private static bool InsrtGr3;
        private static bool InsrtGr4;
        private int TrigersCount;
        private int TypesCount;

        #region Copy Data From Old DB
        /// <summary>
        /// Returns a rate for currency Cr plus a flag telling the caller whether to replace its own
        /// local amount with amount times rate.
        /// </summary>
        private NumberAndBoolean GetCurrencyRate(string Cr)
        {
            if (SpFun.NoText(DefCurrency)) DefCurrency = DatabaseProperties.DefaultCurrency;
            // With the rpjSlqC flag set, no currency is revalued, so the caller keeps the local
            // amount from its query.
            if (BNfFrm[Strings6.rpjSlqC])
                return new NumberAndBoolean(0, false);
            if (SpFun.IsEqualString(Cr, DefCurrency)) return new NumberAndBoolean(1, true);
            // Linear scan of the GvCr grid, where the first matching row wins; a code absent from
            // the grid falls through to (0, false).
            for (int kB = 0; kB < BNfFrm.GvCr.Rows.Count; ++kB)
            {
                if (SpFun.IsEqualString(BNfFrm.GvCr[Strings6.qupQua, kB], Cr)) return new NumberAndBoolean(SpFun.CNumber(BNfFrm.GvCr[Strings6.EWO, kB]), true);
            }
            return new NumberAndBoolean(0, false);
        }
        private void BuildStartEntry()
        {
            string cWhere = "";
            // DL is the chosen date's numeric value plus one; it goes into the balance query and
            // becomes the header row's date.
            double DL = SpFun.GetDateValue(BNfFrm.eDDate.Value.Date) + 1;
            string TTag = "";
            string Cd1 = SpFun.CString(BNfFrm.CmbBond.SelectedValue);
            // FD is true when the selected bond code differs from Strings7.dqlK; it picks the
            // alternate insert fragments and appends Cd1 to the header.
            bool FD = !SpFun.IsEqualString(Cd1, Strings7.dqlK);

            // Each of the three flags adds its filter to cWhere and the same fragment to TTag, or
            // adds only an alternate fragment to TTag, so TTag always receives one piece per flag.
            if (BNfFrm[Strings6.XRKTUQ])
            {
                cWhere += Strings3.VQap;
                TTag = Strings3.VQap;
            }
            else
            {
                TTag = Strings3.VQaf;
            }

            if (BNfFrm[Strings6.TUBVS])
            {
                cWhere += Strings3.VQaw;
                TTag += Strings3.VQaw;
            }
            else TTag += Strings3.VQax;

            if (BNfFrm[Strings6.UISLE])
            {
                cWhere += Strings3.VQba;
                TTag += Strings3.VQba;
            }
            else TTag += Strings3.VQaz;

            string Accu = "";
            string CrT1 = "";
            string lTg = "";
            DataTable ttbl;
            // Two query shapes are used: without rpjSlqC the query is built around the default
            // currency wrapped in ACurr, and with it a shorter form is used.
            if (!BNfFrm[Strings6.rpjSlqC])
            {
                string ACurr = Strings3.VQbB + DatabaseProperties.DefaultCurrency + Strings3.VQbA;
                // CrT1 is set only when exactly one of cplmsRbL and ftwri is on; both on or both
                // off leave it empty.
                if (BNfFrm[Strings6.cplmsRbL] != BNfFrm[Strings6.ftwri])
                {
                    if (BNfFrm[Strings6.cplmsRbL])
                        CrT1 = Strings3.VQbd;
                    else
                        CrT1 = Strings3.VQbe;
                }
                lTg = Strings3.VQbf + ACurr + Strings3.VQbg + ACurr + Strings6.SQWKUQ;
                lTg = Strings6.SQWKUR + TTag + Strings6.SQWKUS + ACurr + Strings6.SQWKUT + lTg + Strings6.SQWKUV + DL.ToString() + Strings7.ftBwKW + CrT1 + Strings6.SQWKUU + cWhere + Strings6.SQWKUZ;
                ttbl = SpFun.GetTable(lTg, DataAccessingType.Default);
            }
            else
            {
                if (BNfFrm[Strings6.cplmsRbL] != BNfFrm[Strings6.ftwri])
                {
                    if (BNfFrm[Strings6.cplmsRbL])
                        CrT1 = Strings3.VQbi;
                    else
                        CrT1 = Strings3.VQbj;
                }
                lTg = Strings6.SQWKUW + TTag + Strings3.VQbk + DL.ToString() + CrT1 + Strings7.kOuwS + cWhere + Strings3.VQbh;
                ttbl = SpFun.GetTable(lTg, DataAccessingType.Default);
            }
            // An empty result writes nothing at all, not even the header row.
            if (ttbl.Rows.Count > 0)
            {
                // tn is the digit count after the first '.' in ValuesFormat, so a format of "0.00"
                // rounds to 2 places and a format with no dot rounds to 0.
                string[] sy = DatabaseProperties.ValuesFormat.Split('.');
                int tn = 0;
                if (sy.Length > 1) tn = sy[1].Length;
                double tRt = 0;
                double Atot = 0;
                // NuG links the header and every detail, inventory and balancing row written
                // below.
                string NuG = Guid.NewGuid().ToString();
                string iCurr = DatabaseProperties.DefaultCurrency;
                double oPD = DatabaseValues.CurrencyRate(iCurr);
                string Cmt = Translator.Term(Strings6.YKVBU);
                string Acc0 = BNfFrm.SrhProfitAccount.Value;
                int i = 0;
                double prfTTl = 0;
                // The header is written before any detail row and carries DL, today's date, the
                // default currency with its rate oPD, the comment, and Cd1 when FD is true.
                ExcuteThis(Strings6.SQWKUX + (FD ? Strings3.VQbl : Strings3.VQbm) + Strings3.VQbn + NuG + Strings3.VQbo + DL.ToString() + Strings6.Francx + SpFun.TodayValue().ToString() + Strings6.Francz + iCurr + Strings7.fpXwZ + oPD.ToString(CultureInfo.InvariantCulture) + Strings6.Francy + Cmt + Strings7.pSymQS + (FD ? Strings6.Francz + Cd1 + Strings7.pSymQS : "") + Strings10.YNgep);
                while (i < ttbl.Rows.Count)
                {
                    lTg = Accu = "";
                    // Each nonempty optional column appends its value to lTg and its column
                    // fragment to Accu, keeping the column list and value list aligned.
                    if (!SpFun.NoText(ttbl.Rows[i][Strings6.rpjSlyW]))
                    {
                        lTg += Strings6.Francz + SpFun.CString(ttbl.Rows[i][Strings6.rpjSlyW]) + Strings7.pSymQS;
                        Accu += Strings3.VQbp;
                    }
                    if (!SpFun.NoText(ttbl.Rows[i][Strings4.Wtvwp]))
                    {
                        lTg += Strings6.Francz + SpFun.CString(ttbl.Rows[i][Strings4.Wtvwp]) + Strings7.pSymQS;
                        Accu += Strings3.VQbq;
                    }
                    if (!SpFun.NoText(ttbl.Rows[i][Strings4.rWH]))
                    {
                        lTg += Strings6.Francz + SpFun.CString(ttbl.Rows[i][Strings4.rWH]) + Strings7.pSymQS;
                        Accu += Strings3.VQbr;
                    }
                    // Both differences are rounded to tn places; tRt holds the local-amount
                    // difference unless a currency rate replaces it below.
                    Atot = Math.Round(SpFun.CNumber(ttbl.Rows[i][Strings4.rWx]) - SpFun.CNumber(ttbl.Rows[i][Strings6.XBYLQY]), tn);
                    tRt = Math.Round(SpFun.CNumber(ttbl.Rows[i][Strings4.rWm]) - SpFun.CNumber(ttbl.Rows[i][Strings4.rWz]), tn);
                    NumberAndBoolean gRt = GetCurrencyRate(SpFun.CString(ttbl.Rows[i][Strings6.JTINC]));
                    // When a rate is found, tRt becomes Atot times that rate without further
                    // rounding; for example, Atot 100 at rate 3.5 gives tRt 350.
                    if (gRt.Optiion1)
                        tRt = Atot * gRt.Number1;
                    // Rows with a zero tRt are skipped even when Atot is nonzero, and they add
                    // nothing to prfTTl.
                    if (tRt != 0)
                    {
                        // A zero Atot paired with a nonzero tRt becomes ±0.00001 with tRt's sign,
                        // so the row still carries an amount on the same side.
                        if (Atot == 0) Atot = (tRt > 0) ? 0.00001 : -0.00001;
                        // Signed values are split into pairs: a positive amount fills the first
                        // column and a negative one is negated into the second, so tRt -50 is
                        // written as 0 and 50.
                        ExcuteThis(Strings6.SQWKUX + (FD ? Strings3.VQbs : Strings3.VQbt) + Accu + Strings7.jkray + NuG + Strings3.VQbu + SpFun.CString(ttbl.Rows[i][Strings6.rpjSlqA]) + Strings3.VQbu + SpFun.CString(ttbl.Rows[i][Strings6.JTINC]) + Strings7.fpXwZ + (tRt > 0 ? tRt : 0).ToString(CultureInfo.InvariantCulture) + Strings6.Francx + (tRt < 0 ? -tRt : 0).ToString(CultureInfo.InvariantCulture) + Strings6.Francx + (Atot > 0 ? Atot : 0).ToString(CultureInfo.InvariantCulture) + Strings6.Francx + (Atot < 0 ? -Atot : 0).ToString(CultureInfo.InvariantCulture) + Strings6.Francz + Acc0 + Strings3.VQbx + Cmt + Strings7.pSymQS + lTg + Strings10.YNgep);
                        prfTTl += tRt;
                    }
                    i += 1;
                }
                // The inventory row is written only when cplmsRbJ is on and NmbInv is nonzero; its
                // amount is rounded to 5 places.
                if (BNfFrm[Strings6.cplmsRbJ] && !(BNfFrm.NmbInv.Number == 0))
                {
                    double invAmount = Math.Round(BNfFrm.NmbInv.Number, 5);
                    // A positive amount uses the VQca/VQcb fragments, while a negative one uses
                    // VQcc/VQcd with both values negated to stay positive.
                    if (invAmount > 0)
                        ExcuteThis(Strings6.SQWKUX + (FD ? Strings3.VQca : Strings3.VQcb) + NuG + Strings3.VQbu + BNfFrm.SrhInvAccount.Value + Strings3.VQbu + iCurr + Strings7.fpXwZ + (invAmount * oPD).ToString(CultureInfo.InvariantCulture) + Strings6.Francx + invAmount.ToString(CultureInfo.InvariantCulture) + Strings6.Francz + Acc0 + Strings3.VQbx + Cmt + Strings3.VQbA);
                    else
                        ExcuteThis(Strings6.SQWKUX + (FD ? Strings3.VQcc : Strings3.VQcd) + NuG + Strings3.VQbu + BNfFrm.SrhInvAccount.Value + Strings3.VQbu + iCurr + Strings7.fpXwZ + (invAmount * oPD * -1).ToString(CultureInfo.InvariantCulture) + Strings6.Francx + (-invAmount).ToString(CultureInfo.InvariantCulture) + Strings6.Francz + Acc0 + Strings3.VQbx + Cmt + Strings3.VQbA);
                    // The inventory amount in local terms (invAmount times oPD) joins the running
                    // total that the balancing row offsets.
                    prfTTl += invAmount * oPD;
                }
                // The profit-account row offsets the net prfTTl with fragments opposite to the
                // inventory case, VQcc/VQcd when positive and VQca/VQcb when negative; a zero
                // total writes no row.
                if (prfTTl != 0)
                {
                    if (prfTTl > 0)
                        ExcuteThis(Strings6.SQWKUX + (FD ? Strings3.VQcc : Strings3.VQcd) + NuG + Strings3.VQbu + BNfFrm.SrhProfitAccount.Value + Strings3.VQbu + iCurr + Strings7.fpXwZ + (prfTTl * oPD).ToString(CultureInfo.InvariantCulture) + Strings6.Francx + prfTTl.ToString(CultureInfo.InvariantCulture) + Strings6.Francz + Acc0 + Strings3.VQbx + Cmt + Strings3.VQbA);
                    else
                        ExcuteThis(Strings6.SQWKUX + (FD ? Strings3.VQca : Strings3.VQcb) + NuG + Strings3.VQbu + BNfFrm.SrhProfitAccount.Value + Strings3.VQbu + iCurr + Strings7.fpXwZ + (prfTTl * oPD * -1).ToString(CultureInfo.InvariantCulture) + Strings6.Francx + (-prfTTl).ToString(CultureInfo.InvariantCulture) + Strings6.Francz + Acc0 + Strings3.VQbx + Cmt + Strings3.VQbA);

                }
            }
        }
        private void BuildBeginnigDeliveredAssets()
        {
            // DL is again the chosen date plus one, formatted with Strings3.VQck for the header
            // rows.
            double DL = BNfFrm.eDDate.DateValue + 1;
            string cmmt = Translator.Term(Strings8.YMayD);
            string ADCX = Strings3.VQce + DL.ToString() + Strings10.YNger;
            // Asset rows are read directly, and lDC holds the distinct values of the vaTe column;
            // each value produces one header.
            TBReader ADC = SpFun.GetTBReader(ADCX, DataAccessingType.Direct);
            List<string> lDC = ADC.ListGroupBy(Strings10.vaTe);

            string supAcc0 = SpFun.GetString(Strings3.VQcf, DataAccessingType.Direct);

            foreach (string End1 in lDC)
            {
                // AsT1 filters the already-read rows to one group, and groups with no rows are
                // skipped.
                TBReader AsT1 = ADC.GetTBReader(Strings3.VQch + End1 + Strings7.pSymQS);
                if (AsT1.Count > 0)
                {
                    // Rows[0] requires the lookup to return at least one row for this group.
                    DataRow xr = GetTable(Strings3.VQci + End1 + Strings7.pSymQS).Rows[0];
                    // The nested IsEmpty calls combine the group record's account, the first asset
                    // row's account and supAcc0 into the header account.
                    string acc0 = SpFun.IsEmpty(SpFun.IsEmpty(xr[Strings6.SWMDGI], AsT1.Rows[0][Strings6.HSXE]), supAcc0);
                    string acur = SpFun.IsEmpty(xr[Strings6.CYAQP], DefCurrency);
                    string JID = SpFun.NewGuide();
                    // The header number is one more than the value GetNumber returns for this
                    // group.
                    int jyr = (int)GetNumber(Strings10.VYxgi + End1 + Strings7.pSymQS) + 1;
                    InsertValues(22, Strings3.VQcj, Strings7.pSymQS + End1 + Strings3.VQbu + JID + Strings7.fpXwZ + DL.ToString(Strings3.VQck) + Strings6.Francx + jyr + Strings6.Francz + acc0 + Strings3.VQbu + acur + Strings3.VQcl + cmmt + Strings7.VRvgtp);
                    // Every asset row of the group becomes a detail line tied to its header
                    // through JID.
                    while (AsT1.Read())
                    {
                        InsertValues(23, Strings3.VQcm, Strings7.pSymQS + JID + Strings3.VQbu + AsT1.GetString(Strings6.DSRTXP) + Strings7.fpXwZ + AsT1.GetDouble(Strings6.ZBBQAL).ToString(Strings3.VQcn) + Strings6.Francz + AsT1.GetString(Strings6.DNVU) + Strings3.VQbu + AsT1.GetString(Strings6.HSXE) + Strings7.pSymQS);
                    }
                }
            }
        }
        #endregion
    }
}
