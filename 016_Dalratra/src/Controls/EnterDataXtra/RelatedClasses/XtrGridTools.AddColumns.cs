/*
 * Builds typed columns for the data-entry grids. Each Add method calls Cols.Add with a key, a
 * header and a width. The header text goes through ProgramLanguage.Term or Translator.Term when
 * the method or its AsTerm flag asks for it. The method then sets cell-style flags and stores a
 * new XtrColInformations in the column's Tag, holding the column kind and its settings in generic
 * numbered slots (StringParametr1 to 8, BoolParametr1 to 3, NumberParametr1 and 2, ObjectValue1),
 * so the slot meaning depends on ColType. Short overloads forward to fuller ones with fixed
 * defaults. AddFormula reads columns already in the grid, so the columns it names must be added
 * before it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using EvteRio.Windows.iGridLib;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        public static iGCol AddFormSelectCol(XtrEnterDataGrid Cr, string ColKey, string ColText, string CaptionCol, bool Needed, int Wdth, bool AsTerm)
        {
            // Builds a read-only clickable column that drops down on the current cell; CaptionCol
            // is kept in StringParametr1 for the FormSelector column kind.
            iGCol Rt = null;
            if (AsTerm)
                Rt = Cr.Cols.Add(ColKey, ProgramLanguage.Term(ColText), Wdth);
            else
                Rt = Cr.Cols.Add(ColKey, ColText, Wdth);
            // ReadOnly together with Clickable means the user cannot type into the cell but clicks
            // still reach the grid, so the value can only be set through the drop-down or
            // selector.
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.Clickable | iGCellTypeFlags.DropDownOnCurrentCell;
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.FormSelector;
            Clmt.StringParametr1 = CaptionCol;
            Clmt.IsNeeded = Needed;
            Rt.Tag = Clmt;
            return Rt;
        }
        public static iGCol AddSearchCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, ICardType CardTp, int Wdth, string RecalcCols, Control DefaultValueControl, string NameInShowStatement, string SearchSource, string SrhCndt, bool ForSave, string FldName ,bool AsTerm ,string _customData,bool ignodorMainSource)
        {
            iGCol Rt = null;
            if (AsTerm)
                Rt = Cr.Cols.Add(ColKey, ProgramLanguage.Term(ColText), Wdth);
            else
                Rt = Cr.Cols.Add(ColKey, ColText, Wdth);
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.Clickable;
            Rt.CellStyle.Type = iGCellType.MaskEdit;
            Rt.CellStyle.ValueType = typeof(string);
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.SearshData;
            Clmt.CardType2 = ICardType.None;
            Clmt.CardType = CardTp;
            // Sstp carries four strings for the card type; its Value1 to Value4 are copied into
            // the StringParametr slots below.
            FourStringsValues Sstp = SpFun.GetSearchInformation(CardTp);
            Clmt.Term = ColText;
            string TypeFields = Statics.GetTypeFields(CardTp);
            // Non-empty type fields from Statics replace Value1 before it is copied, so
            // StringParametr3 and ListParametr1 both see the replaced list.
            if (TypeFields.Length > 0)
                Sstp.Value1 = TypeFields;
            // AddressesCards always searches as a tree, whatever DatabaseValues returns for it.
            Clmt.SearchFormAsTree = CardTp == ICardType.AddressesCards || DatabaseValues.GetSearchAsTree(CardTp);
            Clmt.StringParametr1 = SpFun.IsEmpty(_customData, Sstp.Value3);
            Clmt.StringParametr2 = Sstp.Value2;
            Clmt.StringParametr3 = Sstp.Value1;
            Clmt.StringParametr4 = SrhCndt;
            Clmt.StringParametr5 = FldName;
            Clmt.StringParametr6 = _customData;
            Clmt.StringParametr7 = "";
            // When ignodorMainSource is true, the slot is left empty instead of taking Value4.
            Clmt.StringParametr8 = ignodorMainSource ? "" : Sstp.Value4;
            
            if (Sstp.Value1 != null)
                Clmt.ListParametr1 = Sstp.Value1.Split(',');
            if (SearchSource.Length > 0)
                Clmt.StringParametr1 = SearchSource;
            Clmt.RecalcCols = RecalcCols;
            Clmt.SourceNameInShowStatement = NameInShowStatement;
            Clmt.IsNeeded = Needed;
            Clmt.EmptyValueControl = DefaultValueControl;
            // BoolParametr1 depends on the card type. NormalAccounts sets it to true only when
            // SearchSource is non-empty. MainAccounts, AllAccounts and Stores force it to false.
            // Any other type takes the SpFun.NoText check of SearchSource. The account types also
            // set the grid's general-ledger menu flag.
            switch (CardTp)
            {
                case ICardType.NormalAccounts:
                    Cr.AddShowGeneralLedgerMenu = true;
                    if (SearchSource.Length > 0)
                        Clmt.BoolParametr1 = true;
                    break;
                case ICardType.MainAccounts:
                case ICardType.AllAccounts:
                    Cr.AddShowGeneralLedgerMenu = true;
                    Clmt.BoolParametr1 = false;
                    break;
                case ICardType.Stores:
                    Clmt.BoolParametr1 = false;
                    break;
                default:
                    Clmt.BoolParametr1 =!SpFun.NoText(SearchSource);
                    break;
            }
            Clmt.BoolParametr2 = ForSave;
            Clmt.BoolParametr3 = false;
            Rt.Tag = Clmt;
            // Every search column turns on the grid's show-card menu, whatever its card type.
            Cr.AddShowCardMenu = true;
            return Rt;
        }
        public static iGCol AddSearchNumberView(XtrEnterDataGrid Cr, string ColKey, int Wdth, string ColText, string Tbl, string Fld, string MainFld, string ColFormat)
        {
            // Builds a read-only Double column with numeric sort. Note that the slot order differs
            // from the argument order: Fld goes to 1, ColFormat to 2, MainFld to 3 and Tbl to 4.
            iGCol Rt = Cr.Cols.Add(ColKey, ColText, Wdth);
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly;
            Rt.CellStyle.ReadOnly = iGBool.True;
            Rt.CellStyle.ValueType = typeof(Double);
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.SearchNumber;
            Clmt.StringParametr1 = Fld;
            Clmt.StringParametr2 = ColFormat;
            Clmt.StringParametr3 = MainFld;
            Clmt.StringParametr4 = Tbl;
            Rt.Tag = Clmt;
            Rt.SortType = iGSortType.Numeric;
            return Rt;
        }
        public static iGCol AddNumber(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, int Wdth, string ClcStatement, string RecalcCols, Control DefaultValueControl, string ColFormat, double DefaultValue, string OrNeaderKey, bool AllowNegative, bool FrcRecalc)
        {
            // Forwards with AsTerm set to true, so the header is translated.
            return AddNumber(Cr, ColKey, ColText, Needed, Wdth, ClcStatement, RecalcCols, DefaultValueControl, ColFormat, DefaultValue, OrNeaderKey, AllowNegative, FrcRecalc, true);
        }
        public static iGCol AddNumber(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, int Wdth, string ClcStatement, string RecalcCols, Control DefaultValueControl, string ColFormat, double DefaultValue, string OrNeaderKey, bool AllowNegative, bool FrcRecalc ,bool AsTerm)
        {
            // Builds an editable number column. The calculation statement goes to StringParametr1,
            // the format to 2 and OrNeaderKey to 3. The default value goes to NumberParametr1 and
            // the negative-allowed flag to BoolParametr2.
            iGCol Rt = null;
            if (AsTerm)
                Rt = Cr.Cols.Add(ColKey,Translator.Term(ColText), Wdth);
            else
                Rt = Cr.Cols.Add(ColKey, ColText, Wdth);
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.Number;
            Clmt.RecalcCols = RecalcCols;
            Clmt.StringParametr1 = ClcStatement;
            Clmt.StringParametr2 = ColFormat;
            Clmt.StringParametr3 = OrNeaderKey;
            Clmt.Term = ColText;
            Clmt.IsNeeded = Needed;
            Clmt.EmptyValueControl = DefaultValueControl;
            Clmt.NumberParametr1 = DefaultValue;
            Clmt.BoolParametr2 = AllowNegative;
            Clmt.ForceRecalc = FrcRecalc;
            Rt.Tag = Clmt;
            Rt.SortType = iGSortType.Numeric;
            return Rt;
        }
        public static iGCol AddItemUnitCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, int Wdth, string ItemFld, string RecalcFlds)
        {
            // Forwards with AsTerm set to true.
            return AddItemUnitCol(Cr, ColKey, ColText, Needed, Wdth, ItemFld, RecalcFlds, true);
        }
        public static iGCol AddItemUnitCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, int Wdth, string ItemFld, string RecalcFlds,bool AsTerm)
        {
            // Builds a clickable unit column tied to ICardType.ItemUnits. ItemFld, stored in
            // Parametrs, names the item column the unit belongs to.
            iGCol Cfi = null;
            if (AsTerm)
                Cfi = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);
            else
                Cfi = Cr.Cols.Add(ColKey, ColText, Wdth);
            XtrColInformations Cls = new XtrColInformations();
            Cls.ColType = XtrColType.ItemUnit;
            Cls.CardType = ICardType.ItemUnits;
            Cfi.CellStyle.TypeFlags = iGCellTypeFlags.Clickable;
            Cls.RecalcCols = RecalcFlds;
            Cls.IsNeeded = Needed;
            Cls.Parametrs = ItemFld;
            Cls.Term = ColText;
            Cfi.Tag = Cls;
            return Cfi;
        }
        public static iGCol AddTableField(XtrEnterDataGrid Cr, string ColKey, string ColText, SpDetailsColCollection Flds, bool Needed,bool AsTerm)
        {
            // Builds a table-detail column with a fixed width of 100. It gets an empty drop-down
            // list, and Flds is stored in ObjectValue1.
            iGCol Cfi = null;
            if (AsTerm)
                Cfi = Cr.Cols.Add(ColKey, Translator.Term(ColText),100);
            else
                Cfi = Cr.Cols.Add(ColKey, ColText, 100);
            Cfi.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.Clickable | iGCellTypeFlags.DropDownOnCurrentCell;
            Cfi.CellStyle.DropDownControl = new iGDropDownList();
            XtrColInformations Cls = new XtrColInformations();
            Cls.ColType = XtrColType.Table;
            Cls.ObjectValue1 = Flds;
            Cls.IsNeeded = Needed;
            Cfi.Tag = Cls;
            return Cfi;
        }
        public static iGCol AddImageCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed)
        {
            // Forwards with no scanner pickup and an empty default location.
            return AddImageCol( Cr,  ColKey,  ColText,  Needed,false,"");
        }
        public static iGCol AddImageCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed,bool AutoGetFromScannes,string DefaultLocation)
        {
            // Forwards with AsTerm true and SaveType 0, so the out value stays empty and is
            // discarded here.
            string var = "";
            return AddImageCol(Cr, ColKey, ColText, Needed, AutoGetFromScannes, DefaultLocation, true,0,out var);
        }
        public static iGCol AddCommandsCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed )
        {
            // Builds a command-list column. The header always goes through ProgramLanguage.Term
            // and the width is fixed at 125.
            iGCol Cfi = Cr.Cols.Add(ColKey, ProgramLanguage.Term(ColText), 125);
            XtrColInformations Cls = new XtrColInformations();
            Cls.ColType = XtrColType.CommandsList;
            Cfi.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.Clickable | iGCellTypeFlags.DropDownOnCurrentCell;
            Cfi.CellStyle.DropDownControl = new iGDropDownList();
            Cls.IsNeeded = Needed;
            Cls.Term = ColText;

            Cfi.Tag = Cls;
            return Cfi;
        }
        /// <summary>
        /// Builds a read-only clickable image column with a fixed width of 125. SaveType is stored
        /// in NumberParametr1.
        /// </summary>
        public static iGCol AddImageCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed, bool AutoGetFromScannes, string DefaultLocation,bool AsTerm,int SaveType ,out string AfterSaveCheckField)
        {
            // Assigned first because an out parameter must be set on every path.
            AfterSaveCheckField = "";
            iGCol Cfi = null;
            if (AsTerm)
                Cfi = Cr.Cols.Add(ColKey, Translator.Term(ColText), 125);
            else
                Cfi = Cr.Cols.Add(ColKey, ColText, 125);
            XtrColInformations Cls = new XtrColInformations();
            Cls.ColType = XtrColType.Image;
            Cls.IsNeeded = Needed;
            Cls.Term = ColText;
            Cls.NumberParametr1 = SaveType;
            // Only a positive SaveType reports ColKey back as the field to check after saving.
            // Zero or a negative value leaves it empty.
            if (SaveType > 0)
            {
                AfterSaveCheckField = ColKey;
            }
            Cfi.Tag = Cls;
            Cfi.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.Clickable;
            return Cfi;
        }
        public static iGCol AddAttachmentCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed)
        {
            // Forwards with spFileType.None.
            return AddAttachmentCol(Cr, ColKey, ColText, Needed, spFileType.None);
        }
        public static iGCol AddAttachmentCol(XtrEnterDataGrid Cr, string ColKey, string ColText, bool Needed,spFileType SvTp)
        {
            // Builds a read-only clickable attachment column with a fixed width of 125 and an
            // empty drop-down list.
            iGCol Cfi = Cr.Cols.Add(ColKey, Translator.Term(ColText), 125);
            XtrColInformations Cls = new XtrColInformations();
            Cls.ColType = XtrColType.Attachment;
            Cfi.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.Clickable | iGCellTypeFlags.DropDownOnCurrentCell;
            Cfi.CellStyle.DropDownControl = new iGDropDownList();
            Cls.IsNeeded = Needed;
            Cls.Term = ColText;
            // The file type is stored as its byte value in IntValue1.
            Cls.IntValue1 = (byte)SvTp;
            Cfi.Tag = Cls;
            ImageForFile Atc = new ImageForFile(Cr, ColKey, SvTp);
            return Cfi;
        }
        public static iGCol AddNumberView(XtrEnterDataGrid Cr, string ColKey, string ColText, int Wdth, string CalcStatement, string RecalcFields, string ColFormat, string OrNeaderKey, Control DefaultValue, bool ForceRecalc, bool AllowNegative, string NameInShowStatement, float DontShowno)
        {
            // Builds a calculated number column. Compared with AddNumber, it also keeps
            // NameInShowStatement in StringParametr5 and DontShowno in NumberParametr2, and
            // BoolParametr1 is fixed to false. AddFormula reads its StringParametr1 when a formula
            // names this column.
            iGCol Rt = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.NumberView;
            Clmt.RecalcCols = RecalcFields;
            Clmt.StringParametr1 = CalcStatement;
            Clmt.StringParametr2 = ColFormat;
            Clmt.StringParametr3 = OrNeaderKey;
            Clmt.StringParametr5 = NameInShowStatement;
            Clmt.EmptyValueControl = DefaultValue;
            Clmt.BoolParametr1 = false;
            Clmt.ForceRecalc = ForceRecalc;
            Clmt.BoolParametr2 = AllowNegative;
            Clmt.NumberParametr2 = DontShowno;
            Clmt.Term = ColText;
            Rt.Tag = Clmt;
            Rt.SortType = iGSortType.Numeric;
            return Rt;
        }
        public static iGCol AddColorCol(iGrid Cr, string ColKey, string ColText, int Wdth)
        {
            // Takes a plain iGrid rather than XtrEnterDataGrid. The cell is read-only with a
            // drop-down button and an XtrDropDownColor list, and it uses user-defined sorting.
            iGCol Rt = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);            
            Rt.CellStyle.DropDownControl = new XtrDropDownColor();
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.DropDownButton | iGCellTypeFlags.ReadOnly;
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.Color;
            Clmt.Term = ColText;
            Rt.Tag = Clmt;
            Rt.SortType = iGSortType.User;
            return Rt;
        }
        public static iGCol AddFontCol(iGrid Cr, string ColKey, string ColText, int Wdth)
        {
            // Builds a Font-kind column that is read-only and clickable, drops down on the current
            // cell and uses user sorting.
            iGCol Rt = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth );
            Rt.CellStyle.DropDownControl = new XtrDropDownColor();
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.DropDownOnCurrentCell | iGCellTypeFlags.Clickable;
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.Font;
            Clmt.Term = ColText;
            Rt.Tag = Clmt;
            Rt.SortType = iGSortType.User;
            return Rt;
        }
        public static iGCol AddScriptCol(iGrid Cr, string ColKey, string ColText, string DefaultValue, int Wdth = 150, bool IsNeeded = false, List<TowStringsValue> Prmts = null)
        {
            // Forwards with JsCommand set to false.
            return AddScriptCol(Cr, ColKey, ColText, DefaultValue, Wdth, IsNeeded, Prmts, false);
        }
        public static iGCol AddScriptCol(iGrid Cr, string ColKey, string ColText, string DefaultValue, int Wdth, bool IsNeeded, List<TowStringsValue> Prmts, bool JsCommand)
        {
            // Builds a clickable string column. The default script goes to StringParametr1, the
            // parameter list to ObjectValue1 and the JsCommand flag to BoolParametr1.
            iGCol Rt = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);
            Rt.CellStyle.ValueType = typeof(String);
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.Clickable;
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.Script;
            Clmt.StringParametr1 = DefaultValue;
            Clmt.ObjectValue1 = Prmts;
            Clmt.IsNeeded = IsNeeded;
            Clmt.Term = ColText;
            Clmt.BoolParametr1 = JsCommand;
            Rt.Tag = Clmt;            
            return Rt;
        }
        public static iGCol AddComo(this iGrid Cr, string ColKey, string ColText, int Wdth, TBReader Tb, string VluFld, string DsplFld, bool DsplIsTerm)
        {
            // Extension overload that forwards with IsNeeded set to false.
            return AddComo(Cr, ColKey, ColText, Wdth, Tb, VluFld, DsplFld, DsplIsTerm, false);
        }
        public static iGCol AddComo(iGrid Cr, string ColKey, string ColText, int Wdth, TBReader Tb, string VluFld, string DsplFld, bool DsplIsTerm, bool IsNeeded)
        {
            // Forwards with AsTerm set to true.
            return AddComo(Cr, ColKey, ColText, Wdth, Tb, VluFld, DsplFld, DsplIsTerm, IsNeeded, true);

        }
        public static iGCol AddComo(iGrid Cr, string ColKey, string ColText, int Wdth, TBReader Tb, string VluFld, string DsplFld, bool DsplIsTerm, bool IsNeeded,bool AsTerm )
        {
            // Builds a combo column whose items are read from Tb.
            iGCol Rt = null;
            if (AsTerm)
                Rt = Cr.Cols.Add(ColKey, ProgramLanguage.Term(ColText), 125);
            else
                Rt = Cr.Cols.Add(ColKey, ColText, Wdth);
            Rt.CellStyle.ValueType = typeof(object);
            iGDropDownList DrpLstc = new iGDropDownList();

            // Reads Tb to its end, so the reader is used up after this call. Each row adds one
            // item whose value is Tb[VluFld] and whose text is DsplFld, translated when DsplIsTerm
            // is set.
            while (Tb.Read())
                DrpLstc.Items.Add(Tb[VluFld], DsplIsTerm ? ProgramLanguage.Term(Tb.GetString(DsplFld)) : Tb.GetString(DsplFld));
            XtrColInformations Ex = new XtrColInformations();
           
            // ReadOnly with DropDownButton means values come only from the list.
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.DropDownButton;
            Ex.ColType = XtrColType.Como;
            Ex.Term = ColText;
            Ex.IsNeeded = IsNeeded;
            Rt.CellStyle.DropDownControl = DrpLstc;
            Rt.Tag = Ex;
            return Rt;
        }
        public static iGCol AddFormDataViewField(XtrEnterDataGrid Cr, string ColKey, string ColText, int Wdth)
        {
            iGCol Dcc = Cr.Cols.Add(ColKey, ProgramLanguage.Term(ColText), Wdth);
            Dcc.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.Clickable | iGCellTypeFlags.DropDownOnCurrentCell;
            Dcc.CellStyle.Type = iGCellType.MaskEdit;
            XtrColInformations Ex = new XtrColInformations();
            Ex.ColType = XtrColType.DataForm;
            Dcc.Tag = Ex;
            return Dcc;

        }
        public static void SetComboDropDownList(iGCol Fw, List<TowStringsValue> Lst)
        {
            // Replaces the column's drop-down with a new list built from Lst. Value1 becomes the
            // item value and Value2 the text, which is not translated. Lst must not be null.
            iGDropDownList DrpLst = new iGDropDownList();
            foreach (TowStringsValue Tbn in Lst)
                DrpLst.Items.Add(Tbn.Value1, Tbn.Value2);
            Fw.CellStyle.DropDownControl = DrpLst;
        }
       
        public static void ResitComboList(this iGCol Rt, List<TowStringsValue> Tb , bool DsplIsTerm)
        {
                // Extension method that swaps the drop-down for a fresh list, translating the
                // display text when DsplIsTerm is set. Items from the earlier list are not carried
                // over.
                iGDropDownList DrpLst = new iGDropDownList();
                foreach (TowStringsValue Row in Tb)
                    DrpLst.Items.Add(Row.Value1, DsplIsTerm ? ProgramLanguage.Term(Row.Value2) : Row.Value2);
                    Rt.CellStyle.DropDownControl = DrpLst;
        }
        public static iGCol AddComo(this iGrid Cr, string ColKey, string ColText, int Wdth, List<TowStringsValue> Tb, bool DsplIsTerm = false)
        {
            // Extension overload that forwards with IsNeeded set to false.
            return AddComo(Cr, ColKey, ColText, Wdth, Tb, DsplIsTerm, false);
        }
        public static iGCol AddComo(iGrid Cr, string ColKey, string ColText, int Wdth, List<TowStringsValue> Tb, bool DsplIsTerm, bool IsNeeded)
        {
            // Builds a combo column from a list. A null Tb gives a column with an empty drop-down
            // instead of an error.
            iGCol Rt = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);
            Rt.CellStyle.ValueType = typeof(object);            
            iGDropDownList DrpLst = new iGDropDownList();
            if (Tb != null)
            {
                foreach (TowStringsValue Row in Tb)
                    DrpLst.Items.Add(Row.Value1, DsplIsTerm ? ProgramLanguage.Term(Row.Value2) : Row.Value2);
            }
            XtrColInformations Ex = new XtrColInformations();
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.DropDownButton;
            Ex.ColType = XtrColType.Como;
            Ex.Term = ColText;
            Ex.IsNeeded = IsNeeded;
            Rt.CellStyle.DropDownControl = DrpLst;
            Rt.Tag = Ex;
            return Rt;
        }
        public static iGCol AddXMLByPOPUP(XtrEnterDataGrid Cr, string ColKey, string ColText, string SourceWindow, int Wdth , bool IsNeeded, bool AllowDuplicate)
        {
            // Builds a read-only clickable column with an empty drop-down. SourceWindow is kept in
            // StringParametr1.
            iGCol Rt = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);
            Rt.CellStyle.ValueType = typeof(String);
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.ReadOnly | iGCellTypeFlags.Clickable | iGCellTypeFlags.DropDownOnCurrentCell;
            Rt.CellStyle.DropDownControl = new iGDropDownList();
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.XmlByPOPUP;
            Clmt.IsNeeded = IsNeeded;
            Clmt.Term = ColText;
            // BoolParametr1 holds the negation of AllowDuplicate, so true means duplicates are
            // rejected. AddText and AddFolderBrowser use the same slot the same way.
            Clmt.BoolParametr1 = !AllowDuplicate;
            Clmt.StringParametr1 = SourceWindow;
            Rt.Tag = Clmt;
            
            return Rt;
        }
        public static iGCol AddText(XtrEnterDataGrid Cr, string ColKey, string ColText, int Wdth, bool IsNeeded, bool AllowDuplicate)
        {
            // Forwards with AsTerm set to true.
            return AddText(Cr, ColKey, ColText, Wdth, IsNeeded, AllowDuplicate,true);
        }
        public static iGCol AddText(XtrEnterDataGrid Cr, string ColKey, string ColText, int Wdth, bool IsNeeded, bool AllowDuplicate ,bool AsTerm)
        {
            iGCol Rt = null;
            if (AsTerm)
                Rt = Cr.Cols.Add(ColKey, ProgramLanguage.Term(ColText), 125);
            else
                Rt = Cr.Cols.Add(ColKey, ColText, Wdth);
            Rt.CellStyle.ValueType = typeof(String);
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.Text;
            Clmt.IsNeeded = IsNeeded;
            Clmt.Term = ColText;
            // Text in this column is laid out right to left.
            Rt.CellStyle.TextFormatFlags = iGStringFormatFlags.DirectionRigthToLeft;

            Clmt.BoolParametr1 = !AllowDuplicate;
            Rt.Tag = Clmt;
            return Rt;
        }
        public static iGCol AddFolderBrowser(XtrEnterDataGrid Cr, string ColKey, string ColText, int Wdth, bool IsNeeded , bool AllowDuplicate)
        {
            // Builds a clickable string column of the FolderBrowser kind.
            iGCol Rt = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);
            Rt.CellStyle.TypeFlags = iGCellTypeFlags.Clickable;
            Rt.CellStyle.ValueType = typeof(String);
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.FolderBrowser;
            Clmt.IsNeeded = IsNeeded;
            Clmt.Term = ColText;
            Clmt.BoolParametr1 = !AllowDuplicate;
            Rt.Tag = Clmt;
            return Rt;
        }
        public static iGCol AddFormula(XtrEnterDataGrid Cr, string ColKey, string ColText, int Wdth, string Scrpt)
        {
            // Builds a formula column and rewrites each $name@ token in Scrpt into a
            // table-qualified expression before storing it in StringParametr1.
            iGCol Rt = Cr.Cols.Add(ColKey, Translator.Term(ColText), Wdth);
            XtrColInformations Clmt = new XtrColInformations();
            Clmt.ColType = XtrColType.Formula;
            Clmt.Term = ColText;
            // si is the position of a $ and ei the position of the first @ after it. The loop runs
            // only while a $ is found and an @ follows it.
            int si = Scrpt.IndexOf("$", 0);
            int ei = 0;
            string fst= Scrpt;
            if (si > -1)
                ei = Scrpt.IndexOf("@", si);
            else ei = -1;
            bool IsFail = false;
            while (si > -1 && ei - si > 0)
            {
                // fst is the column name between $ and @; for "$Qty@*2" it is "Qty".
                fst = Scrpt.Substring(si + 1, ei - si - 1);
                IsFail = false;
                if (Cr.Cols.KeyExists(fst))
                {
                    if (Cr.Cols[fst].Tag is XtrColInformations)
                    {
                        XtrColInformations TempSt = (XtrColInformations)Cr.Cols[fst].Tag;
                        switch (TempSt.ColType)
                        {
                            // A NumberView name is replaced by its own calculation, wrapped in
                            // parentheses. The whole calculation is prefixed with SaveinTable, and
                            // SaveinTable plus "." is also inserted after each ^ and after each "
                            // (" that is not followed by ^. For example, with SaveinTable "T",
                            // "^A*^B" becomes "(T.^T.A*^T.B)".
                            case XtrColType.NumberView:
                                string TempValue = TempSt.StringParametr1;
                                TempValue = Cr.SaveinTable + "." + Regex.Replace(TempValue, @"\^| \((?!\^)",
                                        m => m.Value + Cr.SaveinTable + ".");
                                fst = Scrpt.Substring(0, si) + "(" + TempValue + ")" + Scrpt.Substring(ei + 1);
                                IsFail = true;
                                break;
                        }
                    }
                }
                else
                {
                    // A name that matches no column sets the whole script to an empty string, and
                    // the loop then stops because no $ is left.
                    fst = "";
                    IsFail = true;
                }
                // Any other existing column is simply qualified. With SaveinTable "T", "$Qty@*2"
                // becomes "T.Qty*2".
                if (!IsFail)
                    fst = Scrpt.Substring(0, si) + Cr.SaveinTable + "." + fst + Scrpt.Substring(ei + 1);

                Scrpt = fst;

                // The search restarts from the start of the rewritten script. ei is recomputed
                // only when the new $ is past position 0.
                si = Scrpt.IndexOf("$");
                if (si > 0 && si < Scrpt.Length)
                    ei = Scrpt.IndexOf("@", si);

            }
            Clmt.StringParametr1 = Scrpt;
            Rt.Tag = Clmt;
            return Rt;
        }
        public static iGCol AddTime(Dalratra.Controls.XtraControls.XtrGrid.xGrid Cr, string ColKey, string ColText, int Wdth, bool IsNeeded, string ColFormat)
        {
            // Forwards with Is12HView set to true.
            return AddTime(Cr, ColKey, ColText, Wdth,IsNeeded, ColFormat,true);
        }
        public static iGCol AddTime(Dalratra.Controls.XtraControls.XtrGrid.xGrid Cr, string ColKey, string ColText, int Wdth, bool IsNeeded, string ColFormat, bool Is12HView)
        {
            // Forwards Is12HView and passes true as the final argument.
            return AddTime(Cr, ColKey, ColText, Wdth, IsNeeded, ColFormat, Is12HView, true);
        }
    }
}
