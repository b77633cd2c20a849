/*
 * Checks KeyActivation's login, activation-info and serial-activation calls against a
 * RefusingServer whose Location is put in the static AppProperties.PHPLocation. Each test uses a
 * fresh application name, so any registry data under SOFTWARE\<name> belongs to that test alone.
 * Dispose stops the server and removes that key from both HKCU and HKLM. Each test asserts on the
 * single request the server recorded, including its command field c, and checks that no activation
 * was stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KeyActivationDemo;
using LicenceServer;
using Microsoft.Win32;
using Xunit;

namespace Tests.KeyActivationDemo
{
    public class KeyActivationTests : IDisposable
    {
        readonly RefusingServer Server = new RefusingServer(0);
        readonly string App = "KeyTest" + Guid.NewGuid().ToString("N");
        readonly KeyActivation Actv;

        public KeyActivationTests()
        {
            AppKeyProtectionClass.Classes.AppProperties.PHPLocation = Server.Location;
            Actv = new KeyActivation(App, "APPKEY1", "", "1.0", "");
        }

        public void Dispose()
        {
            Server.Dispose();
            foreach (RegistryKey Root in new[] { Registry.CurrentUser, Registry.LocalMachine })
                try { Root.DeleteSubKeyTree(@"SOFTWARE\" + App, false); } catch { }
        }

        // Nothing was saved as active: a new client of the same program has no activation.
        void AssertNotActivated()
        {
            // A new client reads whatever was saved for the program name, so "." shows that
            // nothing was saved; the existing client's KeyGuide must also be empty.
            Assert.Equal(".", new KeyActivation(App, "APPKEY1", "", "1.0", "").Properties.ApplicationActivation);
            Assert.Equal("", Actv.Properties.GetProperty("KeyGuide"));
        }

        [Fact]
        public void LogInIsSentAndRefused()
        {
            // 016 reads an answer below 1 as a failed login.
            Assert.True(Actv.LogIn().CDouble() < 1);
            // One login makes exactly one request, carrying command 15, the app key and the
            // machine name.
            var Req = Assert.Single(Server.Requests);
            Assert.Equal("15", Req["c"]);
            Assert.Equal("APPKEY1", Req["AppID"]);
            Assert.Equal(Environment.MachineName, Req["PcName"]);
        }

        [Theory]
        [InlineData(false, "16")]
        [InlineData(true, "4")]
        public void ActivationInfoIsRefused(bool OldVersion, string Command)
        {
            // OldVersion chooses the command, 16 for false and 4 for true; in both cases the
            // refusal leaves the info empty and nothing is saved.
            var Info = Actv.GetActivationInfo(OldVersion);
            Assert.Equal(Command, Assert.Single(Server.Requests)["c"]);
            Assert.Equal("", Info.KeyGuide);
            Assert.Equal("", Info.Activation);
            Assert.False(Actv.GetAndSaveActivation(OldVersion));
            AssertNotActivated();
        }

        [Fact]
        public void SerialDialogReportsTheRefusal()
        {
            string Shown = null;
            EventHandler Idle = null;
            // Captured so that the Idle handler acts only on the thread running ActiveBySerial.
            var Me = System.Threading.Thread.CurrentThread;
            Idle = (s, e) =>
            {
                // Mono raises Idle on every thread with a message loop; only this test's thread clicks.
                if (System.Threading.Thread.CurrentThread != Me) return;
                Form Dlg = Application.OpenForms.OfType<global::KeyActivationDemo.SpForms.ActiveBySerial>().FirstOrDefault();
                if (Dlg == null) return;
                // The handler unsubscribes first, so it fills in the serial, clicks, reads the
                // message and closes the dialog only once.
                Application.Idle -= Idle;
                Dlg.Controls["TxtSerial"].Text = "ABCDE-12345";
                ((Button)Dlg.Controls["BtActive"]).PerformClick();
                Shown = Dlg.Controls["LbMessage"].Text;
                Dlg.Close();
            };
            Application.Idle += Idle;

            // ActiveBySerial shows the dialog modally and returns only after the Idle handler
            // closes it.
            Assert.Equal("Failed", Actv.ActiveBySerial());
            Assert.Contains("refused", Shown);
            var Req = Assert.Single(Server.Requests);
            Assert.Equal("18", Req["c"]);
            Assert.Equal("ABCDE-12345", Req["Serial"]);
            AssertNotActivated();
        }

        [Fact]
        public void AscOfEmptyTextThrows()
        {
            // The message lookup used to call itself until the stack overflowed.
            Assert.Throws<ArgumentException>(() => Functions.Asc(""));
        }
    }
}
