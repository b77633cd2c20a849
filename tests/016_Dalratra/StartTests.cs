/*
 * Starts the whole program by running Program.Main on its own STA thread, and polls from the test
 * thread until the main window is visible and FrmAb has been cleared. The ribbon is then read, and
 * the window closed, through Invoke, because those controls belong to the UI thread. Main's
 * message loop is expected to end once that window closes.
 */
extern alias Dalratra;
using System;
using System.Linq;
using System.Threading;
using Xunit;
using Program = Dalratra::Dalratra.Program;

namespace Tests.Dalratra
{
    /// <summary>The program's start: Main → the about form → LoadProgram → the main window and its ribbon.</summary>
    [Collection("Dalratra program")]
    public class StartTests
    {
        [Fact]
        public void MainShowsTheMainWindowWithItsRibbonAndApplicationMenuAfterTheAboutForm()
        {
            ShippedLanguages.Load();

            Exception failure = null;
            var ui = new Thread(() =>
            {
                try { Program.Main(new string[0]); }
                catch (Exception ex) { failure = ex; }
            });
            // Windows Forms needs a single-threaded apartment on the thread that creates its
            // windows.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            // The wait ends on success, after 90 seconds, or if the UI thread dies; the asserts
            // that follow tell these cases apart.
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
