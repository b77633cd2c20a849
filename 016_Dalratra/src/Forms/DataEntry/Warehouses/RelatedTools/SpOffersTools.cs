/*
 * Links the rows of a bill grid to offer rows worked out in the database. Cell edits and row
 * deletions start a lazily created 200 ms timer, but only while the form is neither loading nor
 * showing data. When the timer ticks, CheckForOffers undoes the previous offer results in the grid
 * and writes each eligible row to the offer table. AddBillOffers then reads the offer rows back
 * and applies them. Rows carry an OfferBillRowInfo tag, which marks them as handled, and
 * ReadyForOffer uses that tag to skip them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class SpOffersTools
    {
        private XtrEnterDataGrid Tv;
        private DataForm Frm;
        /// <summary>
        /// Set once the timer exists, so CheckTimer creates only one timer and attaches only one
        /// Tick handler.
        /// </summary>
        private bool TimerReady;
        private Timer Tmr;
        public bool BreakCalculation;
        public bool TotalIncludeTax;
        private XtrSearchData SrhCostCenter;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhBranch;
        private XtrSearchData SrhAgent;
        public event EventHandler AfterCheckOffers;
        public SpOffersTools(XtrEnterDataGrid _gv, DataForm _frm, XtrSearchData _costCr, XtrSearchData _projectCr, XtrSearchData _branchCr, XtrSearchData _agentCr)
        {
            Tv = _gv;
            Frm = _frm;
            SrhCostCenter = _costCr;
            SrhProject = _projectCr;
            SrhBranch = _branchCr;
            SrhAgent = _agentCr;
            Tv.AfterCellValueChanged += new CellEventHandler(Tv_AfterCellValueChanged);
            Tv.RowDeleted += new RowEventHandler(Tv_RowDeleted);
        }

        /// <summary>
        /// False while the form is not ready for data, is showing a record, or is setting up a new
        /// record, so loading a record does not start a check.
        /// </summary>
        private bool AllowCalculations
        {
            get {   if (!Frm.ReadyForData)      return false;
                    if (Frm.InShowData || Frm.InSetNewRecord)   return false;
                    return true;
            }
        }

        private void CheckTimer()
        {
            if (TimerReady) return;
            Tmr = new Timer();
            Tmr.Interval = 200;
            Tmr.Tick += new EventHandler(Tmr_Tick);
            TimerReady = true;
        }

        private void Tv_RowDeleted(object sender, EventArgs e)
        {
            StartOperation();
        }

        /// <summary>
        /// Stopping first makes each scheduled start run the check only once.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            CheckForOffers();
            // Cell writes made by the check itself must not schedule another check.
            Tmr.Stop();
        }

        private void Tv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            StartOperation();
        }

        /// <summary>
        /// The timer is created even when calculations are not allowed, but it is started only when
        /// they are.
        /// </summary>
        private void StartOperation()
        {
            CheckTimer();
            if (!AllowCalculations) return;
            Tmr.Start();
        }

        /// <summary>
        /// The offer table is cleared and the old offer results are removed before any row is
        /// written, so each check starts from the grid's user-entered rows only.
        /// </summary>
        public void CheckForOffers()
        {
            DataFunctions.ExcuteThis(SpQst.DELETE_OLD + "[BillOfferTbl]");
            DeleteOLDBillOffers();
            for (int Rw = 0; Rw < Tv.Rows.Count; Rw++)
            {
                if (ReadyForOffer(Rw))
                {
                    AddToOfferTable(Rw);
                }
            }
            AddBillOffers();
            if (AfterCheckOffers != null) AfterCheckOffers(this, null);
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift rows that have not been visited yet.
        /// Rows with InOffer set were added by AddBillOffers and are removed. Other tagged rows
        /// keep their data but lose their BillRowId link and their tag.
        /// </summary>
        private void DeleteOLDBillOffers()
        {
            for (int Rw = Tv.Rows.Count - 1; Rw >= 0; Rw--)
            {
                if (Tv.Rows[Rw].Tag is OfferBillRowInfo)
                {
                    if (((OfferBillRowInfo)Tv.Rows[Rw].Tag).InOffer)
                        Tv.Rows.RemoveAt(Rw);
                    else
                    {
                        Tv["BillRowId", Rw] = null;
                        Tv.Rows[Rw].Tag = null;
                    }
                }
            }
        }

        /// <summary>
        /// A NewLevel of 0 places an offer row: a ForOffer row is matched to an existing grid row
        /// by code and unit and linked through BillRowId, and any other row goes into a free row
        /// marked InOffer with its BillId. A NewLevel of 1 spreads the returned Cost across every
        /// row with that code.
        /// </summary>
        private void AddBillOffers()
        {
            TBReader tbr = SpFun.GetTBReader(SpQst.GET_ROWB_OFFERE, DataAccessingType.OwnOrLoan);
            int Rw=-1;
            while (tbr.Read())
            {
                bool IsForOffer = tbr.GetBoolean("ForOffer");
                Rw = -1;
                switch(tbr.GetInt("NewLevel"))
                {
                    case 0:
                        if (IsForOffer) Rw = FindRowIndex(tbr.GetString("Code"), tbr.GetInt("Unit")); else Rw = NewRowIndex();
                        if (Rw >= 0)
                        {
                            if (SpFun.NoText(Tv["Code", Rw])) Tv["Code", Rw] = tbr["Code"];
                            if (IsForOffer)
                            {
                                Tv.Rows[Rw].Tag = new OfferBillRowInfo(false);
                                Tv["BillRowId", Rw] = tbr["Id"];
                            }
                            else
                            {
                                Tv.Rows[Rw].Tag = new OfferBillRowInfo(true);
                                Tv["BillId", Rw] = tbr["Id"];
                            }
                            if (SpFun.CInt(Tv["Unit", Rw]) != SpFun.CInt(tbr["Unit"]))   Tv["Unit", Rw] = tbr["Unit"];
                        }
                        break;
                    case 1:
                        System.Collections.Generic.List<Double4Values> Rwz = GetRowsForOffer(tbr.GetString("Code"));
                        foreach(Double4Values v in Rwz)
                        {
                            // Value1 is the grid row index and Value3 is the row's quantity share
                            // from GetRowsForOffer. CalcedFields is cleared before RecalcRow
                            // recomputes the row from Primarycost.
                            Tv["Primarycost", (int)v.Value1] = v.Value3 * SpFun.CNumber(tbr["Cost"]);
                            Tv.CalcedFields.Clear();
                            XtrGridTools.RecalcRow((int)v.Value1, (XtrColInformations)Tv.Cols["Primarycost"].Tag, Tv);
                        }
                        break;
                }
            }
            if (AfterCheckOffers != null) AfterCheckOffers(this, null);
        }

        /// <summary>
        /// Matches rows on the Code cell's AuxValue, ignoring case. Each entry holds the row index,
        /// the row's quantity, and SpFun.Ratio of that quantity against the total quantity of all
        /// matching rows.
        /// </summary>
        private System.Collections.Generic.List<Double4Values> GetRowsForOffer(string Im)
        {
           Im=Im.ToLowerInvariant();
            double Qt = 0;
            double TotalQt = 0;
            System.Collections.Generic.List<Double4Values> Rows = new System.Collections.Generic.List<Double4Values>();
            for (int Rw = 0; Rw < Tv.Rows.Count; Rw++)
            {
                Qt = SpFun.CNumber(Tv["Quantity", Rw]);
                if (SpFun.CString((Tv.Cells[Rw, "Code"]).AuxValue).ToLowerInvariant() == Im)
                {
                    Rows.Add(new Double4Values(Rw, Qt, 0, 0));
                    TotalQt += Qt;
                }
            }
            for (int Rw = 0; Rw < Rows.Count; Rw++)
            {
                Rows[Rw] = new Double4Values(Rows[Rw].Value1, Rows[Rw].Value2, SpFun.Ratio(Rows[Rw].Value2, TotalQt), 0);
            }
            return Rows;
        }

        /// <summary>
        /// Returns the first row with an empty Code, or Rows.Count if every row has one.
        /// XtrGridTools sets the row count when that index is the new row.
        /// </summary>
        private int NewRowIndex()
        {
            int Rw=0;
            while (Rw < Tv.Rows.Count && !SpFun.NoText(Tv["Code",Rw])) Rw++;
            if (XtrGridTools.IsNewRow(Tv, Rw)) XtrGridTools.SetRowsCount(Rw, Tv);
            return Rw;
        }

        /// <summary>
        /// A row whose Code AuxValue is null is returned at once as free. A Unt of 0 matches any
        /// unit. Rows tagged with anything other than OfferBillRowInfo are skipped. The method
        /// returns -1 when nothing matches.
        /// </summary>
        private int FindRowIndex(string Im, int Unt)
        {
            Im = Im.ToLowerInvariant();
            for (int Rw = 0; Rw < Tv.Rows.Count; Rw++)
            {
                if (Tv.Cells[Rw, "Code"].AuxValue != null)
                {
                    if (Tv.Rows[Rw].Tag is OfferBillRowInfo || Tv.Rows[Rw].Tag == null)
                    {
                        if (SpFun.CString((Tv.Cells[Rw, "Code"]).AuxValue).ToLowerInvariant() == Im && (Unt == 0 || SpFun.CInt(Tv["Unit", Rw]) == Unt))
                            return Rw;
                    }
                }
                else
                    return Rw;
            }
            return -1;
        }

        /// <summary>
        /// Gives the row a GUID key if it has none, so the offer table can refer to it. Values are
        /// written in the order key, code, BillId, unit, Primarycost. Apostrophes in the text are
        /// doubled, and the invariant culture keeps "." as the decimal separator in the SQL text.
        /// </summary>
        private void AddToOfferTable(int Rw)
        {
            if (SpFun.NoText(Tv.Rows[Rw].Key)) Tv.Rows[Rw].Key = System.Guid.NewGuid().ToString();
            SpFun.InsertValues(159, SpQst.TBL_OFFER_BILL,
                "'" + SpFun.CString(Tv.Rows[Rw].Key).Replace("'", "''") + "'," +
                "'" + SpFun.CString(Tv["Code", Rw]).Replace("'", "''") + "'," +
                SpFun.CNumber(Tv["BillId", Rw]).ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture) + "," +
                SpFun.CNumber(Tv["Unit", Rw]).ToString("0") + "," +
                SpFun.CNumber(Tv["Primarycost", Rw]).ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture), true);
        }

        /// <summary>
        /// Only untagged rows that have a code text, and for which SpFun.NoNumber returns false,
        /// are sent to the offer table.
        /// </summary>
        private bool ReadyForOffer(int Rw)
        {
            if (SpFun.NoText(Tv["Code", Rw])) return false;
            if (SpFun.NoNumber(Tv["Code", Rw])) return false;
            if (Tv.Rows[Rw].Tag == null)    return true;
            return false;

        }
    }
}
