/*
 * Drives a phone or modem on a serial port with AT commands and turns its replies into caller
 * events for the form that hosts it. The constructor opens the port at 9600 baud, 8 data bits, no
 * parity and one stop bit, and Resitsp sends the set-up commands. Replies are read on the serial
 * thread and passed line by line to the UI thread, where si_DataReceived raises IncomingCall on a
 * ring and CallRecived on a caller-number line. Once data has arrived, a 15-second timer re-runs
 * Resitsp whenever the line stays quiet that long.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
namespace Dalratra.Controls.Forms.FormRelatedControls
{
    public class PhoneControl : Control
    {
        public SerialPort sp;
        private delegate void SetTextDeleg(string text);
        public event EventHandler IncomingCall;
        public event CallRecivedEventHandler CallRecived;
        //**********************************************************************
        public void Close()
        {
            // Tmr is null until the first reply arrives, so each step is guarded on its own and a
            // failure in one does not stop the port from closing.
            try { Tmr.Stop(); }
            catch { }
            try { sp.Close(); }
            catch { }
            try { sp = null; }
            catch { }
            
        }
        //**********************************************************************
        public bool DeviceReady
        {
            get
            {
                return sp.IsOpen;
            }
        }
        //**********************************************************************
        private string dataReceived;
        private Timer Tmr2;
        private PhoneInfoEventArg RCv;
        /// <summary>
        /// Set when IncomingCall is raised so repeated RING lines fire it once; only Tmr2's tick
        /// clears it, two seconds after Resitsp starts Tmr2.
        /// </summary>
        private bool IncomeCallEventActivated;
        //**********************************************************************
        public PhoneControl(string Prt)
        {
            dataReceived = string.Empty; 
            Tmr2 = null;
            RCv = null;
            this.IncomeCallEventActivated = false;
            Size = new Size(1, 1);
            sp = new SerialPort(Prt, 9600, Parity.None, 8, StopBits.One);
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            try
            {
                Resitsp();
            }
            catch (Exception) { sp.Close();  }
            
        }

        private void Resitsp()
        {
            try
            {
                // Closing first lets the watchdog and a received call re-run this method on a port
                // that is already open.
                sp.Close();
                sp.Open();
                sp.WriteLine("AT" + Environment.NewLine);
                sp.WriteLine("AT+CLCC=1" + Environment.NewLine);
                sp.WriteLine("AT+CNUM" + Environment.NewLine);
                sp.WriteLine("AT+CMGF=1" + Environment.NewLine);
                sp.WriteLine("AT+CPMS=\"SM\",\"SM\",\"SM\"" + Environment.NewLine);
                sp.WriteLine("AT+CSCA?" + Environment.NewLine);
                // AT+CLIP=1 asks the device to report the caller's number, which comes back as the
                // +CLIP: lines handled in si_DataReceived.
                sp.WriteLine("AT+CLIP=1" + Environment.NewLine);
                if (Tmr2 == null)
                {
                    Tmr2 = new Timer();
                    Tmr2.Interval = 2000;
                    Tmr2.Tick += new EventHandler(Tmr2_Tick);
                }
                Tmr2.Start();
            }
            catch { /* Ignore */ }
        }

        private void Tmr2_Tick(object sender, EventArgs e)
        {
            Tmr2.Stop();
            IncomeCallEventActivated = false;
        }
        //**********************************************************************
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The short pause lets more of the reply arrive; lines are then read until the
                // input buffer is empty.
                System.Threading.Thread.Sleep(50);
                do
                {
                    string T = sp.ReadLine();
                    // DataReceived runs off the UI thread, so each line goes through the hosting
                    // form; if the control is on no form, FindForm returns null and the exception
                    // is swallowed with the rest of the batch.
                    FindForm().BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { T });
                } while (sp.BytesToRead > 0);
            }
            catch { /* ignore */ }
        }
        //**********************************************************************
        private Timer Tmr;
        /// <summary>
        /// Each received line pushes the 15-second deadline back; when it expires Tmr_Tick
        /// re-initialises the port.
        /// </summary>
        private void PrepareConnection()
        {
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 15000;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
            Tmr.Stop();
            Tmr.Start();
        }
        //**********************************************************************
        private void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            Resitsp();
        }
        //**********************************************************************
        private void si_DataReceived(string data)
        {
            // The text before the first '=' chooses the case and the piece after it carries the
            // value.
            dataReceived = data.Trim();
            string[] B = dataReceived.Split('=');
            if (B.Length == 0)
                return;
            if (RCv == null)
            {
                // One argument object is made on the first line and reused for every later call,
                // its Text copied from the control's Text at that moment.
                RCv = new PhoneInfoEventArg();
                RCv.Text = this.Text;
            }
            PrepareConnection();
            switch (B[0].Trim().ToUpperInvariant())
            {
                case "RING":
                    if ((IncomeCallEventActivated == false) && (IncomingCall != null))
                    {
                        IncomeCallEventActivated = true;
                        IncomingCall(this, null);
                    }
                    break;
                // A dropped call clears the last number and time and raises IncomingCall under the
                // same once-until-reset flag as RING.
                case "NO CARRIER":
                    RCv.Clear();
                    if ((IncomeCallEventActivated == false) && (IncomingCall != null))
                    {
                        IncomeCallEventActivated = true;
                        IncomingCall(this, null);
                    }
                    break;
                case "+CLCC:mm,,1":
                    RCv.OnMonth = Convert.ToInt16(B[1].Substring(0, 2));
                    RCv.OnDay = Convert.ToInt16(B[1].Substring(2, 2));
                    break;
                case "+CLCC:HH,,1":
                    RCv.OnHour = Convert.ToInt16(B[1].Substring(0, 2));
                    RCv.OnMinute = Convert.ToInt16(B[1].Substring(2, 2));
                    break;
                case "+CLIP:":
                    // The piece after the first '=' is used untrimmed; "+CLIP:=12345" gives
                    // "12345".
                    RCv.PhoneNumber = B[1];
                    RCv.PrepareDate();
                    if (CallRecived != null)
                        CallRecived(RCv);
                    // Re-initialising after a report also restarts Tmr2, so the incoming-call flag
                    // clears two seconds later.
                    Resitsp();
                    break;
                default:
                    break;
            }

        }
    }
}
