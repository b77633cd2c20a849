using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Forms.DataEntry.Custumize.Tools;

namespace Dalratra.Classes
{
    /// <summary>SpFun members that printed cards and designed screens use to read the values of their screen.</summary>
    public static partial class SpFun
    {
        #region Equations of a record
        /// <summary>An equation of a view control worked out on the record read (its [fields] replaced, a select run).</summary>
        public static object GetStringFromEuation(TBReader Ord, string Equation)
        {
            return Ord == null ? Equation : Ord.CalucThis(Equation);
        }

        public static double GetDateValueFromEuation(TBReader Ord, string Equation)
        {
            return GetDateValue(GetStringFromEuation(Ord, Equation));
        }

        public static Image GetImageFromEuation(TBReader Ord, string Equation, Control Cr)
        {
            return CImage(GetStringFromEuation(Ord, Equation));
        }

        /// <summary>A statement with the values of the screen's controls in place of their [names].</summary>
        public static string GetQueryFromStatement(Form Frm, string Statement)
        {
            return StatementsTools.GetCommand(Statement, Frm);
        }

        /// <summary>An equation as the user reads it: each [control] named by its label.</summary>
        public static string DisplayCalcStatement(string Statement, Control Frm)
        {
            string s = CString(Statement);
            if (Frm == null) return s;
            foreach (string p in Controls.ControlsLibraries.GetParamsFromStatement(s))
            {
                string n = p.Trim('[', ']');
                Control c = FindControl(n, Frm) ?? FindControlBySaveInField(n, Frm);
                if (c != null) s = s.Replace(p, "[" + Controls.ControlsLibraries.GetControlText(c) + "]");
            }
            return s;
        }
        #endregion

        #region Grids of a screen in printed cards
        /// <summary>The grid and column named by "[Grid.Column]" (with a "-1"/"-2" mark or a "&lt;#value" tail).</summary>
        private static iGridCol GridColumn(string CrName, Control Main)
        {
            string s = CString(CrName);
            int v = s.IndexOf("<#", StringComparison.OrdinalIgnoreCase);
            if (v >= 0) s = s.Substring(0, v);
            s = s.Trim();
            if (s.EndsWith("-1") || s.EndsWith("-2")) s = s.Substring(0, s.Length - 2);
            int a = s.IndexOf("ActiveRow", StringComparison.Ordinal);
            if (a >= 0) s = s.Substring(0, a);
            s = s.Trim('[', ']', ' ', '.');
            int d = s.IndexOf('.');
            if (d < 0 || Main == null) return null;
            var g = FindControl(s.Substring(0, d), Main) as EvteRio.Windows.iGridLib.iGrid;
            string col = s.Substring(d + 1).Trim('[', ']');
            if (g == null || !g.Cols.KeyExists(col)) return null;
            return new iGridCol { Grid = g, Col = col };
        }

        private class iGridCol
        {
            public EvteRio.Windows.iGridLib.iGrid Grid;
            public string Col;
            public object Value(int Rw)
            {
                return Rw < 0 || Rw >= Grid.Rows.Count ? null : Grid.Cells[Rw, Col].Value;
            }
        }

        public static object GetSelectedRowColValue(string CrName, int Rw, Control Main)
        {
            var gc = GridColumn(CrName, Main);
            return gc == null ? null : gc.Value(Rw);
        }

        public static object GetCurrentColValue(string CrName, Control Main)
        {
            var gc = GridColumn(CrName, Main);
            return gc == null || gc.Grid.CurRow == null ? null : gc.Value(gc.Grid.CurRow.Index);
        }

        /// <summary>The column's value on the current row ("[Grid.Column]&lt;#value").</summary>
        public static object GetColRowValue(string CrName, Control Main)
        {
            return GetCurrentColValue(CrName, Main);
        }

        public static object GetFirstColValue(string CrName, Control Main)
        {
            var gc = GridColumn(CrName, Main);
            return gc == null ? null : gc.Value(0);
        }

        /// <summary>As GetFirstColValue, for the grids of the newer screens (the first row that has a value).</summary>
        public static object GetFirstColValueXtr(string CrName, Control Main)
        {
            var gc = GridColumn(CrName, Main);
            if (gc == null) return null;
            for (int r = 0; r < gc.Grid.Rows.Count; r++)
                if (!NoText(gc.Value(r))) return gc.Value(r);
            return null;
        }
        #endregion

        #region Fields of a card
        /// <summary>A field shown on the screen (Text) or only kept in the card's table (UnHidden).</summary>
        public static ValueColType GetValueType(string Field, Control Frm)
        {
            return Frm != null && (FindControlBySaveInField(Field, Frm) ?? FindControl(Field, Frm)) != null ? ValueColType.Text : ValueColType.UnHidden;
        }

        /// <summary>The key of the record the screen shows, to read a field of its table that the screen does not show.</summary>
        public static string GetOtherTextID(string Field, Control Frm)
        {
            var f = Frm == null ? null : (Frm as Forms.InheritsXtra.DataForm ?? Frm.FindForm() as Forms.InheritsXtra.DataForm);
            return f == null ? "" : CString(f.CurrentGuide);
        }

        /// <summary>The picture of the image control named CrName (or saving in that field) on the screen.</summary>
        public static Image CardImage(Control Main, string CrName)
        {
            if (Main == null) return null;
            Control c = FindControl(CString(CrName).Trim('[', ']'), Main) ?? FindControlBySaveInField(CString(CrName).Trim('[', ']'), Main);
            var im = c as Controls.EnterData.EnterImageData;
            if (im != null) return im.Image;
            var pb = c as PictureBox;
            return pb == null ? null : pb.Image;
        }

        /// <summary>The sides of a border value written out ("Up, Left").</summary>
        public static string BorderValueString(int Vlu)
        {
            var l = new List<string>();
            foreach (var b in new[] { Controls.Report.DesignCard.BorderLines.Up, Controls.Report.DesignCard.BorderLines.Down, Controls.Report.DesignCard.BorderLines.Left, Controls.Report.DesignCard.BorderLines.Right })
                if ((Vlu & (int)b) != 0) l.Add(ProgramLanguage.Term(b.ToString()));
            return l.Count == 0 ? ProgramLanguage.Term("None") : string.Join(", ", l);
        }

        /// <summary>The extra fields a search of that card shows beside the name.</summary>
        public static List<string> ExtraShowFieldsForFindControl(ICardType Tp)
        {
            var l = new List<string>();
            foreach (string f in CString(DatabaseValues.SearchExtraCols(Tp)).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                l.Add(f.Trim());
            return l;
        }

        /// <summary>The saved designs of a screen type, as they are exported to a file.</summary>
        public static DataSet GetExportedDataOfDesign(string FormType)
        {
            var ds = new DataSet("Design");
            DataTable t = GetTable("SELECT * FROM desFormsType WHERE FormType=N'" + OnSqlInjection(FormType) + "'", DataAccessingType.General);
            if (t != null) { t.TableName = "desFormsType"; ds.Tables.Add(t.Copy()); }
            return ds;
        }

        /// <summary>Whether the program's SQL Server answers; Default when it cannot be asked.</summary>
        public static bool CSqlExist(bool Default)
        {
            try
            {
                if (Statics.DataConnection == null) return Default;
                if (Statics.DataConnection.State == ConnectionState.Open) return true;
                Statics.DataConnection.Open();
                return true;
            }
            catch (Exception) { return Default; }
        }
        #endregion
    }
}
