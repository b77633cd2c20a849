/*
 * Lets the user edit the program's term translations in a grid, one row per entry of
 * ProgramLanguage.Items[1], with a main-term column and one column per language. FormWillBeLoad
 * builds the columns and fills Flds, then FormLoaded fills the category list and the rows and only
 * then attaches the filter handlers. Typing in Tx and picking a category in Lv each set row
 * visibility. Save writes every row that has a filled language cell, reloads terms and closes.
 * Restore, once confirmed, reloads the languages instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Controls.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.VSControls;
using Ln = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;
using StringAndInt = Dalratra.StringAndInt;
namespace Dalratra.Forms.Tools
{
    public partial class FrmSpTerms : XtrForm
    {
        /// <summary>
        /// Grid column key and language ID for every language in ProgramLanguage.Items, the main
        /// one included; search and save both read cells through these keys.
        /// </summary>
        List<StringAndInt> Flds;
        /// <summary>
        /// One entry per grid row in load order, so Items[i] describes Tv.Rows[i] as loaded; Number
        /// is the category, which each row also keeps in its Tag for the list filter, as sorting
        /// moves rows.
        /// </summary>
        List<Strings5AndInt> Items;
        public FrmSpTerms()
        {
            InitializeComponent();
            Lv.AddIcon(ProgramIcons.ToolsFileterms);
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtSave.DefaultSmallImage = ProgramResource.BtSave2;
            Flds = new List<StringAndInt>();
        }
        private void FrmSpTerms_FormWillBeLoad(object sender, EventArgs e)
        {
            Items = new List<Strings5AndInt>();
            iGCol c;
            // The term column stays leftmost: it cannot be moved and is frozen below.
            c = Tv.Cols.Add(Ln.qZdWvqGMnV(248478), ProgramLanguage.Term(Ln.qZdWvqGMnV(248478)), 200);
            c.CellStyle.ReadOnly = iGBool.False;
            c.CellStyle.BackColor = ProgramProperties.StyleFormColor;
            c.CellStyle.Selectable = iGBool.True;
            c.AllowMoving = false;
            // The main language's column is added first so it sits beside the term column; the
            // loop skips it to avoid a duplicate key but still records it in Flds.
            Tv.Cols.Add(Ln.qZdWvqGMnV(178612) + DatabaseProperties.MainLanguage.ToString(Ln.qZdWvqGMnV(24282)), ProgramLanguage.GetLanguageName(DatabaseProperties.MainLanguage), 175);
            foreach (SpLanguage lng in ProgramLanguage.Items)
            {
                if (lng.ID != DatabaseProperties.MainLanguage)
                    Tv.Cols.Add(Ln.qZdWvqGMnV(178612) + lng.ID.ToString(Ln.qZdWvqGMnV(24282)), lng.Name, 150);
                Flds.Add(new StringAndInt(Ln.qZdWvqGMnV(178612) + lng.ID.ToString(Ln.qZdWvqGMnV(24282)), lng.ID));
            }
            Tv.FrozenArea.ColCount = 1;
        }
        private void LoadTerms()
        {
            // The "-1" entry means all categories, since SelectIndex shows every row for any
            // negative index.
            Lv.AddItem((-1).ToString(), ProgramLanguage.Term(Ln.qZdWvqGMnV(248490)));
            // Only types whose BoolValue is true get an entry; the node name is the type number as
            // text, which Lv_AfterSelect parses back.
            foreach (IntStringBoolean rc in ProgramLanguage.Items[1].MyTypes)
            {
                if (rc.BoolValue)
                    Lv.AddItem(rc.IntValue.ToString(), ProgramLanguage.Term(rc.StringValue));
            }
            SpLanguage ITm=ProgramLanguage.Items[1];
            // Setting Count first creates all the rows, so the loop can index Tv.Rows[i].
            Tv.Rows.Count = ITm.Items.Count;
            for (int i = 0; i < ITm.Items.Count; i++)
            {
                Tv.Rows[i].Key = ITm.Items[i].Value1;
                Tv.Rows[i].Tag = ITm.Items[i].Number;
                Items.Add(new Strings5AndInt(ITm.Items[i].Value1, ITm.Items[i].Value2, ITm.Items[i].Value3, "", "", "", ITm.Items[i].Number));
                Tv.Cells[i, Ln.qZdWvqGMnV(248478)].Value = ProgramLanguage.MainTerm(ITm.Items[i].Value1);
                foreach (StringAndInt c in Flds)
                {
                    ThreeStringsAndInt ch = ProgramLanguage.GetRecord(ITm.Items[i].Value1, c.Value);
                    // Only non-empty translations are written, so missing ones leave their cells
                    // unset.
                    if (!ch.Value3.NoText())
                        Tv.Cells[i, c.Txt].Value = ch.Value3;
                }
                Tv.Rows[i].AutoHeight();
                Tv.Rows[i].Height += 6;
                Tv.Rows[i].Sortable = true;
            }
            // The handlers are attached only after the rows exist, because both filters index
            // every row.
            Lv.AfterSelect += new TreeViewEventHandler(Lv_AfterSelect);
            Tx.TextChanged += new EventHandler(Tx_TextChanged);
        }
        private void Tx_TextChanged(object sender, EventArgs e)
        {
            FindText();
        }
        private void FindText()
        {
            // A row matches only if one cell holds every word. For "foo bar", a cell "Foobar"
            // matches, but "foo" in one column and "bar" in another does not.
            string[] SplitWords = Tx.Text.ToLowerInvariant().NetText().Split(' ');
            for (int i = 0; i < Tv.Rows.Count; i++)
                Tv.Rows[i].Visible = InItem(i, SplitWords);
        }
        private bool InItem(int Tm, string[] Sh)
        {
            if (InTexts(Tv.Cells[Tm, Ln.qZdWvqGMnV(248478)].Value.CString(), Sh))
                return true;
            foreach (StringAndInt c in Flds)
            {
                if (InTexts(Tv.Cells[Tm, c.Txt].Value.CString(), Sh))
                    return true;
            }
            return false;
        }
        private bool InTexts(string R, string[] Lst)
        {
            foreach (string St in Lst)
            {
                if (!InText(R, St))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// R is already lowercase from FindText, so only nIT needs lowering.
        /// </summary>
        private bool InText(string nIT, string R)
        {
            if (nIT.ToLowerInvariant().IndexOf(R) > -1)
                return true;
            return false;
        }
        private void Lv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectIndex((int)e.Node.Name.Val());
        }
        /// <summary>
        /// This filter and FindText each set Visible on all rows, so whichever runs last decides
        /// visibility.
        /// </summary>
        private void SelectIndex(int Ix)
        {
            if (Ix > -1)
            {
                for (int i = 0; i < Tv.Rows.Count; i++)
                {
                    // The category comes from the row's Tag, not from Items, because sorting
                    // reorders rows but Items keeps load order.
                    Tv.Rows[i].Visible = (int)Tv.Rows[i].Tag == Ix;
                }
            }
            else
            {
                for (int i = 0; i < Items.Count; i++)
                    Tv.Rows[i].Visible = true;
            }
        }
        /// <summary>
        /// Looks the lowered term up by Value1 in ProgramLanguage.Items[0] and returns its Value3,
        /// or "" if no entry matches.
        /// </summary>
        private string EnMainTerm(string Te)
        {
            Te = Te.ToLowerInvariant();
            foreach(ThreeStringsAndInt Th in ProgramLanguage.Items[0].Items){
                if (Th.Value1 == Te)
                    return Th.Value3;
            }
            return "";
        }
        private void FrmSpTerms_FormLoaded(object sender, EventArgs e)
        {
            Tv.ReadOnly = false;
            LoadTerms();
        }

        private void BtSave_Click(object sender, EventArgs e)
        {
            // Runs the same fixed command that Restore uses, before any row is inserted.
            DataFunctions.ExcuteThis(Ln.qZdWvqGMnV(248500));
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // FldNames and Vals grow together, with a separator only after their first entry,
                // so both lists keep the same count.
                string FldNames="";
                string Vals="";
                foreach (StringAndInt c in Flds)
                {
                    if (!Tv.Cells[i, c.Txt].Value.NoText())
                    {
                        if (FldNames.Length > 0)
                            FldNames += Ln.qZdWvqGMnV(10616);
                        if (Vals.Length > 0)
                            Vals += Ln.qZdWvqGMnV(10616);
                        FldNames += c.Txt;
                        // Single quotes are doubled for the SQL literal, so O'Neil becomes
                        // O''Neil.
                        Vals += Ln.qZdWvqGMnV(24226) + Tv.Cells[i, c.Txt].Value.CString().Replace("'", "''") + Ln.qZdWvqGMnV(12);
                    }
                }
                // A row with no filled language cell is not inserted. The row key leads the value
                // list.
                if (FldNames.Length > 0)
                    SpFun.InsertValues(36, Ln.qZdWvqGMnV(248540) + FldNames, Ln.qZdWvqGMnV(24226) + Tv.Rows[i].Key.CString().Replace("'", "''") + Ln.qZdWvqGMnV(9982) + Vals, true);
            }
            DatabaseOperations.SetTerms();
            Close();
        }
        private void BtRestore_Click(object sender, EventArgs e)
        {
            // Only a confirmed answer clears and reloads the languages. Declining leaves the form
            // open.
            if (SpFun.BooleanMessege(Ln.qZdWvqGMnV(248560)))
            {
                DataFunctions.ExcuteThis(Ln.qZdWvqGMnV(248500));
                ProgramLanguage.Items.Clear();
                ProgramLanguage.LoadLanguages();
                Close();
            }

        }
    }
}
