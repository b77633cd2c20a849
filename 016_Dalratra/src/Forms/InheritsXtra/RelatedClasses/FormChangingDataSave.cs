/*
 * Autosaves a data-entry form's input to temporary storage from a background timer and offers to
 * restore it when the form opens. MethodWork runs on a thread-pool timer 15 seconds after the
 * latest value change, stops the timer and saves; the next change restarts the countdown.
 * Successful inserts or updates and closing the form delete the temporary data. On Shown, when
 * CurrentGuide passes NoText and temporary data exists, the user is asked before a short UI timer
 * loads it.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class FormChangingDataSave
    {
        /// <summary>
        /// Milliseconds, used as both the first delay and the repeat interval.
        /// </summary>
        private int Prd = 15000;
        private FormDataEntryXtra Frm = null;
        private System.Threading.Timer Tmr;
        private TimerCallback Clb;
        private System.Windows.Forms.Timer nTmr = null;
        public FormChangingDataSave(FormDataEntryXtra _frm)
        {
            Frm = _frm;
            Clb = MethodWork;
            // Starts counting at construction, so one save can happen even without edits.
            Tmr = new System.Threading.Timer(Clb, null, Prd, Prd);
            Frm.ValueChanged += Frm_ValueChanged;
            Frm.FormClosed += Frm_FormClosed;
            Frm.DataUpdateSuccessfully += Frm_DataUpdateSuccessfully;
            Frm.DataInsertedSuccessfully += Frm_DataInsertedSuccessfully;
            Frm.Shown += Frm_Shown;
        }
        private void Frm_Shown(object sender, EventArgs e)
        {
            if (Frm.CurrentGuide.NoText())
                if (DataEntryMethods.FormHaveTempData(Frm))
                    if (SpFun.BooleanMessegeYesNo("يوجد بيانات تم تركها في هذه الصفحة ولم يتم اكمالها\nهل تريد تحميل هذه البيانات؟"))
                        LoadTempData();
        }
        private void LoadTempData() 
        {
            // Created once and reused, so later loads do not attach a second Tick handler.
            if (nTmr == null)
            {
                nTmr = new System.Windows.Forms.Timer();
                nTmr.Interval = 200;
                nTmr.Tick += NTmr_Tick;
            }
            nTmr.Start();
        }
        private void NTmr_Tick(object sender, EventArgs e)
        {
            // Stopped first so each Start loads just once, 200 ms after Shown.
            nTmr.Stop();
            DataEntryMethods.QuickLoadFormTempData(Frm);
        }
        private void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DeleteTemData();
        }
        private void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DeleteTemData();
        }
        private void DeleteTemData()
        {
            DataEntryMethods.DeleteQuickSaveForm(Frm);
        }
        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Tmr.Dispose();
            // A null Tmr tells a MethodWork already running on another thread that the form
            // closed.
            Interlocked.Exchange(ref Tmr, null);
            Clb = null;
            DeleteTemData();
        }
        private void Frm_ValueChanged(object sender, EventArgs e)
        {
            // Restarts the 15-second countdown, which also re-arms a timer MethodWork stopped.
            if (Tmr != null)
                Tmr.Change(Prd, Prd);
        }
        private void MethodWork(object state)
        {
            var t = Volatile.Read(ref Tmr);
            if (t == null)
                return;
            try
            {
                // Throws if Frm_FormClosed disposed the timer between the null check and this
                // call.
                t.Change(Timeout.Infinite, Timeout.Infinite);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            DataEntryMethods.QuickSaveForm(Frm);
            // If the form closed while saving, the data just written is removed.
            Thread.MemoryBarrier();
            if (Tmr == null)
                DeleteTemData();
        }
    }
}
