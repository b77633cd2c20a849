using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.ElnoRa
{
    /// <summary>What Clear empties: the rows themselves, or only the numbers in them (a totals list keeps its rows).</summary>
    public enum CleatType
    {
        ClearItems,
        ClearNumber
    }

    /// <summary>A row of a details list changed; the row is named by its key (Name) and position.</summary>
    public delegate void DvRowChangedEventHandler(string RwKey, int RwIndex);

    /// <summary>The text templates a details list shows for each row.</summary>
    public class SpDetailTextCollection
    {
        private readonly DataListDetailsView Owner;
        public List<SpDetailText> Items = new List<SpDetailText>();

        public SpDetailTextCollection(DataListDetailsView Dv)
        {
            Owner = Dv;
        }

        public SpDetailText AddItem(Color TextColor, Font TextFont, string CalcStatement)
        {
            return AddItem(TextColor, TextFont, CalcStatement, "");
        }

        public SpDetailText AddItem(Color TextColor, Font TextFont, string CalcStatement, string ViewCondition)
        {
            var t = new SpDetailText { TextColor = TextColor, TextFont = TextFont, CalcStatement = CalcStatement, ViewCondition = ViewCondition, MyDetailsView = Owner };
            Items.Add(t);
            return t;
        }
    }

    /// <summary>
    /// A list of detail rows (SpDetailsView), one under the other: the columns (Cols) say what
    /// each row holds, the text templates (ViewText) what it shows. The rows are saved in
    /// SaveInTable under MainField = the card's key, and read back from there.
    /// </summary>
    public class DataListDetailsView : Panel
    {
        public SpDetailsColCollection Cols;
        /// <summary>The columns every row's data has (a row's data is a yDataRow of this table).</summary>
        public yDataTable myData = new yDataTable();
        public SpDetailTextCollection ViewText;

        public string Word = "";
        public string SaveInTable = "";
        public string MainField = "";
        public string QtyField = "";
        public bool IsNedded;
        public bool ReadOnly;
        public bool SelectableRow = true;
        public CleatType ClearType = CleatType.ClearItems;

        public event MouseEventHandler RowMouseDown;
        public event EventHandler ValueChanged;
        public event DvRowChangedEventHandler RowValueChanged;

        public DataListDetailsView()
        {
            Cols = new SpDetailsColCollection(this);
            ViewText = new SpDetailTextCollection(this);
            AutoScroll = true;
            BackColor = Color.White;
        }

        public List<SpDetailsCol> DataCols
        {
            get { return Cols.DataCols; }
        }

        public SpDetailsCol GetColumn(object Fw)
        {
            return Cols.GetColumn(Fw);
        }

        public IEnumerable<SpDetailsView> Rows
        {
            get { return Controls.OfType<SpDetailsView>(); }
        }

        public SpDetailsView this[int Index]
        {
            get { return (SpDetailsView)Controls[Index]; }
        }

        /// <summary>The row of that name; null when there is none.</summary>
        public SpDetailsView this[string RowName]
        {
            get { return Rows.FirstOrDefault(r => r.Name == RowName); }
        }

        public bool RowExists(string RowName)
        {
            return this[RowName] != null;
        }

        public List<SpDetailsView> SelectedRows
        {
            get { return Rows.Where(r => r.IsSelected).ToList(); }
        }

        public SpDetailsView AddRow()
        {
            return AddRow(false);
        }

        /// <summary>Adds an empty row at the end; with ShowNow its text is built at once.</summary>
        public SpDetailsView AddRow(bool ShowNow)
        {
            var Rw = new SpDetailsView(this) { Selectable = SelectableRow, RightToLeft = RightToLeft };
            Rw.MouseDown += Row_MouseDown;
            Rw.ValueChanged += Row_ValueChanged;
            Rw.SizeChanged += delegate { PerformLayout(); };
            Rw.VisibleChanged += delegate { PerformLayout(); };
            Controls.Add(Rw);
            if (ShowNow) Rw.ResitView();
            return Rw;
        }

        public SpDetailsView FindOrAddRow(string RowName)
        {
            SpDetailsView Rw = this[RowName];
            if (Rw == null)
            {
                Rw = AddRow();
                Rw.Name = RowName;
            }
            return Rw;
        }

        /// <summary>The sum of a column over the rows.</summary>
        public double GetTotal(string Fld)
        {
            return Rows.Sum(r => r.GetDouble(Fld));
        }

        /// <summary>Called by a row whose values changed.</summary>
        public void SetRowValueChanged(SpDetailsView Rw)
        {
            RowValueChanged?.Invoke(Rw.Name, Rw.Index);
        }

        public void Clear()
        {
            if (ClearType == CleatType.ClearNumber)
            {
                foreach (SpDetailsView Rw in Rows.ToList())
                {
                    foreach (SpDetailsCol Cl in DataCols)
                        if (Cl.ColType == XtrColType.Number || Cl.ColType == XtrColType.NumberView) Rw.Record[Cl.Name] = 0d;
                    Rw.ResitView();
                }
            }
            else
            {
                foreach (SpDetailsView Rw in Rows.ToList()) { Controls.Remove(Rw); Rw.Dispose(); }
            }
        }

        /// <summary>A new, empty list with the same columns, texts and settings.</summary>
        public DataListDetailsView Clone()
        {
            var Dv = new DataListDetailsView
            {
                Word = Word, SaveInTable = SaveInTable, MainField = MainField, QtyField = QtyField, IsNedded = IsNedded,
                ReadOnly = ReadOnly, SelectableRow = SelectableRow, ClearType = ClearType, Font = Font, RightToLeft = RightToLeft,
                BorderStyle = BorderStyle, Size = Size
            };
            foreach (SpDetailsCol Cl in DataCols)
            {
                var c = new SpDetailsCol(Cl.Name, Cl.Text, Cl.ColType, Dv) { SearchFor = Cl.SearchFor, SearchCondition = Cl.SearchCondition };
                foreach (var p in Cl.Properties.Items) c.Properties.Items.Add(p);
                Dv.DataCols.Add(c);
                Dv.myData.AddColumn(Cl.Name, Cl.Text, OptionType.None);
            }
            foreach (SpDetailText t in ViewText.Items)
            {
                SpDetailText n = Dv.ViewText.AddItem(t.TextColor, t.TextFont, t.CalcStatement, t.ViewCondition);
                n.CalcStatement2 = t.CalcStatement2; n.ViewCondition2 = t.ViewCondition2; n.CalcStatement3 = t.CalcStatement3;
            }
            return Dv;
        }

        /// <summary>Replaces the rows saved for the card MainValue with the rows of the list.</summary>
        public void SaveData(string MainValue)
        {
            if (SpFun.NoText(SaveInTable) || SpFun.NoText(MainField)) return;
            string Tbl = "[" + SaveInTable.Trim('[', ']') + "]";
            using (var cm = new SqlCommand("DELETE FROM " + Tbl + " WHERE [" + MainField + "]=@m", Statics.DataConnection))
            {
                cm.Parameters.AddWithValue("@m", SpFun.CString(MainValue));
                cm.ExecuteNonQuery();
            }
            foreach (SpDetailsView Rw in Rows)
            {
                using (var cm = new SqlCommand("", Statics.DataConnection))
                {
                    string f = "[" + MainField + "]", v = "@m";
                    cm.Parameters.AddWithValue("@m", SpFun.CString(MainValue));
                    int i = 0;
                    foreach (SpDetailsCol Cl in DataCols)
                    {
                        if (SpFun.IsEqualString(Cl.Name, MainField)) continue;
                        f += ",[" + Cl.Name + "]";
                        v += ",@p" + i;
                        cm.Parameters.AddWithValue("@p" + i, Rw.GetObject(Cl.Name) ?? DBNull.Value);
                        i++;
                    }
                    cm.CommandText = "INSERT INTO " + Tbl + " (" + f + ") VALUES (" + v + ")";
                    cm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Shows the rows saved for the card MainValue.</summary>
        public void LoadData(string MainValue)
        {
            foreach (SpDetailsView Rw in Rows.ToList()) { Controls.Remove(Rw); Rw.Dispose(); }
            if (SpFun.NoText(SaveInTable) || SpFun.NoText(MainField)) return;
            var Tb = new DataTable();
            using (var cm = new SqlCommand("SELECT * FROM [" + SaveInTable.Trim('[', ']') + "] WHERE [" + MainField + "]=@m", Statics.DataConnection))
            {
                cm.Parameters.AddWithValue("@m", SpFun.CString(MainValue));
                new SqlDataAdapter(cm).Fill(Tb);
            }
            foreach (DataRow Dr in Tb.Rows)
            {
                SpDetailsView Rw = AddRow();
                foreach (SpDetailsCol Cl in DataCols)
                    if (Tb.Columns.Contains(Cl.Name) && !(Dr[Cl.Name] is DBNull)) Rw.Record[Cl.Name] = Dr[Cl.Name];
                Rw.ResitView();
            }
        }

        private void Row_MouseDown(object sender, MouseEventArgs e)
        {
            var Rw = (SpDetailsView)sender;
            if (SelectableRow && Rw.Selectable)
            {
                if ((ModifierKeys & Keys.Control) == 0)
                    foreach (SpDetailsView o in Rows) if (o != Rw && o.IsSelected) { o.IsSelected = false; o.Invalidate(); }
                Rw.IsSelected = true;
                Rw.Invalidate();
            }
            RowMouseDown?.Invoke(sender, e);
        }

        private void Row_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>The rows stand one under the other across the width, hidden rows taking no room.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            int y = AutoScrollPosition.Y;
            foreach (Control c in Controls)
            {
                if (!(c is SpDetailsView) || !c.Visible) continue;
                c.SetBounds(0, y, ClientSize.Width, c.Height);
                y += c.Height;
            }
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
            base.OnLayout(levent);
        }
    }

    /// <summary>The statements of a details list written with its columns: [name] stands for the column's value.</summary>
    public static class DataListDetailsViewTools
    {
        /// <summary>The statement with each [column] replaced by the row's value (a number as a number, other values quoted), ready to calculate or test.</summary>
        public static string GetCalcStatement(string Stmnt, List<SpDetailsCol> Cols, yDataRow Row)
        {
            string s = SpFun.CString(Stmnt);
            if (Cols == null || Row == null) return s;
            foreach (SpDetailsCol Cl in Cols)
            {
                object v = Row[Cl.Name];
                string r = (Cl.ColType == XtrColType.Number || Cl.ColType == XtrColType.NumberView)
                    ? SpFun.CNumber(v).ToString(SpFun.EnglishDigit)
                    : "'" + SpFun.CString(v).Replace("'", "''") + "'";
                s = ReplaceName(s, Cl.Name, r);
            }
            return s;
        }

        /// <summary>The statement as a reader sees it: each [column] shown with its caption.</summary>
        public static string GetDescriptionForText(string Txt, DataListDetailsView Dv)
        {
            string s = SpFun.CString(Txt);
            if (Dv == null) return s;
            foreach (SpDetailsCol Cl in Dv.DataCols)
                s = ReplaceName(s, Cl.Name, "[" + (SpFun.NoText(Cl.Text) ? Cl.Name : Cl.Text) + "]");
            return s;
        }

        /// <summary>The text template's statement as a reader sees it.</summary>
        public static string GetDescriptionForText(SpDetailText Item)
        {
            return Item == null ? "" : GetDescriptionForText(Item.CalcStatement, Item.MyDetailsView);
        }

        private static string ReplaceName(string s, string Name, string With)
        {
            string k = "[" + Name + "]";
            int i = s.IndexOf(k, StringComparison.OrdinalIgnoreCase);
            while (i > -1)
            {
                s = s.Substring(0, i) + With + s.Substring(i + k.Length);
                i = s.IndexOf(k, i + With.Length, StringComparison.OrdinalIgnoreCase);
            }
            return s;
        }
    }
}
