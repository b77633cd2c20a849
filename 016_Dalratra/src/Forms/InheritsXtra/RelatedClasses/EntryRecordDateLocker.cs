/*
 * Refuses to save a grid form when any row's date falls outside the period in Statics.DateStart
 * and Statics.DateEnd. The constructor hooks BeforeDataSave, and the handler cancels at the first
 * offending row.
 */
using System;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class EntryRecordDateLocker
    {
        XtrEnterDataGrid Tv;
        string DateField = "";
        DataForm Frm;

        public EntryRecordDateLocker(XtrEnterDataGrid _tv, string _dateField, DataForm _frm)
        {
            Tv = _tv;
            DateField = _dateField;
            Frm = _frm;

            Frm.BeforeDataSave += new System.ComponentModel.CancelEventHandler(Frm_BeforeDataSave);
        }

        void Frm_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An earlier cancellation is kept and the scan is skipped.
            if (!e.Cancel) e.Cancel = RecordsDatesNotAllowed();
        }

        /// <summary>
        /// Returns true at the first row whose DateField cell holds a DateTime earlier than the
        /// start or later than the end, after showing a message and moving the current cell there.
        /// Dates equal to a bound pass, a missing bound is not checked, and cells that are null or
        /// not a DateTime are skipped.
        /// </summary>
        bool RecordsDatesNotAllowed()
        {
            bool HasStartDate = Statics.DateStart.HasValue;
            bool HasEndDate = Statics.DateEnd.HasValue;

            DateTime? DStartDate = Statics.DateStart;
            DateTime? DEndDate = Statics.DateEnd;

            for (int i = 0; i < Tv.Rows.Count; i++)
                if (Tv.Cells[i, DateField].AuxValue != null)
                    if (Tv.Cells[i, DateField].AuxValue is DateTime)
                    {
                        DateTime DRec = (DateTime)Tv.Cells[i, DateField].AuxValue;

                        if (HasStartDate)
                            if (DRec < DStartDate.Value)
                            {
                                SpFun.MsgBox("يوجد سجل قبل بداية المدة المحددة");
                                Tv.CurCell = Tv.Cells[i, DateField];
                                return true;
                            }
                        if (HasEndDate)
                            if (DRec > DEndDate.Value)
                            {
                                SpFun.MsgBox("يوجد سجل بعد نهاية المدة المحددة");
                                Tv.CurCell = Tv.Cells[i, DateField];
                                return true;
                            }
                    }
            return false;
        }


    }
}
