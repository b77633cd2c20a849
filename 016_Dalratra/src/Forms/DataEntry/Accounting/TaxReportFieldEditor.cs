/*
 * Edits tax report fields in a grid whose Type and Line columns are combo boxes filled from
 * DatabaseValues lookups. When the form is shown, the grid loads its rows from the
 * zSpTaxReportFields_I table. Each time the current cell moves, the Line dropdown is narrowed to
 * the fields of that row's Type.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.ElnoRa;

namespace Dalratra.Forms.DataEntry.Accounting
{
    public partial class TaxReportFieldEditor : QuickDataForm
    {
        private static SpDetailsColCollection GetDefaultCols()
        {
            SpDetailsColCollection cols = new SpDetailsColCollection();
            yDataTable t1 = new yDataTable();
            // i1 tracks the index of the row just added, so each pair of cell writes lands on that
            // new row.
            int i1 = 0;
            foreach (IntAndString s in DatabaseValues.GetTaxFieldsTypes())
            {
                t1.AddRow();
                t1[i1, "IntValue"] = s.IntValue;
                t1[i1, "StringValue"] = s.StringValue;
                i1++;
            }
            cols.AddCombo("Type", "סוג", true, t1, "IntValue", "StringValue");
            yDataTable t2 = new yDataTable();
            // i1 restarts because t2 is a new, empty table; lines of types 1 and 11 are appended
            // to it in that order.
            i1 = 0;
            foreach (int type in new int[] { 1, 11 })
            {
                foreach (TowStringsValue s in DatabaseValues.GetTaxFieldsByType(type))
                {
                    t2.AddRow();
                    t2[i1, "IntValue"] = s.Value1;
                    t2[i1, "StringValue"] = s.Value2;
                    i1++;
                }
            }
            cols.AddCombo("Line", "שורה", true, t2, "IntValue", "StringValue");
            return cols;
        }
        private static List<TowStringsValue> GetExtraValues()
        {
            List<TowStringsValue> t = new List<TowStringsValue>();
            t.Add(new TowStringsValue("AddRowInTaxReport", "HiCuZZM7QS4LiLH6+5AzqQ=="));
            return t;
        }
        private void TaxReportFieldEditor_Shown(object sender, EventArgs e)
        {
            this.LocalLoad(SpFun.GetTable("zSpTaxReportFields_I", DataAccessingType.Normal));
            Tv.Cols[1].Width = 180;
            Tv.Cols[2].Width = 180;
        }
        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            // With no current cell there is no row whose Type can be read.
            if (Tv.CurCell == null) return;
            int intType = SpFun.CInt(Tv["Type", Tv.CurCell.RowIndex]);
            // The Type cell is converted with SpFun.CInt, and the Line dropdown is replaced with
            // the fields of that type.
            XtrGridTools.SetComboDropDownList(Tv.Cols["Line"], DatabaseValues.GetTaxFieldsByType(intType));
        }
    }
}
