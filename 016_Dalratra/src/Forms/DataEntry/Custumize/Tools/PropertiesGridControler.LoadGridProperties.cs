/*
 * Fills a property grid with rows that describe a designer control, with one overload per control
 * kind and one more for runtime data-entry controls. Each method switches on a property group name
 * and calls AddRow for every value in that group. The first argument to AddRow is 0 for the
 * leading row of a group and 1 for the rows under it. The name groups can also write to the
 * control: they assign a generated name when the current one is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Dalratra.Classes;
using Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class PropertiesGridControler : MultiChoicesPrepare
    {
        /// <summary>
        /// Matching is case-insensitive here because the group name is lowered first, so
        /// "SaveSystem" and "savesystem" pick the same branch.
        /// </summary>
        void LoadProperties(DesignImageBox Cr, string PrName)
        {
            switch (PrName.ToLowerInvariant())
            {
                case "name":
                    // A blank name is replaced before it is shown, so loading the grid changes the
                    // control. If Ticks is 123, the name becomes DefaultControlName followed by
                    // "123".
                    if (SpFun.NoText(Cr.Name)) Cr.Name = DefaultControlName + DateTime.Now.Ticks.ToString();
                    AddRow(0, "name", "name", OptionType.Text, Cr.Name);
                    break;
                case "savesystem":
                    // The savesystem header appears only for a control with no parent or one
                    // inside a DesignGridBox; otherwise this group adds nothing.
                    if (Cr.Parent == null || Cr.Parent is DesignGridBox) AddRow(0, "savesystem", "savesystem", OptionType.Text, Cr.Text);
                    break;
                case "selectfilestosaveintable":
                    AddRow(0, PackText, TNDataName, OptionType.Text, Cr.SaveInField);
                    AddRow(1, Ttranslate, TNDataName, OptionType.Text, Cr.SaveInField);
                    AddRow(1, Tgetfromscanner, Tgetfromscanner2, OptionType.Boolean, Cr.GetFromScanner);
                    AddRow(1, Tallowduplicate, Tallowduplicate2, OptionType.Boolean, Cr.AllowDuplicate);
                    AddRow(1, Tdefaultlocation, Tdefaultlocation2, OptionType.FolderSelector, Cr.DefaultLocation);
                    // The SaveMethod choices are 0 for Tfile and 1 for Ttext.
                    List<IntAndString> InParams5 = new List<IntAndString>();
                    InParams5.Add(new IntAndString(0, Tfile));
                    InParams5.Add(new IntAndString(1, Ttext));
                    AddRow(1, Tsavemethod, Tsavemethod2, OptionType.ListIntAndString, Cr.SaveMethod, ICardType.None, InParams5);
                    AddRow(1, Twatchitem, Twatchitem, OptionType.Equation, Cr.MyFunction, ICardType.None, null, "", 2);
                    // A fresh list is created so the file-type options below are not appended to
                    // the SaveMethod choices.
                    InParams5 = new List<IntAndString>();
                    // Each supported file becomes an option keyed by its FileType cast to byte.
                    // Its label is passed through ProgramLanguage.Term only when NeedTranslate is
                    // true; otherwise FileTerm is shown as is.
                    foreach (spSupportedFile spSupportedFile in ExternalValues.FileTools.SupportedFiles)
                        InParams5.Add(new IntAndString((byte)spSupportedFile.FileType, !spSupportedFile.NeedTranslate ? spSupportedFile.FileTerm : ProgramLanguage.Term(spSupportedFile.FileTerm)));
                    AddRow(1, TReadableFiles, Tformat, OptionType.ListIntAndString, Cr.FileType, ICardType.None, InParams5);
                    AddRow(1, TNeedProperties, TNeedProperties, OptionType.Boolean, Cr.Needed);
                    break;
            }
        }

        /// <summary>
        /// Label names are also lowered first. Only the name and savesystem groups add rows, and
        /// any other group name adds none.
        /// </summary>
        void LoadProperties(DesignLabel Cr, string PrName)
        {
            switch (PrName.ToLowerInvariant())
            {
                case "name":
                    if (SpFun.NoText(Cr.Name)) Cr.Name = DefaultControlName + DateTime.Now.Ticks.ToString();
                    AddRow(0, "name", "name", OptionType.Text, Cr.Name);
                    break;
                case "savesystem":
                    AddRow(0, PackText, PackText, OptionType.Text, Cr.Text);
                    AddRow(0, TLatinName, TLatinText, OptionType.Text, Cr.LatinText);
                    break;
            }
        }

        /// <summary>
        /// Unlike the image box and label overloads, this switch is case-sensitive, so
        /// "AnchorableControl" and "savesystem" must match exactly.
        /// </summary>
        void LoadProperties(DesignGridBox Cr, string PrName)
        {
            switch (PrName)
            {
                case "AnchorableControl":
                    LoadAnchore(Cr.AnchorVertical, Cr.AnchorHorizontal);
                    break;
                case "name":
                    if (SpFun.NoText(Cr.Name)) Cr.Name = DefaultControlName + DateTime.Now.Ticks.ToString();
                    AddRow(0, PrName, PrName, OptionType.Text, Cr.Name);
                    break;
                case "savesystem":
                    AddRow(0, PackText, PackText, OptionType.Text, Cr.Text);
                    // Each saved key gets a DataSearch row labelled "#" plus Value1. Its
                    // description is built by casting Number to ICardType: for a member named X,
                    // the translated string is looked up under "TypeXName".
                    foreach (TowStringsAndInt item in Cr.KeysToSave)
                    {
                        AddRow(1, "#" + item.Value1, Translator.Term(SpFun.GetString("Type" + ((ICardType)(item.Number)).ToString() + "Name")), OptionType.DataSearch, item.Value2, (ICardType)item.Number);
                    }
                    AddRow(1, Tisreadonly, Translator.Term(CisReadonly), OptionType.Boolean, Cr.IsReadOnly);
                    AddRow(1, Tdirectcheckingrules, Translator.Term(Ttdirectcheck), OptionType.Boolean, Cr.DirectlyCheckRules);
                    AddRow(1, TNeedProperties, Translator.Term(TNeedProperties2), OptionType.Boolean, Cr.IsNeeded);
                    AddRow(1, Tprimaryfield, Translator.Term(Tpmainfield), OptionType.Text, Cr.MainField, ICardType.None);
                    AddRow(1, Ttranslate, ProgramLanguage.Term(TNDataName), OptionType.Text, Cr.SaveInTable);
                    List<IntAndString> InParams6 = new List<IntAndString>();
                    InParams6.Add(new IntAndString(-1, ProgramLanguage.Term(Txtbefore)));
                    // The insert-index choices are -1 for the translated Txtbefore text, followed
                    // by 0 through 30, which gives 32 options in all.
                    for (int i = 0; i <= 30; i++) InParams6.Add(new IntAndString(i, i.ToString()));
                    AddRow(1, TnInsertIndex, Tinserindex2, OptionType.ListIntAndString, Cr.FilterIndex, ICardType.None, InParams6);
                    AddRow(1, Tpackvalue, Tpackvalue2, OptionType.Equation, Cr.DefaultValue);
                    break;
            }
        }

        /// <summary>
        /// This switch is case-sensitive. In the savesystem group, the header row and the first
        /// child row both show the control's Text.
        /// </summary>
        void LoadProperties(Dalratra.Controls.Customize.DsnObdavoGroupBox Cr, string PrName)
        {
            switch (PrName)
            {
                case "name":
                    if (SpFun.NoText(Cr.Name)) Cr.Name = DefaultControlName + DateTime.Now.Ticks.ToString();
                    AddRow(0, PrName, PrName, OptionType.Text, Cr.Name);
                    break;
                case "savesystem":
                    AddRow(0, PrName, PrName, OptionType.Text, Cr.Text);
                    AddRow(1, PrName, PrName, OptionType.Text, Cr.Text);
                    AddRow(1, TLatinName, TLatinText, OptionType.Text, Cr.LatinText);
                    break;
            }
        }

        /// <summary>
        /// For runtime controls, the extra rows are chosen by the exact runtime type name string. A
        /// type with any other name gets only the header rows. Vlu supplies the value for the
        /// needed and isneeded groups.
        /// </summary>
        void LoadCostomProperties(Control Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case "name":
                    AddRow(0, PrName, PrName, OptionType.Text, Cr.Name);
                    switch (Cr.GetType().Name)
                    {
                        case "XtrGDSort":
                            // This cast assumes a control whose type name is XtrGDSort can be
                            // treated as an XtrEnterDataGrid.
                            AddRow(1, Tsortable, Tsortable2, OptionType.Boolean, ((Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)(Cr)).AllowUserToSortData);
                            break;
                    }
                    break;
                case "savesystem":
                    // The savesystem header carries an empty value; the type-specific rows follow
                    // it.
                    AddRow(0, PackText, PackText, OptionType.Text, "");
                    switch (Cr.GetType().Name)
                    {
                        case "XtrSearchData":
                        case "XtrDataDate":
                        case "XtrDataNumber":
                        case "XtrDataText":
                        case "XtrDataSelect":
                            // All five listed type names are cast to Elegant.Ui.TextBox to read
                            // ReadOnly.
                            AddRow(1, Tisreadonly, CisReadonly, OptionType.Boolean, ((Elegant.Ui.TextBox)(Cr)).ReadOnly);
                            // Search controls get a DataSearch default along with their SQL
                            // condition. Date controls get no default row. XtrDataNumber,
                            // XtrDataText and XtrDataSelect are cast to XtrDataText for
                            // DefaultText.
                            if (Cr is Dalratra.Controls.EnterDataXtra.XtrSearchData)
                            {
                                AddRow(1, Tpackvalue, Tpackvalue2, OptionType.DataSearch, ((Dalratra.Controls.EnterDataXtra.XtrSearchData)(Cr)).DefaultValue, ((Dalratra.Controls.EnterDataXtra.XtrSearchData)(Cr)).SearchAutoType);
                                AddRow(1, TSqlCond, ProgramLanguage.Term(CSQLCond), OptionType.Text, ((Dalratra.Controls.EnterDataXtra.XtrSearchData)(Cr)).SearchCondition);
                            }
                            else if (!(Cr is Dalratra.Controls.EnterDataXtra.XtrDataDate))
                                AddRow(1, Tpackvalue, Tpackvalue2, OptionType.Text, ((Dalratra.Controls.EnterDataXtra.XtrDataText)(Cr)).DefaultText);
                            break;
                        case "XtrDataImage":
                            // Image controls only expose the scanner flag, read through a cast to
                            // EnterImageData.
                            AddRow(1, Tgetfromscanner, Tgetfromscanner2, OptionType.Boolean, ((Dalratra.Controls.EnterData.EnterImageData)(Cr)).GetFromScanner);
                            break;
                    }
                    break;
                case "needed":
                    // The needed group repeats the name as its header, then shows Vlu converted by
                    // SpFun.CBoolean.
                    AddRow(0, "name", "name", OptionType.Text, Cr.Name);
                    AddRow(1, PrName, PrName, OptionType.Boolean, SpFun.CBoolean(Vlu));
                    break;
                case "isneeded":
                    // The isneeded group adds no level-0 header row. XtrSearchData reports its own
                    // IsNeeded, while every other type falls back to the converted Vlu.
                    switch (Cr.GetType().Name)
                    {
                        case "XtrSearchData":
                            AddRow(1, TNeedProperties, TNeedProperties2, OptionType.Boolean, ((Dalratra.Controls.EnterDataXtra.XtrSearchData)(Cr)).IsNeeded);
                            break;
                        default:
                            AddRow(1, TNeedProperties, TNeedProperties2, OptionType.Boolean, SpFun.CBoolean(Vlu));
                            break;
                    }
                    break;
            }
        }
    }
}
