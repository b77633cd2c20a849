using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransactionsServiceDemo;
using Microsoft.Win32;
using TransactionsController.Classes;
using TransactionsController.Forms;
using Xunit;

namespace Tests.TransactionsController
{
    public class StartTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // The tray window builds with its pictures; its first reading of a service state (which
        // Mono cannot give) opens the first-run wizard once, and only once.
        [Fact]
        public void FirstStartOpensTheWizardOnceWhenNoServiceCanBeRead()
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\TransactionsController", false);
            try
            {
                using (FrmMain main = new FrmMain())
                {
                    Assert.NotNull(Field<PictureBox>(main, "LogoPicture").Image);
                    Assert.NotNull(main.BtStart.Image);
                    Assert.False(main.BtStart.Enabled);
                }

                int shown = 0;
                int languages = 0;
                bool pictures = false;
                Timer t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    FrmStartService w = Application.OpenForms.OfType<FrmStartService>().FirstOrDefault(f => f.Visible);
                    if (w == null) return;
                    shown++;
                    languages = Field<ComboBox>(w, "CmbLanguages").Items.Count;
                    pictures = Field<PictureBox>(w, "pcbSBLogo").Image != null && Field<PictureBox>(w, "pcbMotori").Image != null;
                    // Closing the wizard ends the program when the data service is missing; the
                    // test keeps its process by detaching that handler first.
                    w.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler),
                        typeof(ServiceTools).GetMethod("FrmStartService_FormClosed", BindingFlags.Static | BindingFlags.NonPublic));
                    w.Close();
                };
                t.Start();
                try
                {
                    Assert.Equal(MStatuse.ErrorLoading, ServiceTools.GetServiceState(SelectedService.DataAccessing));
                    Assert.Equal(1, shown);
                    Assert.Equal(2, languages);
                    Assert.True(pictures);
                    Assert.True(ProgramProperties.RunedBefore);

                    Assert.Equal(MStatuse.ErrorLoading, ServiceTools.GetServiceState(SelectedService.JobExcuting));
                    Application.DoEvents();
                    Assert.Equal(1, shown);
                }
                finally
                {
                    t.Dispose();
                }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree("Software\\TransactionsController", false);
            }
        }

        // The first-run wizard: a language choice is kept for the next start, which it asks for by
        // ending the program; "complete" opens the management window and, with no data service,
        // ends the program too.
        [Fact]
        public void WizardKeepsTheLanguageAndCompletesToTheManagementWindow()
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\TransactionsController", false);
            Type program = typeof(FrmMain).Assembly.GetType("ProgramEntry.Program");
            program.GetField("Initialized").SetValue(null, false);
            try
            {
                using (ExitGuard guard = new ExitGuard())
                {
                    using (Ui ui = new Ui().When<FrmStartService>(w =>
                    {
                        Ui.Field<ComboBox>(w, "CmbLanguages").SelectedIndex = 1;
                        w.Close();
                    }))
                    {
                        new FrmStartService().ShowMe();
                        Assert.Equal("The application should be re-launched to show this change", ui.Messages.Single());
                    }
                    Assert.Equal(ProgramLanguage.Arabic, ProgramProperties.CurrentLanguage);
                    Assert.Equal(1, guard.Exits);

                    using (new Ui().When<FrmStartService>(w => Ui.Call(w, "BtnComplete_Click", null, EventArgs.Empty)))
                        ServiceTools.GetServiceState(SelectedService.DataAccessing);
                    Assert.True(Voids.managementForm != null && Voids.managementForm.Visible);
                    Assert.True(guard.Exits > 1);
                }
            }
            finally
            {
                Voids.managementForm?.Close();
                // The management window's job listing makes the data folder.
                if (System.IO.Directory.Exists(ProgramProperties.Location + "Data")) System.IO.Directory.Delete(ProgramProperties.Location + "Data", true);
                program.GetField("Initialized").SetValue(null, false);
                Registry.CurrentUser.DeleteSubKeyTree("Software\\TransactionsController", false);
            }
        }

        // Picking a service in the tray window enables the buttons its last state allows.
        [Fact]
        public void PickingAServiceEnablesTheButtonsItsStateAllows()
        {
            FrmMain main = new FrmMain();
            typeof(FrmMain).Assembly.GetType("ProgramEntry.Program").GetField("MainForm").SetValue(null, main);
            try
            {
                ProgramProperties.JobsStatuse = MStatuse.Closed;
                Ui.Field<ComboBox>(main, "ServiceCombo").SelectedIndex = 1;
                Assert.Equal(new[] { true, false, false }, new[] { main.BtStart.Enabled, main.BtPuse.Enabled, main.BtStop.Enabled });
                Ui.Field<ComboBox>(main, "ServiceCombo").SelectedIndex = 0;
                Assert.Equal(new[] { false, false, false }, new[] { main.BtStart.Enabled, main.BtPuse.Enabled, main.BtStop.Enabled });
            }
            finally
            {
                ProgramProperties.JobsStatuse = MStatuse.ErrorLoading;
                typeof(FrmMain).Assembly.GetType("ProgramEntry.Program").GetField("MainForm").SetValue(null, null);
                main.Dispose();
            }
        }

        // Starting, pausing, stopping (tray window, management menus) and activating the Windows
        // services go as far as the service calls, which Mono does not implement.
        [Fact]
        public void ServiceCommandsRunToTheServiceCalls()
        {
            FrmMain main = new FrmMain();
            try
            {
                using (Ui ui = new Ui())
                {
                    Assert.Throws<NotImplementedException>(() => Ui.Call(main, "BtStart_Click", null, EventArgs.Empty));
                    ProgramProperties.ProgramLoaded = true;
                    Assert.Throws<NotImplementedException>(() => ProgramProperties.DBAccessingStatuse = MStatuse.Open);
                    Assert.Equal(2, ui.Messages.Count(m => m.StartsWith("Errors Happened:\r\nThe method or operation is not implemented.")));
                    Assert.True(ServiceTools.DeActiveService(SelectedService.JobExcuting));
                    Assert.Equal("Service Already Deactivated .", ui.Messages.Last());
                }
                Assert.Throws<System.ComponentModel.Win32Exception>(() => ServiceTools.ActiveService(SelectedService.DataAccessing));
            }
            finally
            {
                ProgramProperties.ProgramLoaded = false;
                main.Dispose();
            }
        }

        // A later start (wizard seen before): the startup minimise, with no data service, opens the
        // management window and hides the tray window; closing the tray window does the same, and
        // "show program" brings it back.
        [Fact]
        public void LaterStartOpensTheManagementWindowAndCloseHidesToTheTray()
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\TransactionsController", false);
            ProgramProperties.RunedBefore = true;
            FrmMain main = new FrmMain();
            typeof(FrmMain).Assembly.GetType("ProgramEntry.Program").GetField("MainForm").SetValue(null, main);
            try
            {
                main.Show();
                Ui.Call(main, "StartupTimer_Tick", null, EventArgs.Empty);
                Assert.True(Voids.managementForm != null && Voids.managementForm.Visible);
                Assert.False(main.Visible);

                Voids.managementForm.Close();
                Assert.Null(Voids.managementForm);
                Ui.Click(main, "ShowProgramMenuItem");
                Assert.True(main.Visible);
                main.Close();
                Assert.False(main.Visible);
                Assert.True(Voids.managementForm != null && Voids.managementForm.Visible);
            }
            finally
            {
                Voids.managementForm?.Close();
                // The management window's job listing makes the data folder.
                if (System.IO.Directory.Exists(ProgramProperties.Location + "Data")) System.IO.Directory.Delete(ProgramProperties.Location + "Data", true);
                ProgramProperties.ProgramLoaded = false;
                typeof(FrmMain).Assembly.GetType("ProgramEntry.Program").GetField("MainForm").SetValue(null, null);
                main.Dispose();
                Registry.CurrentUser.DeleteSubKeyTree("Software\\TransactionsController", false);
            }
        }
    }
}
