using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Dalratra.Forms.DataEntry;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.Tools.Messages;

namespace Dalratra.Classes
{
    /// <summary>SpFun members that read the data controls of a screen, the card designs, and open the program's small dialogs.</summary>
    public static partial class SpFun
    {
        #region Values of the data controls
        /// <summary>The field a data control saves in ("" for other controls).</summary>
        public static string GetSaveInField(this Control Cr)
        {
            if (Cr == null) return "";
            var p = Cr.GetType().GetProperty("SaveInField");
            if (p != null && p.PropertyType == typeof(string)) return CString(p.GetValue(Cr, null));
            var f = Cr.GetType().GetField("SaveInField");
            return f != null ? CString(f.GetValue(Cr)) : "";
        }

        /// <summary>The saved value of a data control as text: a key, a number, a date's day number, 1/0 for a check.</summary>
        public static string CrValue(this Control Cr)
        {
            return CrValue(Cr, "", true);
        }

        /// <summary>The value of a data control as it is printed, in the format Frmt when one is given.</summary>
        public static string CrValue(this Control Cr, string Frmt)
        {
            return CrValue(Cr, Frmt, false);
        }

        /// <summary>The value of a data control; SavedValue gives what is saved (the key of a search, a date's day number), otherwise the text shown.</summary>
        public static string CrValue(this Control Cr, string Frmt, bool SavedValue)
        {
            if (Cr == null) return "";
            if (Cr is XtrDataNumber)
            {
                double n = ((XtrDataNumber)Cr).Value;
                return NoText(Frmt) ? (SavedValue ? n.ToString(EnglishDigit) : n.ToString(DatabaseProperties.ValuesFormat)) : n.ToString(Frmt);
            }
            if (Cr is XtrDataDate)
            {
                var d = (XtrDataDate)Cr;
                if (d.DateValue <= 0) return "";
                if (SavedValue && NoText(Frmt)) return d.DateValue.ToString(EnglishDigit);
                return d.Value.ToString(NoText(Frmt) ? DatabaseProperties.ShortDateFormat : Frmt);
            }
            if (Cr is XtrSearchData) return SavedValue ? CString(((XtrSearchData)Cr).Value) : Cr.Text;
            if (Cr is XtrDataCombo) return SavedValue ? CString(((XtrDataCombo)Cr).Value) : Cr.Text;
            if (Cr is Controls.EnterData.EnterCheckBoxData)
                return SavedValue ? (((Controls.EnterData.EnterCheckBoxData)Cr).Checked ? "1" : "0")
                                  : ProgramLanguage.Term(((Controls.EnterData.EnterCheckBoxData)Cr).Checked ? "Yes" : "No");
            return Cr.Text;
        }

        /// <summary>The value of a data control written for SQL (Value1) and the field it saves in (Value2).</summary>
        public static TowStringsValue GetValue(this Control Cr)
        {
            return GetValue(Cr, "", false);
        }

        /// <summary>As GetValue; for a grid, Prm names the column (and "col.n" the kind of value) to read.</summary>
        public static TowStringsValue GetValue(Control Cr, string Prm, bool NullIsEmpty)
        {
            if (Cr == null) return new TowStringsValue("", "");
            return new TowStringsValue(CString(StatementsTools.GetValue(CString(Prm), Cr, NullIsEmpty)), GetSaveInField(Cr));
        }

        /// <summary>The picture of an image control written for SQL (0x... or NULL).</summary>
        public static string GetPicutreBoxValue(Controls.EnterData.EnterImageData Cr, bool Compress)
        {
            if (Cr == null || Cr.Image == null) return "NULL";
            return ConvertImageToString(Cr.Image, Compress);
        }

        /// <summary>The format of a number control ("" for others).</summary>
        public static string ControlFormat(Control Cr)
        {
            if (Cr is XtrDataNumber) return CString(((XtrDataNumber)Cr).Format);
            if (Cr is XtrDataDate) return DatabaseProperties.ShortDateFormat;
            return "";
        }

        /// <summary>The card shown by the active control of the active screen: a search control gives its key and card type.</summary>
        public static iCardInfo GetActiveControlValue()
        {
            Form f = Form.ActiveForm;
            Control c = f == null ? null : f.ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            for (Control p = c; p != null; p = p.Parent)
                if (p is XtrSearchData)
                {
                    var s = (XtrSearchData)p;
                    return new iCardInfo(CString(s.Value), s.ShowCardType != ICardType.None ? s.ShowCardType : s.SearchAutoType);
                }
            return new iCardInfo("", ICardType.None);
        }

        /// <summary>Checks the needed data controls inside Cr: the first one left empty is named to the user and focused.</summary>
        public static bool ReadyForSave(Form Frm, Control Cr)
        {
            foreach (Control c in Cr.Controls)
            {
                if (!c.Visible) continue;
                var p = c.GetType().GetProperty("IsNeeded");
                if (p != null && p.PropertyType == typeof(bool) && (bool)p.GetValue(c, null) && !(c is XtrEnterDataGrid)
                    && NoText(CrValue(c, "", true)))
                {
                    MsgBox(ProgramLanguage.Term("Please enter") + " " + Controls.ControlsLibraries.GetControlText(c));
                    c.Focus();
                    return false;
                }
                if (c.HasChildren && !(c is XtrEnterDataGrid) && !ReadyForSave(Frm, c)) return false;
            }
            return true;
        }
        #endregion

        #region Dialogs
        public static DataBoxResault EnterData(yDataTable Dt, SpDetailsColCollection Cols, string Title)
        {
            return EnterData(Dt, Cols, Title, false, 0, 0, false);
        }

        public static DataBoxResault EnterData(yDataTable Dt, SpDetailsColCollection Cols, string Title, bool AllowDefault, int Width, int Height)
        {
            return EnterData(Dt, Cols, Title, AllowDefault, Width, Height, false);
        }

        /// <summary>
        /// Shows the rows of Dt in a grid with the columns Cols for editing. Accepted is true when the user
        /// accepts; Data then holds the edited rows. AllowDefault adds a button that asks for the defaults
        /// back (RestoreDefault); FixedRows lets the user change values but not add rows.
        /// </summary>
        public static DataBoxResault EnterData(yDataTable Dt, SpDetailsColCollection Cols, string Title, bool AllowDefault, int Width, int Height, bool FixedRows)
        {
            using (var f = new FrmEnterData())
                return f.ShowMe(Dt ?? new yDataTable(), Cols, Title, AllowDefault, Width, Height, FixedRows);
        }

        /// <summary>
        /// The rows of a table for editing (rows matching the fixed values Ovs); accepted rows are written back
        /// in place of the old ones, with the fixed values.
        /// </summary>
        public static bool ShowUpdatableTable(string Table, SpDetailsColCollection Cols, string Title, List<ObjectValue> Ovs)
        {
            string cnd = "";
            foreach (ObjectValue o in Ovs ?? new List<ObjectValue>())
                cnd += (cnd.Length == 0 ? " WHERE " : " AND ") + "[" + o.Name + "]=" + ValueToSQLText(o.Value);
            yDataTable Dt = new yDataTable(GetTable("SELECT * FROM [" + Table + "]" + cnd, DataAccessingType.Direct));
            DataBoxResault r = EnterData(Dt, Cols, Title);
            if (!r.Accepted) return false;
            DataFunctions.ExcuteThis("DELETE FROM [" + Table + "]" + cnd);
            for (int i = 0; i < r.Data.Count; i++)
            {
                string flds = "", vls = "";
                foreach (SpDetailsCol c in Cols.DataCols)
                {
                    flds += (flds.Length > 0 ? "," : "") + "[" + c.Name + "]";
                    vls += (vls.Length > 0 ? "," : "") + ValueToSQLText(r.Data[i, c.Name], c.ColType);
                }
                foreach (ObjectValue o in Ovs ?? new List<ObjectValue>())
                {
                    flds += (flds.Length > 0 ? "," : "") + "[" + o.Name + "]";
                    vls += (vls.Length > 0 ? "," : "") + ValueToSQLText(o.Value);
                }
                DataFunctions.ExcuteThis("INSERT INTO [" + Table + "] (" + flds + ") VALUES (" + vls + ")");
            }
            return true;
        }

        /// <summary>Edits a list of commands (column Command, run in order); ObjectValue is the new list when BoolValue is true.</summary>
        public static BoolAndObject ShowCommandsForm(yDataTable Commands)
        {
            var cols = new SpDetailsColCollection();
            cols.AddTextCol("Command", "Command", true);
            DataBoxResault r = EnterData(Commands == null ? new yDataTable() : Commands.Copy(), cols, "Commands");
            return new BoolAndObject(r.Accepted, r.Data);
        }

        /// <summary>
        /// Shows a search window over the statement (a select statement or the name of a table or view) and
        /// returns the key chosen; "" when nothing is chosen.
        /// </summary>
        public static string POPUPWindow(string Statement, object Tree, Controls.Forms.XtrForm Frm)
        {
            if (NoText(Statement)) return "";
            string q = StatementsTools.GetSelect(Frm == null ? Statement : StatementsTools.GetCommand(Statement, Frm));
            DataTable t = GetTable(q, DataAccessingType.Direct);
            if (t == null || t.Columns.Count == 0) return "";
            var cols = new SpDetailsColCollection();
            foreach (DataColumn c in t.Columns) cols.AddTextCol(c.ColumnName, c.ColumnName, false);
            using (var f = new FrmEnterData())
            {
                DataBoxResault r = f.ShowMe(new yDataTable(t), cols, ProgramLanguage.Term("Search"), false, 0, 0, true);
                if (!r.Accepted || f.SelectedRow < 0 || f.SelectedRow >= t.Rows.Count) return "";
                return CString(t.Rows[f.SelectedRow][0]);
            }
        }

        /// <summary>A file chosen by the user: Name is its location, Value its bytes.</summary>
        public static StringAndObject GetLocalFile(string Filter, string Title)
        {
            using (var d = new OpenFileDialog())
            {
                d.Filter = NoText(Filter) ? "All files|*.*" : Filter;
                d.Title = ProgramLanguage.Term(Title);
                if (d.ShowDialog() != DialogResult.OK) return new StringAndObject("", null, XtrColType.Attachment);
                return new StringAndObject(d.FileName, GetFileBytes(d.FileName), XtrColType.Attachment);
            }
        }

        /// <summary>Chooses the files kept in one value: the files chosen now, packed with their names; null when cancelled.</summary>
        public static byte[] GetMultiFilesData(byte[] Old)
        {
            using (var d = new OpenFileDialog())
            {
                d.Multiselect = true;
                d.Filter = "All files|*.*";
                if (d.ShowDialog() != DialogResult.OK) return null;
                using (var ms = new System.IO.MemoryStream())
                using (var w = new System.IO.BinaryWriter(ms))
                {
                    w.Write(d.FileNames.Length);
                    foreach (string fn in d.FileNames)
                    {
                        byte[] b = System.IO.File.ReadAllBytes(fn);
                        w.Write(System.IO.Path.GetFileName(fn));
                        w.Write(b.Length);
                        w.Write(b);
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>The data of an XML file the user chooses; null when none is chosen.</summary>
        public static DataSet ImportFromXml()
        {
            string l = GetOpenLocation("Import", "xml");
            return NoText(l) ? null : ReadXMLFile(l);
        }

        /// <summary>
        /// The databases opened lately, newest first, as kept by DatabaseOperations (ProgramProperties.RegRecentLoc):
        /// DBName, FILE, DBOwner, and the names the lists show (ViewText, INFO1, DATA_BASE, DATA_BASE_FULL).
        /// </summary>
        public static DataTable RecentFiles()
        {
            var t = new DataTable("RecentFiles");
            foreach (string c in new[] { "DBName", "FILE", "DBOwner", "ViewText", "INFO1", "DATA_BASE", "DATA_BASE_FULL" }) t.Columns.Add(c);
            try
            {
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(ProgramProperties.RegRecentLoc))
                {
                    if (k == null) return t;
                    foreach (string n in k.GetValueNames().OrderByDescending(x => CNumber(x)))
                    {
                        string[] p = CString(k.GetValue(n)).Split('`');
                        if (NoText(p[0])) continue;
                        string file = p.Length > 1 ? p[1] : "", user = p.Length > 2 ? p[2] : "";
                        t.Rows.Add(p[0], file, user, p[0], p[0], p[0], p[0]);
                    }
                }
            }
            catch (System.Security.SecurityException) { }
            return t;
        }

        /// <summary>The rows copied last (ProgramProperties keeps them in the clipboard as XML).</summary>
        public static DataTable GetCopiedData()
        {
            try
            {
                string x = Clipboard.GetText();
                if (NoText(x) || !x.TrimStart().StartsWith("<")) return null;
                var ds = new DataSet();
                ds.ReadXml(new System.IO.StringReader(x));
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception) { return null; }
        }
        #endregion

        #region Cards and tables
        /// <summary>The event of a screen named by its name or its number.</summary>
        public static EventType StringToEvent(string Evnt)
        {
            EventType e;
            string s = CString(Evnt).Trim();
            if (Enum.TryParse(s, true, out e)) return e;
            return EventType.None;
        }

        /// <summary>The table a card type saves in (Value1), its main field (Value2) and its search source (Value3).</summary>
        public static ThreeStringsValues GetFormToGrid(ICardType Tp)
        {
            return new ThreeStringsValues(DatabaseValues.GetCardSourceTable(Tp), DatabaseValues.GetMainField(Tp), DatabaseValues.DefaultSearchSource(Tp));
        }

        public static string GetSelectStatement(int TableNo)
        {
            return GetSelectStatement(GetTableName(TableNo));
        }

        public static string GetSelectStatement(string Table)
        {
            return "SELECT * FROM " + Bracket(Table);
        }

        /// <summary>Foreign keys that refer to the table: the referring table (F_Tbl) and the key's name (FKName).</summary>
        public static string GetRelationsStatement(string Table)
        {
            return "SELECT OBJECT_NAME(f.parent_object_id) AS F_Tbl, f.name AS FKName FROM sys.foreign_keys f WHERE f.referenced_object_id = OBJECT_ID(N'" + OnSqlInjection(Table) + "')";
        }

        /// <summary>The relations of a table, both ways: key name, table, field, related table and related field.</summary>
        public static TBReader GetRelationsForTable(string Table)
        {
            return GetTBReader("SELECT f.name AS FKName, OBJECT_NAME(f.parent_object_id) AS F_Tbl, COL_NAME(c.parent_object_id, c.parent_column_id) AS F_Fld, " +
                               "OBJECT_NAME(f.referenced_object_id) AS R_Tbl, COL_NAME(c.referenced_object_id, c.referenced_column_id) AS R_Fld " +
                               "FROM sys.foreign_keys f JOIN sys.foreign_key_columns c ON c.constraint_object_id = f.object_id " +
                               "WHERE f.parent_object_id = OBJECT_ID(N'" + OnSqlInjection(Table) + "') OR f.referenced_object_id = OBJECT_ID(N'" + OnSqlInjection(Table) + "')",
                               DataAccessingType.Direct);
        }

        public static void AddRelation(int MainTbl, int SlaveTbl, string MainFld, string SlaveFld, DatabaseFactory.RelationType Rtp)
        {
            AddRelation(GetTableName(MainTbl), GetTableName(SlaveTbl), MainFld, SlaveFld, Rtp, 0);
        }

        public static void AddRelation(int MainTbl, int SlaveTbl, string MainFld, string SlaveFld, DatabaseFactory.RelationType Rtp, int Cnt)
        {
            AddRelation(GetTableName(MainTbl), GetTableName(SlaveTbl), MainFld, SlaveFld, Rtp, Cnt);
        }

        /// <summary>A foreign key from SlaveTbl.SlaveFld to MainTbl.MainFld, unless it is there already; DeleteAndUpdate cascades.</summary>
        public static void AddRelation(string MainTbl, string SlaveTbl, string MainFld, string SlaveFld, DatabaseFactory.RelationType Rtp, int Cnt)
        {
            if (NoText(MainTbl) || NoText(SlaveTbl)) return;
            string nm = "FK_" + SlaveTbl + "_" + MainTbl + "_" + SlaveFld + (Cnt == 0 ? "" : "_" + Math.Abs(Cnt));
            if (GetNumber("SELECT COUNT(*) FROM sys.foreign_keys WHERE name = N'" + OnSqlInjection(nm) + "'", DataAccessingType.Direct) > 0) return;
            string q = "ALTER TABLE " + Bracket(SlaveTbl) + " ADD CONSTRAINT [" + nm + "] FOREIGN KEY ([" + SlaveFld + "]) REFERENCES " + Bracket(MainTbl) + " ([" + MainFld + "])";
            if (Rtp == DatabaseFactory.RelationType.DeleteAndUpdate) q += " ON DELETE CASCADE ON UPDATE CASCADE";
            DataFunctions.ExcuteThis(q);
        }

        /// <summary>The key (IDField) of the row of a search source whose search fields hold the text.</summary>
        public static string FindKey(string IDField, string Source, string SearchInFields, string Txt)
        {
            if (NoText(Txt) || NoText(Source)) return "";
            string[] flds = CString(SearchInFields).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (flds.Length == 0) flds = new[] { IDField };
            string cnd = string.Join(" OR ", flds.Select(f => f.Trim() + "=N'" + OnSqlInjection(Txt.Trim()) + "'"));
            return GetString("SELECT TOP 1 " + IDField + " FROM " + (Source.Trim().Contains(" ") ? "(" + Source + ") s" : Source) + " WHERE " + cnd, DataAccessingType.Direct);
        }

        /// <summary>The colour of a group of items (posItemColor of the POS items).</summary>
        public static Color GetGroupColor(string Group, DataAccessingType Tp)
        {
            object o = GetObject("SELECT posItemColor FROM POSItems WHERE posItemID=N'" + OnSqlInjection(Group) + "'", Tp);
            return NoText(o) ? Color.Empty : Color.FromArgb(CInt(o));
        }

        public static POSType GetPOSType(object Vlu)
        {
            return CInt(Vlu) == (int)POSType.Retaurant ? POSType.Retaurant : POSType.Normal;
        }

        /// <summary>A saved property of a control of a card design (Setting_CardsProperty); null when it has none.</summary>
        private static object CardProperty(int CrID, string Name)
        {
            return GetObject("SELECT PropertyValue FROM Setting_CardsProperty WHERE RowID=" + CrID + " AND PropertyName=N'" + OnSqlInjection(Name) + "'", DataAccessingType.Direct);
        }

        /// <summary>A colour of a card design's control; Color.Empty when none is saved.</summary>
        public static Color GetColor(int CrID, string Name)
        {
            object o = CardProperty(CrID, Name);
            return NoText(o) ? Color.Empty : Color.FromArgb((int)EnCoding.Val(o));
        }

        private static Font CardFont(int CrID, string Prefix)
        {
            object n = CardProperty(CrID, Prefix + "FontName"), s = CardProperty(CrID, Prefix + "FontSize"), st = CardProperty(CrID, Prefix + "FontStyle");
            return new Font(NoText(n) ? "Microsoft Sans Serif" : CString(n), NoNumber(s) ? 8f : (float)CNumber(s), (FontStyle)CInt(st));
        }

        /// <summary>The font of a card design's control.</summary>
        public static Font GetControlFont(int CrID)
        {
            return CardFont(CrID, "");
        }

        /// <summary>The headers' font of a card design's grid.</summary>
        public static Font GetGridFont(int CrID)
        {
            return CardFont(CrID, "Header");
        }

        /// <summary>Whether a paper is one of the printer's fixed paper sizes (not a custom size).</summary>
        public static bool IsStaticSize(string PaperName)
        {
            if (NoText(PaperName)) return false;
            try
            {
                foreach (System.Drawing.Printing.PaperSize p in new System.Drawing.Printing.PrinterSettings().PaperSizes)
                    if (IsEqualString(p.PaperName, PaperName)) return p.Kind != System.Drawing.Printing.PaperKind.Custom;
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>The kind of a design option as the kind of a grid column.</summary>
        public static XtrColType OptionTypeToXtrColType(OptionType Tp)
        {
            switch (Tp)
            {
                case OptionType.Number: return XtrColType.Number;
                case OptionType.Boolean: return XtrColType.CheckBox;
                case OptionType.Date: return XtrColType.Date;
                case OptionType.DataSearch: return XtrColType.SearshData;
                case OptionType.Image: return XtrColType.Image;
                case OptionType.Color: return XtrColType.Color;
                case OptionType.Script: return XtrColType.Script;
                case OptionType.Table: return XtrColType.Table;
                case OptionType.Equation: return XtrColType.Formula;
                case OptionType.FormSelector: return XtrColType.FormSelector;
                case OptionType.None: return XtrColType.None;
                default: return XtrColType.Text;
            }
        }

        /// <summary>The item of a drop-down list whose image index is the value.</summary>
        public static object GetGridCompoItemByImageIndex(EvteRio.Windows.iGridLib.iGDropDownList Lst, int ImageIndex)
        {
            if (Lst == null) return null;
            foreach (EvteRio.Windows.iGridLib.iGDropDownListItem i in Lst.Items)
                if (i.ImageIndex == ImageIndex) return i.Value;
            return null;
        }
        #endregion
    }
}
