/*
 * Builds the operator drop-downs for a report condition grid and keeps each value cell consistent
 * with the kind of value its row expects. SetCellStyle stores a CellValueInformation in the row's
 * Tag, and that object later decides how SetValue, WriteValue and ReadValue treat the cell.
 * SetGridForMultiValues puts the editable column indexes in the grid's Tag and routes committed
 * edits and ellipsis clicks to SetValue, which ignores columns outside that array. Grid setup and
 * row styling therefore have to happen before edits are normalized. Search cells show joined
 * record text in Value and keep the lookup key in AuxValue.
 */
using System;
using System.Linq;
using System.Text;
using Dalratra.Classes;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports.Controls
{
    static class SpReportTools
    {
        /// <summary>
        /// Each call builds a new list. An item's Value holds the operator text and its Text holds
        /// the translated label. Any ValueType outside the three cases returns an empty list.
        /// </summary>
        public static iGDropDownList GetCombo(ValueType VlTp)
        {
            iGDropDownList Lst = new iGDropDownList();
            switch (VlTp)
            {
                // Number and Date rows share the same eight operators, including BETWEEN.
                case ValueType.Number:
                case ValueType.Date:
                    Lst.Items.Add(new iGDropDownListItem(">", ProgramLanguage.Term("أكبر من")));
                    Lst.Items.Add(new iGDropDownListItem(">=", ProgramLanguage.Term("أكبر من أو بساوي")));
                    Lst.Items.Add(new iGDropDownListItem("<", ProgramLanguage.Term("أصغر من")));
                    Lst.Items.Add(new iGDropDownListItem("<=", ProgramLanguage.Term("أصغر من أو يساوي")));
                    Lst.Items.Add(new iGDropDownListItem("=", ProgramLanguage.Term("متساوي")));
                    Lst.Items.Add(new iGDropDownListItem("<>", ProgramLanguage.Term("لا يساوي")));
                    Lst.Items.Add(new iGDropDownListItem("BETWEEN", ProgramLanguage.Term("مابين")));
                    Lst.Items.Add(new iGDropDownListItem("LIKE %%", ProgramLanguage.Term("يشمل")));
                    break;

                case ValueType.Search:
                    Lst.Items.Add(new iGDropDownListItem("=", ProgramLanguage.Term("متساوي")));
                    Lst.Items.Add(new iGDropDownListItem("<>", ProgramLanguage.Term("لا يساوي")));
                    Lst.Items.Add(new iGDropDownListItem("LIKE %%", ProgramLanguage.Term("يشمل")));
                    Lst.Items.Add(new iGDropDownListItem("NOT LIKE", ProgramLanguage.Term("لا يشمل")));
                    break;

                case ValueType.Text:
                    Lst.Items.Add(new iGDropDownListItem("=", ProgramLanguage.Term("متساوي")));
                    Lst.Items.Add(new iGDropDownListItem("<>", ProgramLanguage.Term("لا يساوي")));
                    Lst.Items.Add(new iGDropDownListItem("LIKE '%'", ProgramLanguage.Term("ينتهي بـ")));
                    Lst.Items.Add(new iGDropDownListItem("NOT LIKE '%'", ProgramLanguage.Term("لا ينتهي بـ")));
                    Lst.Items.Add(new iGDropDownListItem("LIKE '%%'", ProgramLanguage.Term("يبتدئ بـ")));
                    Lst.Items.Add(new iGDropDownListItem("NOT LIKE '%%'", ProgramLanguage.Term("لا يبتدئ بـ")));
                    Lst.Items.Add(new iGDropDownListItem("IS", ProgramLanguage.Term("هو")));
                    Lst.Items.Add(new iGDropDownListItem("IS NOT", ProgramLanguage.Term("ليس")));
                    break;
            }

            return Lst;
        }

        /// <summary>
        /// SetValue and WriteValue cast the grid's Tag back to int[], so nothing else should be
        /// stored there. Calling this twice on one grid attaches the handlers twice, and SetValue
        /// then runs twice per event.
        /// </summary>
        public static void SetGridForMultiValues(xGrid Tv, int[] ColsToEdit)
        {
            Tv.Tag = ColsToEdit;
            Tv.AfterCommitEdit += new iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
            Tv.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);
        }

        /// <summary>
        /// Passing true lets a search cell open the search list even when its text is empty. A
        /// committed edit passes false.
        /// </summary>
        static void Tv_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            SetValue(((xGrid)sender).Cells[e.RowIndex, e.ColIndex], true);
        }

        static void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            SetValue(((xGrid)sender).Cells[e.RowIndex, e.ColIndex], false);
        }

        /// <summary>
        /// An empty cell gives null. Otherwise the row Tag is cast to CellValueInformation without
        /// a null check. Dates come from AuxValue through SpFun.GetDateValue, and number and search
        /// rows return AuxValue, which is the parsed double or the lookup key. Every other type
        /// returns the displayed Value.
        /// </summary>
        public static object ReadValue(iGCell Cll)
        {
            if (SpFun.NoText(Cll.Value))
                return null;

            CellValueInformation Inf = (CellValueInformation)Cll.Row.Tag;
            switch (Inf.OpetionType)
            {
                case OptionType.Date:
                    return SpFun.GetDateValue(SpFun.CDate(Cll.AuxValue));

                case OptionType.Number:
                case OptionType.DataSearch:
                    return Cll.AuxValue;

                default:
                    return Cll.Value;
            }
        }

        /// <summary>
        /// Fills a cell from stored text. A row with a Tag is a value cell and is parsed by its
        /// option type. A row without one is treated as an operator cell, and Tmp is matched
        /// against the drop-down item values. The method does nothing when SpFun.NoText reports the
        /// grid Tag empty.
        /// </summary>
        public static void WriteValue(iGCell Cll, string Tmp)
        {
            if (SpFun.NoText(Cll.Grid.Tag))
                return;

            if (Cll.Row.Tag != null)
            {
                double Dbl = 0;
                CellValueInformation Inf = (CellValueInformation)Cll.Row.Tag;
                switch (Inf.OpetionType)
                {
                    case OptionType.Number:
                        // Value and AuxValue both receive the same parsed double, so ReadValue and
                        // the display agree.
                        Dbl = EnCoding.Val(Tmp);
                        Cll.Value = Cll.AuxValue = Dbl;
                        break;

                    case OptionType.DataSearch:
                        if (Tmp.Length > 0)
                        {
                            // String3 is the table, String2 the key column and String1 a
                            // comma-separated list of display columns. Single quotes in the key
                            // are doubled before it is embedded in the query.
                            TBReader TB = SpFun.GetTBReader("SELECT " + Inf.String1 + " FROM " + Inf.String3 + " WHERE " + Inf.String2 + "='" + Tmp.Replace("'", "''") + "'", DataAccessingType.TableInTitanDataBase);
                            if (TB.Read())
                            {
                                string Tmp1 = "";
                                // Non-empty names are joined with " - ", so String1 "Code,Name"
                                // shows "code - name". Empty pieces from a trailing or doubled
                                // comma are skipped.
                                foreach (string Str in Inf.String1.Split(new char[] { ',' }))
                                    if (Str.Length > 0)
                                    {
                                        if (Tmp1.Length > 0)
                                            Tmp1 += " - ";
                                        Tmp1 += TB.GetString(Str);
                                    }

                                Cll.Value = Tmp1;
                                Cll.AuxValue = Tmp;
                            }
                            else
                            {
                                // With no matching record, both fields are cleared, and ReadValue
                                // later returns null.
                                Cll.Value = null;
                                Cll.AuxValue = null;
                            }
                            
                        }
                        else
                        {
                            Cll.Value = null;
                            Cll.AuxValue = null;
                        }
                        break;

                    case OptionType.Date:
                        // A parsed value of zero or less clears the cell. Otherwise the value plus
                        // 2 is passed to SpFun.CDate. The result is shown in
                        // DatabaseProperties.ShortDateFormat and kept as a DateTime in AuxValue
                        // for ReadValue.
                        Dbl = EnCoding.Val(Tmp);
                        if (Dbl > 0)
                        {
                            DateTime Dt = SpFun.CDate(Dbl + 2);
                            Cll.Value = Dt.ToString(DatabaseProperties.ShortDateFormat);
                            Cll.AuxValue = Dt;
                        }
                        else
                        {
                            Cll.Value = Cll.AuxValue = null;
                        }
                        break;

                    // Text rows set only Value, and AuxValue keeps whatever it held before.
                    default:
                        Cll.Value = Tmp;
                        break;
                }
            }
            else
            {
                iGDropDownList Lst;
                // The cell's own drop-down takes precedence, and the column style's drop-down is
                // used when the cell has none. Either one must be an iGDropDownList, or the cast
                // throws.
                if (SpFun.NoText(Cll.DropDownControl))
                    Lst = (iGDropDownList)Cll.Col.CellStyle.DropDownControl;
                else
                    Lst = (iGDropDownList)Cll.DropDownControl;

                // Matching ignores case and the spaces around each item value, but Tmp itself is
                // not trimmed. For example, "like %%" matches item "LIKE %%". If no item matches,
                // the cell keeps its previous contents.
                Tmp = Tmp.ToLowerInvariant();
                foreach (iGDropDownListItem Itm in Lst.Items)
                    if (SpFun.CString(Itm.Value).Trim().ToLowerInvariant() == Tmp)
                    {
                        Cll.Value = Itm.Text;
                        Cll.AuxValue = Itm.Value;
                        break;
                    }
            }
        }

        /// <summary>
        /// Normalizes the edited cell in place after a commit or an ellipsis click. PrmtB1 is true
        /// only for the ellipsis path.
        /// </summary>
        static void SetValue(iGCell Cll, bool PrmtB1)
        {
            if (SpFun.NoText(Cll.Grid.Tag))
                return;

            int[] Cols = (int[])Cll.Grid.Tag;
            if (!Cols.Contains(Cll.ColIndex))
                return;

            // Tmp is the cell text passed through SpFun.NetText. Only search and text rows use it.
            string Tmp = SpFun.NetText(SpFun.CString(Cll.Value));
            // Rows without a Tag, such as operator rows, are left exactly as typed.
            if (SpFun.NoText(Cll.Row.Tag))
                return;
            CellValueInformation Inf = (CellValueInformation)Cll.Row.Tag;
            switch (Inf.OpetionType)
            {
                case OptionType.Number:
                    // Reparses the current Value and stores the double in both fields, matching
                    // WriteValue's number case.
                    double Dbl = EnCoding.Val(Cll.Value);
                    Cll.Value = Cll.AuxValue = Dbl;
                    break;

                case OptionType.DataSearch:
                    // An empty committed edit clears the cell. An ellipsis click with empty text
                    // still goes on to the search list.
                    if (SpFun.NoText(Tmp) && !PrmtB1)
                    {
                        Cll.Value = Cll.AuxValue = null;
                    }
                    else
                    {
                        // The call receives the form name, card type, ellipsis flag and String4
                        // search condition. It returns the keys to place, and an empty array
                        // leaves the cell unchanged.
                        string[] arrStr = DatabaseValues.GetRandomSearchList(Tmp, Cll.Grid.FindForm().Name, Inf.CardType, PrmtB1, Inf.String4, CustomSecurityFilter.Off);
                        for (int Ii = 0; Ii < arrStr.Length; Ii++)
                        {
                            string Tmp1 = arrStr[Ii];
                            if (Tmp1.Length > 0)
                            {
                                // Keys after the first spill into the following rows, overwriting
                                // existing rows or appending new ones. For example, three keys
                                // from row 0 of a two-row grid fill row 0, overwrite row 1 and
                                // append row 2.
                                if (Ii > 0)
                                {
                                    // R is the row just filled, because Cll moves down on each
                                    // pass, so each new row copies the one above it.
                                    iGRow R = Cll.Row;
                                    if (Cll.RowIndex < Cll.Grid.Rows.Count - 1)
                                        Cll = Cll.Grid.Rows[Cll.RowIndex + 1].Cells[Cll.ColIndex];
                                    else
                                        Cll = Cll.Grid.Rows.Add().Cells[Cll.ColIndex];

                                    Cll.Row.Tag = R.Tag;
                                    // The row Tag and the first four columns' Value and AuxValue
                                    // are copied, so the new row repeats the field and operator.
                                    // This step assumes the grid has at least four columns.
                                    for (int Cc = 0; Cc < 4; Cc++)
                                    {
                                        Cll.Row.Cells[Cc].Value = R.Cells[Cc].Value;
                                        Cll.Row.Cells[Cc].AuxValue = R.Cells[Cc].AuxValue;
                                    }
                                }

                                TBReader TB = SpFun.GetTBReader("SELECT " + Inf.String1 + " FROM " + Inf.String3 + " WHERE " + Inf.String2 + "='" + Tmp1.Replace("'", "''") + "'", DataAccessingType.TableInTitanDataBase);
                                if (TB.Read())
                                {
                                    string Tmp2 = "";
                                    foreach (string Str in Inf.String1.Split(new char[] { ',' }))
                                        if (Str.Length > 0)
                                        {
                                            if (Tmp2.Length > 0)
                                                Tmp2 += " - ";
                                            Tmp2 += TB.GetString(Str);
                                        }

                                    Cll.Value = Tmp2;
                                    Cll.AuxValue = Tmp1;
                                }
                                else
                                {
                                    Cll.Value = null;
                                    Cll.AuxValue = null;
                                }
                            }
                            else
                            {
                                // An empty key from the search list clears that row's cell.
                                Cll.Value = null;
                                Cll.AuxValue = null;
                            }
                        }
                    }
                    break;

                case OptionType.Date:
                    if (SpFun.NoText(Cll.Value))
                    {
                        Cll.Value = Cll.AuxValue = null;
                    }
                    else
                    {
                        // Text that SpFun.GetDateFromText cannot parse clears both fields instead
                        // of being kept as entered.
                        DateTime? Dt = SpFun.GetDateFromText(SpFun.CString(Cll.Value));
                        if (Dt.HasValue)
                        {
                            Cll.Value = Dt.Value.ToString(DatabaseProperties.ShortDateFormat);
                            Cll.AuxValue = Dt.Value;
                        }
                        else
                        {
                            Cll.Value = Cll.AuxValue = null;
                        }
                    }
                    break;

                default:
                    // As in WriteValue, only Value is replaced here.
                    Cll.Value = Tmp;
                    break;
            }
        }

        static void SetCellStyleForNumber(iGCell Cll)
        {
            Cll.Row.Tag = new CellValueInformation(OptionType.Number, ICardType.None, "", "", "");
        }

        static void SetCellStyleForDate(iGCell Cll)
        {
            Cll.Row.Tag = new CellValueInformation(OptionType.Date, ICardType.None, "", "", "");
            // Each call attaches a new calendar drop-down to the cell.
            Cll.DropDownControl = new Dalratra.Controls.EnterDataXtra.RelatedClasses.SpDropDownCalendar();
            Cll.TypeFlags = (iGCellTypeFlags)8;
        }

        static void SetCellStyleForText(iGCell Cll)
        {
            Cll.TypeFlags = 0;
            Cll.Row.Tag = new CellValueInformation(OptionType.Text, ICardType.None, "", "", "");
        }

        static void SetCellStyleForFind(iGCell Cll, ICardType Tp, string SrhCndt)
        {
            Cll.TypeFlags = (iGCellTypeFlags)16;
            FourStringsValues Fsv = SpFun.GetSearchInformation(Tp);
            // Value1 to Value3 from the card type's search information become String1 to String3
            // and feed the lookup queries. SrhCndt becomes String4, which is passed to the search
            // list.
            Cll.Row.Tag = new CellValueInformation(OptionType.DataSearch, Tp, Fsv.Value1, Fsv.Value2, Fsv.Value3, SrhCndt);
        }

        /// <summary>
        /// Replacing the row Tag changes how every later edit in that row is parsed. Any ValueType
        /// other than Number, Date or Search gets the text style.
        /// </summary>
        public static void SetCellStyle(iGCell Cll, ConditionInfo Inf)
        {
            switch (Inf.ValueType)
            {
                case ValueType.Number:
                    SetCellStyleForNumber(Cll);
                    break;

                case ValueType.Date:
                    SetCellStyleForDate(Cll);
                    break;

                case ValueType.Search:
                    SetCellStyleForFind(Cll, Inf.CardType, Inf.SearchCondition);
                    break;

                default:
                    SetCellStyleForText(Cll);
                    break;
            }
        }
    }
}
