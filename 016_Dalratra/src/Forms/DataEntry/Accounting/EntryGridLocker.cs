/*
 * Keeps an accounting entry grid consistent with the document's header currency and rate, and
 * totals its debit and credit columns in that header currency. Grid cell edits, form record loads,
 * changes to the form's card currency and row saves all arrive as event handlers, which
 * LocalPrepare wires up once from whichever constructor is used. Those handlers fill exchange
 * rates, clear the opposite side of a line, pull bill, card, inventory and agent data from the
 * database, and then raise NeedRecalcTotals. The owner calls SetTotals, which uses a 200 ms timer
 * to run either the per-entry totals or the plain totals into the four public number controls.
 * Rows whose currency matches the header are shown with CurrName and ExchRate cleared after a
 * load, and CalcRowBeforeSave fills those values back in before each row is saved.
 */
using System;
using System.Text;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms.DataEntry.Warehouses;

namespace Dalratra.Forms.DataEntry.Accounting
{
    public class EntryGridLocker
    {
        private DataForm Frm;

        /// <summary>
        /// When true, the timer tick runs SetEntryTotals, which also fills DiffRate and rounds per
        /// line. When false it runs SetAllTotals.
        /// </summary>
        public bool TotalForEntry = false;

        private XtrEnterDataGrid EGrd;
        /// <summary>
        /// Column-key slots set in LocalPrepare. An empty key disables its slot. Each VFn column is
        /// filled as its VFRn column times the row's ExchRate.
        /// </summary>
        string VF = "";
        string VFR = "";
        string VF2 = "";
        string VFR2 = "";
        string VF3 = "";
        string VFR3 = "";

        /// <summary>
        /// Raised by ReclacTotal after any handled edit. LocalPrepare attaches an empty handler, so
        /// the event always has at least one subscriber.
        /// </summary>
        public event EventHandler NeedRecalcTotals;

        /// <summary>
        /// True only when the owning form is an FrmBond. This turns on the bill payment limit check
        /// for Debit and Credit edits on rows that carry a BillNo.
        /// </summary>
        private bool WithSourceBill = false;

        private XtrSearchData SrhCurrency;
        private XtrDataNumber NmbRate;
        /// <summary>
        /// Created lazily by SetTotals and reused. It is stopped again on its first tick.
        /// </summary>
        Timer Tmr = null;
        /// <summary>
        /// Starts the 200 ms timer, and the totals are computed on its tick. Several calls made in
        /// quick succession therefore lead to a single recalculation instead of one per edited
        /// cell.
        /// </summary>
        public void SetTotals()
        {
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 200;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
            Tmr.Start();
        }
        void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            if (TotalForEntry) SetEntryTotals();
            else SetAllTotals();
        }
        /// <summary>
        /// Sums the rows that have an amount and either an account or Sortable == false. A row in a
        /// foreign currency (non-empty CurrName that differs from the header currency) adds
        /// DebitVal/CreditVal divided by the header rate. Any other row adds Debit/Credit
        /// unchanged. For example, DebitVal 300000 at rate 1500 adds 200 to MDebit. If the header
        /// rate is zero or negative, the loop is skipped and all three controls are set to 0.
        /// </summary>
        public void SetAllTotals()
        {
            double MRATE = this.NmbRate.Value;
            double MDebit = 0;
            double MCredit = 0;
            if (MRATE > 0)
            {
                string MCurrency = SrhCurrency.Value;

                for (int Rw = 0; Rw < EGrd.Rows.Count; Rw++)
                {
                    // Only rows whose Debit + Credit is positive are counted. Empty or negative
                    // lines add nothing.
                    if (SpFun.CNumber(EGrd.Cells[Rw, "Debit"].AuxValue) + SpFun.CNumber(EGrd.Cells[Rw, "Credit"].AuxValue) > 0 &&
                        (!SpFun.NoText(EGrd.Cells[Rw, "MDL_Account"].AuxValue)
                        || EGrd.Rows[Rw].Sortable == false/* Problems with report management*/))
                    {
                        if (!SpFun.NoText(EGrd.Cells[Rw, "CurrName"].AuxValue) && SpFun.CString(EGrd.Cells[Rw, "CurrName"].AuxValue) != MCurrency)
                        {
                            MDebit += SpFun.CNumber(EGrd.Cells[Rw, "DebitVal"].AuxValue)
                                / MRATE;
                            MCredit += SpFun.CNumber(EGrd.Cells[Rw, "CreditVal"].AuxValue)
                               / MRATE;
                        }
                        else
                        {
                            MDebit += SpFun.CNumber(EGrd.Cells[Rw, "Debit"].AuxValue);
                            MCredit += SpFun.CNumber(EGrd.Cells[Rw, "Credit"].AuxValue);
                        }
                    }
                }
            }
            NmbCredit.Value = MCredit;
            NmbDebit.Value = MDebit;
            // Rounded to 4 decimals so floating-point residue does not show as a non-zero
            // difference.
            NmbDifference.Value = Math.Round(MDebit - MCredit, 4);
        }
        /// <summary>
        /// Builds two sets of sums over rows that have an amount and an account. MDebit/MCredit are
        /// in the header currency, using the same currency rule as SetAllTotals. MDebitv/MCreditv
        /// are the other-side values: Debit times the header rate when the row has no ExchRate, and
        /// DebitVal otherwise. Unless CollectRealValues is set, each line is rounded to Pk decimals
        /// before it is added, so the totals match the sum of the displayed amounts. Unlike
        /// SetAllTotals, rows with no account are skipped even when they are not Sortable.
        /// </summary>
        public void SetEntryTotals()
        {
            // Pk is the number of characters after the first '.' in the values format. "0.000"
            // gives 3, and a format with no '.' gives 0.
            string[] ppk = DatabaseProperties.ValuesFormat.Split('.');
            int Pk = 0;
            if (ppk.Length > 1) Pk = ppk[1].Length;
            double MRATE = this.NmbRate.Value;
            double MDebit = 0;
            double MCredit = 0;
            double MDebitv = 0;
            double MCreditv = 0;
            string MCurrency = SrhCurrency.Value;
            bool CollectRealValues = DatabaseProperties.CollectRealValues;
            if (MRATE > 0)
            {

                for (int Rw = 0; Rw < EGrd.Rows.Count; Rw++)
                {
                    if (SpFun.CNumber(EGrd.Cells[Rw, "Debit"].AuxValue) + SpFun.CNumber(EGrd.Cells[Rw, "Credit"].AuxValue) > 0 &&
                        !SpFun.NoText(EGrd.Cells[Rw, "MDL_Account"].AuxValue))
                    {
                        // With no ExchRate on the line, the value side comes from Debit × header
                        // rate. For example, Debit 10 at rate 1500 adds 15000 to MDebitv.
                        if (SpFun.NoText(EGrd.Cells[Rw, "ExchRate"].AuxValue))
                        {
                            if (CollectRealValues)
                            {
                                MDebitv += SpFun.CNumber(EGrd.Cells[Rw, "Debit"].AuxValue) * MRATE;
                                MCreditv += SpFun.CNumber(EGrd.Cells[Rw, "Credit"].AuxValue) * MRATE;
                            }
                            else
                            {
                                MDebitv += Math.Round(SpFun.CNumber(EGrd.Cells[Rw, "Debit"].AuxValue) * MRATE, Pk);
                                MCreditv += Math.Round(SpFun.CNumber(EGrd.Cells[Rw, "Credit"].AuxValue) * MRATE, Pk);
                            }
                        }
                        else
                        {
                            if (CollectRealValues)
                            {
                                MDebitv += SpFun.CNumber(EGrd.Cells[Rw, "DebitVal"].AuxValue);
                                MCreditv += SpFun.CNumber(EGrd.Cells[Rw, "CreditVal"].AuxValue);
                            }
                            else
                            {
                                MDebitv += Math.Round(SpFun.CNumber(EGrd.Cells[Rw, "DebitVal"].AuxValue), Pk);
                                MCreditv += Math.Round(SpFun.CNumber(EGrd.Cells[Rw, "CreditVal"].AuxValue), Pk);
                            }
                        }

                        if (!SpFun.NoText(EGrd.Cells[Rw, "CurrName"].AuxValue) && SpFun.CString(EGrd.Cells[Rw, "CurrName"].AuxValue) != MCurrency)
                        {
                            if (CollectRealValues)
                            {
                                MDebit += SpFun.CNumber(EGrd.Cells[Rw, "DebitVal"].AuxValue)
                                    / MRATE;
                                MCredit += SpFun.CNumber(EGrd.Cells[Rw, "CreditVal"].AuxValue)
                                   / MRATE;
                            }
                            else
                            {
                                MDebit += Math.Round(SpFun.CNumber(EGrd.Cells[Rw, "DebitVal"].AuxValue)
                                    / MRATE, Pk);
                                MCredit += Math.Round(SpFun.CNumber(EGrd.Cells[Rw, "CreditVal"].AuxValue)
                                   / MRATE, Pk);
                            }
                        }
                        else
                        {
                            if (CollectRealValues)
                            {
                                MDebit += SpFun.CNumber(EGrd.Cells[Rw, "Debit"].AuxValue);
                                MCredit += SpFun.CNumber(EGrd.Cells[Rw, "Credit"].AuxValue);
                            }
                            else
                            {
                                MDebit += Math.Round(SpFun.CNumber(EGrd.Cells[Rw, "Debit"].AuxValue), Pk);
                                MCredit += Math.Round(SpFun.CNumber(EGrd.Cells[Rw, "Credit"].AuxValue), Pk);
                            }
                        }
                    }
                }
            }
            NmbCredit.Value = MCredit;
            NmbDebit.Value = MDebit;
            NmbDifference.Value = Math.Round(MDebit - MCredit, 4);
            // DiffRate is written only here, so it keeps its last value while TotalForEntry is
            // false.
            DiffRate.Value = Math.Round(MDebitv - MCreditv, 4);
        }
        /// <summary>
        /// None of these four controls is assigned in this class. The owner must set them before
        /// SetTotals fires.
        /// </summary>
        public XtrDataNumber NmbCredit;
        public XtrDataNumber NmbDebit;
        public XtrDataNumber NmbDifference;
        public XtrDataNumber DiffRate;

        /// <summary>
        /// Created in LocalPrepare on the same grid. ForceExactCardCurrency reads and writes its
        /// flag directly.
        /// </summary>
        EntryGridDeaultValueLocker Lckr = null;

        /// <summary>
        /// Read by SetCreditCardInfo when a card row has EXPENSE_AGENT, so it must be assigned
        /// before such a card is processed.
        /// </summary>
        public TBReader CardProperties = null;
        public EntryGridLocker(DataForm _frm, XtrEnterDataGrid nTv, string _vF, string _vFR, string _vF2, string _vFR2, string _vF3, string _vFR3, XtrSearchData _sRH, XtrDataNumber _rT)
        {
            LocalPrepare(_frm, nTv, _vF, _vFR, _vF2, _vFR2, _vF3, _vFR3, _sRH, _rT);
        }
        public EntryGridLocker(DataForm _frm, XtrEnterDataGrid nTv, string _vF, string _vF2, string _vF3, XtrSearchData _sRH, XtrDataNumber _rT)
        {
            // Each rate column key is derived by appending "ExchRate" to its value column key. For
            // example, "Amount" pairs with "AmountExchRate".
            LocalPrepare(_frm, nTv, _vF, _vF + "ExchRate", _vF2, _vF2 + "ExchRate", _vF3, _vF3 + "ExchRate", _sRH, _rT);
        }
        public EntryGridLocker(DataForm _frm, XtrEnterDataGrid nTv, string _vF, string _vF2, XtrSearchData _sRH, XtrDataNumber _rT)
        {
            // The third slot is left empty, so VF3 is ignored in Frm_ValueChanged and
            // CalcRowBeforeSave.
            LocalPrepare(_frm, nTv, _vF, _vF + "ExchRate", _vF2, _vF2 + "ExchRate", "", "", _sRH, _rT);
        }
        public EntryGridLocker(DataForm _frm, XtrEnterDataGrid nTv, string _vF, XtrSearchData _sRH, XtrDataNumber _rT)
        {
            LocalPrepare(_frm, nTv, _vF, _vF + "ExchRate", "", "", "", "", _sRH, _rT);
        }

        /// <summary>
        /// Must run exactly once per instance, because every call adds another set of event
        /// subscriptions. EGrd_CellValueChanged is attached before EGrd_AfterCellValueChanged on
        /// the same event, so it runs first for each change. AfectRowSaveEvent is set so that
        /// RowWillBeSaved reaches CalcRowBeforeSave.
        /// </summary>
        private void LocalPrepare(DataForm _frm, XtrEnterDataGrid nTv, string _vF, string _vFR, string _vF2, string _vFR2, string _vF3, string _vFR3, XtrSearchData _sRH, XtrDataNumber _rT)
        {
            this.Frm = _frm;
            WithSourceBill = this.Frm is FrmBond;
            this.EGrd = nTv;
            VF = _vF;
            VFR = _vFR;
            VF2 = _vF2;
            VFR2 = _vFR2;
            VF3 = _vF3;
            VFR3 = _vFR3;
            this.SrhCurrency = _sRH;
            this.NmbRate = _rT;
            EGrd.AfectRowSaveEvent = true;
            EGrd.RowWillBeSaved += new RowEventHandler(EGrd_RowWillBeSaved);
            Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);
            EGrd.AfterCellValueChanged += new CellEventHandler(EGrd_CellValueChanged);
            NeedRecalcTotals += new EventHandler(EntryGridLocker_NeedRecalcTotals);
            Lckr = new EntryGridDeaultValueLocker(EGrd);
            EGrd.AfterCellValueChanged += new CellEventHandler(EGrd_AfterCellValueChanged);
            // Forms without a card currency control never get the currency-clearing behaviour of
            // Frm_ValueChanged.
            if (Frm.CardCurrency != null)
                Frm.CardCurrency.ValueChanged += new EventHandler(Frm_ValueChanged);

        }

        /// <summary>
        /// Runs after the main cell handler on every cell change. When the row's CurrName is empty,
        /// it also clears VF, VF2 and ExchRate, so that no converted amount stays on a line that
        /// has no currency.
        /// </summary>
        void EGrd_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (SpFun.NoText(EGrd.Cells[e.RowIndex, "CurrName"].Value))
            {
                string[] Props = new string[] { VF, VF2, "ExchRate" };
                foreach (string Prop in Props)
                {
                    if (!String.IsNullOrEmpty(Prop)) EGrd.Cells[e.RowIndex, Prop].Value = null;
                }
            }
        }

        public bool ForceExactCardCurrency
        {
            get { return Lckr._forceExactCardCurrency; }
            set { Lckr._forceExactCardCurrency = value; }
        }
        /// <summary>
        /// True only while Frm_ValueChanged is looping over the rows. Owners can read it through
        /// InWork to tell that rows are being cleared.
        /// </summary>
        bool _inWork = false;
        public bool InWork { get { return _inWork; } }
        /// <summary>
        /// When the form's card currency changes, this resets every row that was in the old card
        /// currency, is in the new one, or has no currency. Those rows lose CurrName, ExchRate and
        /// the VF/VF2/VF3 values, both displayed and stored. This leaves them in the header
        /// currency. It does nothing while the form is showing data, starting a new record, or when
        /// the new currency is empty.
        /// </summary>
        void Frm_ValueChanged(object sender, EventArgs e)
        {
            if (Frm.CardCurrency.IsEmpty || Frm.InShowData || Frm.InSetNewRecord) return;
            _inWork = true;
            // The old value is lowercased, but the new Value is compared as it is, so the second
            // match depends on how CardCurrency.Value is cased.
            string Code = Frm.CardCurrency.OLDValue.ToLowerInvariant();
            EGrd.InShow = true;
            for (int i = 0; i < EGrd.Rows.Count; i++)
            {
                if (((SpFun.NoText(EGrd.Cells[i, "CurrName"].Value)) || (SpFun.CString(this.EGrd["CurrName", i]).ToLowerInvariant() == Code)) || (SpFun.CString(this.EGrd["CurrName", i]).ToLowerInvariant() == Frm.CardCurrency.Value))
                {

                    this.EGrd["CurrName", i] = null;
                    this.EGrd["ExchRate", i] = null;
                    string[] Props = new string[] { VF, VF2 };
                    foreach (string Prop in Props)
                    {
                        if (!SpFun.NoText(Prop)) EGrd[Prop, i] = null;
                    }

                    if (!SpFun.NoText(VF))
                    {
                        EGrd.Cells[i, VF].AuxValue = null;
                        EGrd.Cells[i, VF].Value = null;
                    }
                    if (!SpFun.NoText(VF2))
                    {
                        EGrd.Cells[i, VF2].AuxValue = null;
                        EGrd.Cells[i, VF2].Value = null;
                    }
                    if (!SpFun.NoText(VF3))
                    {
                        EGrd.Cells[i, VF3].AuxValue = null;
                        EGrd.Cells[i, VF3].Value = null;
                    }
                }
            }
            EGrd.InShow = false;
            _inWork = false;
            // Raised once after the whole loop rather than per row.
            ReclacTotal();
        }

        /// <summary>
        /// Tests whether this line would pay more than the bill's remaining currency balance. The
        /// line amount is DebitVal, or Debit × header rate when DebitVal is not positive, plus the
        /// same for credit. The amount already paid on the bill is then added. For example, Debit
        /// 10 at rate 1500 gives 15000, plus 5000 already paid gives 20000. Against a balance of
        /// 18000, this shows the message and returns false.
        /// </summary>
        private bool AllowBillValue(int Rw)
        {
            string MAccCode = SpFun.CString(this.EGrd["BillNo", Rw]);
            double MAlreadyPayCurrency = DatabaseValues.BillPayments(MAccCode,
                SpFun.CString(EGrd["CurrName", Rw]), SpFun.CNumber(EGrd["ExchRate", Rw]), "");
            double MBalanceInCurrency = SpFun.GetNumber(
               "Select Balance_Currency From Bills Where TrNo='" + MAccCode.Replace("'", "''") + "'", DataAccessingType.ServerForce);

            double MCurrentLine = (SpFun.CNumber(EGrd["DebitVal", Rw]) > 0 ? SpFun.CNumber(EGrd["DebitVal", Rw]) : SpFun.CNumber(EGrd["Debit", Rw]) * NmbRate.Value)
                + (SpFun.CNumber(EGrd["CreditVal", Rw]) > 0 ? SpFun.CNumber(EGrd["CreditVal", Rw]) : SpFun.CNumber(EGrd["Credit", Rw]) * NmbRate.Value);
            MCurrentLine += MAlreadyPayCurrency;
            if (MCurrentLine > MBalanceInCurrency)
            {
                SpFun.MsgBox("Сумма оплаты достигла лимита. Излишек будет увеличен обороты по документу.");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Does nothing unless the grid has a CreditCard column and the row names a card found in
        /// dbo.CreditCard. ExpenceAccount is filled only when the row has none. ExpenseAgent is
        /// overwritten whenever the card has an agent.
        /// </summary>
        public void SetCreditCardInfo(int Rw)
        {
            if (!EGrd.Cols.KeyExists("CreditCard")) return;
            string MCreditCardAccount = SpFun.CString(EGrd["CreditCard", Rw]);
            if (!SpFun.NoText(MCreditCardAccount))
            {
                TBReader mcc = SpFun.GetTBReader("SELECT * FROM dbo.CreditCard WHERE CardCode='" + MCreditCardAccount.Replace("'", "''") + "'", DataAccessingType.ServerForce);
                if (mcc.Read())
                {
                    if (SpFun.NoText(EGrd["ExpenceAccount", Rw]))
                    {
                        if (!SpFun.NoText(mcc["EXPENSE_ACCOUNT"])) EGrd["ExpenceAccount", Rw] = mcc["EXPENSE_ACCOUNT"];
                    }
                    if (!SpFun.NoText(mcc["EXPENSE_AGENT"])) EGrd["ExpenseAgent", Rw] = SpFun.IsNull(CardProperties["ComTrNo"], mcc["EXPENSE_AGENT"]);
                    if (mcc.GetDouble("RATE_PERCENT") > 0)
                    {
                        // Commission is a percentage of the line on both sides. At RATE_PERCENT 2,
                        // DebitVal 50000 gives CommissionCur 1000, and Debit 100 gives Commission
                        // 2.
                        EGrd["CommissionCur", Rw] = (SpFun.CNumber(EGrd["DebitVal", Rw]) + SpFun.CNumber(EGrd["CreditVal", Rw])) * mcc.GetDouble("RATE_PERCENT") / 100;
                        EGrd["Commission", Rw] = (SpFun.CNumber(EGrd["Debit", Rw]) + SpFun.CNumber(EGrd["Credit", Rw])) * mcc.GetDouble("RATE_PERCENT") / 100;
                    }
                }
            }
        }
        /// <summary>
        /// Main cell-edit dispatcher, keyed on the edited column. Unless the grid is in an internal
        /// task, every case ends by raising NeedRecalcTotals. The only exception is the MDL_Account
        /// case when its general property is set.
        /// </summary>
        void EGrd_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (sender.BreakForInternalTasks) return;
            string searchardCode = "";
            switch (EGrd.Cols[e.ColIndex].Key)
            {
                case "Debit":
                case "DebitVal":
                    if (WithSourceBill && !SpFun.NoText(EGrd["BillNo", e.RowIndex]))
                    {
                        AllowBillValue(e.RowIndex);
                    }
                    // A line is either debit or credit, so a positive debit clears both credit
                    // columns. This is done only when the grid has a CreditVal column.
                    if (SpFun.CNumber(EGrd["Debit", e.RowIndex]) > 0 || SpFun.CNumber(EGrd["DebitVal", e.RowIndex]) > 0)
                    {
                        if (EGrd.Cols.KeyExists("CreditVal"))
                        {
                            EGrd["Credit", e.RowIndex] = null;
                            EGrd["CreditVal", e.RowIndex] = null;
                        }
                    }
                    SetCreditCardInfo(e.RowIndex);
                    break;
                case "Credit":
                case "CreditVal":
                    if (WithSourceBill && !SpFun.NoText(EGrd["BillNo", e.RowIndex]))
                    {
                        AllowBillValue(e.RowIndex);
                    }
                    if (SpFun.CNumber(EGrd["Credit", e.RowIndex]) > 0 || SpFun.CNumber(EGrd["CreditVal", e.RowIndex]) > 0)
                    {
                        if (EGrd.Cols.KeyExists("DebitVal"))
                        {
                            EGrd["Debit", e.RowIndex] = null;
                            EGrd["DebitVal", e.RowIndex] = null;
                        }

                    }
                    SetCreditCardInfo(e.RowIndex);
                    break;
                // Picking a bill loads its account, currency and rate into the row, and clears
                // both sides. The remaining balance (BALANCE_CUR minus payments) is then put on
                // the debit side when Sub_State > 0, and on the credit side otherwise. For
                // example, balance 200, paid 50 and rate 1500 give Debit 150 and DebitVal 225000.
                case "BillNo":
                    {
                        string d = SpFun.CString(EGrd["BillNo", e.RowIndex]);

                        if (!SpFun.NoText(d))
                        {
                            TBReader xt = SpFun.GetTBReader(
                                "SELECT * FROM dbo.Account " +
                                "WHERE TrNo='" + d.Replace("'", "''") + "'", DataAccessingType.ServerForce);
                            if (xt.Read())
                            {
                                EGrd["MDL_Account", e.RowIndex] = xt["AccountCode"];
                                if (EGrd.Cols.KeyExists("Free_Code")) EGrd["Free_Code", e.RowIndex] = xt["Free_Code"];
                                EGrd["CurrName", e.RowIndex] = xt["CurrName"];
                                EGrd["DebitVal", e.RowIndex] = EGrd["Debit", e.RowIndex] = EGrd["CreditVal", e.RowIndex] = EGrd["Credit", e.RowIndex] = null;

                                double MRate = DatabaseValues.CurrencyRate(xt.GetString("CurrName"));
                                double MPays = DatabaseValues.BillPayments(d,
                                    xt.GetString("CurrName"), MRate, "");
                                EGrd["ExchRate", e.RowIndex] = MRate;
                                if (xt.GetInt("Sub_State") > 0)
                                {
                                    EGrd["Debit", e.RowIndex] = xt.GetDouble("BALANCE_CUR") - MPays;
                                    EGrd["DebitVal", e.RowIndex] = ((xt.GetDouble("BALANCE_CUR") - MPays) * MRate);
                                    // Re-runs the grid's after-change processing for the side just
                                    // filled, so the Debit or Credit rules in this switch apply to
                                    // the loaded amount.
                                    EGrd.SetAfterCellValueChanged(e.RowIndex, "Debit");
                                }
                                else
                                {
                                    EGrd["Credit", e.RowIndex] = xt.GetDouble("BALANCE_CUR") - MPays;
                                    EGrd["CreditVal", e.RowIndex] = ((xt.GetDouble("BALANCE_CUR") - MPays) * MRate);
                                    EGrd.SetAfterCellValueChanged(e.RowIndex, "Credit");
                                }
                            }
                        }

                        break;
                    }

                case "CreditCard":
                    SetCreditCardInfo(e.RowIndex);
                    break;
                case "Free_Code":
                    {
                        string d = SpFun.CString(EGrd["Free_Code", e.RowIndex]);

                        if (!SpFun.NoText(d))
                        {
                            TBReader xt = SpFun.GetTBReader(
                                "SELECT FullAr,CloseState AS State_Link,ArCode,Address,Tele,Fax,TaxPayerCode,SafarTrNo AS AgentCode, SafarName AS AgentName,Balance_IQD " +
                                ",SafarTrNo,IsSafar,Status,PreExpAccount, PreAccount,ConnectTrNo,ExpenceAccount,DefaultCost,Color, PicCode,AssetAccount,GetReward " +
                                "FROM V_InventoryAll WHERE ArCode='" + d.Replace("'", "''") + "'", DataAccessingType.ServerForce);
                            if (xt.Read())
                            {
                                // Only fields that have text are copied, so blank inventory values
                                // leave what the row already has.
                                foreach (string pr in new string[] { "MDL_Account", "DefaultCost", "FullAr", "State_Link", "ArCode", "Address", "Tele", "Fax", "TaxPayerCode" })
                                {
                                    if (!SpFun.NoText(xt[pr]))
                                    {
                                        EGrd[pr, e.RowIndex] = xt[pr];
                                    }
                                }
                            }
                        }
                        break;
                    }
                case "MDL_Account":
                    {
                        // This uses return rather than break, so ReclacTotal is skipped when the
                        // property is set.
                        if (DatabaseProperties.GeneralProperties.GetBoolean("Set_PreExpAccountToCjecks")) return;
                        string m = SpFun.CString(EGrd.Cells[e.RowIndex, "MDL_Account"].AuxValue);
                        if (m.Length > 0)
                        {
                            m = DatabaseValues.AccountDefaultCostCenter(m);
                            if (m.Length > 0) EGrd["DefaultCost", e.RowIndex] = m;
                        }
                        break;
                    }
                // Sets the row rate from the chosen currency. Empty gives 0, and the header
                // currency gives the header rate. Any other currency gives the stored rate for the
                // card's date. The row is then recalculated through the ExchRate column
                // information. Each value slot is also set to its rate column times ExchRate, so
                // VFR 100 at rate 1500 gives VF 150000.
                case "CurrName":
                    if (SpFun.NoText(EGrd.Cells[e.RowIndex, "CurrName"].AuxValue))
                    {
                        this.EGrd["ExchRate", e.RowIndex] = 0;
                    }
                    else
                    {
                        if (SpFun.IsEqualString(EGrd.Cells[e.RowIndex, "CurrName"].AuxValue, this.SrhCurrency.Value))
                            EGrd["ExchRate", e.RowIndex] = this.NmbRate.Value;
                        else
                            this.EGrd["ExchRate", e.RowIndex] = DatabaseValues.CurrencyRate(SpFun.CString(this.EGrd.Cells[e.RowIndex, "CurrName"].AuxValue), "", GetCardDateValue());
                    }
                    // The calculated-field list is cleared first so that RecalcRow computes the
                    // row again from the new rate.
                    sender.CalcedFields.Clear();
                    XtrGridTools.RecalcRow(e.RowIndex, GetRateColInfo, EGrd);

                    if (!SpFun.NoText(VF)) EGrd[VF, e.RowIndex] = SpFun.CNumber(EGrd[VFR, e.RowIndex]) * SpFun.CNumber(this.EGrd["ExchRate", e.RowIndex]);
                    if (!SpFun.NoText(VF2)) EGrd[VF2, e.RowIndex] = SpFun.CNumber(EGrd[VFR2, e.RowIndex]) * SpFun.CNumber(this.EGrd["ExchRate", e.RowIndex]);
                    break;
                case "Agent":
                    searchardCode = SpFun.CString(EGrd["Agent", e.RowIndex]);
                    if (!SpFun.NoText(searchardCode))
                        this.EGrd["ExpenceAccount", e.RowIndex]
                            = DatabaseValues.AgentAccount(searchardCode);
                    break;
            }

            ReclacTotal();
        }
        /// <summary>
        /// Chooses the date used for the currency rate lookup. The form's data date control is used
        /// first, then the eDate of an FrmDailyEntries. Otherwise the result is 0. The DateValue is
        /// cast to int.
        /// </summary>
        private int GetCardDateValue()
        {
            if (Frm.DataDateControl != null)
                return (int)Frm.DataDateControl.DateValue;
            else if (Frm is FrmDailyEntries)
                return (int)(Frm as FrmDailyEntries).eDate.DateValue;
            else
                return 0;
        }
        /// <summary>
        /// Caches the Tag of the ExchRate column on first use. Later changes to that Tag are not
        /// seen.
        /// </summary>
        XtrColInformations? _ratecolInfo;
        XtrColInformations GetRateColInfo
        {
            get
            {
                if (!_ratecolInfo.HasValue)
                {
                    _ratecolInfo = (XtrColInformations)EGrd.Cols["ExchRate"].Tag;
                }
                return _ratecolInfo.Value;
            }
        }
        void EntryGridLocker_NeedRecalcTotals(object sender, EventArgs e)
        {
        }
        void ReclacTotal()
        {
            if (NeedRecalcTotals != null)
                NeedRecalcTotals(null, null);
        }

        /// <summary>
        /// After a record loads, and only when the header currency is the default currency, rows
        /// whose rate and currency both equal the header's are cleared. Such rows then show blank,
        /// as header-currency lines. CalcRowBeforeSave puts the values back when each row is saved.
        /// </summary>
        void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            if (SpFun.IsEqualString(DatabaseProperties.DefaultCurrency, this.SrhCurrency.Value))
            {

                for (int Rw = 0; Rw < EGrd.Rows.Count; Rw++)
                {
                    if (EGrd.GetNumber(Rw, "ExchRate") == NmbRate.Value &&
                        SpFun.IsEqualString(EGrd["CurrName", Rw], this.SrhCurrency.Value))
                    {
                        EGrd["ExchRate", Rw] = null;
                        EGrd["CurrName", Rw] = null;
                    }
                }

            }
        }

        void EGrd_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            CalcRowBeforeSave(e.RowIndex);



        }

        /// <summary>
        /// Completes a row before saving. A blank CurrName becomes the header currency. A row with
        /// an account but no rate gets the header rate, or the stored rate for its currency, and is
        /// recalculated. Each empty value slot whose rate column is positive is then filled as that
        /// column times ExchRate, with the header rate passed to SpFun.IsNoNumber as the
        /// alternative. Unlike the CurrName edit, the rate lookup here passes no date.
        /// </summary>
        public void CalcRowBeforeSave(int Rw)
        {
            if (SpFun.NoText(EGrd.Cells[Rw, "CurrName"].AuxValue))
                EGrd.Cells[Rw, "CurrName"].AuxValue = SrhCurrency.Value;
            if (SpFun.NoNumber(EGrd.Cells[Rw, "ExchRate"].AuxValue) && !SpFun.NoText(EGrd.Cells[Rw, "MDL_Account"].AuxValue))
            {
                string d = SpFun.CString(EGrd.Cells[Rw, "CurrName"].AuxValue).ToLowerInvariant();
                // The comparison is made in lowercase on both sides, so the currency codes match
                // without regard to case.
                EGrd.Cells[Rw, "ExchRate"].AuxValue = d == this.SrhCurrency.Value.ToLowerInvariant() ? NmbRate.Value : DatabaseValues.CurrencyRate(d);
                EGrd.CalcedFields.Clear();
                XtrGridTools.RecalcRow(Rw, (XtrColInformations)EGrd.Cols["ExchRate"].Tag, EGrd);
            }

            if (!SpFun.NoText(VF))
            {
                // An existing value is kept. Only an empty VF with a positive VFR is derived, so
                // amounts entered by hand are not overwritten at save.
                if (SpFun.CNumber(EGrd.Cells[Rw, VFR].AuxValue) > 0 && SpFun.NoNumber(EGrd.Cells[Rw, VF].AuxValue))
                    EGrd.Cells[Rw, VF].AuxValue = SpFun.CNumber(EGrd.Cells[Rw, VFR].AuxValue) * SpFun.IsNoNumber(EGrd.Cells[Rw, "ExchRate"].AuxValue, this.NmbRate.Value);
            }

            if (!SpFun.NoText(VF2))
            {
                if (SpFun.CNumber(EGrd.Cells[Rw, VFR2].AuxValue) > 0 && SpFun.NoNumber(EGrd.Cells[Rw, VF2].AuxValue))
                    EGrd.Cells[Rw, VF2].AuxValue = SpFun.CNumber(EGrd.Cells[Rw, VFR2].AuxValue) * SpFun.IsNoNumber(EGrd.Cells[Rw, "ExchRate"].AuxValue, this.NmbRate.Value);
            }
            if (!SpFun.NoText(VF3))
            {
                if (SpFun.CNumber(EGrd.Cells[Rw, VFR3].AuxValue) > 0 && SpFun.NoNumber(EGrd.Cells[Rw, VF3].AuxValue))
                    EGrd.Cells[Rw, VF3].AuxValue = SpFun.CNumber(EGrd.Cells[Rw, VFR3].AuxValue) * SpFun.IsNoNumber(EGrd.Cells[Rw, "ExchRate"].AuxValue, this.NmbRate.Value);
            }
        }



    }
}
