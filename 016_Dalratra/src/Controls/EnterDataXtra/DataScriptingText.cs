/*
 * A RichTextBox script editor that shows parameter names in one form and stores them in another.
 * SetKeyWords sorts the parameter list and hands it to StaticsCustomizeTools.SetEditorTerms, which
 * returns the scripting set whose autocomplete items drive the swapping. SetValueText replaces
 * each item's ItemName with its Text before showing, and GetValueText does the reverse, so Value
 * reads back in stored form. SetValue loads from a record field only when auto-loading is on and a
 * field name is set. Keywords must be set before Value is assigned, or no replacement takes place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using FastColoredTextBoxNS;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    public class DataScriptingText : RichTextBox
    {
        /// <summary>
        /// Null until SetKeyWords runs; while null, Value reads and writes the text unchanged and
        /// GetEmptyScript returns an empty string.
        /// </summary>
        ScriptingControlSet MyScrpt;
        string _svFld;
        bool _autoLoadFromData;
        List<TowStringsValue> Prmts;

        public DataScriptingText() {
            _svFld = "";
            _autoLoadFromData = true;
            Prmts = null;
            this.AcceptsTab = true;
            this.RightToLeft = RightToLeft.No;
        }

        public string SaveInField { get { return _svFld; } set { _svFld = value; } }
        public bool AutoLoadFromSource { get { return _autoLoadFromData; } set { _autoLoadFromData = value; } }
        public void SetValue(Classes.TBReader Ord) {
            // Returns without touching the text when auto-load is off or the field name has no
            // text according to SpFun.NoText.
            if (!_autoLoadFromData || Classes.SpFun.NoText(_svFld)) return;
            SetValueText(Ord.GetString(_svFld));
        }
        public void PrepareMe() {
            this.RightToLeft = RightToLeft.No;
        }
        public void SetKeyWords(List<TowStringsValue> Parametrs) {
            Prmts = Parametrs;
            // A null list is passed on unsorted.
            if(Prmts!=null) Prmts = SpFun.SortTowStringsList(Prmts);
            MyScrpt = Dalratra.Forms.DataEntry.Custumize.Tools.StaticsCustomizeTools.SetEditorTerms(this, "", "", Prmts);
        }
        public void ResitKeyWords(List<TowStringsValue> Parametrs) {
            SetKeyWords(Parametrs);
        }

        public string Value {
            get { return GetValueText(); }
            set { SetValueText(value); }
	    }

        private string GetValueText() {
            string Txt = this.Text;
            // Items without an ItemName are skipped, and replacements run in sourceItems order, so
            // an earlier one can change text a later one looks for. Example: an item with Text
            // "Price" and ItemName "P1" turns the shown "Price*2" into "P1*2".
            if (MyScrpt != null && MyScrpt.Mn!=null ) { foreach (AutocompleteMenuNS.AutocompleteItem Itm in MyScrpt.Mn.sourceItems) { if (!Dalratra.Classes.SpFun.NoText(Itm.ItemName)) Txt = Txt.Replace(Itm.Text, Itm.ItemName); } }
            return Txt;
        }
        public string GetEmptyScript() {
            string Txt = this.Text;
            if (MyScrpt == null) return "";
            else
            {
                // Removes the shown Text of every named item, leaving the script without its
                // parameter words.
                foreach (AutocompleteMenuNS.AutocompleteItem Itm in MyScrpt.Mn.sourceItems) { if (!Dalratra.Classes.SpFun.NoText(Itm.ItemName)) Txt = Txt.Replace(Itm.Text, ""); }
                return Txt;
            }
        }
        private void SetValueText(string Txt) {
            // The inverse of GetValueText: the stored "P1*2" is shown as "Price*2" for the same
            // item.
            if (MyScrpt != null && MyScrpt.Mn != null) { foreach (AutocompleteMenuNS.AutocompleteItem Itm in MyScrpt.Mn.sourceItems) { if (!Dalratra.Classes.SpFun.NoText(Itm.ItemName)) Txt = Txt.Replace(Itm.ItemName, Itm.Text); } }
            Text = Txt;
        }
    }
}
