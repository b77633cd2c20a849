/*
 * Pastes clipboard contents into an XtrEnterDataGrid. Tab-separated text is written row by row
 * from the current cell, and each value is converted by its column's XtrColType: checkbox,
 * database lookup, combo, unit, date, number or plain text. Lookups query local tables through
 * SpFun, and the affected rows are recalculated unless DatabaseProperties.PasteWithoutValidations
 * is set. The static LastTopPastRow and LastEndPastRow record the rows a paste covered. A second
 * path fills the grid from an HtmlElement table. The file also includes helpers that turn a cell
 * into a combo, ellipsis or plain text cell, a current-cell handler, and a tree-collapse routine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        private static void Cr_CurCellChanged(object sender, EventArgs e)
        {
            XtrEnterDataGrid Tv = (XtrEnterDataGrid)sender;

            // Stops when SpFun.NoText reports no current cell, or while the grid has its
            // current-cell events turned off.
            if (SpFun.NoText(Tv.CurCell))
                return;
            if (Tv.DeActiveCurCellEvents)
                return;
            iGCol Clm = Tv.CurCell.Col;

            if (Clm.Tag is XtrColInformations)
            {
                XtrColInformations Tef = (XtrColInformations)Clm.Tag;
                switch (Tef.ColType)
                {
                    case XtrColType.ItemUnit:
                        // A unit cell becomes editable only when the column named by Tef.Parametrs
                        // has text in this row and a tblInvItemUnits row with that ItemUnitName
                        // has an ItemUnitID above 0. When that column is empty the query is not
                        // run at all and the cell is locked.
                        Tv.CurCell.ReadOnly = !(SpFun.NoText(Tv[Tef.Parametrs, Tv.CurCell.RowIndex]) || !(SpFun.GetNumber("select ItemUnitID from tblInvItemUnits where ItemUnitName = '" + SpFun.CString(Tv[Tef.Parametrs, Tv.CurCell.RowIndex]).Replace("'", "''") + "'", DataAccessingType.Local) > 0)) ? iGBool.False : iGBool.True;
                        break;
                    case XtrColType.SearshData:
                        // For lookup columns, the info card of the column's CardType is shown for
                        // the cell's text; an empty cell shows nothing.
                        if (!SpFun.NoText(Tv[Tv.CurCell.ColIndex, Tv.CurCell.RowIndex]))
                            DatabaseVoids.ShowInfo(SpFun.CString(Tv[Tv.CurCell.ColIndex, Tv.CurCell.RowIndex]), Tef.CardType, Tv.MyForm);
                        break;
                }
            }
        }

        public static void CollapseAll(xGrid Tv)
        {
            for (int W = 0; W < Tv.Rows.Count; W++)
            {
                // Only rows that show a tree button are collapsed; other rows are left as they
                // are.
                if (Tv.Rows[W].TreeButton == iGTreeButtonState.Visible)
                    Tv.Rows[W].Expanded = false;
            }
        }

        public static void PastData(XtrEnterDataGrid Tv)
        {
            if (!Tv.AllowPastData)
                return;
            // An empty clipboard skips everything, including SetBeforeDataPast and
            // SetAfterDataPast.
            string CppData = GetTextFromClipboard();
            Form fr = Tv.FindForm();
            if (CppData.Length > 0)
            {
                Tv.SetBeforeDataPast();
                // With validations off, grid events are paused and a DataForm owner is flagged as
                // showing data for the whole paste. Both are reset only after SetAfterDataPast.
                if (DatabaseProperties.PasteWithoutValidations)
                {
                    Tv.PauseEvents = true;
                    if (fr is Dalratra.Forms.InheritsXtra.DataForm)
                        ((Dalratra.Forms.InheritsXtra.DataForm)fr).InShowData = true;
                }
                // Only text that starts exactly with "<html>" takes the HTML route; anything else
                // is treated as tab-separated lines. The returned start row is kept in
                // LastTopPastRow.
                if (CppData.StartsWith("<html>"))
                    LastTopPastRow = PastHtmlData(Tv, CppData);
                else
                    LastTopPastRow = PastTextData(Tv, CppData);
                Tv.SetAfterDataPast();
                if (DatabaseProperties.PasteWithoutValidations)
                {
                    Tv.PauseEvents = false;
                    if (fr is Dalratra.Forms.InheritsXtra.DataForm)
                        ((Dalratra.Forms.InheritsXtra.DataForm)fr).InShowData = false;
                }
            }
        }

        private static int PastTextData(XtrEnterDataGrid Tv, string Cpp)
        {
            bool fPC;
            double dObj;
            int ItP;

            Tv.InRecalcRow = false;
            // Lines are split on '\n' only, so a '\r' stays at the end of each line's last field;
            // most branches below trim it. A trailing newline produces one more, empty, line that
            // is processed like the others.
            string[] St = Cpp.Split('\n');
            dObj = 0d;
            fPC = Tv != null;
            int Fw = 0;
            // Pasting starts at the current cell's row, or at row 0 when there is none. ItP keeps
            // that start row for the return value, and LastEndPastRow ends one past the last line
            // written. Example: current row 3 and two lines write rows 3 and 4, return 3, and
            // leave LastEndPastRow at 5.
            if (Tv.CurCell != null)
                Fw = Tv.CurCell.RowIndex;
            ItP = Fw;
            LastEndPastRow = Fw;
            XtrColInformations Tef;
            for (int Lw = 0; Lw < St.Length; Lw++)
            {
                string[] Sf = St[Lw].Split('\t');
                List<IntAndInt> dT = SelectionColsForPast(Tv);
                // Target columns come from SelectionColsForPast, and only the smaller of the
                // column count and the field count is used. With three selected columns and the
                // line "a\tb", the third column is left untouched; surplus fields are dropped.
                int Az = dT.Count > Sf.Length ? Sf.Length : dT.Count;
                // A line beyond the last row adds one row when the grid allows it. Otherwise
                // pasting stops there, but the grid is still refreshed.
                if ((Lw + Fw) >= Tv.Rows.Count)
                    if (Tv.AllowAddRows)
                        Tv.Rows.Add();
                    else
                        break;
                // Collects the keys of the columns handled so far in this line. They become
                // CalcedFields before AffectAfterValueChanged runs.
                List<string> Dg = new List<string>();
                for (int q = 0; q < Az; q++)
                {
                    Dg.Add(Tv.Cols[dT[q].IntKey].Key);
                    // Columns without a Tag, and any read-only column, cell or row, receive
                    // nothing. Columns whose Tag is not an XtrColInformations are also skipped
                    // below.
                    if (
                        !SpFun.NoText(Tv.Cols[dT[q].IntKey].Tag) &&
                        Tv.Cols[dT[q].IntKey].CellStyle.ReadOnly != iGBool.True && Tv.Cells[Lw + Fw, dT[q].IntKey].ReadOnly != iGBool.True && Tv.Rows[Lw + Fw].CellStyle.ReadOnly != iGBool.True)
                    {
                        if (Tv.Cols[dT[q].IntKey].Tag is XtrColInformations)
                        {
                            Tef = (XtrColInformations)Tv.Cols[dT[q].IntKey].Tag;
                            switch (Tef.ColType)
                            {
                                case XtrColType.CheckBox:
                                    string I = Sf[q].Trim().ToLowerInvariant();
                                    // Only "true", in any case, or the other literal shown, both
                                    // compared after trimming and lowering case, set the box. Any
                                    // other text, including empty text, clears it.
                                    if (I == "אמת" || I == "true")
                                        Tv[dT[q].IntKey, Lw + Fw] = true;
                                    else
                                        Tv[dT[q].IntKey, Lw + Fw] = false;
                                    break;
                                case XtrColType.SearshData:
                                    // The lookup writes the found key itself. When nothing is
                                    // found and the grid raises its not-found event, the raw text
                                    // is placed in the cell and CheckBeforeCellNotFountSearch
                                    // decides whether to keep and recalculate it or to clear it.
                                    if (PastSearchCellData(Tv, Lw + Fw, dT[q].IntKey, Sf[q].Trim(), Tef))
                                    {
                                        if (!DatabaseProperties.PasteWithoutValidations)
                                            RecalcRow(Lw + Fw, Tef, Tv);
                                    }
                                    else
                                        if (Tv.ActiveNotFoundEventWhenPosting)
                                        {
                                            Tv.Cells[Lw + Fw, dT[q].IntKey].Value = Sf[q].Trim();
                                            if (!Tv.CheckBeforeCellNotFountSearch(Lw + Fw, dT[q].IntKey))
                                                Tv[dT[q].IntKey, Lw + Fw] = null;
                                            else
                                                if (!DatabaseProperties.PasteWithoutValidations)
                                                    RecalcRow(Lw + Fw, Tef, Tv);
                                        }
                                    break;
                                case XtrColType.Como:
                                    SetComboCellValue(
                                                Tv,
                                                dT[q].IntKey,
                                                Lw + Fw,
                                                Sf[q].Trim());
                                    break;
                                case XtrColType.ItemUnit:
                                    PastUnitCellData(Tv, Lw + Fw, dT[q].IntKey, Sf[q].Trim(), Tef);
                                    if (!DatabaseProperties.PasteWithoutValidations)
                                        RecalcRow(Lw + Fw, Tef, Tv);
                                    break;
                                case XtrColType.Date:
                                    if (Sf[q].Trim().Length > 0)
                                        Tv[dT[q].IntKey, Lw + Fw] = SpFun.GetDateFromText(Sf[q].Trim());
                                    else
                                        Tv[dT[q].IntKey, Lw + Fw] = null;
                                    break;
                                case XtrColType.Number:
                                case XtrColType.NumberView:
                                    // A value of zero clears both Value and AuxValue. A non-zero
                                    // value is stored, and the column named by
                                    // Tef.StringParametr3, when given, is cleared in the same row.
                                    dObj = EnCoding.Val(Sf[q]);
                                    if (dObj == 0d)
                                        if (fPC)
                                            Tv[dT[q].IntKey, Lw + Fw] = Tv.Cells[Lw + Fw, dT[q].IntKey].AuxValue = null;
                                        else
                                            Tv.Cells[Lw + Fw, dT[q].IntKey].Value = Tv.Cells[Lw + Fw, dT[q].IntKey].AuxValue = null;
                                    else
                                        if (fPC)
                                        {
                                            Tv[dT[q].IntKey, Lw + Fw] = dObj;
                                            if (!SpFun.NoText(Tef.StringParametr3))
                                                Tv[Tef.StringParametr3, Lw + Fw] = null;
                                        }
                                        else
                                            Tv.Cells[Lw + Fw, dT[q].IntKey].Value = Tv.Cells[Lw + Fw, dT[q].IntKey].AuxValue = dObj;
                                    break;

                                default:
                                    Tv[dT[q].IntKey, Lw + Fw] = Sf[q].Trim();
                                    break;
                            }
                            // CalcedFields is emptied around RecalcRow, then refilled with this
                            // line's columns so AffectAfterValueChanged sees which fields were
                            // pasted. With validations on, lookup and unit columns are therefore
                            // recalculated twice.
                            Tv.CalcedFields.Clear();
                            if (!DatabaseProperties.PasteWithoutValidations)
                                RecalcRow(Lw + Fw, Tef, Tv);
                            Tv.CalcedFields.Clear();
                            if (!DatabaseProperties.PasteWithoutValidations)
                            {
                                foreach (string I in Dg)
                                    Tv.CalcedFields.Add(I);
                                Tv.AffectAfterValueChanged(Lw + Fw, dT[q].IntKey);
                            }
                        }
                    }
                }
                // Every processed line is marked to be saved, even when none of its cells accepted
                // a value.
                Tv.SetRowWillBeSaved(Lw + Fw, Tv.Rows[Lw + Fw].Key);
                LastEndPastRow++;
            }
            Tv.RefreshGrid();
            return ItP;
        }

        public static void PrepareSecriptCell(iGCell iGw, List<StringAndObject> Lst, string Txt)
        {
            iGw.DropDownControl = null;
            // The cell gets an ellipsis button and is registered through SetCustomCellType as a
            // Secriptions cell with no card type and the given text.
            iGw.TypeFlags = iGCellTypeFlags.HasEllipsisButton;
            SetCustomCellType((xGrid)iGw.Grid, iGw.RowIndex, iGw.ColIndex, XtrColType.Secriptions, ICardType.None, Txt);
        }

        public static void PrepareOnlyButtonCell(iGCell iGw)
        {
            iGw.DropDownControl = null;
            // An empty drop-down list is attached, and NoTextEdit is set, so the cell offers only
            // its list and ellipsis button and cannot be typed into.
            iGw.TypeFlags = iGCellTypeFlags.ComboDropList | iGCellTypeFlags.DynamicDropDown | iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.NoTextEdit;
            iGDropDownList iGr = new iGDropDownList();
            iGw.DropDownControl = iGr; 
        }

        public static void PrepareSecriptCell(iGCell iGw, List<StringAndObject> Lst)
        {
            // Same as the three-argument form with empty text.
            PrepareSecriptCell(iGw, Lst, "");
        }

        public static void PrepareComboCell(iGCell iGw, List<StringAndObject> Lst)
        {
            iGDropDownList DR;
            DR = new iGDropDownList();
            foreach (StringAndObject sf in Lst)
                DR.Items.Add(sf.Value, sf.Name, 0);
            iGw.DropDownControl = DR;
            iGw.TypeFlags = iGCellTypeFlags.ComboDropList | iGCellTypeFlags.DynamicDropDown;
            SetCustomCellType(iGw, XtrColType.Como);
        }

        public static void PrepareTextCell(iGCell iGw)
        {
            // A null cell is ignored. Otherwise the drop-down and all type flags are removed,
            // leaving a plain text cell.
            if (iGw == null)
                return;
            if (iGw.DropDownControl != null)
                iGw.DropDownControl = null;
            iGw.TypeFlags = default(iGCellTypeFlags);
        }

        private static bool PastSearchCellData(
            XtrEnterDataGrid Tv,
            int Rw,
            int Fw,
            string Vlu,
            XtrColInformations Tef)
        {
            bool PsD;
            string Sfd;

            PsD = true;
            Sfd = "";
            // Empty text returns false and leaves the cell untouched.
            if (Vlu.Length == 0)
                return false;
            string dR;
            // Tef.StringParametr4, with this row's values substituted by ReplaceParams, becomes an
            // extra condition used only by QuiqeFind.
            dR = ReplaceParams(Tv, Tef.StringParametr4, Rw);
            Sfd = QuiqeFind(Tef, Vlu, dR);
            if (Sfd.Length == 0)
                Sfd = FindForPast(Tef, Vlu);
            // Lookup order: QuiqeFind on the whole text, then FindForPast. Then, when the text
            // contains '-' after its first character, each part is tried with QuiqeFind, and
            // finally each part with FindForPast.
            if (Sfd.Length == 0 && Vlu.IndexOf("-") > 0)
            {
                foreach (string I in Vlu.Split('-'))
                {
                    Sfd = QuiqeFind(Tef, I, dR);
                    if (Sfd.Length > 0)
                        break;
                }
                if (Sfd.Length == 0)
                    foreach (string I in Vlu.Split('-'))
                    {
                        Sfd = FindForPast(Tef, I);
                        if (Sfd.Length > 0)
                            break;
                    }
            }
            if (Sfd.Length == 0)
                PsD = false;
            // The result is written even when empty, which clears the cell. Events are turned back
            // on after the write whatever their earlier state.
            if (DatabaseProperties.PasteWithoutValidations)
                Tv.PauseEvents = true;
            Tv[Fw, Rw] = Sfd;
            Tv.PauseEvents = false;
            return PsD;
        }

        private static string QuiqeFind(XtrColInformations Tef, string Vlu, string ExCndt)
        {
            string R;
            R = "";
            if (Vlu.Length > 0)
            {
                // The table comes from SpFun.IsEmpty over StringParametr8 and StringParametr1;
                // when that is still empty, the card type's default search source is used.
                string Q = SpFun.IsEmpty(Tef.StringParametr8, Tef.StringParametr1);
                if (!SpFun.NoText(ExCndt))
                    ExCndt = " and (" + ExCndt + ")";
                if (SpFun.NoText(Q))
                    Q = DatabaseValues.DefaultSearchSource(Tef.CardType);
                string S = DatabaseValues.QuickFindFields(Tef.CardType);
                // Each quick-find field is tried in order as an exact N'' match, and the first
                // non-empty StringParametr2 value is returned. Only the value has its quotes
                // doubled; table and column names are inserted as they stand.
                foreach(string Aq in S.Split(','))
                {
                    R = SpFun.GetString("select [" + Tef.StringParametr2 + "] from " + Q + " where [" + Aq + "] = N'" + Vlu.Replace("'", "''") + "'" + ExCndt, DataAccessingType.Local);
                    if (R.Length > 0)
                        return R;
                }
            }
            return R;
        }

        private static string FindForPast(XtrColInformations Tef, string xVlu)
        {
            string R;

            R = "";
            // Unlike QuiqeFind, there is no default-source fallback and no extra condition. The
            // fields come from GetSearchInformation(CardType).Value1.
            string Q = SpFun.IsEmpty(Tef.StringParametr8, Tef.StringParametr1);
            // The text is split on '-' and empty parts are skipped. For "12-" only "12" is
            // searched, against every field, before returning.
            foreach(string C in xVlu.Split('-'))
            {
                if (C.Length > 0)
                {
                    foreach (string Qv in SpFun.GetSearchInformation(Tef.CardType).Value1.Split(','))
                    {
                        R = SpFun.GetString("select [" + Tef.StringParametr2 + "] from " + Q + " where [" + Qv + "] = N'" + C.Replace("'", "''") + "'", DataAccessingType.Local);
                        if (R.Length > 0)
                            return R;
                    }
                }
            }
            return R;
        }

        private static void PastUnitCellData(XtrEnterDataGrid Tv, int Rw, int Fw, string Vlu, XtrColInformations Tef)
        {
            TBReader Rs;
            byte B;

            // The unit is resolved only when the row's unit-link column (Tef.Parametrs) has text,
            // and that text is matched against ItemUnitID.
            if (!SpFun.NoText(Tv[Tef.Parametrs, Rw]))
            {
                B = 1;
                Rs = SpFun.GetTBReader("select * from tblInvItemUnits where ItemUnitID = '" + SpFun.CString(Tv[Tef.Parametrs, Rw]).Replace("'", "''") + "'", DataAccessingType.Local);
                if (Rs.Read())
                {
                    // Columns 2, 4 and 6 of the unit row are checked, case-insensitively, for the
                    // pasted text and yield 1, 2 or 3. Otherwise column 8's number is used. Empty
                    // text matches column 2, giving 1, and a missing unit row also leaves 1.
                    if (SpFun.CString(Rs[2]).Trim().ToUpper().IndexOf(Vlu.ToUpper()) > -1)
                        B = 1;
                    else
                        if (SpFun.CString(Rs[4]).Trim().ToUpper().IndexOf(Vlu.ToUpper()) > -1)
                            B = 2;
                        else
                            if (SpFun.CString(Rs[6]).Trim().ToUpper().IndexOf(Vlu.ToUpper()) > -1)
                                B = 3;
                            else
                                B = (byte)SpFun.CInt(Rs[8]);
                }
                Tv[Fw, Rw] = B;
            }
        }

        private static int PastHtmlData(XtrEnterDataGrid Tv, string Cpp) 
        {
            return 0;
        }

        public static int PastHtmlData(XtrEnterDataGrid Tv, HtmlElement fDc, bool CleanGrid)
        {
            #region Variables
                bool fPC;
                int dr;
                double dObj;
                string Ar, Frt;
                HtmlElement G, Tvv, Fdq;
                TBReader Rs;
                List<StringIntAndColInfo> Gt;
            #endregion

            fPC = Tv != null;
            dObj = 0d;
            dr = 0;
            // Rows are the children of the first child of fDc. The loop below starts at index 1,
            // so the first of them is never written.
            Tvv = fDc.Children[0];
            // A read-only grid is left unchanged and 0 is returned.
            if (Tv.ReadOnly)
                return 0;

            Gt = new List<StringIntAndColInfo>();
            // Maps every keyed column to its type. Untagged columns are treated as Text, and
            // columns tagged with something other than XtrColInformations are left out.
            for (int S = 0; S < Tv.Cols.Count; S++)
            {
                if (!SpFun.NoText(Tv.Cols[S].Key))
                {
                    if (SpFun.NoText(Tv.Cols[S].Tag))
                    {
                        XtrColInformations ZAz = new XtrColInformations();
                        ZAz.ColType = XtrColType.Text;
                        Gt.Add(new StringIntAndColInfo(SpFun.CString(Tv.Cols[S].Key), S, ZAz));
                    }
                    else if (Tv.Cols[S].Tag is XtrColInformations)
                        Gt.Add(new StringIntAndColInfo(SpFun.CString(Tv.Cols[S].Key), S, (XtrColInformations)Tv.Cols[S].Tag));
                }
            }
            // All rows are cleared, and the count becomes the larger of the HTML row count and the
            // existing count. Example: a 5-row grid and 10 HTML rows give 10 grid rows, with data
            // in rows 0 to 8.
            int Zi = Tvv.Children.Count;
            if (Zi > Tv.Rows.Count)
            {
                Tv.Rows.Clear();
                Tv.Rows.Count = Zi;
            }
            else
            {
                int Rc = Tv.Rows.Count;
                Tv.Rows.Clear();
                Tv.Rows.Count = Rc;
            }

            List<string> Dg;
            Dg = new List<string>();
            for (int Ug = 1; Ug < Zi; Ug++)
            {
                Dg.Clear();
                Tv.CalcedFields.Clear();
                G = Tvv.Children[Ug];
                foreach (StringIntAndColInfo K in Gt)
                {
                    // The cell's HTML is found among the row's children by the column key. A row
                    // without it clears that cell.
                    if ((Fdq = G.Children[K.Txt]) != null)
                    {
                        switch (K.ClInf.ColType)
                        {
                            case XtrColType.CheckBox:
                                // The same true words as the text path, here compared without
                                // trimming.
                                Frt = SpFun.CString(Fdq.InnerText).ToLowerInvariant();
                                if (Frt == "אמת" || Frt == "true")
                                    Tv.Cells[dr, K.Number].Value = true;
                                else
                                    Tv.Cells[dr, K.Number].Value = false;
                                break;
                            case XtrColType.SearshData:
                                // QuickFindData yields the key. The shown text is read back by
                                // that key, joined as "first - second" when two or more columns
                                // come back, and the key is kept in AuxValue. A key with no
                                // matching row leaves the cleared cell empty.
                                Ar = DatabaseValues.QuickFindData(K.ClInf.StringParametr2, K.ClInf.StringParametr1, K.ClInf.StringParametr3, Fdq.InnerText);
                                if (Ar.Length > 0)
                                {
                                    Rs = SpFun.GetTBReader("Select [" + K.ClInf.StringParametr3 + "] from " + K.ClInf.StringParametr1 + " where [" + K.ClInf.StringParametr2 + "] = '" + Ar.Replace("'", "''") + "'", DataAccessingType.Local);
                                    if (Rs.Read())
                                    {
                                        if (Rs.Columns.Count > 1)
                                            Tv.Cells[dr, K.Number].Value = SpFun.CString(Rs[0]) + " - " + SpFun.CString(Rs[1]);
                                        else
                                            Tv.Cells[dr, K.Number].Value = Rs[0];
                                        Tv.Cells[dr, K.Number].AuxValue = Ar;
                                    }
                                }
                                else
                                    Tv.Cells[dr, K.Number].Value = null;
                                break;
                            case XtrColType.ItemUnit:
                                PastUnitCellData(Tv, dr, K.Number, SpFun.CString(Fdq.InnerText).Trim(), K.ClInf);
                                break;
                            case XtrColType.Date:
                                if (!SpFun.NoText(Fdq.InnerText))
                                    Tv.Cells[dr, K.Number].Value = SpFun.GetDateFromText(Fdq.InnerText.Trim());
                                else
                                    Tv.Cells[dr, K.Number].Value = null;
                                break;
                            case XtrColType.Number:
                            case XtrColType.NumberView:
                                // Zero clears the cell; a non-zero value is written as the
                                // original HTML text rather than the parsed number.
                                dObj = EnCoding.Val(Fdq.InnerText);
                                if (dObj == 0)
                                    if (fPC)
                                        Tv[K.Number, dr] = Tv.Cells[dr, K.Number].AuxValue = null;
                                    else
                                        Tv.Cells[dr, K.Number].Value = Tv.Cells[dr, K.Number].AuxValue = null;
                                else
                                    if (fPC)
                                        Tv[K.Number, dr] = Fdq.InnerText;
                                    else
                                        Tv.Cells[dr, K.Number].Value = Tv.Cells[dr, K.Number].AuxValue = EnCoding.Val(Fdq.InnerText);
                                break;
                            
                            case XtrColType.Como:
                                SetComboCellValue(
                                                Tv,
                                                K.Txt,
                                                dr,
                                                Fdq.InnerText);
                                break;
                            default:
                                Tv.Cells[dr, K.Number].Value = Tv.Cells[dr, K.Number].AuxValue = Fdq.InnerText;
                                break;
                        }
                        // Columns that end up showing text are recorded for recalculation.
                        if (!SpFun.NoText(Tv.Cells[dr, K.Number].Text))
                            Dg.Add(K.Txt);
                    }
                    else
                        Tv.Cells[dr, K.Number].Value = null;
                }
                // CalcedFields is filled with every filled column of the row before any RecalcRow,
                // then emptied after the row.
                foreach (string Asd in Dg)
                    Tv.CalcedFields.Add(Asd);
                foreach (string Asd in Dg)
                {
                    if (Tv.Cols[Asd].Tag is XtrColInformations)
                        RecalcRow(dr, (XtrColInformations)Tv.Cols[Asd].Tag, Tv);
                }
                dr++;
                Tv.CalcedFields.Clear();
            }
            // Refreshing is skipped only for a grid whose runtime type name equals the literal
            // shown.
            if (Tv.GetType().Name != "jmp4jFkLKjj9LlGjh")
                Tv.RefreshGrid();
            // The result is 0 on every path.
            return 0;
        }
    }
}
