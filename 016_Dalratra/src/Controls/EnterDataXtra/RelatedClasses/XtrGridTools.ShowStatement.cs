/*
 * Builds the SQL SELECT text that loads a data-entry grid's rows, working only from the grid's
 * column definitions. GetShowStatement walks Cr.Cols in order, and each column whose Tag is an
 * XtrColInformations adds select-list entries to ExtraField and, for lookup kinds, LEFT JOIN
 * clauses to FromTables. Each joined source gets the alias "Em" plus the column index. That alias
 * is written back into the column's SourceNameInShowStatement, which later columns in the same
 * pass and later calls read to reuse the expression. The pieces are joined at the end with
 * Cr.ExtraCondition and an optional group filter.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Elegant.Ui;
using msi = Microsoft.Office.Interop.Word;
namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        /// <summary>
        /// انتاج عبارة الاستعلام
        /// </summary>
        /// <param name="Cr">شبكة مصدر البيانات</param>
        /// <param name="TvTbl">اسم الجدول</param>
        public static string GetShowStatement(XtrEnterDataGrid Cr, string TvTbl)
        {
            #region ShowStatement

            // Tvt is the name every column expression is qualified with, and ForParent holds the
            // derived-table text when the source is a query.
            string Tvt, ForParent;

            Tvt = TvTbl;
            ForParent = "";
            // When TvTbl is a whole SELECT it is wrapped in parentheses and Tvt becomes
            // VirtaulTable0, so "SELECT * FROM X" yields FROM "(SELECT * FROM X) VirtaulTable0".
            if (StatementsTools.IsSelectStatement(Tvt)) { ForParent = "(" + Tvt + ") "; Tvt = "VirtaulTable0"; }
            // ExtraField accumulates the comma-separated select list; each branch adds ", " first
            // only when something is already there.
            string ExtraField = "";
            string ExtraFieldWhere = "";
            string ParentTableNAme = "";
            if (Cr.RecordGuideField.Length > 0)
            {
                // IndexOf below 1 means no dot (or a leading one), so the field is qualified with
                // TvTbl; "T.Guide" already has a prefix and becomes "T.Guide AS Guide".
                if (Cr.RecordGuideField.IndexOf(".") < 1) ExtraField = TvTbl + "." + Cr.RecordGuideField; else ExtraField = Cr.RecordGuideField + " AS " + Cr.RecordGuideField.Substring(Cr.RecordGuideField.IndexOf(".") + 1);
            }
            // The CardUsing column of the base table is selected whenever the grid loads with
            // security.
            if (Cr.LoadWithSecurity)
            {
                if (ExtraField.Length > 0) ExtraField += ", ";
                ExtraField = ExtraField + TvTbl + ".CardUsing";
            }
            // The Value2 column named by BalanceInfo is selected only if both the Value2 and
            // Value3 keys exist in Cols and at least one of those two columns is visible.
            if (Cr.BalanceInfo.HasValue)
            {
                if (Cr.Cols.KeyExists(Cr.BalanceInfo.Value.Value2) && Cr.Cols.KeyExists(Cr.BalanceInfo.Value.Value3))
                {
                    if (Cr.Cols[Cr.BalanceInfo.Value.Value2].Visible || Cr.Cols[Cr.BalanceInfo.Value.Value3].Visible)
                    {
                        if (ExtraField.Length > 0) ExtraField += ", ";
                        ExtraField = ExtraField + TvTbl + "." + Cr.BalanceInfo.Value.Value2;
                    }
                }
            }

            string FromTables = "";
            string SourceName, ShowStatement, SecurityFilter, SpecialSearchString;

            // Column order decides the order of the select list and of the joins; columns with an
            // empty key, a different Tag, or a ColType not listed below add nothing.
            foreach (iGCol c in Cr.Cols)
            {
                if (c.Tag is XtrColInformations && !SpFun.NoText(c.Key))
                {
                    XtrColInformations ColInf;
                    ColInf = (XtrColInformations)c.Tag;
                    switch (ColInf.ColType)
                    {
                        // Search-only lookup: selects the listed fields of a joined source plus a
                        // display column named key_SH and a security column named alias_SC.
                        case XtrColType.SearchOnly:
                            ParentTableNAme = Tvt;
                            SourceName = "Em" + c.Index.ToString();
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            string Sp = "";
                            string Sp2 = "";
                            foreach (string item in ColInf.ListParametr1)
                            {
                                if (Sp.Length > 0) Sp += ", ";
                                Sp = Sp + SourceName + "." + item;
                                if (Sp2.Length > 0) Sp2 += ", ";
                                Sp2 = Sp2 + SourceName + "." + item + " AS " + SourceName + item;
                            }
                            ExtraField += Sp2;
                            ExtraField = ExtraField + ", " + Sp + " AS [" + SpFun.CString(c.Key) + "_SH]";
                            SecurityFilter = DatabaseValues.DefaultSearchSecurityCondition(ColInf.CardType, CustomSecurityFilter.CardUsing);
                            // The _SC column always exists so readers can rely on it: it holds the
                            // joined source's CardUsing when the card type has a default search
                            // security condition, otherwise the constant 0.
                            if (SecurityFilter.Length > 0) ExtraField = ExtraField + ", " + SourceName + ".CardUsing AS " + SourceName + "_SC"; else ExtraField = ExtraField + ", 0 AS " + SourceName + "_SC";
                            // The join source is chosen by SpFun.IsEmpty from StringParametr6 and
                            // the card type's default search source, and it is matched on
                            // ParentTableNAme.Parametrs = alias.StringParametr2.
                            FromTables = FromTables + " LEFT JOIN " + SpFun.IsEmpty(ColInf.StringParametr6, DatabaseValues.DefaultSearchSource(ColInf.CardType)) + " " + SourceName + " ON " + ParentTableNAme + "." + ColInf.Parametrs + " = " + SourceName + "." + ColInf.StringParametr2;
                            ColInf.SourceNameInShowStatement = SourceName;
                            // The updated information is stored back into the column's Tag so the
                            // alias outlives this call.
                            c.Tag = ColInf;
                            break;
                        case XtrColType.SearchNumber:
                            SourceName = "Em" + c.Index.ToString();
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            // Number lookup: takes StringParametr1 from table StringParametr4,
                            // joined on the base table's CardNo, under the column's own key.
                            ExtraField = ExtraField + SourceName + "." + ColInf.StringParametr1 + " AS " + SpFun.CString(c.Key);
                            FromTables = FromTables + " LEFT JOIN " + ColInf.StringParametr4 + " " + SourceName + " ON " + Tvt + ".CardNo = " + SourceName + "." + ColInf.StringParametr3;
                            ColInf.SourceNameInShowStatement = SourceName;
                            c.Tag = ColInf;
                            break;
                        case XtrColType.Como:
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            SourceName = "";
                            ShowStatement = "";
                            // The inline value table is only built on server version 10 or higher;
                            // below that, or without a drop-down list, the column selects only its
                            // raw value.
                            if (DatabaseProperties.ServerVersion >= 10)
                            {
                                if (c.CellStyle != null && c.CellStyle.DropDownControl is iGDropDownList)
                                {
                                    iGDropDownList DDC;

                                    DDC = (iGDropDownList)c.CellStyle.DropDownControl;

                                    foreach (iGDropDownListItem DDLI in DDC.Items)
                                    {
                                        if (ShowStatement.Length > 1) ShowStatement += " UNION ALL ";
                                        // Each drop-down item becomes one row mapping its value
                                        // (FNAME) to its text (ShowStatement), with single quotes
                                        // doubled and N'' literals, e.g. items (1, "Yes") and (2,
                                        // "No") give "SELECT N'1' AS [FNAME], N'Yes' AS
                                        // ShowStatement UNION ALL SELECT N'2' …".
                                        ShowStatement = ShowStatement + "SELECT N'" + SpFun.CString(DDLI.Value).Replace("'", "''") + "' AS [FNAME], N'" + DDLI.Text.Replace("'", "''") + "' AS ShowStatement";
                                    }
                                }
                            }
                            ExtraField = ExtraField + " " + Tvt + "." + SpFun.CString(c.Key) + " AS " + SpFun.CString(c.Key).ToString();
                            if (ShowStatement.Length > 0)
                            {
                                SourceName = "Em" + c.Index.ToString();
                                // The UNION ALL rows become a derived table under the Em alias,
                                // LEFT JOINed on the stored value, so key_SH carries the item
                                // text.
                                ShowStatement = " (" + ShowStatement + ") AS " + SourceName + " ";
                                ExtraField = ExtraField + ", " + SourceName + ".ShowStatement AS [" + SpFun.CString(c.Key) + "_SH]";
                                FromTables = FromTables + " LEFT JOIN " + ShowStatement + " ON " + Tvt + "." + SpFun.CString(c.Key) + " = " + SourceName + ".[FNAME]";
                                ColInf.SourceNameInShowStatement = SpFun.CString(c.Key) + "_SH]";
                                c.Tag = ColInf;
                            }
                            break;
                        case XtrColType.SearshData:
                            // The join's left side is chosen by SpFun.IsEmpty from StringParametr9
                            // and Tvt.
                            ParentTableNAme = SpFun.IsEmpty(ColInf.StringParametr9, Tvt);
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            // When BoolParametr2 is false and an expression is already recorded
                            // for this column, that expression is reused under the key and no join
                            // is added.
                            if (!ColInf.BoolParametr2 && !SpFun.NoText(ColInf.SourceNameInShowStatement))
                            {
                                ExtraField = ExtraField + ColInf.SourceNameInShowStatement + " AS " + SpFun.CString(c.Key);
                            }
                            else
                            {
                                SourceName = "Em" + c.Index.ToString();
                                ExtraField = ExtraField + ParentTableNAme + "." + SpFun.CString(c.Key);
                                ShowStatement = "";
                                foreach (var item in ColInf.ListParametr1)
                                {
                                    if (ShowStatement.Length > 0) ShowStatement += ", ";
                                    // Each listed field is wrapped in parentheses for the display
                                    // expression and is also selected separately as alias plus
                                    // field name.
                                    ShowStatement = ShowStatement + "(" + SourceName + "." + item + ")";
                                    ExtraField = ExtraField + ", " + SourceName + "." + item + " AS " + SourceName + item;
                                }
                                // A non-empty StringParametr7 is appended with +, giving e.g.
                                // "((Em4.A), (Em4.B)) + suffix".
                                if (!SpFun.NoText(ColInf.StringParametr7)) ShowStatement = "(" + ShowStatement + ") + " + ColInf.StringParametr7;
                                ExtraField = ExtraField + ", " + ShowStatement + " AS [" + SpFun.CString(c.Key) + "_SH]";
                                SecurityFilter = DatabaseValues.DefaultSearchSecurityCondition(ColInf.CardType, CustomSecurityFilter.CardUsing);
                                if (SecurityFilter.Length > 0) ExtraField = ExtraField + ", " + SourceName + ".CardUsing AS " + SourceName + "_SC"; else ExtraField = ExtraField + ", 0 AS " + SourceName + "_SC";
                                ExtraFieldWhere = ColInf.StringParametr6;
                                // ExtraFieldWhere is reused here as the join source:
                                // StringParametr6, or else Value3 of the card type's search
                                // information.
                                if (SpFun.NoText(ExtraFieldWhere)) ExtraFieldWhere = SpFun.GetSearchInformation(ColInf.CardType).Value3;
                                FromTables = FromTables + " LEFT JOIN " + ExtraFieldWhere + " " + SourceName + " ON " + ParentTableNAme + "." + SpFun.CString(c.Key) + " = " + SourceName + "." + ColInf.StringParametr2;
                                ColInf.SourceNameInShowStatement = SourceName;
                                c.Tag = ColInf;
                            }
                            break;
                        case XtrColType.ReadOnlyFunction:
                            // With no StringParametr3 the value comes from the scalar function
                            // dbo.StringParametr1(Parametrs), added only when the column is
                            // visible and the same BalanceInfo conditions as at the top hold.
                            if (SpFun.NoText(ColInf.StringParametr3))
                            {
                                if (Cr.BalanceInfo.HasValue && c.Visible && Cr.Cols.KeyExists(Cr.BalanceInfo.Value.Value2) && Cr.Cols.KeyExists(Cr.BalanceInfo.Value.Value3) && (Cr.Cols[Cr.BalanceInfo.Value.Value2].Visible || Cr.Cols[Cr.BalanceInfo.Value.Value3].Visible))
                                {
                                    if (ExtraField.Length > 0) ExtraField += ", ";
                                    ExtraField = ExtraField + "dbo." + ColInf.StringParametr1 + "(" + ColInf.Parametrs + ") AS " + SpFun.CString(c.Key);
                                }
                            }
                            else
                            {
                                if (ExtraField.Length > 0) ExtraField += ", ";
                                SourceName = "Em" + c.Index.ToString();
                                // Otherwise StringParametr3 is read from a joined table
                                // StringParametr1, aliased as Em index plus that field name,
                                // together with its CardUsing as _SC.
                                ExtraField = ExtraField + SourceName + "." + ColInf.StringParametr3 + " AS " + SourceName + ColInf.StringParametr3;
                                ExtraField = ExtraField + ", " + SourceName + ".CardUsing AS " + SourceName + "_SC";
                                FromTables = FromTables + " LEFT JOIN " + ColInf.StringParametr1 + " " + SourceName + " ON " + Tvt + "." + ColInf.Parametrs + " = " + SourceName + "." + ColInf.StringParametr2;
                                ColInf.SourceNameInShowStatement = SourceName;
                                c.Tag = ColInf;
                            }
                            break;
                        case XtrColType.ItemUnit:
                            SourceName = "Em" + c.Index.ToString();
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            // Item unit: selects dbo.ItemNameAlt over the key column and the
                            // joined ItemId as [ItemName], the item's ItemAr, its ItemId under
                            // alias plus key, and the raw key column, joining ItemList on
                            // Parametrs = ItemId.
                            ExtraField = ExtraField + "dbo.ItemNameAlt(" + Tvt + "." + c.Key.ToString() + ", " + SourceName + ".ItemId) AS [ItemName], " + SourceName + ".ItemAr, " + SourceName + ".ItemId AS " + SourceName + c.Key.ToString() + ", " + Tvt + "." + c.Key.ToString();
                            ExtraField = ExtraField + ", " + SourceName + ".CardUsing AS " + SourceName + "_SC";
                            FromTables = FromTables + " LEFT JOIN ItemList " + SourceName + " ON " + Tvt + "." + ColInf.Parametrs + " = " + SourceName + ".ItemId";
                            ColInf.SourceNameInShowStatement = SourceName;
                            c.Tag = ColInf;
                            break;
                        case XtrColType.FormControl:
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            // Selects the key column together with the companion column named in
                            // StringParametr1, each under its own name.
                            ExtraField = ExtraField + " " + Tvt + "." + SpFun.CString(c.Key) + " AS " + SpFun.CString(c.Key).ToString() + ", " + Tvt + "." + ColInf.StringParametr1 + " AS " + ColInf.StringParametr1;
                            break;
                        case XtrColType.Text:
                        case XtrColType.Number:
                        case XtrColType.CheckBox:
                        case XtrColType.Script:
                        case XtrColType.Color:
                        case XtrColType.XmlByPOPUP:
                        case XtrColType.CommandsList:
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            // A recorded expression replaces the plain column value, wrapped in
                            // parentheses and aliased with the key.
                            if (!SpFun.NoText(ColInf.SourceNameInShowStatement)) ExtraField = ExtraField + " (" + ColInf.SourceNameInShowStatement + ") AS " + SpFun.CString(c.Key).ToString();
                            else ExtraField = ExtraField + " " + Tvt + "." + SpFun.CString(c.Key) + " AS " + SpFun.CString(c.Key).ToString();
                            break;
                        case XtrColType.Date:
                        case XtrColType.TimeAndDate:
                        case XtrColType.TimeOnly:
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            ExtraField = ExtraField + " " + Tvt + "." + c.Key.ToString() + " AS " + c.Key.ToString();
                            break;
                        case XtrColType.DateView:
                            // Computed date and number columns are skipped only when BalanceInfo
                            // is set and the column is hidden.
                            if (!Cr.BalanceInfo.HasValue || c.Visible)
                            {
                                if (ExtraField.Length > 0) ExtraField += ", ";
                                // Text that starts with "(" is taken as a finished SQL expression;
                                // anything else goes through CalcInShowStatement with TvTbl first.
                                if (ColInf.StringParametr2.StartsWith("(")) ExtraField = ExtraField + " " + ColInf.StringParametr2 + " AS " + c.Key.ToString();
                                else ExtraField = ExtraField + " " + CalcInShowStatement(Cr, ColInf.StringParametr2, TvTbl) + " AS " + c.Key.ToString();
                            }
                            break;
                        case XtrColType.NumberView:
                            if (!Cr.BalanceInfo.HasValue || c.Visible)
                            {
                                if (ExtraField.Length > 0) ExtraField += ", ";
                                // A non-empty StringParametr5 takes priority over the
                                // StringParametr1 expression.
                                if (ColInf.StringParametr5.Length > 0)
                                {
                                    ExtraField = ExtraField + "(" + ColInf.StringParametr5 + ") AS " + c.Key.ToString();
                                }
                                else
                                {
                                    if (ColInf.StringParametr1.StartsWith("(")) ExtraField = ExtraField + " (" + ColInf.StringParametr1 + ") AS " + c.Key.ToString();
                                    else ExtraField = ExtraField + " (" + CalcInShowStatement(Cr, ColInf.StringParametr1, TvTbl) + ") AS " + c.Key.ToString();
                                }
                            }
                            break;
                        case XtrColType.MultiChoices:
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            ExtraField = ExtraField + " " + Tvt + "." + c.Key.ToString() + " AS " + c.Key.ToString();
                            break;
                        case XtrColType.Image:
                        case XtrColType.Attachment:
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            ExtraField = ExtraField + " " + Tvt + "." + c.Key.ToString() + " AS " + c.Key.ToString();
                            break;
                        case XtrColType.Formula:
                            // The formula text, chosen by SpFun.IsEmpty from StringParametr5 and
                            // StringParametr1, is passed through GetCurrentUserCondition before
                            // its placeholders are filled; an empty result adds no column.
                            SpecialSearchString = SpFun.IsEmpty(ColInf.StringParametr5, ColInf.StringParametr1);
                            SpecialSearchString = DatabaseValues.GetCurrentUserCondition(SpecialSearchString);
                            if (!SpFun.NoText(SpecialSearchString))
                            {
                                // [:CurrentCardNo] becomes TvTbl.MainField, so with TvTbl "Orders"
                                // and MainField "CardNo" it reads "Orders.CardNo".
                                SpecialSearchString = StatementsTools.Replace(SpecialSearchString, "[:CurrentCardNo]", TvTbl + "." + Cr.MainField);
                                foreach (iGCol n in Cr.Cols)
                                {
                                    if (n.Tag is XtrColInformations)
                                    {
                                        // Only Text, Number, SearshData, Date, CheckBox, Como,
                                        // TimeAndDate and TimeOnly columns fill
                                        // [:CurrentField=key]; for example "[:CurrentField=Qty] *
                                        // 2" becomes "Orders.Qty * 2", and placeholders naming
                                        // other kinds stay unchanged.
                                        switch (((XtrColInformations)n.Tag).ColType)
                                        {
                                            case XtrColType.Text:
                                            case XtrColType.Number:
                                            case XtrColType.SearshData:
                                            case XtrColType.Date:
                                            case XtrColType.CheckBox:
                                            case XtrColType.Como:
                                            case XtrColType.TimeAndDate:
                                            case XtrColType.TimeOnly:
                                                SpecialSearchString = StatementsTools.Replace(SpecialSearchString, "[:CurrentField=" + n.Key + "]", TvTbl + "." + n.Key);
                                                break;
                                        }
                                    }
                                }
                                ExtraField = ExtraField + ", (" + SpecialSearchString + ") AS " + c.Key.ToString();
                            }
                            break;
                        case XtrColType.TowValues:
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            // Two plain columns, the key and StringParametr1, are selected without
                            // aliases and qualified by the recorded source name or else by Tvt.
                            if (!SpFun.NoText(ColInf.SourceNameInShowStatement)) ExtraField = ExtraField + ColInf.SourceNameInShowStatement + "." + SpFun.CString(c.Key) + ", " + ColInf.SourceNameInShowStatement + "." + ColInf.StringParametr1;
                            else ExtraField = ExtraField + Tvt + "." + SpFun.CString(c.Key) + ", " + Tvt + "." + ColInf.StringParametr1;
                            break;
                        case XtrColType.DataForm:
                            if (ExtraField.Length > 0) ExtraField += ", ";
                            ExtraField = ExtraField + " " + Tvt + "." + c.Key.ToString() + " AS " + c.Key.ToString();
                            break;
                    }
                }
            }
            // With TvTbl "Cards" this gives "SELECT … FROM Cards AS Cards LEFT JOIN …" followed by
            // Cr.ExtraCondition verbatim; the joins must follow the base table because their ON
            // clauses refer to it.
            ShowStatement = @"SELECT " + ExtraField + " FROM " + ForParent + Tvt + (StatementsTools.IsSelectStatement(ForParent) ? "" : (" AS " + Tvt)) + FromTables + Cr.ExtraCondition;
            // When the grid loads with security and Statics.IsAdminGroup is set, the rows are
            // limited to GroupBelongsTo = Cr.ViewLvl, added with AND after the ExtraCondition
            // text.
            if (Cr.LoadWithSecurity && Classes.Statics.IsAdminGroup) ShowStatement += @" AND " + TvTbl + ".GroupBelongsTo=" + Cr.ViewLvl.ToString();
            #endregion
            return ShowStatement;
        }
    }
}
