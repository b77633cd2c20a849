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
    }
}
