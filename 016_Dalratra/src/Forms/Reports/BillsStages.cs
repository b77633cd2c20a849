/*
 * Builds a stage report that lays out, side by side, one block of four columns for each entry the
 * user picks in a small combo grid, and fills the rows from a nested, key-matched walk over one
 * query per entry. BeforePrepare loads the combo choices and adds a second header row, and
 * FormReady sizes the picker to five rows. ReportWillBeLoad collects the picks and calls LoadData,
 * which adds the columns and queries. AddType then recurses through the views, each level filtered
 * by the key of the current group in the level above and written from that group's row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.Inherits;
namespace Dalratra.Forms.Reports
{
    public partial class BillsStages : FinalReport
    {
        #region Public Constructor

        /// <summary>Default constructor</summary>
        public BillsStages()
        {
            //
            // Required for Windows Form Designer support
            //
            this.components = null;
            // InitializeComponent also wires the FormReady, ReportWillBeLoad and BeforePrepare
            // handlers below, so without it none of them run.
            this.InitializeComponent();
        }
        #endregion

        #region Public Events

        private void BillsStages_BeforePrepare(object sender, EventArgs e)
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            // Each reader row becomes a pair of the first read column and the second, used as the
            // combo's stored value and shown text; the middle part of the query text changes with
            // the second-language setting.
            TBReader Rd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(794954) + (ProgramLanguage.IsSecondLang ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(794992) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204040)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795084), DataAccessingType.Sql);
            while (Rd.Read()) Lst.Add(new TowStringsValue(Rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246)), Rd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204040))));
            // Adds the 200-wide combo column that ReportWillBeLoad later reads back by the same
            // column key.
            XtrGridTools.AddComo(Gv, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795206), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23892), 200, Lst, false);
            // Lets XtrGridTools.CheckNewRow decide, each time the current cell moves, whether the
            // picker needs another row.
            Gv.CurCellChanged += new EventHandler(Gv_CurCellChanged);
            // A second header row is needed because LoadData writes each block's caption into
            // header row 1 and spans header cell 0,0 over both rows.
            eTv.Details.Header.Rows.Add();
        }

        private void Gv_CurCellChanged(object sender, EventArgs e)
        {
            XtrGridTools.CheckNewRow(Gv);
        }

        private void BillsStages_FormReady(object sender, EventArgs e)
        {
            XtrGridTools.SetRowsCount(5, Gv);
        }

        private void BillsStages_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            for (int i = 0; i < Gv.Rows.Count; i++)
            {
                // Rows with an empty combo cell are skipped; each pair keeps the stored value for
                // the query and the shown text for the block caption.
                if (!SpFun.NoText(Gv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795206), i]))
                    Lst.Add(new TowStringsValue(SpFun.CString(Gv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795206), i]), SpFun.CString(Gv.Cells[i, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795206)].Text)));
            }

            // With no pick, the notice for Gv is shown and no columns are built.
            if (Lst.Count < 1)
                ShowNotEntred(Gv);
            else
            {
                // Clearing first drops the blocks of any earlier run; the single column added next
                // holds the group number that AddType writes at the top level.
                eTv.Details.Cols.Clear();
                eTv.Details.Cols.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795222), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119516)));
                LoadData(Lst);
            }
        }

        private void LoadData(List<TowStringsValue> Lst)
        {
            List<DataView> Dvs = new List<DataView>();
            string TypeName = "";
            eTv.Details.Header.Cells[0, 0].SpanRows = 2;
            for (int i = 0; i < Lst.Count; i++)
            {
                TowStringsValue TName = Lst[i];
                // Pick i gets four columns whose names end in i, formatted the same way AddType
                // formats Dw, so level Dw writes into block Dw; the first takes the date format
                // and the last the quantity format.
                this.AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24082) + i.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24082), true, DatabaseProperties.DateFormat);
                this.AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994) + i.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994), true);
                this.AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102444) + i.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23840), true, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728));
                this.AddField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244) + i.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), true, DatabaseProperties.QuantityFormat);
                // The four columns just added are the last four, so Cols.Count - 4 is the block's
                // first column; with one key column, block 1 covers columns 5 to 8 because 9 - 4 =
                // 5.
                eTv.Details.Header.Cells[1, eTv.Details.Cols.Count - 4].SpanCols = 4;

                eTv.Details.Header.Cells[1, eTv.Details.Cols.Count - 4].Value = TName.Value2;
                // Only the first pick's query is built without the extra condition for later
                // levels.
                TypeName = GetTypeStatement(Lst[i].Value1, i > 0);
                Dvs.Add(new DataView(SpFun.GetTable(TypeName, DataAccessingType.Sql)));
            }

            foreach (iGColHdr iCol in eTv.Details.Header.Cells)
                iCol.TextAlign = iGContentAlignment.MiddleCenter;

            // Guards against an empty list; ReportWillBeLoad only calls with at least one pick.
            if (Dvs.Count < 1)
                return;

            DataTable Dt = Dvs[0].Table;
            // The walk starts at level 0 on grid row 0; deeper levels are reached only through
            // AddType's recursion.
            AddType(Dt, Dvs, 0, 0);
        }
        /// <summary>
        /// Writes the rows of Dt into block Dw from grid row FRw, grouping consecutive rows by
        /// their lower-cased key, and returns the grid rows it added, or if none, the rows its
        /// nested calls used; a null or empty Dt returns 0.
        /// </summary>
        private int AddType(DataTable Dt,List<DataView> Dvs,int Dw,int FRw) 
        {
            int Tw = 0;
            string TpN = "";
            if (Dt == null) return 0;
            int Rw = FRw;
            int RwC = 0; int py = 0;
            bool Chd = false;
            foreach (DataRow R in Dt.Rows)
            {
                Chd = false;
                // A new key starts a group one row on, or past the rows its nested levels used;
                // the first group stays at FRw. Example: keys a, a, b with the nested call for a
                // returning 2 give RwC 3, so the rows are 0, 1 and then 1 + 3 = 4.
                if (TpN != SpFun.CString(R[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246)]).ToLowerInvariant())
                {
                    Tw++;
                    Chd = true;
                    Rw += RwC > 0 ? RwC : (Tw > 1 ? 1 : 0);
                    RwC = 0;
                }
                else Rw++;
                // Grid rows are created on demand. py counts those added by this call.
                while (Rw > eTv.Details.Rows.Count - 1)
                {
                    eTv.Details.Rows.Add();
                    py++;
                }
                TpN = SpFun.CString(R[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246)]).ToLowerInvariant();
                iGRow iR = eTv.Details.Rows[Rw];
                // Only the top level writes the group number, so its groups show 1, 2, 3 and so on
                // in the key column.
                if (Dw < 1)
                    iR.Cells[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795222)].Value = Tw;
                iR.Cells[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24082) + Dw.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282))].Value = R[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(127180)];
                iR.Cells[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994) + Dw.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282))].Value = R[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994)];
                iR.Cells[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102444) + Dw.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282))].Value = R[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102444)];
                iR.Cells[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244) + Dw.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282))].Value = R[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)];

                // Only a group's first row opens the next level, so each key is expanded once; the
                // next view is filtered to that key and filled from the same grid row, and its
                // count plus one is kept for the next group's start.
                if ((Dw < Dvs.Count - 1 && Dt.Rows.Count > 0) & Chd)
                {
                    Dvs[Dw + 1].RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795232) + TpN + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                    RwC += AddType(Dvs[Dw + 1].ToTable(), Dvs, Dw + 1,Rw) + 1;
                }
            }
            // Rows added by this call take precedence over RwC as the count reported to the
            // caller.
            return py > 0 ? py : RwC;
        }
        private string GetTypeStatement(string Tp,bool Scnd)
        {
            // Levels after the first take an extra condition; the date condition is joined to it
            // only when both have more than three characters.
            string WhrR = Scnd ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795260) : "";
            string WhrD = GetDateCondition(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(307376));
            if (WhrD.Length > 3 && WhrR.Length > 3)
                WhrR += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122704);
            WhrR += WhrD;
            // A condition of five characters or fewer gets no wrapper, so a first level with no
            // date filter puts only Tp between the fixed parts of the statement.
            if (WhrR.Length > 5)
                WhrR = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241654) + WhrR + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(738);

            string St = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(795322) + Tp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(358762) + WhrR + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(796276);
            return St;
        }
        #endregion

    }
}
