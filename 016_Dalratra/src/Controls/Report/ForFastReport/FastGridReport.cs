/*
 * Turns an iGrid's columns and multi-row header into report nodes. LoadFields adds one
 * FastGridField per grid column. Each field carries a source description built from Source and the
 * column key, plus a Headers group with one header cell per header band. FullLoad only delegates
 * to LoadFields, and each call appends, so loading twice duplicates the columns.
 */
using System;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes.Database;

namespace Dalratra.Controls.Report.ForFastReport
{
    public class FastGridReport : FastBlankControl
    {
        public FastBlankControl LoadedFields = null;
        private iGrid Tv = null;
        private FastReportPreviewTools MyClass = null;
        public int MaxSpinRows
        {
            get
            {
                return Tv.Header.Rows.Count;
            }
        }
        public FastGridReport(iGrid eTv, FastReportPreviewTools _myClass, string _src)
            : base(FastObjectType.TableDataSource)
        {
            // Falls back to the grid's own name when no source text is given.
            if (Classes.SpFun.NoText(_src))
                Source = eTv.Name;
            else
                Source = _src;
            Tv = eTv;
            Name = "GridView1";
            MyClass = _myClass;
        }
        public void FullLoad()
        {
            LoadFields();
        }
        public void LoadFields()
        {
            foreach (iGCol iG in Tv.Cols)
            {
                FastGridField FC = new FastGridField();
                FC[FastPreview.SourceDesc] = "MSSQL" + Source + "." + iG.Key + ".generalSettings";
                FC.Headers = new FastBlankControl(FastObjectType.ColumnHeaderBand);
                int GcHead = 0;
                FC.Index = iG.Index;
                while (GcHead < MaxSpinRows)
                {
                    FastGridHeaderCell HD = new FastGridHeaderCell();
                    HD.SpinCols = Tv.Header.Cells[GcHead, iG.Index].SpanCols;
                    HD.SpinRows = Tv.Header.Cells[GcHead, iG.Index].SpanRows;
                    HD[FastPreview.SourceDesc] = Tv.Header.Cells[GcHead, iG.Index].Value;
                    FC.Headers.AddControl(HD);
                    // Advancing by the cell's row span skips rows covered by a taller cell: with
                    // three header rows and a first cell spanning two, cells are read at rows 0
                    // and 2.
                    GcHead = GcHead + HD.SpinRows;
                }
                AddControl(FC);
            }
        }
    }
}
