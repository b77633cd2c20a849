/*
 * Shows the bill total and a list of account rows that each add to, subtract from or leave alone a
 * running net total, and writes the final net into a number control on the owning form. The bill
 * total is the sum of the Money column of another grid. Rows come from per-form default values, or
 * from stored records when a record is loaded or imported. Form edits and edits in that other grid
 * restart a short timer, and the timer triggers one recalculation. The rows are written back after
 * the form inserts or updates its record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public partial class TVAInvoice : XtrEnterDataGrid
    {
        /// <summary>
        /// Stays false until PrepareMe runs, so RecalcTotals does nothing while the constructor is
        /// still building rows.
        /// </summary>
        bool ReadyForActions = false;
        QuickTranslate Lng;
        DataForm Frm;
        XtrEnterDataGrid Tv, AcV;
        XtrDataNumber NetNumber;
        /// <summary>
        /// Global rounding step applied to every row amount before the row's own step; zero or less
        /// means no global rounding.
        /// </summary>
        public double RoundUP = 0d;
        bool ClearOnRelate = true;
        /// <summary>
        /// Created on the first change and reused, so changes that come close together share one
        /// pending recalculation.
        /// </summary>
        Timer nTmr = null;
        /// <summary>
        /// Set while AddRow writes cells, so the cell writes it makes cannot start a recalculation
        /// on a half-built row.
        /// </summary>
        bool InAddRow = false;
       public void PrepareMe()
        {
            base.PrepareMe();
            // Narrowed to one pixel rather than hidden, so the column stays in the grid.
            Cols["AmoeaID"].Width = 1;
            AutoSaveData = AutoLoadData = false;

            ReadyForActions = true;
        }
        TBReader _dfValues = null;
        TaxTotalRowInfoCollection ExtraInfos = null;
        /// <summary>
        /// Builds the columns, loads the bill row and any default rows, then hooks the form and
        /// grid events. ReadyForActions is still false here, so nothing recalculates until
        /// PrepareMe is called.
        /// </summary>
        public TVAInvoice(DataForm _Frm, XtrEnterDataGrid _tv, XtrEnterDataGrid _acv, XtrDataNumber _nmb, bool _clearOnRelat)
        {
            ClearOnRelate = _clearOnRelat;
            ExtraInfos = new TaxTotalRowInfoCollection();
            Word = "VATCode";
            Lng = new QuickTranslate();
            NetNumber = _nmb;
            AcV = _acv;
            Tv = _tv;
            Frm = _Frm;
            // Adds itself to the form's controls, so the form owns this grid's lifetime.
            Frm.Controls.Add(this);
            this.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Thick;
            Header.Visible = false;

            AddTextColumn("Name", "Name", 125, true).CellStyle.ReadOnly = iGBool.False;
            AddNumber("Ratio", "Ratio", true, 100, "", "", null, DatabaseProperties.ValuesFormat, 0);
            List<TowStringsValue> cs = new List<TowStringsValue>();
            cs.Add(new TowStringsValue("Plus", Classes.ProgramLanguage.Term("Basic")));
            cs.Add(new TowStringsValue("Minus", Classes.ProgramLanguage.Term("TheValue")));
            cs.Add(new TowStringsValue("NotCount", Classes.ProgramLanguage.Term("NotInclude")));
            EvteRio.Windows.iGridLib.iGCol c = XtrGridTools.AddComo(this, "FuncType", "FuncType", 100, cs, false);
            c.Visible = false;
            c.CellStyle.ReadOnly = iGBool.False;

            c = AddNumber("Percent", "Percent", false, 100, "", "", null, DatabaseProperties.RatioFormat, 0);
            c.Visible = false;
            c = AddNumber("Money", "دينار عراقي", false, 130, "", "", null, DatabaseProperties.ValuesFormat, 0);
            c.CellStyle.ReadOnly = iGBool.False;
            c = AddBoolean("NotEffectPrice", "NotAffectingTotal");
            c.CellStyle.ReadOnly = iGBool.False;
            c.Visible = false;
            c = AddBoolean("ApplyOnPurchases", "ApplyInPurchases");
            c.Visible = false;
            c = AddTextColumn("Tag");
            c.Visible = false;

            this.Font = new System.Drawing.Font(this.Font.Name, 10, FontStyle.Bold);
            AllowAddRows = false;
            AutoSaveData = false;
            AutoLoadData = false;
            MinRowsCount = 0;
            // Called once the columns exist, because AddRow writes into Percent, FuncType and
            // NotEffectPrice by key.
            LoadRows();
            AutoSaveData = AutoLoadData = false;
            Frm.ValueChanged += new EventHandler(Frm_ValueChanged);
            CellValueChanged += new CellEventHandler(TVAInvoice_CellValueChanged);
            Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
            this.BackColor = ProgramProperties.StyleFormColor;
            Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
            Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataInsertedSuccessfully);
            Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);
            Frm.Shown += new EventHandler(Frm_Shown);
            Tv.RowDeleted += new RowEventHandler(Tv_RowDeleted);
            Frm.DataImpoted += new IntAndStringEventHandler(Frm_DataImpoted);
        }

        void Frm_DataImpoted(IntAndStringEventArgs e)
        {
            // Only an import event whose ForInt is 1 reloads rows, using ForText as the bill id.
            if (e.ForInt == 1)
                LoadCurrentData(e.ForText);
        }

        void Frm_Shown(object sender, EventArgs e)
        {
            // Subscribed only once the form is shown, so edits in the other grid before that point
            // do not schedule a recalculation.
            Tv.AfterCellValueChanged += new CellEventHandler(Tv_CellValueChanged);
        }
        /// <summary>
        /// Debounces recalculation. Each call restarts the 200 ms timer, so five changes within 200
        /// ms lead to a single RecalcTotals on the next tick.
        /// </summary>
        void StartChanging()
        {
            if (nTmr == null)
            {
                nTmr = new Timer();
                nTmr.Interval = 200;
                nTmr.Tick += new EventHandler(nTmr_Tick);
            }
            nTmr.Stop();
            nTmr.Start();
        }
        void nTmr_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick fires once per burst of changes, not every 200 ms.
            nTmr.Stop();
            RecalcTotals();
        }
        void Tv_RowDeleted(object sender, EventArgs e)
        {
            RecalcTotals();
        }
        void Tv_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            StartChanging();
        }
        bool InRecalc = false;
        void TVAInvoice_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // RecalcTotals writes into this grid's cells, which raises this event again; the flag
            // stops that from looping.
            if (InRecalc) return;
            switch (Cols[e.ColIndex].Key.ToLowerInvariant())
            {
                case "percent":
                    // The recalculation passes this row as RwRatio, then the row is tagged. On
                    // later passes a tagged row gets its Percent derived again from its Ratio
                    // amount.
                    RecalcTotals(e.RowIndex, false);
                    Rows[e.RowIndex].Tag = "PrChange";
                    break;
                case "thevalue":
                    Rows[e.RowIndex].Tag = null;
                    RecalcTotals();
                    break;
            }
        }
        /// <summary>
        /// Looks a row up by key and creates it with a zero percent on the given side when no row
        /// matches. Lookups therefore never return null, but a key that is not found adds a row.
        /// </summary>
        iGRow this[object RwIx, BillSideMove Tp]
        {
            get
            {
                string ix = SpFun.CString(RwIx);
                foreach (iGRow rw in Rows)
                {
                    if (SpFun.IsEqualString(rw.Key, ix))
                        return rw;
                }
                return AddRow(ix, 0, Tp, 0);
            }
        }
        iGRow AddRow(object RwIx,double Ratio, BillSideMove Tp, int NotEffectPrice)
        {
            InAddRow = true;
            string ix = SpFun.CString(RwIx);
            iGRow rw = Rows.Add();
            rw.Key = ix;
            this["Percent", rw.Index] = Ratio;
            this["FuncType", rw.Index] = (int)Tp;
            this["NotEffectPrice", rw.Index] = NotEffectPrice;
            // The key is compared in lowercase, so the "BILL" row added by LoadRows takes the
            // styled branch.
            switch (ix.ToLowerInvariant())
            {
                case "bill":
                    rw.Cells["Name"].Value = Lng.Term("InvoicesTotal");
                    rw.CellStyle.Font = new System.Drawing.Font(this.Font.Name, 10, System.Drawing.FontStyle.Bold);
                    rw.CellStyle.ForeColor = Color.DarkGreen;
                    break;
                default:
                    rw.Cells["Name"].Value = DatabaseValues.AccountName(ix);
                    break;
            }
            InAddRow = false;
            return rw;
        }
        double BillTotal
        {
            get
            {
                return Tv.GetTotal("Money");
            }
        }
        /// <summary>
        /// Reloads the rows for the form's current record whenever a record is loaded.
        /// </summary>
        void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadCurrentData(Frm.CurrentGuide);
        }
        void LoadCurrentData(string OnID)
        {
            // Held true through the whole load, so the many cell writes below do not start partial
            // recalculations.
            InRecalc = true;
            NewRecord();
            // When ClearOnRelate is true, the default rows are reloaded before the stored records
            // are merged in. Otherwise only the bill row is rebuilt and every other row comes from
            // the stored records.
            if (ClearOnRelate)
            {
                LoadRows(false);
            }
            else
            {
                LoadRows(true);
            }
            TBReader r = SpFun.GetTBReader("select * from " + Guide.TBExtraAccount.TableIn.Name + " where BillID = '" + SpFun.CString(OnID).Replace("'", "''") + "' order by BillIndex", DataAccessingType.DropIfChanged);
            double BT = BillTotal;
            this["WriteIndex", this["bill", BillSideMove.None].Index] = BT;
            while (r.Read())
            {
                // The row's side comes from the sign of TheValue: a positive value makes a side-1
                // row, and anything else makes a side -1 row.
                int i = this[r["AccountIDS"], (BillSideMove)(r.GetDouble("TheValue") > 0 ? 1 : -1)].Index;
                double n = 0;
                // Positive records carry their amount in TheValue and raise the running total.
                // Other records carry it in Basic and lower it. For example, a bill total of 1000
                // and a TheValue of 100 give Money 1100 on that row.
                if (r.GetDouble("TheValue") > 0)
                {
                    n = r.GetDouble("TheValue");
                    BT += n;
                }
                else
                {
                    n = r.GetDouble("Basic");
                    BT -= n;
                }
                this["Ratio", i] = n;
                // Percent is taken against the running total after this record has been applied,
                // not against the bill total alone.
                double m = SpFun.Ratio(n, BT) * 100;
                this["Percent", i] = m;
                this["Money", i] = BT;
                this["NotEffectPrice", i] = r["NotEffectPrice"];
                this["ApplyOnPurchases", i] = r["ApplyOnPurchases"];
                this["Tag", i] = r["Tag"];
            }
            InRecalc = false;
            // Forces every row's Percent to be derived again from its loaded Ratio amount, then
            // recomputes the amounts and the net.
            RecalcTotals(true);
        }
        void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveData();
        }
        void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// Replaces all stored rows for the current bill. Existing rows are deleted first, then
        /// each row with a positive Ratio amount is inserted. The amount is also stored multiplied
        /// by the form's card rate.
        /// </summary>
        void SaveData()
        {
            int ti = 0;
            DataFunctions.ExcuteThis("delete from " + Guide.TBExtraAccount.TableOut.Name + " where BillID = '" + Frm.CurrentGuide + "'");
            // Starts at 1 because row 0 is always the bill row: LoadRows adds it first, right
            // after NewRecord.
            for (int i = 1; i < Rows.Count; i++)
            {
                if (GetNumber(i, "Ratio") > 0)
                {
                    ti = GetInt(i, "FuncType");
                    string vlu = "'" + Frm.CurrentGuide + "','" + Rows[i].Key + "','" + Frm.CardCurrency.Value + "'," + GetNumber(i, "Ratio").ToString() + "," + (GetNumber(i, "Ratio") * Frm.CardRate.Value).ToString() + "," + ti.ToString() + "," + Convert.ToByte(GetBoolean(i, "NotEffectPrice")).ToString() + "," + Convert.ToByte(GetBoolean(i, "ApplyOnPurchases")).ToString() + "," + (SpFun.NoText(this["Tag", i]) ? "" : "'" + SpFun.CString(this["Tag", i]).Replace("'", "''") + "'");

                    string ch = "";
                    // The message passed to InsertValues is chosen by the sign of FuncType. Rows
                    // whose FuncType is zero get no message and are not inserted.
                    if (ti > 0)
                        ch = AmoeaLogic.InfoMessage;
                    else if (GetNumber(i, "FuncType") < 0)
                        ch = AmoeaLogic.NegLogicMessage;
                    if (!SpFun.NoText(ch))
                        SpFun.InsertValues(24, ch, vlu);
                }
            }
        }
        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            // A new record resets the grid to the bill row plus all default rows.
            LoadRows();
        }
        /// <summary>
        /// Loaded once, and only when the form's Name is a GUID. The reader is then cached for the
        /// life of the control. In every other case it is null and only the bill row is ever
        /// created.
        /// </summary>
        TBReader DefalutValues
        {
            get
            {
                if (_dfValues == null && SpFun.IsGuid(Frm.Name))
                    _dfValues = SpFun.GetTBReader("select * from " + Guide.AccountingSystemDefaultValues.TableIn.Name + " where PropName='" + Frm.Name + "'", DataAccessingType.StaticData);
                return _dfValues;
            }
        }
        void LoadRows()
        {
            LoadRows(false);
        }
       
        /// <summary>
        /// Always rebuilds the bill row first so that it sits at index 0. OnlyNet stops before the
        /// default rows, but it still rewinds the cached reader.
        /// </summary>
        void LoadRows(bool OnlyNet)
        {
            NewRecord();
            int ix = AddRow("BILL", 0, BillSideMove.None, 0).Index;
            this["Name", ix] = Lng.Term("BILL");
            this["FuncType", ix] = 0;
            Rows[ix].CellStyle.ReadOnly = iGBool.False;
            if (DefalutValues == null) return;
            DefalutValues.ResetRead();
            if (OnlyNet) return;
            while (DefalutValues.Read())
            {
                iGRow r = AddRow(DefalutValues["AccountID"], DefalutValues.GetDouble("Percent"),
                    (BillSideMove)DefalutValues.GetInt("InputSide"),
                    DefalutValues.GetInt("NotEffectPrice")
                    );

                // Each default row's rounding step, ratio and division flag are stored by row
                // index in ExtraInfos, where RecalcTotals looks them up.
                TaxTotalRowInfo d = new TaxTotalRowInfo(r.Index);
                d.RoundUp = DefalutValues.GetDouble("RoundUp");
                d.RatioCalculationAsDivision = DefalutValues.GetBoolean("RatioCalculationAsDivision");
                d.Ratio = DefalutValues.GetDouble("Percent");
                ExtraInfos.SetInfo(d);
            }
        }
        void Im_AfterEdit(object sender, EventArgs e)
        {
            RecalcTotals();
        }
        void Frm_ValueChanged(object sender, EventArgs e)
        {
            StartChanging();
        }
        void RecalcTotals(bool ForceView)
        {
            RecalcTotals(-1, ForceView);
        }
        void RecalcTotals()
        {
            RecalcTotals(-1, false);
        }
        /// <summary>
        /// Walks the rows in order, starting from the bill total, and applies each row to the total
        /// left by the rows above it, so row order changes the result. With 1000, a +10% row and
        /// then another +10% row, Money goes 1100 and then 1210.
        /// </summary>
        void RecalcTotals(int RwRatio, bool ForceView)
        {
            if (!ReadyForActions) return;
            // InRecalc stops re-entry through the cell-changed event. InAddRow stops a
            // recalculation while a row is only partly filled.
            if (InRecalc || InAddRow) return;

            InRecalc = true;
            double N = BillTotal;
            this["Money", this["bill", BillSideMove.None].Index] = N;
            for (int i = 1; i < Rows.Count; i++)
            {
                TaxTotalRowInfo r = ExtraInfos.FindThis(i);
                // While the form is showing data, a row with a positive default ratio keeps that
                // ratio. Otherwise, the row named by RwRatio, a forced pass or a tagged row
                // derives Percent back from its amount.
                if (Frm.InShowData && r.Ratio > 0)
                    this["Percent", i] = r.Ratio;
                else if (RwRatio == i | ForceView || !SpFun.NoText(Rows[i].Tag))
                    this["Percent", i] = SpFun.Ratio(this["Ratio", i], N) * 100;
                double dl = GetNumber(i, "Percent");
                // In division mode the amount is treated as already inside N: with N 1150 and 15%,
                // 1150 - 1150/1.15 gives 150. In the normal mode, 15% of 1000 gives 150.
                if (r.RatioCalculationAsDivision)
                    dl = N - (N / (1 + (dl / 100)));
                else
                    dl = (dl * N) / 100;

                if (RoundUP > 0)
                    dl = SpFun.MathRoundUpNumber(dl, RoundUP);
                if (r.RoundUp > 0)
                    dl = SpFun.MathRoundUpNumber(dl, r.RoundUp);

                this["Ratio", i] = dl;

                // FuncType 2 leaves the running total unchanged, 1 adds the amount, and any other
                // value, including the bill's 0, subtracts it.
                switch (GetInt(i, "FuncType"))
                {
                    case 2: break;
                    case 1:
                        N += dl;
                        break;
                    default:
                        N -= dl;
                        break;
                }
                this["Money", i] = N;
            }
            NetNumber.Value = N;
            InRecalc = false;
        }
    }
}
