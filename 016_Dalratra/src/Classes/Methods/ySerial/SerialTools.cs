/*
 * Checks the program's license key in the background and reports whether it is active.
 * SerialStaticTools builds one ySerialTools on the first SerialReady call, and its constructor
 * starts a timer. The timer logs in through KeyActivation after one second and then every ten
 * seconds, and copies the activation info it gets into a shared ySerialInfo. Polling stops once a
 * key guide arrives or the retries run out. Cancel then records which of the two happened in
 * _apActv, and SerialReady uses that to update the main form's label once.
 */
using AppKeyProtectionClass.Classes;

using System;
using System.Threading;
using System.Windows.Forms;

using System.Timers;

using System.Management;

namespace Dalratra.Classes.Methods.ySerial
{
    public static class SerialStaticTools
    {
        private static ySerialTools _ySerialTools;

        static SerialStaticTools()
        {
            _ySerialTools = null;
        }

        public static Boolean SerialReady()
        {
            // The instance is created on the first call, which also starts the polling timer;
            // later calls reuse it.
            if (_ySerialTools == null) _ySerialTools = new ySerialTools();
            return _ySerialTools.SerialReady();
        }

        public static TowStringsValue GetAppInfo()
        {
            // Each program type maps to a name and key pair passed to KeyActivation; any type not
            // listed gets the NOTSET pair.
            switch (Statics.ProgramType)
            {
                case TypeProgram.Xtra: return new TowStringsValue("Xtra", "YOUR_XTRA_APP_KEY");
                case TypeProgram.Mini_Xtra: return new TowStringsValue("Mini_Xtra", "YOUR_MINI_XTRA_APP_KEY");
                case TypeProgram.GarlaTro_Mini: return new TowStringsValue("GarlaTro_Mini", "YOUR_GARLATRO_MINI_APP_KEY");
                case TypeProgram.Quadaren: return new TowStringsValue("QuadarenTest", "YOUR_QUADAREN_APP_KEY");
                default: return new TowStringsValue("NOTSET", "YOUR_DEFAULT_APP_KEY");
            }
        }
    }

    public class ySerialTools
    {
        private KeyActivationDemo.KeyActivation Actv;
        private ySerialInfo _yserialInfo;
        private Int32 RetryCount;
        /// <summary>
        /// Static, so StartTimer builds the timer only while it is null, and Cancel sets it back to
        /// null.
        /// </summary>
        private static System.Threading.Timer Tmr;
        private TimerCallback MethodTrm;
        private Boolean _inWork;
        private Boolean InfoReady;

        /// <summary>
        /// Stays NotSet while polling runs; Cancel sets True when a key guide was found and False
        /// otherwise.
        /// </summary>
        private SpBoolean _apActv;

        static ySerialTools()
        {
            Tmr = null;
        }

        private Boolean AllowRetry()
        {
            // Decrements before testing, so starting from 10 the checks at 9 down to 1 pass: nine
            // attempts, and the tenth call returns false.
            RetryCount--;
            return RetryCount > 0;
        }

        public ySerialInfo SerialInfo { get { return _yserialInfo; } }

        public ySerialTools()
        {
            _yserialInfo = new ySerialInfo();
            RetryCount = 10;
            MethodTrm = null;
            _inWork = false;

            InfoReady = false;
            _apActv = SpBoolean.NotSet;

            StartTimer();
        }

        private void StartTimer()
        {
            if (Tmr == null)
            {
                TowStringsValue ValInfo = SerialStaticTools.GetAppInfo();
                Actv = new KeyActivationDemo.KeyActivation(ValInfo.Value1, ValInfo.Value2, "", ProgramProperties.ProgramVersion.ToString(), _yserialInfo.Activation);
                MethodTrm = new TimerCallback(MethodWork);
                // The first tick comes after 1000 ms, then one every 10000 ms.
                Tmr = new System.Threading.Timer(MethodTrm, null, 1000, 10000);
            }
        }

        public void Cancel()
        {
            if (MethodTrm == null) return;
            lock (MethodTrm)
            {
                Tmr.Change(1, 1);
                Tmr.Dispose();
            }
            pDispose();
            Thread.EndThreadAffinity();
            Tmr = null;
            MethodTrm = null;
            if (_yserialInfo.KeyGuide.Length > 0) _apActv = SpBoolean.True;
            else _apActv = SpBoolean.False;
        }

        private void pDispose()
        {
            lock (Tmr)
            {
                using (EventWaitHandle WaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset))
                {
                    Tmr.Dispose(WaitHandle);
                    WaitHandle.WaitOne(1);
                    WaitHandle.Close();
                }
            }
        }

        private void MethodWork(Object state)
        {
            // Skips a tick while the previous one is still running, so a slow login does not
            // overlap the next tick.
            if (_inWork) return;
            _inWork = true;
            TestSerial();
            _inWork = false;
        }

        public Boolean SerialReady()
        {
            // Demo mode returns true without looking at the key.
            if (DatabaseStaticTools.ForceLoadDemo)
            {
                Program.MainForm.Lpdng.Text = "مفتاح / تجريبي";
                return true;
            }
            else
            {
                // The label is written once, on the first call after Cancel recorded success; a
                // recorded failure only marks the info as handled.
                if (!InfoReady && _apActv == SpBoolean.True)
                {
                    InfoReady = true;
                    Program.MainForm.Lpdng.Text = "مفتاح" + ":  " + _yserialInfo.RegistredFor;
                }
                else if (_apActv == SpBoolean.False) InfoReady = true;

                return _yserialInfo.KeyGuide.Length > 0;
            }
        }

        public void TestSerial()
        {
            // A retry is used up even when the login below fails, so failed logins also count
            // toward the limit.
            if (!AllowRetry()) { Cancel(); return; }

            Double LogNum = SpFun.CNumber(Actv.LogIn());
            // The login reply is read as a number; anything below 1 ends this tick and waits for
            // the next one.
            if (LogNum < 1) return;

            SetNewInfos(Actv.GetActivationInfo(false));
            // If the first query gives no key guide, the query is repeated with the flag set to
            // true.
            if (_yserialInfo.KeyGuide.Length == 0) SetNewInfos(Actv.GetActivationInfo(true));

            if (_yserialInfo.KeyGuide.Length > 0) Cancel();
        }

        private void SetNewInfos(ySerialInfo newV)
        {
            // Only non-empty text and positive numbers overwrite a field, so an empty reply never
            // clears values already stored; text is trimmed before it is stored.
            if (!SpFun.NoText(newV.Activation)) _yserialInfo.Activation = newV.Activation.Trim();
            if (!SpFun.NoText(newV.KeyGuide)) _yserialInfo.KeyGuide = newV.KeyGuide.Trim();
            if (!SpFun.NoText(newV.RegistredFor)) _yserialInfo.RegistredFor = newV.RegistredFor.Trim();
            if (newV.KeyDate > 0) _yserialInfo.KeyDate = newV.KeyDate;
            if (newV.KeyID > 0) _yserialInfo.KeyID = newV.KeyID;
            if (newV.KeyValue > 0) _yserialInfo.KeyValue = newV.KeyValue;
        }

        // End of the class
    }
    // End of the namespace
}
