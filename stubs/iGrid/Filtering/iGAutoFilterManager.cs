// Stand-in for the auto-filter manager of the iGrid filtering add-on
// (EvteRio.Windows.iGridLib.Filtering, 013_EvteRioWindowsiGridLibFiltering), which no registry
// serves. A column's criteria is the set of cell texts to keep; rows whose text is not in the set
// of every filtered column are hidden. A right click on a column header opens the filter box, and
// filtered columns carry a filter mark in their header.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib.Filtering
{
    /// <summary>The texts a column keeps. As a string it is Base64 of the UTF-8 texts, one a line.</summary>
    internal sealed class iGColFilterCriteria
    {
        public readonly HashSet<string> Values;
        public iGColFilterCriteria(IEnumerable<string> values) { Values = new HashSet<string>(values); }

        public string ToBase64String() { return Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join("\n", Values))); }

        public static iGColFilterCriteria FromBase64String(string value)
        {
            return new iGColFilterCriteria(Encoding.UTF8.GetString(Convert.FromBase64String(value)).Split('\n'));
        }

        public string GetToolTipText(iGAutoFilterManager afm)
        {
            return string.Join(", ", Values.OrderBy(v => v).Select(v => v.Length == 0 ? iGAutoFilterManager.EmptyText : v));
        }
    }

    public sealed class iGAutoFilterManager
    {
        internal const string EmptyText = "(empty)";
        private iGrid fGrid;
        private readonly Dictionary<iGCol, iGColFilterCriteria> fCriteria = new Dictionary<iGCol, iGColFilterCriteria>();
        private readonly HashSet<iGRow> fHiddenRows = new HashSet<iGRow>();
        private readonly iGFilterButtonColors fButtonColors = new iGFilterButtonColors();

        /// <summary>The grid filtered; setting another grid (or null) shows the rows the filter hid.</summary>
        public iGrid Grid
        {
            get { return fGrid; }
            set
            {
                if (fGrid == value) return;
                if (fGrid != null)
                {
                    fCriteria.Clear();
                    ReapplyFilter();
                    fGrid.MouseUp -= Grid_MouseUp;
                    fGrid.Paint -= Grid_Paint;
                    fGrid.Invalidate();
                }
                fGrid = value;
                if (fGrid != null)
                {
                    fGrid.MouseUp += Grid_MouseUp;
                    fGrid.Paint += Grid_Paint;
                }
            }
        }

        public bool IsColAutoFilterCreated(int colIndex) { return GetColFilterCriteria(colIndex) != null; }

        public string GetColFilterAsString(int colIndex)
        {
            iGColFilterCriteria criteria = GetColFilterCriteria(colIndex);
            return criteria == null ? string.Empty : criteria.ToBase64String();
        }

        /// <summary>Sets a column's criteria from its string; an empty string removes it. Call ReapplyFilter to apply.</summary>
        public void SetColFilterAsString(int colIndex, string value)
        {
            iGCol col = fGrid.Cols[colIndex];
            if (string.IsNullOrEmpty(value)) fCriteria.Remove(col);
            else fCriteria[col] = iGColFilterCriteria.FromBase64String(value);
            fGrid.Invalidate();
        }

        internal iGColFilterCriteria GetColFilterCriteria(int colIndex)
        {
            iGColFilterCriteria criteria;
            return fGrid != null && fCriteria.TryGetValue(fGrid.Cols[colIndex], out criteria) ? criteria : null;
        }

        /// <summary>Hides the normal rows that fail a column's criteria and shows again those that now pass.</summary>
        public void ReapplyFilter()
        {
            if (fGrid == null) return;
            foreach (iGCol col in fCriteria.Keys.Where(c => c.Grid != fGrid || c.Index < 0).ToList()) fCriteria.Remove(col);
            foreach (iGRow row in fGrid.Rows)
            {
                if (row.Type != iGRowType.Normal) continue;
                bool keep = fCriteria.All(c => c.Value.Values.Contains(row.Cells[c.Key.Index].Text ?? string.Empty));
                if (!keep && row.Visible) { row.Visible = false; fHiddenRows.Add(row); }
                else if (keep && fHiddenRows.Remove(row)) row.Visible = true;
            }
            fHiddenRows.RemoveWhere(r => r.Grid != fGrid || r.Index >= fGrid.Rows.Count || fGrid.Rows[r.Index] != r);
        }

        /// <summary>Opens the filter box under the column header: the column's texts with check boxes.</summary>
        public void ShowFilterBox(int colIndex)
        {
            iGCol col = fGrid.Cols[colIndex];
            if (!col.Visible) col.Visible = true;
            iGColFilterCriteria criteria = GetColFilterCriteria(colIndex);
            List<string> texts = fGrid.Rows.Where(r => r.Type == iGRowType.Normal).Select(r => r.Cells[colIndex].Text ?? string.Empty)
                .Distinct().OrderBy(t => t).ToList();
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
            foreach (string t in texts) list.Items.Add(t.Length == 0 ? EmptyText : t, criteria == null || criteria.Values.Contains(t));
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            Panel panel = new Panel { Size = new Size(Math.Max(140, fGrid.Header.Cells[0, colIndex].Bounds.Width), Math.Min(220, 30 + texts.Count * 18)) };
            panel.Controls.Add(list);
            panel.Controls.Add(ok);
            ToolStripDropDown box = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
            box.Items.Add(new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            box.Size = new Size(panel.Width + 2, panel.Height + 2);
            ok.Click += delegate
            {
                List<string> kept = new List<string>();
                for (int i = 0; i < texts.Count; i++) if (list.GetItemChecked(i)) kept.Add(texts[i]);
                if (kept.Count == texts.Count) fCriteria.Remove(col); else fCriteria[col] = new iGColFilterCriteria(kept);
                box.Close();
                ReapplyFilter();
                fGrid.Invalidate();
            };
            Rectangle hdr = fGrid.Header.Cells[0, colIndex].Bounds;
            box.Show(fGrid, new Point(fGrid.RightToLeft == RightToLeft.Yes ? hdr.Right - box.Width : hdr.X, hdr.Bottom));
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            for (int i = 0; i < fGrid.Cols.Count; i++)
                if (fGrid.Cols[i].Visible && fGrid.Header.Cells[0, i].Bounds.Contains(e.Location)) { ShowFilterBox(i); return; }
        }

        /// <summary>A filtered column's header gets a small filter mark in its far top corner.</summary>
        private void Grid_Paint(object sender, PaintEventArgs e)
        {
            foreach (iGCol col in fCriteria.Keys)
            {
                if (col.Grid != fGrid || col.Index < 0 || !col.Visible) continue;
                Rectangle hdr = fGrid.Header.Cells[0, col.Index].Bounds;
                if (hdr.Width < 14) continue;
                Rectangle r = new Rectangle(fGrid.RightToLeft == RightToLeft.Yes ? hdr.X + 2 : hdr.Right - 13, hdr.Y + 2, 11, 10);
                using (SolidBrush back = new SolidBrush(fButtonColors.BackColorHot)) e.Graphics.FillRectangle(back, r);
                using (SolidBrush fore = new SolidBrush(fButtonColors.ForeColor))
                    e.Graphics.FillPolygon(fore, new[] { new Point(r.X + 1, r.Y + 1), new Point(r.Right - 1, r.Y + 1), new Point(r.X + 6, r.Y + 5),
                        new Point(r.X + 6, r.Bottom - 1), new Point(r.X + 4, r.Bottom - 2), new Point(r.X + 4, r.Y + 5) });
            }
        }
    }
}
