extern alias Dalratra;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;
using Program = Dalratra::Dalratra.Program;
using ProgramLanguage = Dalratra::Dalratra.Classes.ProgramLanguage;
using SpLanguage = Dalratra::Dalratra.Classes.SpLanguage;

namespace Tests.Dalratra
{
    /// <summary>The program's start: Main → the about form → LoadProgram → the main window and its ribbon.</summary>
    [Collection("Dalratra program")]
    public class StartTests
    {
        [Fact]
        public void MainShowsTheMainWindowWithItsRibbonAndApplicationMenuAfterTheAboutForm()
        {
            // The program reads its Languages folder beside its exe (Application.StartupPath); in a test run
            // that path is the test host's, so the shipped language files are added as LoadLanguages adds them.
            MethodInfo addLanguage = typeof(ProgramLanguage).GetMethod("AddLanguage", BindingFlags.NonPublic | BindingFlags.Static);
            if (ProgramLanguage.Items.Count == 0)
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages")))
                    addLanguage.Invoke(null, new object[] { new SpLanguage(file) });

            Exception failure = null;
            var ui = new Thread(() =>
            {
                try { Program.Main(new string[0]); }
                catch (Exception ex) { failure = ex; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            DateTime deadline = DateTime.Now.AddSeconds(90);
            while (DateTime.Now < deadline && ui.IsAlive
                   && !(Program.MainForm != null && Program.MainForm.IsHandleCreated && Program.MainForm.Visible && Program.FrmAb == null))
                Thread.Sleep(200);
            Assert.Null(failure);
            Assert.True(ui.IsAlive, "Main returned before its main window ran");

            int shownTabs = 0, menuItems = 0;
            Program.MainForm.Invoke(new Action(() =>
            {
                shownTabs = Program.MainForm.RbMain.TabPages.Count(p => p.Visible);
                menuItems = Program.MainForm.RbMain.ApplicationButtonPopup.Items.Count;
                Program.MainForm.Close();
            }));
            Assert.True(ui.Join(30000), "the message loop did not end when the main window closed");
            Assert.True(shownTabs > 0);
            Assert.True(menuItems > 0);
        }
    }
}
