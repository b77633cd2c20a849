/*
 * Enforces per-column uniqueness in an XtrEnterDataGrid by subscribing to its owning form's
 * BeforeDataSave event and, when the grid's DirectlyCheckRules flag is set, to its
 * AfterCellValueChanged event. The constructor wires both handlers, so one instance stays attached
 * to that grid and form for as long as they raise events. Both checks compare values
 * case-insensitively, show a message naming the clashing line, and either clear the edited cell or
 * cancel the save.
 */
using System;
using System.Collections.Generic;

using Dalratra.Classes;
using System.ComponentModel;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class CheckGridConditionsBeforeSave
    {
        #region EVENTS
        #endregion
        #region ATTRIBUTES
        private FormDataEntryXtra Frm;
        private XtrEnterDataGrid Tv;
        /// <summary>
        /// Lowercased copies of the column keys that must hold distinct values; only columns whose
        /// lowercased key is in this list are checked.
        /// </summary>
        List<string> UniqueFlds;
        #endregion
        #region CONSTRUCTURES
        public CheckGridConditionsBeforeSave(FormDataEntryXtra _frm, XtrEnterDataGrid _cr,List<string> _unqflds)
        {
            Frm = null;
            Tv = null;
            UniqueFlds = null;
            Frm = _frm;
            Tv = _cr;
            // The names are stored lowercased because RowDataAccepted lowercases the column key
            // before searching this list, so "Code" and "CODE" match the same entry.
            UniqueFlds = new List<string>();
            foreach (String Qz in _unqflds)
                UniqueFlds.Add(Qz.ToLowerInvariant());
            Frm.BeforeDataSave += new CancelEventHandler(Frm_BeforeDataSave);
            // Per-edit checking is attached only when the grid asks for it; without that flag,
            // duplicates are caught only at save time.
            if (Tv.DirectlyCheckRules)
                   Tv.AfterCellValueChanged +=new CellEventHandler(Tv_AfterCellValueChanged);
        }

        /// <summary>
        /// A rejected value is cleared by writing null into the edited cell, so the duplicate never
        /// stays in the grid.
        /// </summary>
        void Tv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (!RowDataAccepted(e.RowIndex, e.ColIndex))
            {
                Tv[e.ColIndex, e.RowIndex] = null;
            }
        }
        #endregion
        #region PROPERTIES
        #endregion
        #region IMPLEMENTATION
        /// <summary>
        /// Compares the lowercased text of cell (iFw, iRw) with the key text of the same column in
        /// every other row. Returns true at once when the column is not a unique field. On the
        /// first match it shows a message with the 1-based number of the other row and returns
        /// false.
        /// </summary>
        private bool RowDataAccepted(int iRw, int iFw)
        {
            string Value = SpFun.CString(Tv[iFw, iRw]).ToLowerInvariant();
            string Key = Tv.Cols[iFw].Key.ToLowerInvariant();
            string Tv_KeyWords;
            if (UniqueFlds.IndexOf(Key) < 0)
                return true;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // The edited row is skipped so that a value is not reported as a duplicate of
                // itself.
                if (i != iRw) // if Value Checking (Not Itself)
                {
                    // The comparison text comes from SpFun.IsEmpty over the cell's AuxValue and
                    // Value. Rows whose text is empty are ignored, so blank cells never count as
                    // duplicates.
                    Tv_KeyWords = SpFun.IsEmpty(Tv.Cells[i, Key].AuxValue, Tv.Cells[i, Key].Value).ToLowerInvariant();
                    if (Tv_KeyWords.Length > 0)
                    {
                        if (Tv_KeyWords == Value)
                        {
                            SpFun.MsgBox(
                                 ProgramLanguage.Term("Another") + " "
                                 + Tv.Cols[Key].Text
                                 + " with the same Value :"
                                 + Tv.Cells[i, Key].Text
                                 + "  " + ProgramLanguage.Term("exist in Line") + " " + (i + 1).ToString());
                             return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Linear search returning the row index stored with the first entry whose text equals Txt
        /// exactly, or -1 when none matches.
        /// </summary>
        private int TextInList(String Txt, List<StringAndInt> Lst)
        {
            foreach (StringAndInt Z in Lst)
            {
                if (Z.Txt == Txt)
                    return Z.Value;
             }
            return -1;
        }
                        void Frm_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // Cancels the form's save whenever DataAllowed finds a duplicate.
            e.Cancel = !DataAllowed();            
        }

        private bool DataAllowed()
        {
            List<StringAndInt> _Local = new List<StringAndInt>();            
            String Tv_KeyWords;
            int Sel;
            foreach (string Ky in UniqueFlds)
            {
                // The seen-list is reset per column, so equal values in different unique columns
                // do not clash.
                _Local.Clear();
                for (int i = 0; i < Tv.Rows.Count; i++)
                {
                    Tv_KeyWords = SpFun.IsEmpty(Tv.Cells[i, Ky].AuxValue, Tv.Cells[i, Ky].Value).ToLowerInvariant();
                    if (Tv_KeyWords.Length > 0)
                    {
                        Sel = TextInList(Tv_KeyWords, _Local);
                        if (Sel >= 0)
                        {
                            SpFun.MsgBox(
                                 ProgramLanguage.Term("Another") + " "
                                 + Tv.Cols[Ky].Text
                                 + " with the same Value :"
                                 + Tv.Cells[i, Ky].Text
                                 + "  " + ProgramLanguage.Term("exist in Line") + " " + (Sel + 1).ToString());
                            // Focus moves to the later of the two duplicate cells, the one found
                            // while scanning.
                            Tv.CurCell = Tv.Cells[i, Ky];
                            return false;
                        }
                    }
                    // Every row is added, including empty ones; empty texts are never looked up,
                    // so they never cause a match.
                    _Local.Add(new StringAndInt(Tv_KeyWords, i)); 
                }
            }
            return true;
        }
        #endregion
        #region ABSTRACT METHODS AND FUNCTIONS
        #endregion
        #region IIMPLEMENTATION
        #endregion
        #region HELPERS
        #endregion        
    }
}
