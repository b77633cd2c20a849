/*
 * Hosts an auto-saving data-entry grid built from a column collection, shows it as a dialog and
 * reads its rows back as a table. PrepareMe, run by the constructor, sets the save target, record
 * guide field and fixed key values, then builds the columns; GetData copies every row of the
 * prepared columns into a new yDataTable.
 */
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.ElnoRa;

namespace Dalratra.Forms.DataEntry.Accounting
{
    public class QuickDataForm : FrmAutoSaveGrid
    {
        public QuickDataForm(string Wrd, string Src, List<TowStringsValue> ExV, string RcGuide, SpDetailsColCollection fCols)
        {
            PrepareMe(Wrd, Src, ExV, RcGuide, fCols);
        }

        public void PrepareMe(string Wrd, string Src, List<TowStringsValue> ExV, string RcGuide, SpDetailsColCollection fCols)
        {
            Word = Wrd;
            SaveInTable = Src;
            // Auto-save is on only when a target table name is given; likewise the row save event
            // depends on a record guide field.
            Tv.AutoSaveData = !SpFun.NoText(Src);
            Tv.RecordGuideField = RcGuide;
            Tv.AfectRowSaveEvent = !SpFun.NoText(RcGuide);
            foreach (var x in ExV)
            {
                // Each extra key pair goes into both the form's KeysToSave and the grid's list,
                // which is created on first use.
                KeysToSave.Add(x.Value1, x.Value2);

                if (Tv.KeysToSave == null) Tv.KeysToSave = new List<TowStringsValue>();
                Tv.KeysToSave.Add(x);
            }

            var TmpCKL = XtrGridTools.PrepareXDataGrid(Tv, fCols);

            // Shortcuts load when the form is shown rather than here; each PrepareMe call adds
            // another Shown handler.
            this.Shown += delegate
            {
                if (TmpCKL is GridShortcutField)
                {
                    ((GridShortcutField)TmpCKL).LoadShortcuts();
                }
            };
        }

        public void ShowMe()
        {
            ShowMeAsDialog();
        }

        public yDataTable GetData()
        {
            var Dt = new yDataTable();
            List<string> Cls = new List<string>();

            // Only columns tagged with XtrColInformations are exported; for example 3 grid
            // columns, 2 of them tagged, and 4 rows give a 2-column, 4-row table.
            foreach (var c in Tv.Cols.OfType<iGCol>())
            {
                if (c.Tag is XtrColInformations)
                {
                    Cls.Add(c.Key);
                    Dt.AddColumn(c.Key, SpFun.CString(c.Text), OptionType.None);
                }
            }

            for (int r = 0; r < Tv.Rows.Count; r++)
            {
                Dt.AddRow();
                foreach (string y in Cls) Dt[r, y] = Tv[y, r];
            }

            return Dt;
        }
    }
}
