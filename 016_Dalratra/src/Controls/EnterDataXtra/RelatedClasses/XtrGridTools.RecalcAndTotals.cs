/*
 * Recomputes derived cell values in an entry grid, evaluates small formula strings over a row's
 * cells, and produces column totals, counts and row lookups. RecalcCell reads the
 * XtrColInformations held in a column's Tag and branches on its type: lookup columns query the
 * database, number columns evaluate either a SQL text with column keys substituted or a formula
 * through GetGridCalculate, and unit columns read a unit name from the items table.
 * GetGridCalculate and CalcInShowStatement both split a statement recursively on operator
 * characters. The first computes a number from cells, and the second rewrites column keys into
 * table-qualified SQL text. GetObjectsTree saves the non-empty rows into a tree named after
 * SaveinTable or the grid Name, and SetFromObjectsTree finds that node again with FindGridInTree
 * and writes its rows back. GetShowStatement and GridMainDataSource use the same visibility test
 * to choose between the balance source and the ordinary source.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Classes;
using System.Data;
using System.Text.RegularExpressions;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        public static void RecalcCell(XtrEnterDataGrid Cr, string Fld, int Rw, bool MarkAsCalced)
        {
            // The method returns without doing anything when the field is empty, is not a column
            // key, is already listed in CalcedFields, or the row index is at or past the row
            // count.
            if (Fld.Length == 0 || !Cr.Cols.KeyExists(Fld) || Dalratra.Classes.SpFun.InRange(Fld, Cr.CalcedFields.ToArray()) || Rw >= Cr.Rows.Count) return;
            // Adding the field to CalcedFields before computing means any later call for the same
            // field returns at the guard above, so a field is computed once while it stays in that
            // list.
            if (MarkAsCalced) { Cr.CalcedFields.Add(Fld); }
            // Only columns with a non-empty Tag are processed, and that Tag is then cast to
            // XtrColInformations.
            if (!(Dalratra.Classes.SpFun.NoText(Cr.Cols[Fld].Tag)))
            {
                XtrColInformations ColInf = (XtrColInformations)Cr.Cols[Fld].Tag;
                switch (ColInf.ColType)
                {
                    // When the cell or cells named by Parametrs hold text, the value is read by
                    // selecting StringParametr3 from table StringParametr1 where StringParametr2
                    // matches the parameter value. When they are empty, the cell is cleared.
                    case XtrColType.ReadOnlyFunction:

                        if (!(Dalratra.Classes.SpFun.NoText(CellValue(Rw, ColInf.Parametrs, Cr))))
                        {
                            Cr.Cells[Rw, Fld].Value = Dalratra.Classes.SpFun.GetString("SELECT " + ColInf.StringParametr3 + " FROM "+ColInf.StringParametr1+" WHERE "+ColInf.StringParametr2+"='" + CellStringValue(Cr, Rw, ColInf.Parametrs));
                        }
                        else
                        {
                            Cr.Cells[Rw, Fld].Value = null;
                        }
                        break;
                    case XtrColType.Number:
                    case XtrColType.NumberView:

                        // BoolParametr1 is a one-shot skip flag. A call that finds it set only
                        // clears it and stores the info back in the column Tag, so this cell keeps
                        // its value and the next call computes normally.
                        if (ColInf.BoolParametr1) { ColInf.BoolParametr1 = false; Cr.Cols[Fld].Tag = ColInf; }
                        else
                        {
                            double Val = 0;
                            Cr.Cells[Rw, Fld].Value = null;
                            Cr.Cells[Rw, Fld].AuxValue = null;

                            // StringParametr1 is treated as SQL when it contains "select "
                            // anywhere, or " from" after its first character. The whole text is
                            // lowercased, so column keys are matched in lowercase.
                            if (ColInf.StringParametr1.ToLowerInvariant().IndexOf("select ") > -1 ||
                                ColInf.StringParametr1.ToLowerInvariant().IndexOf(" from")>0)
                            {
                                string SQLStr = ColInf.StringParametr1.ToLowerInvariant();
                                // A bare fragment such as "price*qty from items" becomes "select
                                // price*qty from items".
                                if (SQLStr.IndexOf(" from")  > -1 && SQLStr.IndexOf("select ") < 0) SQLStr = "select " + SQLStr;

                                // Each column key except an empty one and xtrprgviewinrows is
                                // replaced only where it stands as a whole word. The lookarounds
                                // stop key "qty" from matching inside "qty2". The replacement is a
                                // quote mark followed by Cr.GetValue for this row.
                                foreach (iGCol c in Cr.Cols)
                                {
                                    if (
                 !(Dalratra.Classes.SpFun.NoText(c.Key))
                 && c.Key.ToLowerInvariant() != "xtrprgviewinrows"
               ) SQLStr = Regex.Replace(SQLStr, @"(?<![\w])" + Regex.Escape(c.Key.ToLowerInvariant()) + @"(?![\w])", m => "'" + Cr.GetValue(Rw, c.Key));
                                }
                                Val = Dalratra.Classes.SpFun.GetNumber(SQLStr);
                            }
                            else
                                Val = GetGridCalculate(Rw, Cr, ColInf.StringParametr1);

                            // A positive result is always stored, and a negative one only when
                            // BoolParametr2 allows negatives. A zero result, or a disallowed
                            // negative, falls back to NumberParametr1: always when ForceRecalc is
                            // set, otherwise only when the cell holds no number.
                            if (Val > 0) Cr[Fld, Rw] = Val;
                            else if (Val < 0 && ColInf.BoolParametr2) Cr[Fld, Rw] = Val;
                            else
                            {
                                if(ColInf.ForceRecalc) Cr[Fld, Rw] = ColInf.NumberParametr1;
                                else if (Dalratra.Classes.SpFun.NoNumber(Cr[Fld, Rw])) Cr[Fld, Rw] = ColInf.NumberParametr1;
                            }
                        }
                        // NeedToSetChange is raised in both branches, including the one that only
                        // clears the skip flag.
                        Cr.NeedToSetChange = true;
                        break;
                    // Parametrs names the column holding the item's full name. Quotes are doubled
                    // so the name can sit inside a SQL literal.
                    case XtrColType.ItemUnit:
                        string Xu = Dalratra.Classes.SpFun.CString(Cr[ColInf.Parametrs, Rw]);
                        if (!Dalratra.Classes.SpFun.NoText(Xu))
                        {
                            Xu = "'" + Xu.Replace("'", "''") + "'";
                            // NumberParametr1 can force the unit level. At 0, the level comes from
                            // the item's saleppo, read with the same ordering as the name queries
                            // below.
                            byte BVal = (byte)ColInf.NumberParametr1;
                            if (BVal == 0) BVal = (byte)Dalratra.Classes.SpFun.GetNumber("select saleppo from items where fullname=" + Xu + " order by VatIncludedInPrice desc,saleppo");

                            // Level 3 reads xduml and level 2 reads duml; every other level reads
                            // Uintname. AuxValue records the level that was used, 3, 2 or 1.
                            switch (BVal)
                            {

                                case 3:
                                    Cr.Cells[Rw, Fld].Value = Dalratra.Classes.SpFun.GetString("select xduml from items where fullname=" + Xu + " order by VatIncludedInPrice desc,saleppo");
                                    Cr.Cells[Rw, Fld].AuxValue = 3;
                                    break;
                                case 2:
                                    Cr.Cells[Rw, Fld].Value = Dalratra.Classes.SpFun.GetString("select duml from items where fullname=" + Xu + " order by VatIncludedInPrice desc,saleppo");
                                    Cr.Cells[Rw, Fld].AuxValue = 2;
                                    break;
                                default:
                                    Cr.Cells[Rw, Fld].Value = Dalratra.Classes.SpFun.GetString("select Uintname from items where fullname=" + Xu + " order by VatIncludedInPrice desc,saleppo");
                                    Cr.Cells[Rw, Fld].AuxValue = 1;
                                    break;
                            }

                            // The forced level is cleared after one use, so the next recalculation
                            // reads saleppo again.
                            ColInf.NumberParametr1 = 0; Cr.Cols[Fld].Tag = ColInf;
                        }
                        else
                        {
                            Cr.Cells[Rw, Fld].Value = null;
                            Cr.Cells[Rw, Fld].AuxValue = null;
                        }
                        // The change is signalled whether the unit was filled or cleared.
                        Cr.SetCellValueChanged(Rw, Fld);
                        break;

                }
            }
        }

        /// <summary>
        /// This is a recursive evaluator without parentheses or minus. Operators are tried in the
        /// order '+', '*', '!', '/', so '+' binds loosest: "a+b*2" evaluates as a + (b*2). A leaf
        /// that is a column key reads the cell's numeric AuxValue, or Value when AuxValue holds no
        /// number. Any other leaf goes through EnCoding.Val, and an empty or blank leaf gives 0.
        /// </summary>
        public static double GetGridCalculate(int Dr, iGrid Cr, string CalcStatement)
        {
            double Rs = 0;

            if (CalcStatement.IndexOf("+") > -1)
            {
                string[] As = CalcStatement.Split('+');
                foreach (string s in As)
                {
                    if (s.Length > 0)
                        Rs += GetGridCalculate(Dr, Cr, s);
                }
            }
            else if (CalcStatement.IndexOf("*") > -1)
            {
                // Any factor after the first that is zero or negative makes the whole product 0.
                // With qty 3 and price 0, "qty*price" gives 0.
                string[] As = CalcStatement.Split('*');
                for (int i = 0; i < As.Length; i++)
                {
                    if (i > 0)
                    {
                        double tDs = GetGridCalculate(Dr, Cr, As[i]);
                        if (tDs > 0)
                            Rs = Rs * tDs;
                        else
                            return 0;
                    }
                    else
                        Rs = GetGridCalculate(Dr, Cr, As[0]);
                }
            }
            else if (CalcStatement.IndexOf("!") > -1)
            {
                // '!' multiplies like '*', but a later factor that is not positive is skipped
                // instead of zeroing the product. Each factor also passes through SpFun.IsNoNumber
                // with 1 as the fallback, so "qty!price" with qty 3 and price 0 gives 3.
                string[] As = CalcStatement.Split('!');
                for (int i = 0; i < As.Length; i++)
                {
                    if (i > 0)
                    {
                        double tDs = GetGridCalculate(Dr, Cr, As[i]);
                        if (tDs > 0)
                            Rs = Rs * Dalratra.Classes.SpFun.IsNoNumber(tDs, 1);
                    }
                    else
                        Rs = Dalratra.Classes.SpFun.IsNoNumber(GetGridCalculate(Dr, Cr, As[0]), 1);
                }
            }
            else if (CalcStatement.IndexOf("/") > -1)
            {
                // Division runs left to right, so "a/b/c" is (a/b)/c. A divisor that is zero or
                // negative returns 0 before any division takes place.
                string[] As = CalcStatement.Split('/');
                for (int i = 0; i < As.Length; i++)
                {
                    if (i > 0)
                    {
                        double tDs = GetGridCalculate(Dr, Cr, As[i]);
                        if (tDs > 0)
                            Rs = Rs / tDs;
                        else
                            return 0;
                    }
                    else
                        Rs = GetGridCalculate(Dr, Cr, As[0]);
                }
            }
            else
            {
                if (CalcStatement.Trim().Length > 0)
                {
                    if (Cr.Cols.KeyExists(CalcStatement.Trim()))
                    {
                        CalcStatement = CalcStatement.Trim();
                        return
                          Dalratra.Classes.SpFun.NoNumber(Cr.Cells[Dr, CalcStatement].AuxValue) ?
                            Dalratra.Classes.SpFun.CNumber(Dalratra.Classes.SpFun.IsNull(Cr.Cells[Dr, CalcStatement].AuxValue, Cr.Cells[Dr, CalcStatement].Value)) :
                            Dalratra.Classes.SpFun.CNumber(Cr.Cells[Dr, CalcStatement].AuxValue)
                        ;
                    }
                    else return Dalratra.Classes.EnCoding.Val(CalcStatement);
                }
            }
            return Rs;
        }

        private static string CalcInShowStatement(XtrEnterDataGrid Cr, string ClcStatement)
        {
            // SaveinTable supplies the table qualifier for the column keys.
            return CalcInShowStatement(Cr, ClcStatement, Cr.SaveinTable);
        }

        /// <summary>
        /// Turns a formula into SQL expression text by prefixing column keys with Tbl, trying '/',
        /// '-', '+', '!' and '*' in that order. In the '/' branch the first part opens "(", later
        /// parts are joined with "-", and the result is closed: "a/b" with Tbl t becomes
        /// "(t.a-t.b)". Both '!' and '*' are written as '*'.
        /// </summary>
        private static string CalcInShowStatement(XtrEnterDataGrid Cr, string ClcStatement, string Tbl)
        {
            string Rs = "";
            if (ClcStatement.IndexOf("/") > -1)
            {
                foreach (string s in ClcStatement.Split('/'))
                {
                    if (Rs.Length > 0 && !Rs.EndsWith("(")) Rs += "-"; else Rs = "(";
                    Rs += CalcInShowStatement(Cr, s, Tbl);
                }
                Rs += ")";
            }
            else if (ClcStatement.IndexOf("-") > -1)
            {
                foreach (string s in ClcStatement.Split('-'))
                {
                    if (Rs.Length > 0) Rs += "-";
                    Rs += CalcInShowStatement(Cr, s, Tbl);
                }
            }
            else if (ClcStatement.IndexOf("+") > -1)
            {
                foreach (string s in ClcStatement.Split('+'))
                {
                    if (Rs.Length > 0) Rs += "+";
                    Rs += CalcInShowStatement(Cr, s, Tbl);
                }
            }
            else if (ClcStatement.IndexOf("!") > -1)
            {
                foreach (string s in ClcStatement.Split('!'))
                {
                    if (Rs.Length > 0) Rs += "*";
                    Rs += CalcInShowStatement(Cr, s, Tbl);
                }
            }
            else if (ClcStatement.IndexOf("*") > -1)
            {
                foreach (string s in ClcStatement.Split('*'))
                {
                    if (Rs.Length > 0) Rs += "*";
                    Rs += CalcInShowStatement(Cr, s, Tbl);
                }
            }
            else if (ClcStatement.Trim().Length > 0)
            {
                // The key test uses the trimmed text, but the untrimmed text is appended after the
                // table name. A text that is not a key is returned unchanged, and blank text
                // yields "".
                if (Cr.Cols.KeyExists(ClcStatement.Trim())) return Tbl + "." + ClcStatement;
                return ClcStatement;
            }
            return Rs;
        }

        /// <summary>
        /// Depth-first search that checks a node before its children and returns the first node
        /// whose name, compared case-insensitively, equals the id SpFun.IsEmpty builds from
        /// SaveinTable and Name. That is the same id GetObjectsTree gives the root. Returns null
        /// when no node matches.
        /// </summary>
        public static ObjectsTree FindGridInTree(XtrEnterDataGrid Tv, ObjectsTree Oj)
        {

            string MyId = Dalratra.Classes.SpFun.IsEmpty(Tv.SaveinTable, Tv.Name).ToLowerInvariant();

            if (Oj.Name.ToLowerInvariant() == MyId) return Oj;
            else
            {
                if (Oj.Count > 0)
                {
                    foreach (ObjectsTree Rs in Oj.Items)
                    {
                        ObjectsTree Rfd = FindGridInTree(Tv, Rs);
                        if (Rfd != null) return Rfd;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Each child of the found node is one row, and each of its children sets one cell whose
        /// column key is the child's Name. The grid grows to the row count plus 5 when the tree has
        /// more rows than the grid.
        /// </summary>
        public static void SetFromObjectsTree(XtrEnterDataGrid Tv, ObjectsTree LOj)
        {
            ObjectsTree Oj = FindGridInTree(Tv, LOj);
            if (Oj == null) return;
            if (Oj.Count > Tv.Rows.Count) SetRowsCount(Oj.Count + 5, Tv);
            // Rows are written from row 0 in tree order, so rows that were separated by empty rows
            // when saved come back next to each other.
            int i = 0;
            foreach (ObjectsTree Os in Oj.Items)
            {
                foreach (ObjectsTree Rs in Os.Items) Tv[Rs.Name, i] = Rs.Value;
                i++;
            }
        }

        /// <summary>
        /// Each non-empty row becomes a child holding one node per column whose Tag is
        /// XtrColInformations and whose text is not empty. Rows left with no such node are dropped.
        /// </summary>
        public static ObjectsTree GetObjectsTree(XtrEnterDataGrid Tv)
        {
            ObjectsTree Rs = new ObjectsTree();
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                ObjectsTree RsI = new ObjectsTree();
                if (IsNotEmptyRow(i, Tv))
                {
                    for (int j = 0; j < Tv.Cols.Count; j++)
                    {
                        if (Tv.Cols[j].Tag is XtrColInformations)
                        {
                            string vxv = Dalratra.Classes.SpFun.CString(Tv[j, i]);
                            if (!Dalratra.Classes.SpFun.NoText(vxv))
                            {
                                ObjectsTree Oj = new ObjectsTree();
                                Oj.Name = Dalratra.Classes.SpFun.CString(Tv.Cols[j].Key);
                                Oj.Value = Dalratra.Classes.SpFun.CString(Tv[j, i]);
                                RsI.AddItem(Oj);
                            }
                        }
                    }
                    if (RsI.Count > 0)
                    {
                        RsI.Name = "SaveinTableShrPSQLTrh" + i.ToString() + "TrShP#n@%";
                        Rs.AddItem(RsI);
                    }
                }

            }
            // The root is named only when at least one row was added, so an all-empty grid yields
            // an unnamed tree that FindGridInTree will not match by name.
            if (Rs.Count > 0) Rs.Name = Dalratra.Classes.SpFun.IsEmpty(Tv.SaveinTable, Tv.Name);
            return Rs;
        }


        /// <summary>
        /// Returns the first row that IsNotEmptyRow reports as empty. If every row holds data, a
        /// row is appended and its index returned.
        /// </summary>
        public static int FirstAvaiableRow(XtrEnterDataGrid Tv)
        {

            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (!IsNotEmptyRow(i, Tv)) return i;
            }

            Tv.Rows.Add();
            return Tv.Rows.Count - 1;

        }

        /// <summary>
        /// SearshData columns are matched on AuxValue through IndexOfKey, and all other types on
        /// the text of Value. The result is the first matching row, or -1 when nothing matches or
        /// the column's Tag is empty.
        /// </summary>
        public static int IndexOf(XtrEnterDataGrid Tv, string ClKey, object IValue)
        {
            string VL = Dalratra.Classes.SpFun.CString(IValue);
            int ClIn = Tv.Cols[ClKey].Index;
            if (Dalratra.Classes.SpFun.NoText(Tv.Cols[ClKey].Tag)) return -1;
            XtrColInformations Ci = (XtrColInformations)Tv.Cols[ClKey].Tag;
            switch (Ci.ColType)
            {
                case XtrColType.SearshData:
                    return IndexOfKey(Tv, ClIn, VL);
                default:
                    for (int i = 0; i < Tv.Rows.Count; i++)
                    {
                        if (Dalratra.Classes.SpFun.CString(Tv.Cells[i, ClIn].Value) == VL) return i;
                    }
                    break;
            }
            return -1;
        }


        public static int IndexOfKey(XtrEnterDataGrid Tv, string ClKey, string IValue)
        {
            return IndexOfKey(Tv, Tv.Cols[ClKey].Index, IValue);
        }

        /// <summary>
        /// Tp selects the aggregate: 5 gives the current row's value, 4 the first non-empty value,
        /// 1 the count of non-empty values, and anything else a sum. Clf is lowercased before the
        /// key lookup. Names found only among an xGrid's ExstraCols are computed by a SQL SELECT of
        /// ColFunction applied to the AuxValue of MainColParameter. Cases 5 and 4 return null when
        /// nothing is found.
        /// </summary>
        public static object GetColViewValue(iGrid Cr, int Tp, string Clf)
        {
            Clf = Clf.ToLowerInvariant();
            switch (Tp)
            {
                case 5: //LAST_NUMBER_COLUMN
                    if (Cr.CurCell != null)
                    {
                        if (Cr.Cols.KeyExists(Clf))
                        {
                            // A numeric AuxValue is returned in preference to the displayed Value.
                            if (Cr.Cells[Cr.CurCell.RowIndex, Clf].AuxValue != null && Dalratra.Classes.SpFun.IsNumber(Cr.Cells[Cr.CurCell.RowIndex, Clf].AuxValue))
                                return Cr.Cells[Cr.CurCell.RowIndex, Clf].AuxValue;
                            else
                                return Cr.Cells[Cr.CurCell.RowIndex, Clf].Value;
                        }
                        else if (Cr is xGrid)
                        {
                            foreach (ValueCol ea in (Cr as xGrid).ExstraCols)
                            {
                                if (ea.ColName.ToLowerInvariant() == Clf && Cr.Cells[Cr.CurCell.RowIndex, ea.MainColParameter].AuxValue != null)
                                    return Dalratra.Classes.SpFun.GetString("SELECT " + ea.ColFunction + "(" + Cr.Cells[Cr.CurCell.RowIndex, ea.MainColParameter].AuxValue.ToString() + ")");
                            }
                        }
                    }
                    break;
                case 4: //FIRST_NUMBER_VALUE
                    if (Cr.Cols.KeyExists(Clf))
                    {
                        // The row is chosen by a non-empty Value, but its numeric AuxValue is
                        // still returned in preference when present.
                        for (int i = 0; i < Cr.Rows.Count; i++)
                        {
                            if (!Dalratra.Classes.SpFun.NoText(Cr.Cells[i, Clf].Value))
                            {
                                if (Cr.Cells[i, Clf].AuxValue != null && Dalratra.Classes.SpFun.IsNumber(Cr.Cells[i, Clf].AuxValue))
                                    return Cr.Cells[i, Clf].AuxValue;
                                else
                                    return Cr.Cells[i, Clf].Value;
                            }
                        }
                    }
                    else if (Cr is xGrid)
                    {
                        foreach (ValueCol ea in (Cr as xGrid).ExstraCols)
                        {
                            if (ea.ColName.ToLowerInvariant() == Clf)
                            {
                                for (int i = 0; i < Cr.Rows.Count; i++)
                                {
                                    if (!Dalratra.Classes.SpFun.NoText(Cr.Cells[i, ea.MainColParameter].AuxValue))
                                        return Dalratra.Classes.SpFun.GetString("SELECT " + ea.ColFunction + "(" + Cr.Cells[i, ea.MainColParameter].AuxValue.ToString() + ")");
                                }
                            }
                        }
                    }
                    break;
                case 1: //COUNT_NO_EMPTY_VALUES
                    int Xv = 0;
                    if (Cr.Cols.KeyExists(Clf))
                    {
                        for (int i = 0; i < Cr.Rows.Count; i++)
                        {
                            if (!Dalratra.Classes.SpFun.NoText(Cr.Cells[i, Clf].Value))
                            {
                                Xv++;
                            }
                        }
                    }
                    else if (Cr is xGrid)
                    {
                        foreach (ValueCol ea in (Cr as xGrid).ExstraCols)
                        {
                            if (ea.ColName.ToLowerInvariant() == Clf)
                            {
                                for (int i = 0; i < Cr.Rows.Count; i++)
                                {
                                    if (!Dalratra.Classes.SpFun.NoText(Cr.Cells[i, ea.MainColParameter].AuxValue)) Xv++;
                                }
                            }
                        }
                    }
                    return Xv;
                // The sum uses AuxValue, falling back to Value when AuxValue is null. Only real
                // column keys are read here; ExstraCols are not consulted.
                default:
                    double Rs = 0;
                    for (int i = 0; i < Cr.Rows.Count; i++)
                    {
                        Rs += Dalratra.Classes.SpFun.CNumber(
                            Dalratra.Classes.SpFun.IsNull(Cr.Cells[i, Clf].AuxValue, Cr.Cells[i, Clf].Value));
                    }
                    return Rs;
            }
            return null;
        }

        /// <summary>
        /// Compares the text of AuxValue with an exact, case-sensitive string equality and returns
        /// the first matching row or -1.
        /// </summary>
        public static int IndexOfKey(XtrEnterDataGrid Tv, int ClKey, string IValue)
        {
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (Dalratra.Classes.SpFun.CString(Tv.Cells[i, ClKey].AuxValue) == IValue) return i;
            }
            return -1;
        }

        public static double GetTotal(xGrid Tv, string ClKey)
        {
            // The explicit cast is needed because overloads are chosen by the static type xGrid.
            // Without it the XtrEnterDataGrid overload, which reads through the grid indexer,
            // would never run.
            if (Tv is XtrEnterDataGrid) return GetTotal((XtrEnterDataGrid)Tv, Tv.Cols[ClKey].Index);
            else return GetTotal(Tv, Tv.Cols[ClKey].Index);
        }

        public static int GetCount(xGrid Tv, string ClKey)
        {
            int Rs = 0;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // Every non-null Value is counted, including empty strings.
                if (Tv.Cells[i, ClKey].Value != null) Rs += 1;
            }
            return Rs;
        }

        public static double GetTotal(xGrid Tv, int ClKey)
        {
            double Rs = 0;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                Rs += Dalratra.Classes.SpFun.CNumber(
                    Dalratra.Classes.SpFun.IsNull(Tv.Cells[i, ClKey].AuxValue, Tv.Cells[i, ClKey].Value));
            }
            return Rs;
        }

        public static double GetTotal(XtrEnterDataGrid Tv, int ClKey)
        {
            double Rs = 0;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // Unlike the xGrid overload, this sums what the grid indexer returns rather than
                // AuxValue or Value.
                Rs += Dalratra.Classes.SpFun.CNumber(Dalratra.Classes.SpFun.CNumber(Tv[ClKey, i]));
            }
            return Rs;
        }

        public static string GetShowStatement(XtrEnterDataGrid Cr)
        {
            // The balance source BalanceInfo.Value1 is used only when both the Value2 column and
            // the "Value" column exist and at least one of them is visible. Otherwise
            // CustomShowSource is used, or SaveinTable when that is empty.
            if (!Cr.BalanceInfo.HasValue) return GetShowStatement(Cr, Dalratra.Classes.SpFun.IsEmpty(Cr.CustomShowSource, Cr.SaveinTable));
            else if (Cr.Cols.KeyExists(Cr.BalanceInfo.Value.Value2) && Cr.Cols.KeyExists("Value"))
            {
                if (Cr.Cols[Cr.BalanceInfo.Value.Value2].Visible || Cr.Cols["Value"].Visible) return GetShowStatement(Cr, Cr.BalanceInfo.Value.Value1);
                return GetShowStatement(Cr, Dalratra.Classes.SpFun.IsEmpty(Cr.CustomShowSource, Cr.SaveinTable));
            }
            return GetShowStatement(Cr, Dalratra.Classes.SpFun.IsEmpty(Cr.CustomShowSource, Cr.SaveinTable));

        }

        public static string GridMainDataSource(XtrEnterDataGrid Cr)
        {
            // The same test as GetShowStatement, except that the fallback is always SaveinTable
            // and CustomShowSource is ignored.
            if (!Cr.BalanceInfo.HasValue) return Cr.SaveinTable;
            else if (Cr.Cols.KeyExists(Cr.BalanceInfo.Value.Value2) && Cr.Cols.KeyExists("Value"))
            {
                if (Cr.Cols[Cr.BalanceInfo.Value.Value2].Visible || Cr.Cols["Value"].Visible) return Cr.BalanceInfo.Value.Value1;
                return Cr.SaveinTable;
            }
            return Cr.SaveinTable;
        }

        public static void CheckShowStatement(XtrEnterDataGrid Cr)
        {
            Cr.ShowStatement = GetShowStatement(Cr);
        }


    }
}
