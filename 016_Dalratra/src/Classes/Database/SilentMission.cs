/*
 * A thread-pool timer calls MethodWork 200 ms after construction and every 100 ms after that. On
 * each tick it takes the head of the shared Items queue under _sync, runs it outside the lock, and
 * removes it. GetTbReader and RunCommand only add to the queue. Cancel stops the timer, ends the
 * server session and resets the connection.
 */
namespace Dalratra.Classes.Database {
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Polls a work queue on a thread-pool timer and runs queued statements one at a time with a
    /// 36000 timeout; failures are swallowed and the failed item is dropped from the queue.
    /// </summary>
    public class SilentMission
    {
        System.Threading.Timer Tmr;
        System.Threading.TimerCallback MethodTrm;
        /// <summary>
        /// Set and cleared only under _sync, so a tick that fires while a statement is still
        /// running returns at once.
        /// </summary>
        bool _working;
        readonly object _sync = new object();
        List<TowStringsValue> Items;
        TBReader Rt;
        /// <summary>
        /// Only GetTbReader sets this, and nothing in this class sets it back to false. Once it is
        /// true, every later item is read into Rt, including items from RunCommand.
        /// </summary>
        bool ReturnValue;
        public void Cancel()
        {
            lock (MethodTrm)
            {
                Tmr.Change(1, 1);
                Tmr.Dispose();
            }
            pDispose();
            Thread.EndThreadAffinity();
            Tmr = null;
            MethodTrm = null;
            // Kills the server session whose id is Statics.CurrentSPID, which aborts any statement
            // still running on it. The connection is then reset.
            DataFunctions.ExcuteThis($"KILL {Statics.CurrentSPID}", "SILENCv5");
            DatabaseVoids.ResetConnection();
        }
        public void pDispose()
        {
            lock (Tmr)
            {
                using (WaitHandle f = new ManualResetEvent(false))
                {

                    // Dispose(WaitHandle) signals f when pending callbacks finish. The wait is
                    // only 1 ms, so this returns without waiting for a running callback.
                    Tmr.Dispose(f);
                    f.WaitOne(1);
                    f.Close();
                }
            }
        }
        public SilentMission()
        {
            this.Tmr = null;
            MethodTrm = null;
            _working = false;
            Items = null;
            Rt = null;
            ReturnValue = false;
            MethodTrm = MethodWork;
            Tmr = new System.Threading.Timer(MethodTrm, null, 200, 100);
        }

        public bool Working
        { get
            {
                return _working;
                }
        }
        void MethodWork(object state)
        {
            string qr;
            lock (_sync)
            {
                // Nothing to do if the queue is null or empty, or if an item is already in flight.
                if ((_working || Items == null) || Items.Count < 1)
                    return;
                _working = true;
                // Only the text is copied under the lock, so callers can keep adding items while
                // the statement runs.
                qr = Items[0].Value1;
            }
            try
            {
                if (ReturnValue)
                    Rt = SpFun.GetTBReader(qr, DataAccessingType.CommandReader, 36000);
                else
                    DataFunctions.ExcuteThis(qr, 36000);
                lock (_sync)
                    Items.RemoveAt(0);
            }
            catch
            {
                lock (_sync)
                {
                    if (Items != null && Items.Count >= 1)
                        Items.RemoveAt(0);
                }
            }
            // Cleared on both the success and failure paths, so the next tick can take the
            // following item.
            lock (_sync)
                _working = false;

        }
        /// <summary>
        /// Queues the query after any pending items and returns the current Rt at once, so the first call gets
        /// null or an earlier reader.
        /// </summary>
        public TBReader GetTbReader(string Qr, string _title)
        {
            lock (_sync)
            {
                if (Items == null)
                    Items = new List<TowStringsValue>();
                Items.Add(new TowStringsValue(Qr, "Sxr4r0uYT91EX"));
                ReturnValue = true;
            }
            return Rt;
        }
        public void RunCommand(string _cmd)
        {
            lock (_sync)
            {
                if (Items == null)
                    Items = new List<TowStringsValue>();
                Items.Add(new TowStringsValue(_cmd, "fKYMJWD6MBr0pGhK"));
            }
        }
        public void RunCommand(System.Collections.Generic.List<TowStringsValue> Stmnts, string _title)
        {
            // Replaces the whole queue, dropping any pending items. The caller's own list becomes
            // the queue and is consumed from its head.
            Items = Stmnts;
        }
    }

}
