/*
 * Lets a grid column change its editing type row by row, depending on the text in another column
 * of the same row. Callers register rules with AddKeyField. Each rule ties an edited column and a
 * key column to a key value, a value type, a card type and a condition string. When the current
 * cell moves, the rules for that column whose key matches the row's key-column text are applied.
 * The cell gets a style, and the column's Tag gets an XtrColInformations built from the rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;


namespace Dalratra.Forms.Reports.Controls
{
    public class MultiTasksField
    {
        private XtrEnterDataGrid Tv;
        /// <summary>
        /// Rules are kept in the order they were added, and several rules may target the same
        /// column.
        /// </summary>
        private List<ConditionInfo> Items;
        /// <summary>
        /// Holds each key column index only once. IsMainField checks this list.
        /// </summary>
        private List<int> MainIDFields;
        /// <summary>
        /// Holds each edited column index only once. SetValue acts only on columns in this list.
        /// </summary>
        private List<int> MonitoredFields;

        public void AddKeyField(string _keyValue, string _colIx, string _mainIx, ValueType _vtp, ICardType _ctp)
        {
            AddKeyField(_keyValue, _colIx, _mainIx, _vtp, _ctp, "");
        }
        /// <summary>
        /// Turns the column keys into indexes through Tv.Cols, so both columns must already exist
        /// in the grid.
        /// </summary>
        public void AddKeyField(string _keyValue, string _colIx, string _mainIx, ValueType _vtp, ICardType _ctp, string _cnd)
        {
            AddKeyField(_keyValue, 
                Tv.Cols[_colIx].Index, 
                Tv.Cols[_mainIx].Index, 
                _vtp, _ctp, _cnd);
        }
        /// <summary>
        /// Each column index is recorded only once, but every call adds a new rule, so calling
        /// again with the same arguments creates duplicate rules.
        /// </summary>
        public void AddKeyField(string _keyValue, int _colIx, int _mainIx, ValueType _vtp, ICardType _ctp, string _cnd)
        {
            if (MainIDFields.IndexOf(_mainIx) < 0) MainIDFields.Add(_mainIx);
            if (MonitoredFields.IndexOf(_colIx) < 0) MonitoredFields.Add(_colIx);
            ConditionInfo c = new ConditionInfo(_keyValue, "", _vtp, 0, _ctp, "");
            c.Index = _colIx;
            c.MainIndex = _mainIx;
            // Text01 holds the condition string, which GetColInfo later copies into
            // StringParametr4.
            c.Text01 = _cnd;
            Items.Add(c);
        }

        public MultiTasksField(XtrEnterDataGrid _tv)
        {
            Items = null;
            MainIDFields = null;
            MonitoredFields = null;
            Tv = _tv;
            _tv.AfterCommitEdit += new iGAfterCommitEditEventHandler(_tv_AfterCommitEdit);
            _tv.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(_tv_EllipsisButtonClick);
            _tv.CurCellChanged += new EventHandler(_tv_CurCellChanged);
            // The handlers are attached before these lists are created. The lists exist by the
            // time the constructor returns, so AddKeyField can be called right after construction.
            Items = new List<ConditionInfo>();
            MainIDFields = new List<int>();
            MonitoredFields = new List<int>();
        }

        void _tv_CurCellChanged(object sender, EventArgs e)
        {
            if (Tv.CurCell == null) return;
            int Rw = Tv.CurCell.RowIndex;
            int Fw = Tv.CurCell.ColIndex;
            // Returns only the rules for the current column whose key matches this row's
            // key-column text.
            List<ConditionInfo> Flds = GetSelectedCellsTypes(Rw, Fw);
            foreach (ConditionInfo Fd in Flds)
            {
                SpReportTools.SetCellStyle(Tv.Cells[Rw, Fd.Index], Fd);
                XtrColInformations Ci = GetColInfo(Fd);
                // When several rules match, each one overwrites the Tag, so the last matching rule
                // registered wins.
                Tv.Cols[Fd.Index].Tag = Ci;
            }
        }

        void _tv_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
        }

        void _tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
        }

        private void SetValue(int Rw, int Fw)
        {
            if (IsMonitoredField(Fw))
            {
                // Prepares the cell for editing before its value is set.
                Tv.SetBeforeCellEdit(Rw, Fw);
                XtrGridTools.SetCellValue(Tv, Rw, Fw, true);
            }
        }

        private XtrColInformations GetColInfo(ConditionInfo Fd)
        {
            XtrColInformations Ci = new XtrColInformations();
            Ci.CardType = Fd.CardType;
            // A value type with no XtrColType case leaves ColType at the value XtrColInformations
            // starts with.
            switch (Fd.ValueType)
            {
                case ValueType.Search: Ci.ColType = XtrColType.SearshData; break;
                case ValueType.Number: Ci.ColType = XtrColType.Number; break;
                case ValueType.CheckBox: Ci.ColType = XtrColType.CheckBox; break;
                case ValueType.Date: Ci.ColType = XtrColType.Date; break;
                case ValueType.Script: Ci.ColType = XtrColType.Script; break;
                case ValueType.Time: Ci.ColType = XtrColType.TimeOnly; break;
                case ValueType.Alpha: break;
                case ValueType.DatePeriod: break;
                case ValueType.Hidden: break;
                case ValueType.Image: break;
                case ValueType.Text: break;
                default: break;
            }
            Ci.StringParametr4 = Fd.Text01;
            FourStringsValues Vs = SpFun.GetSearchInformation(Ci.CardType);
            string Fld = Statics.GetTypeFields(Ci.CardType);
            // A non-empty field list for the card type replaces the search-derived Value1.
            if (Fld.Length > 0) Vs.Value1 = Fld; 
            Ci.StringParametr1 = Vs.Value3;
            Ci.StringParametr2 = Vs.Value2;
            // The values are mapped in reverse order: Value3 goes to parameter 1 and Value1 goes
            // to parameter 3.
            Ci.StringParametr3 = Vs.Value1;
            // For example, "A,B" becomes the list A, B. A null Value1 leaves ListParametr1 unset.
            if (Vs.Value1 != null) Ci.ListParametr1 = Vs.Value1.Split(new Char[] { ',' });
            Ci.StringParametr7 = "";
            return Ci;
        }

        private List<ConditionInfo> GetSelectedCellsTypes(int Rw, int Fw)
        {
            List<ConditionInfo> Flds = new List<ConditionInfo>();
            string Li = "";
            foreach (ConditionInfo Fd in Items)
            {
                // The key text is read separately for each rule because rules can use different
                // key columns. The comparison ignores case.
                Li = SpFun.CString(Tv[Fd.MainIndex, Rw]).ToLowerInvariant();
                if (Fw == Fd.Index && Fd.FldName.ToLowerInvariant() == Li) Flds.Add(Fd);
            }
            return Flds;
        }

        /// <summary>
        /// Unlike GetSelectedCellsTypes, this matches rules whose key column is Fw, and it compares
        /// against the text of the cell at Fw itself.
        /// </summary>
        private List<ConditionInfo> GetNewValueTypes(int Rw, int Fw)
        {
            string c = SpFun.CString(Tv[Fw, Rw]).ToLowerInvariant();
            List<ConditionInfo> Act = new List<ConditionInfo>();
            foreach (ConditionInfo Fd in Items)
            {
                if (Fw == Fd.MainIndex && Fd.FldName.ToLowerInvariant() == c)
                    Act.Add(Fd);
            }
            return Act;  
        }

        private bool IsMainField(int Ix)
        {
            return MainIDFields.IndexOf(Ix) >= 0;
        }

        private bool IsMonitoredField(int Ix)
        {
            return MonitoredFields.IndexOf(Ix) >= 0;
        }

    }

}
