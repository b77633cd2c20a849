/*
 * Adds rows to a properties grid that show the settings of a data-entry designer form, with the
 * set of rows chosen by the name passed in. LoadProperties compares that name with two keys; the
 * first key yields name rows and the second yields the form's behaviour options. Each row goes
 * through AddRow with a leading 0 or 1, two strings, an OptionType and a value read from the form.
 * Some calls also pass an ICardType, a choice list or a table list. Rows are added in the order of
 * the calls, and a name that matches neither key adds nothing.
 */
using Elegant.Ui;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Reports;


namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class PropertiesGridControler : MultiChoicesPrepare
    {
        /// <summary>
        /// Reads only from Frm; every change goes through AddRow. PrName is compared by string
        /// equality against two keys, so a name matching neither leaves the grid untouched. Each
        /// branch starts with one row passed 0 and follows with rows passed 1.
        /// </summary>
        private void LoadProperties(Dalratra.Forms.DataEntry.Custumize.XtrDataEntryDesigner Frm,string PrName)
        {
            // The key from qZdWvqGMnV(107220) is used for both the match and the row strings in
            // this branch.
            if (PrName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107220))
            {
                // The row passed 0 and the next row passed 1 get identical arguments, both showing
                // Frm.ArName. Only the leading number tells them apart.
                AddRow(0, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107220), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107220), OptionType.Text, Frm.ArName);
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107220), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107220), OptionType.Text, Frm.ArName);
                // This row carries the form's second name, Frm.EnName, under its own pair of
                // strings.
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1585564), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1598342), OptionType.Text, Frm.EnName);
            }
            else if (PrName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(658264))
            {
                // The leading row of this branch has an empty value, unlike the leading row of the
                // name branch, which shows Frm.ArName.
                AddRow(0, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(658264), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(658264), OptionType.Text, "");

                // Builds the two choices for Frm.ViewType: 0 and 1, each labelled by
                // ProgramLanguage.Term so the label follows the program language. The stored value
                // is the integer, not the label.
                List<IntAndString> intr = new List<IntAndString>();
                intr.Add(new IntAndString(0, ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1600938))));
                intr.Add(new IntAndString(1, ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1600964))));
                // Passes ICardType.None because this row is a plain list and has no card search
                // behind it.
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1600988), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1401556), OptionType.ListIntAndString, Frm.ViewType, ICardType.None, intr);

                // Builds four choices for Frm.RecalcAllValuesInForm, numbered 0 to 3.
                List<IntAndString> intrs = new List<IntAndString>();
                intrs.Add(new IntAndString(0, ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(13044))));
                intrs.Add(new IntAndString(1, ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(13052))));
                // Choice 2 joins three translated terms, with the string from qZdWvqGMnV(211158)
                // between each pair. If the terms were A, B and C, the label would be A,
                // separator, B, separator, C.
                intrs.Add(new IntAndString(2, ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(13052)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(211158) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1597002)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(211158) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1597032))));
                // Choice 3 repeats the last two terms of choice 2 with the same separator, so its
                // label is B, separator, C.
                intrs.Add(new IntAndString(3, ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1597002)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(211158) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1597032))));
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601008), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(173250), OptionType.ListIntAndString, Frm.RecalcAllValuesInForm, ICardType.None, intrs);
                // Adds card-specific search rows according to the form's card type. A card type
                // with no case here gets none of these rows and goes straight to the shared rows
                // after the switch.
                switch (Frm.CardType)
                {
                    case ICardType.ArchiveCards:
                        // Archive cards get a TextList row for Frm.CustomDataSource. Its options
                        // come from GetTablesList(""), and it is the only row here that passes the
                        // extra arguments null, "" and 0.
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1586904), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1260790), OptionType.TextList, Frm.CustomDataSource, ICardType.None, null, "", 0, GetTablesList(""));
                        // In each DataSearch row, Frm.KeysToSave is indexed with the same key as
                        // the row's second argument, so the row shows the value stored under that
                        // key. The ICardType argument differs from the form's own card type here:
                        // ArchiveTypes.
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120222), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120222)], ICardType.ArchiveTypes);
                        // The third string of this row and the next two is built by joining a
                        // translated term, the string from qZdWvqGMnV(3296) and a second
                        // translated term.
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601030)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834)), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304)], ICardType.CostCenters);
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601030)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328)), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328)], ICardType.Projects);
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601030)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346)), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346)], ICardType.Branches);
                        break;
                    // From here on, each case adds exactly one DataSearch row. Some pass the
                    // form's own card type and others a related one, such as UsersGroups for
                    // Users.
                    case ICardType.Users:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124)], ICardType.UsersGroups);
                        break;
                    case ICardType.AgentsCards:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111396), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362)], ICardType.AgentsGroups);
                        break;
                    case ICardType.NormalAccounts:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109766), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93446), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109766)], ICardType.MainAccounts);
                        break;
                    case ICardType.CostCenters:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115726), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116340), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115726)], ICardType.CostCenters);
                        break;
                    case ICardType.Projects:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99200), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99146), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99200)], ICardType.Projects);
                        break;
                    case ICardType.Branches:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115506), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115650), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115506)], ICardType.Branches);
                        break;
                    case ICardType.Items:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116680), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116680)], ICardType.ItemsGroups);
                        break;
                    case ICardType.ItemsGroups:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111396), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)], ICardType.ItemsGroups);
                        break;
                    case ICardType.Stores:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120050), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331522), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120050)], ICardType.Stores);
                        break;
                    case ICardType.EntryBills:
                        // EntryBills, AllOperationsBills and StockTransfer use the same key and
                        // strings as ItemsGroups. They differ only in the ICardType passed:
                        // NormalBills, AllOperationsBillsTypes and StockTransfer.
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(207058), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)], ICardType.NormalBills);
                        break;
                    case ICardType.AllOperationsBills:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(207058), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)], ICardType.AllOperationsBillsTypes);
                        break;
                    case ICardType.StockTransfer:
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(207058), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)], ICardType.StockTransfer);
                        break;
                    case ICardType.EntryBonds:
                        // EntryBonds uses the same key as well but a different caption string, and
                        // it searches NormalBonds.
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(973018), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)], ICardType.NormalBonds);
                        break;
                    case ICardType.Category:
                        // Category reuses the caption string of the archive-type row and searches
                        // CategoriesTypes.
                        AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122088), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), OptionType.DataSearch, Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122088)], ICardType.CategoriesTypes);
                        break;
                }
                // These rows are added for every card type, after any card-specific rows, so they
                // always appear at the end of this branch in this order.
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601052), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601078), OptionType.Boolean, Frm.DelayEvents);
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601106), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(399572), OptionType.Boolean, Frm.AutoSaveData);
                // Frm.DataCondition is edited as an Equation row rather than as plain text.
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1585592), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1199034), OptionType.Equation, Frm.DataCondition);
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601126), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601156), OptionType.Boolean, Frm.AutoLoadImages);
                // Frm.AutoSetControlFocus is passed as a Text row, unlike the Boolean rows around
                // it.
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601192), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601234), OptionType.Text, Frm.AutoSetControlFocus);
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601290), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(171046), OptionType.Boolean, Frm.PrintByFast);
                // Both string arguments of this last row are the same key, as in the first rows of
                // each branch.
                AddRow(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601322), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1601322), OptionType.Boolean, Frm.IsSizable);
            }
        }
    }
}
