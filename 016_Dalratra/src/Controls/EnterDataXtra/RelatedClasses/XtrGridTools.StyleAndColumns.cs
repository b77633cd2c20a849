/*
 * Persists a grid's font size, alternating row colours, sort order and per-column width,
 * visibility and order as rows in t_usersgridsstyles, either shared or per user. It also builds a
 * grid's popup menu and wires general look-and-feel handlers that keep row heights in step with
 * the font. The font and colour helpers act on the current selection when there is one, otherwise
 * on the whole grid. The column factories add iGrid columns and attach an XtrColInformations tag
 * describing how each column is edited, searched or computed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrPopup;
using Dalratra.Controls.XtraControls.XtrGrid;
using StaticClasses;
using System.Drawing;
using Dalratra.Controls.XtraControls;
namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        /// <summary>
        /// Writes one row per saved setting. When CustomsAreSame is true the rows carry no user id
        /// and are shared, otherwise each row is tagged with ForUser.
        /// </summary>
        public static void SaveStyle(xGrid Cr, string ForUser, bool CustomsAreSame)
        {

            // The settings key falls back to the hosting form's name when the grid has no
            // WindowKey of its own.
            string WndKy = Cr.WindowKey.Length > 0 ? Cr.WindowKey : Cr.FindForm().Name;
            // Single quotes are doubled so the key and user id can sit inside the single-quoted
            // SQL literals built below.
            WndKy = WndKy.Replace("'", "''");
            if (ForUser != null) ForUser = ForUser.Replace("'", "''");
            if (SpFun.GetNumber("select count(*) from t_usersgridsstyles where GridKey='" + WndKy + "'") == 0)
                DataFunctions.ExcuteThis("delete from t_usersgridsstyles where GridKey='" + WndKy + "'");
            // Existing rows for this grid are removed before inserting, so repeated saves replace
            // rather than duplicate settings. With per-user saving only that user's rows are
            // removed.
            DataFunctions.ExcuteThis("delete from t_usersgridsstyles where GridKey='" + WndKy + "' and ControlName='" + Cr.Name + "'" + (CustomsAreSame ? "" : " and UserId='" + ForUser + "'"));

            // The field list gains UserFields only when the values list also gains the user id, so
            // both lists stay the same length.
            SpFun.InsertValues(52,
                     UserSettingSaveFields + (CustomsAreSame ? "" : UserFields) + UserSettingSaveFields2,
                     "'" + WndKy + "','" + Cr.Name + "','Font',1" + (CustomsAreSame ? "" : ",'" + ForUser + "'") + ",'" +
                     Cr.Font.Size + "'", true);

            // Colours are stored as signed ARGB integers, so they can be rebuilt with
            // Color.FromArgb.
            SpFun.InsertValues(52,
                     UserSettingSaveFields + (CustomsAreSame ? "" : UserFields) + UserSettingSaveFields2,
                     "'" + WndKy + "','" + Cr.Name + "','Row1Style',1" + (CustomsAreSame ? "" : ",'" + ForUser + "'") + ",'" + Cr.BackColorEvenRows.ToArgb().ToString() + "'", true);

            SpFun.InsertValues(52,
                    UserSettingSaveFields + (CustomsAreSame ? "" : UserFields) + UserSettingSaveFields2,
                     "'" + WndKy + "','" + Cr.Name + "','Row2Style',1" + (CustomsAreSame ? "" : ",'" + ForUser + "'") + ",'" + Cr.BackColorOddRows.ToArgb().ToString() + "'", true);

            // Editable grids are cast to XtrEditableGrid, so any grid with EditableMode set must
            // be of that type.
            if (Cr.EditableMode)
            {
                string[] Srt = ((XtrEditableGrid)Cr).ColumnsSort;
                // Sorting is saved only when the first sort entry has text.
                if (Srt.Length > 0 && !Srt[0].NoText())
                {
                    // Non-empty sort entries are joined with "|", for example ["A", "", "B"]
                    // becomes "A|B".
                    string v = "";
                    for (int i = 0; i < Srt.Length; i++)
                    {
                        if (!Srt[i].NoText())
                        {
                            if (v.Length > 0) v += "|";
                            v += Srt[i];
                        }
                    }
                    // Nothing is written when the joined value is one character or shorter.
                    if (v.Length > 1) SpFun.InsertValues(52,
                        UserSettingSaveFields + (CustomsAreSame ? "" : UserFields) + UserSettingSaveFields2,
                        "'" + WndKy + "','" + Cr.Name + "','Col_Sort_Orders',1" + (CustomsAreSame ? "" : ",'" + ForUser + "'") + ",'" + v + "'", true);
                }

            }
            // Once set, chnged stays true for the rest of the loop.
            bool chnged = false;
            foreach (iGCol ITm in Cr.Cols)
            {
                // Width and Visible are written for every column, keyed by the column Key. Visible
                // is stored as 1 or 0.
                SpFun.InsertValues(52,
                    UserSettingSaveFields + (CustomsAreSame ? "" : UserFields) + UserSettingSaveFields3,
                    "'" + WndKy + "','" + Cr.Name + "','Width'" + (CustomsAreSame ? "" : ",'" + ForUser + "'") + ",'" + ITm.Key + "','" + ITm.Width.ToString() + "'", true);

                SpFun.InsertValues(52,
                     UserSettingSaveFields + (CustomsAreSame ? "" : UserFields) + UserSettingSaveFields3,
                     "'" + WndKy + "','" + Cr.Name + "','Visible'" + (CustomsAreSame ? "" : ",'" + ForUser + "'") + ",'" + ITm.Key + "','" + Convert.ToByte(ITm.Visible).ToString() + "'", true);
                // Order is written from the first column whose Index differs from its Order and
                // for every column after it. For example, Orders 0, 2, 1 on Indexes 0, 1, 2 skip
                // column 0 and write columns 1 and 2.
                if (!(ITm.Index == ITm.Order) || chnged)
                {
                    chnged = true;
                    SpFun.InsertValues(52,
                                       UserSettingSaveFields + (CustomsAreSame ? "" : UserFields) + UserSettingSaveFields3,
                                       "'" + WndKy + "','" + Cr.Name + "','Order'" + (CustomsAreSame ? "" : ",'" + ForUser + "'") + ",'" + ITm.Key + "','" + ITm.Order.ToString() + "'", true);

                }
            }
        }
        /// <summary>
        /// Replaces any existing popup with a new one holding the toolbox, then the column hider,
        /// then the B1xGrid item for editable grids, then the grid's own menu items. PrepareMe runs
        /// only after all items are added.
        /// </summary>
        public static void PreparexGridContext(xGrid Grd)
        {

            Grd.Ctnx = new XtrPopupMenu();
            Grd.Ctnx.AddItem(AddToolBox(Grd), false);
            Grd.Ctnx.AddItem(new XtrGridColumnsHider(Grd), false);

            if (Grd.EditableMode)
            {
                B1xGrid b1 = new B1xGrid();
                b1.PrepareMe(Grd, true);
                Grd.Ctnx.AddItem(b1, true);
            }
            for (int i = 0; i < Grd.MenuItems.Items.Count; i++)
            {
                Grd.Ctnx.AddItem(Grd.MenuItems.Items[i], true);
            }
            Grd.Ctnx.PrepareMe();
        }
        /// <summary>
        /// Appends to the existing Ctnx without creating it, so it expects a popup built earlier,
        /// as PreparexGridContext does. Only menu items whose Tag is not NoText are added.
        /// </summary>
        public static void PreparexGridTegContext(xGrid Grd)
        {
            for (int i = 0; i < Grd.MenuItems.Items.Count; i++)
            {
                if (!Grd.MenuItems.Items[i].Tag.NoText())
                    Grd.Ctnx.AddItem(Grd.MenuItems.Items[i], true);
            }
            Grd.Ctnx.PrepareMe();
        }
        /// <summary>
        /// Dispatches on the runtime type name of the hosted control. Controls of any other type
        /// are left as they are.
        /// </summary>
        public static void PrepareGridContextItem(ToolStripControlHost Itm)
        {
            string Type1 = Itm.Control.GetType().Name;
            if (Type1 == "xGridToolBox")
            {
                ((xGridToolBox)Itm.Control).PrepareMe();
            }
            else
                if (Type1 == "XtrGridColumnsHider")
                {
                    Itm.Control.Left = 0;
                }
                else return;

        }
        public static xGridToolBox AddToolBox(xGrid Grd)
        {
            xGridToolBox myToolBox = new xGridToolBox(Grd);
            return myToolBox;
        }

        /// <summary>
        /// Makes the default row height 21, which is what Grd_FontChanged gives for a font height
        /// of 15. The hover and current-cell colour follow the main form's StyleIndex, and any
        /// index not listed gets LightGray.
        /// </summary>
        public static void AddGeneralTools(xGrid Grd)
        {

            Grd.FontChanged += new EventHandler(Grd_FontChanged);
            Grd.DefaultRow.Height = 21;
            Grd.SelRowsForeColor = Color.Black;
            switch (Program.MainForm.StyleIndex)
            {
                case 1:
                case 6:
                    Grd.Color_HoverCell = Grd.Color_CurrentCell = Color.Gainsboro;
                    break;
                case 2:
                    Grd.Color_HoverCell = Grd.Color_CurrentCell = Color.Silver;
                    break;
                case 0:
                case 3:
                case 4:
                case 5:
                    Grd.Color_HoverCell = Grd.Color_CurrentCell = Color.LightBlue;
                    break;
                default:
                    Grd.Color_HoverCell = Grd.Color_CurrentCell = Color.LightGray;
                    break;
            }
            Grd.ColHdrMouseUp += new iGColHdrMouseUpEventHandler(Grd_ColHdrMouseUp);
        }
        /// <summary>
        /// A mouse-up on a header with a negative column index, or on the column keyed "ZeroColl",
        /// clears the current cell and every selected row and cell.
        /// </summary>
        private static void Grd_ColHdrMouseUp(object sender, iGColHdrMouseUpEventArgs e)
        {
            xGrid Grd = (xGrid)sender;
            if (e.ColIndex < 0 || Grd.Cols[e.ColIndex].Key == "ZeroColl")
            {
                // DeActiveCurCellEvents is raised around the clearing and lowered afterwards, so
                // code that checks it can ignore the current-cell changes made here.
                Grd.DeActiveCurCellEvents = true;
                Grd.CurCell = null;
                while (Grd.SelectedRows.Count > 0) Grd.SelectedRows[0].Selected = false;
                while (Grd.SelectedCells.Count > 0) Grd.SelectedCells[0].Selected = false;
                Grd.DeActiveCurCellEvents = false;
            }
        }

        /// <summary>
        /// Every row, including the default row, gets the font height plus 6 pixels of padding.
        /// </summary>
        private static void Grd_FontChanged(object sender, EventArgs e)
        {
            iGrid Grd = (iGrid)sender;
            int hg = Grd.Font.Height + 6;
            Grd.DefaultRow.Height = hg;
            for (int i = 0; i < Grd.Rows.Count; i++) Grd.Rows[i].Height = hg;

        }
        /// <summary>
        /// With a selection, only the selected cells and rows get the font. Otherwise the whole
        /// grid's font is set, which triggers Grd_FontChanged when AddGeneralTools was attached.
        /// </summary>
        public static void ChangeFont(xGrid MyGrid, Font Fnt)
        {
            if (MyGrid.SelectedCells.Count > 0 || MyGrid.SelectedRows.Count > 0)
            {
                for (int i = 0; i < MyGrid.SelectedCells.Count; i++)
                {
                    MyGrid.SelectedCells[i].Font = Fnt;
                    // A selected cell's row is enlarged to font height + 6 only when it is shorter
                    // than the font height, so taller rows keep their height.
                    if (MyGrid.Rows[MyGrid.SelectedCells[i].RowIndex].Height < Fnt.Height)
                        MyGrid.Rows[MyGrid.SelectedCells[i].RowIndex].Height = Fnt.Height + 6;
                }
                for (int i = 0; i < MyGrid.SelectedRows.Count; i++)
                {
                    MyGrid.SelectedRows[i].CellStyle.Font = Fnt;
                    // Selected rows are always set to font height + 6, even if that shrinks them.
                    MyGrid.SelectedRows[i].Height = Fnt.Height + 6;
                }
            }
            else
                MyGrid.Font = Fnt;
        }
        /// <summary>
        /// Same selection rule as ChangeFont: selected cells and rows get the colour, otherwise the
        /// grid's ForeColor is set.
        /// </summary>
        public static void ChangeFontColor(xGrid MyGrid, Color Fnt)
        {
            if (MyGrid.SelectedCells.Count > 0 || MyGrid.SelectedRows.Count > 0)
            {
                for (int i = 0; i < MyGrid.SelectedCells.Count; i++)
                {
                    MyGrid.SelectedCells[i].ForeColor = Fnt;
                }
                for (int i = 0; i < MyGrid.SelectedRows.Count; i++)
                {
                    MyGrid.SelectedRows[i].CellStyle.ForeColor = Fnt;
                }
            }
            else
                MyGrid.ForeColor = Fnt;
        }
        /// <summary>
        /// Passing Color.Transparent restores the alternating colour instead of painting a fixed
        /// one.
        /// </summary>
        public static void SetRowColor(iGRow Rw, Color Bck)
        {
            if (Bck == Color.Transparent)
            {
                // Rows whose last cell is LightBlue or LightCoral keep their colours untouched
                // when restoring.
                if (Rw.Cells[Rw.Cells.Count - 1].BackColor == Color.LightBlue || Rw.Cells[Rw.Cells.Count - 1].BackColor.Name == "LightCoral") return;
                // An odd Index takes BackColorEvenRows. For example, Index 3 gives 3 % 2 = 1, so
                // that row gets BackColorEvenRows, while Index 2 gets BackColorOddRows.
                if (Rw.Index % 2 > 0)
                    Bck = Rw.Grid.BackColorEvenRows;
                else
                    Bck = Rw.Grid.BackColorOddRows;
            }
            foreach (iGCell Cl in Rw.Cells)
            {
                // The cell in column 0 is never recoloured, and cells already in the target colour
                // are not reassigned.
                if (Cl.ColIndex > 0 && Cl.BackColor != Bck)
                    Cl.BackColor = Bck;
            }
        }
        /// <summary>
        /// Same selection rule as ChangeFont, applied to the background.
        /// </summary>
        public static void ChangeBackColor(xGrid MyGrid, Color Fnt)
        {
            if (MyGrid.SelectedCells.Count > 0 || MyGrid.SelectedRows.Count > 0)
            {
                for (int i = 0; i < MyGrid.SelectedCells.Count; i++)
                {
                    MyGrid.SelectedCells[i].BackColor = Fnt;
                }
                for (int i = 0; i < MyGrid.SelectedRows.Count; i++)
                {
                    MyGrid.SelectedRows[i].CellStyle.BackColor = Fnt;
                }
            }
            else
                MyGrid.BackColor = Fnt;
        }


        public static iGCol AddBooleanCol(xGrid Cr, string ClName, string ClText)
        {
            return AddBooleanCol(Cr, ClName, ClText, false);
        }
        /// <summary>
        /// Adds a 75-pixel check-box column. The header shows ClText.Term(), while the tag keeps
        /// the raw ClText as its Term.
        /// </summary>
        public static iGCol AddBooleanCol(xGrid Cr, string ClName, string ClText, bool IsNeeded)
        {
            iGCol Cln = Cr.Cols.Add(ClName, ClText.Term(), 75);
            Cln.CellStyle.Type = iGCellType.Check;
            XtrColInformations NeedInfo = new XtrColInformations
            {
                Term = ClText,
                ColType = XtrColType.CheckBox,
                IsNeeded = IsNeeded
            };
            Cln.Tag = NeedInfo;
            return Cln;
        }
        /// <summary>
        /// Fills a drop-down with each list entry's StringValue as text and its IntValue as the
        /// value.
        /// </summary>
        public static iGCol AddMultiValuesCol(XtrEnterDataGrid Cr, string ClName, string ClText, List<IntAndString> Lst)
        {
            iGCol Cln = Cr.Cols.Add(ClName, ClText.Term(), 100);
            iGDropDownList d = new iGDropDownList();
            for (int i = 0; i < Lst.Count; i++) d.Items.Add(Lst[i].StringValue, Lst[i].IntValue);
            Cln.CellStyle.DropDownControl = d;
            Cln.CellStyle.TypeFlags = iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.ComboPreferValue;
            XtrColInformations NeedInfo = new XtrColInformations
            {
                Term = ClText,
                ColType = XtrColType.MultiChoices,
            };
            Cln.Tag = NeedInfo;
            return Cln;
        }
        /// <summary>
        /// The column key is the first save field, and the second save field travels in the tag's
        /// StringParametr1.
        /// </summary>
        public static iGCol AddTowValuesCol(XtrEnterDataGrid Tv, string SaveInField1, string SaveInField2, string Trm)
        {
            iGCol Col = Tv.Cols.Add(SaveInField1, Trm.Term(), 200);
            XtrColInformations NeedInfo = new XtrColInformations
            {
                IsNeeded = false,
                StringParametr1 = SaveInField2,
                ColType = XtrColType.TowValues
            };
            Col.CellStyle.TypeFlags = iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.HideComboButton;
            Col.Tag = NeedInfo;
            return Col;
        }


        /// <summary>
        /// These overloads chain with defaults: SameCol for Tp, a null parameter control, and
        /// SameCol for Tp2.
        /// </summary>
        public static void AddExtraCol(xGrid Tv, string ClName, string ClText, string FDataSource, string Paramtr)
        {
            AddExtraCol(Tv, ClName, ClText, FDataSource, Paramtr, ValueColType.SameCol);
        }
        public static void AddExtraCol(xGrid Tv, string ClName, string ClText, string FDataSource, string Paramtr, ValueColType Tp)
        {
            AddExtraCol(Tv, ClName, ClText, FDataSource, Paramtr, Tp, null);
        }
        public static void AddExtraCol(xGrid Tv, string ClName, string ClText, string FDataSource, string Paramtr, ValueColType Tp, Control PrmtrControl)
        {
            AddExtraCol(Tv, ClName, ClText, FDataSource, Paramtr, Tp, PrmtrControl, ValueColType.SameCol);
        }
        /// <summary>
        /// Extra columns are only recorded in the grid's ExstraCols list; no iGrid column is
        /// created here.
        /// </summary>
        public static void AddExtraCol(xGrid Tv, string ClName, string ClText, string FDataSource, string Paramtr, ValueColType Tp, Control PrmtrControl, ValueColType Tp2)
        {
            ValueCol NwCol = new ValueCol
            {
                ColName = ClName,
                Term = ClText,
                ColFunction = FDataSource,
                MainColParameter = Paramtr,
                ColText = ClText.Term(),
                MyType = Tp,
                MyType2 = Tp2,
                RelatedParamter = PrmtrControl
            };
            Tv.ExstraCols.Add(NwCol);

        }
        /// <summary>
        /// Returns the first entry with a matching ColName. When none matches it returns a new,
        /// empty ValueCol instead of null.
        /// </summary>
        public static ValueCol GetByName(List<ValueCol> FromLst, string iName)
        {
            foreach (ValueCol Exc in FromLst)
            {
                if (Exc.ColName == iName)
                    return Exc;
            }
            return new ValueCol();
        }

        /// <summary>
        /// The column is read-only. The tag keeps the source, id field, return field and parameters
        /// in StringParametr1 to StringParametr3 and Parametrs.
        /// </summary>
        public static iGCol AddFunctionReadOnly(XtrEnterDataGrid Cr, string ColKey, string ColText, string SourceName,
                                                string IdField, string RtFld, int Wdth, string Parametrs)
        {
            iGCol Cln = Cr.Cols.Add(ColKey, ColText.Term(), Wdth);
            Cln.CellStyle.ReadOnly = iGBool.True;

            XtrColInformations NeedInfo = new XtrColInformations
            {
                ColType = XtrColType.ReadOnlyFunction,
                Term = ColText,
                StringParametr1 = SourceName,
                StringParametr2 = IdField,
                StringParametr3 = RtFld,
                Parametrs = Parametrs
            };
            Cln.Tag = NeedInfo;
            return Cln;
        }
        /// <summary>
        /// The tag stores the saved caption in StringParametr1 and the ForReport flag in
        /// BoolParametr1.
        /// </summary>
        public static iGCol AddSelectControlInForm(XtrEnterDataGrid Cr, string ColKey, string ColSavedCaption, string ColText, bool ForReport, bool IsNeeded)
        {
            iGCol Cln = Cr.Cols.Add(ColKey, ColText.Term(), 150);
            Cln.CellStyle.TypeFlags = iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.ComboPreferValue | iGCellTypeFlags.HideComboButton | iGCellTypeFlags.ShowComboButtonForCurCellOnly;
            Cln.CellStyle.DropDownControl = new iGDropDownList();
            XtrColInformations NeedInfo = new XtrColInformations
            {
                ColType = XtrColType.FormControl,
                Term = ColText,
                IsNeeded = IsNeeded,
                StringParametr1 = ColSavedCaption,
                BoolParametr1 = ForReport
            };
            Cln.Tag = NeedInfo;
            return Cln;
        }
        /// <summary>
        /// The card type's search information supplies StringParametr1 and StringParametr2. The
        /// value fields are kept both whole and split on commas, so "Id,Name" gives ["Id", "Name"]
        /// in ListParametr1.
        /// </summary>
        public static iGCol AddSearchOnlyCol(XtrEnterDataGrid Cr, string ColKey, string ColName, string ColText, string ValueFld, ICardType CardTp, int Wdth, string RecalcCols, string SrhCndt)
        {
            iGCol Cln = Cr.Cols.Add(ColKey, ColText.Term(), Wdth);
            Cln.CellStyle.TypeFlags = iGCellTypeFlags.HideComboButton;
            Cln.CellStyle.Type = iGCellType.Text;

            XtrColInformations NeedInfo = new XtrColInformations();
            NeedInfo.ColType = XtrColType.SearchOnly;
            NeedInfo.CardType = CardTp;
            NeedInfo.Term = ColText;
            FourStringsValues Nfo = CardTp.GetSearchInformation();
            NeedInfo.StringParametr1 = Nfo.Value3;
            NeedInfo.StringParametr2 = Nfo.Value2;
            NeedInfo.StringParametr3 = ValueFld;
            NeedInfo.StringParametr4 = SrhCndt;
            NeedInfo.Parametrs = ColName;
            NeedInfo.ListParametr1 = ValueFld.Split(',');
            NeedInfo.RecalcCols = RecalcCols;
            // Account card types turn on the grid's general-ledger menu and set BoolParametr1 to
            // false, while every other card type sets it to true.
            switch (CardTp)
            {
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:
                    Cr.AddShowGeneralLedgerMenu = true;
                    NeedInfo.BoolParametr1 = false;
                    break;
                default:
                    NeedInfo.BoolParametr1 = true;
                    break;
            }
            Cln.Tag = NeedInfo;
            // Every search-only column turns on the grid's show-card menu.
            Cr.AddShowCardMenu = true;
            return Cln;
        }

        /// <summary>
        /// Defaults ForSave to true and FldName to an empty string.
        /// </summary>
        public static iGCol AddSearchCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, ICardType CardTp, int Wdth, string RecalcCols, Control DefaultValueControl, string NameInShowStatement, string SearchSource, string SrhCndt)
        {
            return AddSearchCol(Cr, ColKey, ColText, Needed, CardTp, Wdth, RecalcCols, DefaultValueControl, NameInShowStatement, SearchSource, SrhCndt, true, "");
        }
        public static iGCol AddSearchCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, ICardType CardTp, int Wdth, string RecalcCols, Control DefaultValueControl, string NameInShowStatement, string SearchSource, string SrhCndt,
                                            bool ForSave, string FldName)
        {
            return AddSearchCol(Cr, ColKey, ColText, Needed, CardTp, Wdth, RecalcCols, DefaultValueControl, NameInShowStatement, SearchSource, SrhCndt, ForSave, FldName, true);
        }
        /// <summary>
        /// Forwards to the longer overload, passing an empty string and false for its last two
        /// arguments.
        /// </summary>
        public static iGCol AddSearchCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, ICardType CardTp, int Wdth, string RecalcCols, Control DefaultValueControl, string NameInShowStatement, string SearchSource, string SrhCndt, bool ForSave, string FldName, bool AsTerm)
        {
            return AddSearchCol(Cr, ColKey, ColText, Needed, CardTp, Wdth, RecalcCols, DefaultValueControl, NameInShowStatement, SearchSource, SrhCndt, ForSave, FldName, AsTerm, "", false);
        }

    }
}
