/*
 * Fills the properties grid for two kinds of design control, a text box and a find box, and builds
 * a cached list of table names. Each LoadProperties overload first dispatches on the requested
 * property name. "PrName" loads only the anchor settings, and any name other than
 * "PropertiesAndEvents" is passed to LoadGenProperties. Only "PropertiesAndEvents" falls through
 * to add a header row and then the control's own settings through AddRow. Which rows appear
 * depends on the control's value type or search target at load time. The find-box overload may
 * also query CoTabl00 and write an inferred search target back onto the control.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class PropertiesGridControler:MultiChoicesPrepare
    {

        private void LoadProperties(DesignTextBox Cr,string PrName)
        {
            // Only "PropertiesAndEvents" reaches the row-building code below; the other two
            // branches return after their own loader has run.
            switch (PrName)
            {
                case "PrName":
                    LoadAnchore(Cr.AnchorVertical, Cr.AnchorHorizontal);
                    return;
                case "PropertiesAndEvents":
                    break;
                default:
                    LoadGenProperties(Cr, PrName);
                    return;
            }
            
            // lstEx holds the choices for list-type rows and is reassigned before each such row.
            List<IntAndString> lstEx;
            
            /*************************** Main Data ************************/
            AddRow(0,"PropertiesAndEvents","PropertiesAndEvents",OptionType.Text,"");
            AddRow(1,"SaveInColumn","SaveInColumn",OptionType.Text,Cr.SaveInField);
            // These type-specific rows come before ValueEquation. ItemUnit shows KeyValue01 as a
            // text row, and any type not listed adds nothing here.
            switch (Cr.ValueType)
            {
                case ValueType.Number:
                    AddRow(1,"AllowMinus","AllowMinus",OptionType.Boolean,Cr.AllowMinus);
                    AddRow(1,"Format","Format",OptionType.Text,Cr.Format);
                    break;
                case ValueType.Date:
                    AddRow(1,"Format","Format",OptionType.Text,Cr.Format);
                    AddRow(1,"IsHijriFormat","IsHijri",OptionType.Boolean,Cr.IsHijriFormat);
                    break;
                case ValueType.Text:
                    // The auto-find choice appears only once the control has a save column, so an
                    // empty SaveInField skips it.
                    if (Cr.SaveInField.Length > 0)
                    {
                        lstEx = new List<IntAndString>
                        {
                            new IntAndString(0, Translator.Term("ClearDigits")),
                            new IntAndString(1, Translator.Term("OnlyFromList")),
                            new IntAndString(2, Translator.Term("LocalCheck"))
                        };
                        AddRow(1, "AutoFindStatement", "Auto/List", OptionType.ListIntAndString, Cr.AutoFind, ICardType.None, lstEx);
                    }

                    break;
                case ValueType.ItemUnit:
                    AddRow(1,"KeyValue01","ItemUnit",OptionType.Text,Cr.KeyValue01);
                    break;
            }
            AddRow(1,"ValueEquation","ValueEquation",OptionType.Equation,Cr.ValueEquation);
            AddRow(1,"Needed","Required",OptionType.Boolean,Cr.Needed);
            AddRow(1,"DuplicateAllowed","DuplicateAllowed",OptionType.Boolean,Cr.DuplicateAllowed);
            AddRow(1,"NotEditable","ReadOnly",OptionType.Boolean,Cr.NotEditable);
            AddRow(1,"IsVisible","Visible",OptionType.Boolean,Cr.IsVisible);
            // Each choice pairs an explicit numeric code with a translated label. The codes are
            // not in sequence: 1, 2, 3, then 26, 25, 27.
            lstEx = new List<IntAndString>()
            {
             new IntAndString(1,Translator.Term("AlphaNumeric")),
             new IntAndString(2,Translator.Term("Integer")),
             new IntAndString(3,Translator.Term("Decimal")),
             new IntAndString(26,Translator.Term("xByte")),
             new IntAndString(25,Translator.Term("ItemBalance")),
             new IntAndString(27,Translator.Term("DateShort")),
            };
            
            AddRow(1,"ValueType","ValueType",OptionType.ListIntAndString,Cr.ValueType,ICardType.None,lstEx);
            AddRow(1,"AutoValue","AutoValue",OptionType.Boolean,Cr.AutoValue);
            // This second type-specific block comes after the common rows. Text gets a default,
            // multi-line and length, Number gets only a default, and POPUPWindow gets a dialog
            // script. Other types get none of these.
            switch (Cr.ValueType)
            {
                case ValueType.Text:
                    AddRow(1,"DefaultValue","DefaultValue",OptionType.Text,Cr.DefaultValue);
                    AddRow(1,"MultiLine","MultiLine",OptionType.Boolean,Cr.MultiLine);
                    AddRow(1,"TextLength","TextLength",OptionType.Number,Cr.TextLength);
                    break;
                case ValueType.Number:
                    AddRow(1,"DefaultValue","DefaultValue",OptionType.Text,Cr.DefaultValue);
                    break;
                case ValueType.POPUPWindow:
                    AddRow(1,"DialogScript","DialogScript",OptionType.Equation,Cr.DialogScript);
                    break;
            }

            AddRow(1,"ClearOnNew","ClearOnNew",OptionType.Boolean,Cr.ClearOnNew);
            AddRow(1,"AllowUpdateData","UpdateValue",OptionType.Boolean,Cr.AllowUpdateData);
            AddRow(1, "AutoComplateStatement", "AutoComplateStatement", OptionType.Equation,Cr.AutoComplateStatement);
            AddRow(1, "LanguageExceptions", "LanguageExceptions", OptionType.Boolean, Cr.LanguageExceptions);
        }

        private void LoadProperties(DesignFindBox Cr,string PrName)
        {
           switch (PrName)
            {
                case "PrName":
                    LoadAnchore(Cr.AnchorVertical, Cr.AnchorHorizontal);
                    return;
                case "PropertiesAndEvents":
                    break;
                default:
                    LoadGenProperties(Cr, PrName);
                    return;
            }
            
            AddRow(0,"PropertiesAndEvents","PropertiesAndEvents",OptionType.Text,"");
            AddRow(1,"SaveInColumn","SaveInColumn",OptionType.Text,Cr.SaveInField);
            AddRow(1,"ValueEquation","ValueEquation",OptionType.Equation,Cr.ValueEquation);
            AddRow(1,"Needed","Required",OptionType.Boolean,Cr.Needed);
            AddRow(1,"DuplicateAllowed","DuplicateAllowed",OptionType.Boolean,Cr.DuplicateAllowed);
            AddRow(1,"DblCaption","DblCaption",OptionType.Equation,Cr.DblCaption);
            AddRow(1,"NotEditable","ReadOnly",OptionType.Boolean,Cr.NotEditable);
            AddRow(1,"ClearOnNew","ClearOnNew",OptionType.Boolean,Cr.ClearOnNew);
            AddRow(1,"IsVisible","Visible",OptionType.Boolean,Cr.IsVisible);
            // The search for this DefaultValue row is scoped by the control's current SearchFor.
            AddRow(1,"DefaultValue","DefaultValue",OptionType.DataSearch,Cr.DefaultValue,Cr.SearchFor);
            List<IntAndString> lstEx;

            // The choices for the Search For row come from DatabaseValues.CardTypes.
            lstEx = DatabaseValues.CardTypes();
            // When no search target is set, one is inferred from the stored column definition and
            // assigned to Cr.SearchFor. Later loads of the same control therefore skip this block.
            if (Cr.SearchFor == ICardType.None)
            {
                var helpStatement = "";
                if (SpFun.NoText(helpStatement))
                {
                    // A parent grid's SaveInTable takes precedence. Otherwise the form's table
                    // number is appended as two digits, so MyTable 7 gives XtraDesColumn.Table +
                    // "07". If neither applies, the code stays empty.
                    var f = (DataForm) Cr.FindForm();
                    if(Cr.Parent is DesignGridBox) helpStatement = ((DesignGridBox) Cr.Parent).SaveInTable;
                    else if (f != null) helpStatement = XtraDesColumn.Table +f.MyTable.ToString("00");
                }

               // Single quotes are doubled so that the table code and field name cannot end the
               // SQL literal. A null name stays null through ?. and interpolates as empty.
               helpStatement = SpFun.GetString($@"SELECT intColType FROM CoTabl00 WHERE strCode = '{helpStatement?.Replace("'", "''")}' AND strField = '{Cr.SaveInField?.Replace("'", "''")}'");
               // A non-empty result is converted with Val() and mapped to a card type. When the
               // lookup returns no text, the target falls back to AgentsCards.
               if (!SpFun.NoText(helpStatement))
                   Cr.SearchFor = DatabaseValues.GetTypeBySourceIndex((int)helpStatement.Val());
               else Cr.SearchFor = ICardType.AgentsCards;
            }
            // This row is added after the inference above, so it shows the inferred target rather
            // than None.
            AddRow(1, "SearchFor&DefField", "Search For", OptionType.ListIntAndString, Cr.SearchFor, ICardType.None, lstEx);
            lstEx = new List<IntAndString>()
            {
                new IntAndString(0,Translator.Term("Search")),
                new IntAndString(1, Translator.Term("List"))
            };
           AddRow(1, "ControlType", "ControlType", OptionType.ListIntAndString, Cr.ControlType, ICardType.None, lstEx);
            // The filter rows depend on the target. Agents get three group filters, bills and
            // bonds get a "Type" row, and VariableUnits gets a plain-text ItemUnit row. Unlisted
            // targets get none. The card-type argument names what each filter row searches.
            switch (Cr.SearchFor)
            {
                case ICardType.AgentsCards:
                    AddRow(1,"DefaultMainID","DefaultFilter",OptionType.DataSearch,Cr.MainID,ICardType.AgentsGroups);
                    AddRow(1,"DefaultMainID 2nd Filter",ProgramLanguage.Term("DefaultFilter")+"2",OptionType.DataSearch,Cr.MainID2,ICardType.AgentsGroups);
                    AddRow(1, "DefaultMainID 3rd Filter", ProgramLanguage.Term("DefaultFilter")+"3", OptionType.DataSearch,Cr.MainID3, ICardType.AgentsGroups);
                    break;
                case ICardType.Category:
                    AddRow(1,"DefaultMainID","DefaultFilter",OptionType.DataSearch,Cr.MainID,ICardType.CategoriesTypes);
                    break;
                case ICardType.NormalAccounts:
                    AddRow(1,"DefaultMainID","DefaultFilter",OptionType.DataSearch,Cr.MainID,ICardType.MainAccounts);
                    break;
                case ICardType.CostCenters:
                    AddRow(1, "DefaultMainID", "DefaultFilter", OptionType.DataSearch, Cr.MainID, ICardType.CostCenters);
                    break;
                case ICardType.EntryBills:
                    AddRow(1, "DefaultType", "Type", OptionType.DataSearch, Cr.MainID, ICardType.NormalBills);
                    break;
                case ICardType.EntryBonds:
                    AddRow(1, "DefaultType", "Type", OptionType.DataSearch, Cr.MainID, ICardType.NormalBonds);
                    break;
                case ICardType.Items:
                    AddRow(1,"DefaultMainID","DefaultFilter",OptionType.DataSearch,Cr.MainID,ICardType.ItemsGroups);
                    break;
                case ICardType.Branches:
                    AddRow(1,"DefaultMainID","DefaultFilter",OptionType.DataSearch,Cr.MainID,ICardType.Branches);
                    break;
                case ICardType.Projects:
                    AddRow(1,"DefaultMainID","DefaultFilter",OptionType.DataSearch,Cr.MainID,ICardType.Projects);
                    break;
                case ICardType.VariableUnits:
                    AddRow(1,"MainID","ItemUnit",OptionType.Text,Cr.MainID);
                    break;
            }
            AddRow(1, "SearchSource", "SearchSource", OptionType.Text, Cr.SearchSource);
            // For categories whose MainID is longer than five characters, a second DefaultValue
            // row is added. Its WHERE clause limits the search to that subgroup, with the same
            // quote doubling applied.
            if (Cr.MainID.Length > 5 && Cr.SearchFor == ICardType.Category)
            {
                AddRow(1,"DefaultValue","DefaultValue",OptionType.DataSearch,Cr.DefaultValue,Cr.SearchFor,null,"WHERE strSubGroup ='"+Cr.MainID.Replace("'", "''")+"'");
            }
            AddRow(1, "filterCondition", ProgramLanguage.Term("AdFtCondition"), OptionType.Text,Cr.Condition);
            AddRow(1,"LanguageExceptions","LanguageExceptions",OptionType.Boolean,Cr.LanguageExceptions);
        }
        
        /// <summary>
        /// Returns ExItem followed by one string per row read from CoTabl00. The list is built once
        /// and kept in _tbList, so ExItem is used only on the first call.
        /// </summary>
        private List<string> GetTablesList(string ExItem)
        {
            if (_tbList == null)
            {
                // Builds one SQL expression that concatenates literal table names for 02 through
                // 200, each preceded by '<TB>' and starting from an empty literal. For example,
                // tt=2 appends XtraDesColumn.Table + "02", and tt=200 formats as "200" because
                // "00" only pads.
                var strQuery = @"''" ;
                for (var tt = 2; tt <= 200; tt++)
                {
                    strQuery = strQuery + @" + '<TB>'  +  '" + XtraDesColumn.Table + tt.ToString("00") + "'";
                }
                // The expression contains only literals, so every row of CoTabl00 yields the same
                // concatenated string in column 0.
                strQuery = @"SELECT " + strQuery + @" AS TableSelect00 FROM CoTabl00";
                _tbList = new List<string>();
                _tbList.Add(ExItem);
                // Each row read adds that string after ExItem; with no rows read, the list holds
                // only ExItem.
                var reader = SpFun.GetTBReader(strQuery);
                while (reader.Read()) _tbList.Add(reader.GetString(0));
            }

            // Later calls return this same list instance.
            return _tbList;
        }
    }
}
