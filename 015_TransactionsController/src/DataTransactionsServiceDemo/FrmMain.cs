/*
 * Main window of a tray program that starts, pauses or stops one of three services chosen in a
 * combo box, and that hides to the notification area instead of closing. The combo index is turned
 * into a SelectedService value, and the Start, Pause and Stop buttons pass that value to
 * ServiceTools.SetServiceState when clicked. The first startup timer tick reads all three service
 * states into ProgramProperties, builds the tray menu and minimises the window. Minimising and
 * closing both go through FrmMain_Resize, while exiting sets isReallyClosed_Variable before
 * Application.Exit so that FormClosing lets the close through.
 */
using System;
using System.Windows.Forms;
using TransactionsController.Controls;
using TransactionsController.Classes;
using System.ServiceProcess;

namespace DataTransactionsServiceDemo
{
    public partial class FrmMain : SpForm
    {
        public SelectedService SelectedService
        {
            get
            {
                // Index 1 maps to JobExcuting and 2 to ServicesHelper. Any other index, including
                // -1 when nothing is selected, falls back to DataAccessing.
                switch (ServiceCombo.SelectedIndex)
                {

                    case 1: return SelectedService.JobExcuting;
                    case 2: return SelectedService.ServicesHelper;
                    default: return SelectedService.DataAccessing;
                }
            }
            set
            {
                // Mirrors the getter. A value outside the three cases leaves the current selection
                // unchanged.
                switch (value)
                {

                    case TransactionsController.Classes.SelectedService.JobExcuting:
                        ServiceCombo.SelectedIndex = 1;
                        break;
                    case TransactionsController.Classes.SelectedService.ServicesHelper:
                        ServiceCombo.SelectedIndex = 2;
                        break;
                    case TransactionsController.Classes.SelectedService.DataAccessing:
                        ServiceCombo.SelectedIndex = 0;
                        break;
                }
            }
        }



        public FrmMain()
        {
            // Runs before InitializeComponent, so the default language is loaded before any Sb
            // controls are created.
            Msg.LoadDefLanguage();
            InitializeComponent();
            TransactionsController.Classes.Pics.SetPic(BtPuse, TransactionsController.Classes.Pics.Puse);
            TransactionsController.Classes.Pics.SetPic(BtStart, TransactionsController.Classes.Pics.Play);
            TransactionsController.Classes.Pics.SetPic(BtStop, TransactionsController.Classes.Pics.Stop);
            TransactionsController.Classes.Pics.SetPic(BtClose, TransactionsController.Classes.Pics.Picture031);
            // The order of these three items must match the index mapping in SelectedService: 0,
            // 1, 2.
            ServiceCombo.AddItem("اجرای تراکنش ها");
            ServiceCombo.AddItem("تراکنش های معوقه");
            ServiceCombo.AddItem("فعالسازی و دریافت سرویس");
            // Index 0 is set before the SelectedIndexChanged handler is attached, so this first
            // selection does not call ResetPublicSelected.
            ServiceCombo.SelectedIndex = 0;
            ServiceCombo.SelectedIndexChanged += new EventHandler(ServiceCombo_SelectedIndexChanged);
            this.Activated += new EventHandler(FrmMain_Activated);
        }

        void FrmMain_Activated(object s, EventArgs ee)
        {
            // Activation while the window is hidden in the tray skips the reset.
            if (Visible)
                ProgramProperties.ResetPublicSelected();
        }

        void ServiceCombo_SelectedIndexChanged(object c, EventArgs e)
        {
            ProgramProperties.ResetPublicSelected();
        }


        void BtMain_Click(object c, EventArgs e)
        {
            // The same StartServices command is run by the tray menu's services item through
            // mnuRun_Click.
            TransactionsController.Classes.Voids.RunCommand(CommandCod.StartServices);
        }


        bool isReallyClosed()
        {
            return isReallyClosed_Variable;
        }

        /// <summary>
        /// Minimising is how the form hides to the tray. Unless a forced close is pending, the
        /// window is hidden. On a forced close it either restarts the services when the dongle is
        /// present, or exits when no service is running. In every branch the window ends hidden and
        /// the tray icon shown. A call with no event arguments stands for a minimise that raised no
        /// Resize.
        /// </summary>
        void FrmMain_Resize(object c, EventArgs e)
        {
            // The null-argument calls come from FrmMain_FormClosing and StartupTimer_Tick, and
            // both set WindowState to Minimized first.
            if (WindowState == FormWindowState.Minimized || e == null)
            {
                if (!TransactionsController.Classes.GeneralTools.ForceClosingApp)
                {
                    ShowInTaskbar = Visible = false;
                }
                else
                {

                    if (TransactionsController.Classes.EnterClass.DongleExist())
                        TransactionsController.Classes.Voids.RunCommand(CommandCod.StartServices);
                    else if (GeneralTools.NoneServiceRunning)
                    {
                        Functions.MsgBox((Msg.GetMessage(TransactionsController.Classes.MMessages.P005)));
                        // Exits through ExitMenuItem_Click so the flag is set and FormClosing does
                        // not cancel the close.
                        ExitMenuItem_Click(null, null);
                    }
                        
                }
                
                Visible = ShowInTaskbar = false;
                TrayIcon.Visible = true;
            }
            else
            {

                // Any non-minimised state, such as the Normal state set by ShowMainForm, brings
                // back the window and its taskbar button.
                ShowInTaskbar = Visible = true;
            }
        }

        void BtStart_Click(object c, EventArgs e)
        {
            // Acts on whichever service the combo shows at click time.
            ServiceTools.SetServiceState(MStatuse.Open, SelectedService);
        }

        void BtPuse_Click(object c, EventArgs e)
        {
            ServiceTools.SetServiceState(MStatuse.Puse, SelectedService);
        }

        void BtStop_Click(object c, EventArgs e)
        {
            ServiceTools.SetServiceState(MStatuse.Closed, SelectedService);
        }

        void ShowProgramMenuItem_Click(object c, EventArgs e)
        {
            ShowMainForm();
        }

        private void ShowMainForm()
        {
            ShowInTaskbar = true;
            // Normal is set before Show, so a Resize raised here takes the non-minimised branch
            // instead of hiding the window again.
            WindowState = FormWindowState.Normal;
            Show();
            Focus();
        }

        void ExitMenuItem_Click(object c, EventArgs e)
        {
            // Must be set before Application.Exit, because Exit raises FormClosing. Without the
            // flag, that handler would cancel the close and minimise the window instead.
            isReallyClosed_Variable = true;
            Application.Exit();
        }

        void BtClose_Click(object c, EventArgs e)
        {
            ExitMenuItem_Click(null, null);
        }

        /// <summary>
        /// Closing the window is turned into a minimise, which hides it to the tray through the
        /// Resize handler. Only a close started from the exit path, which sets the flag first, or
        /// by a Windows shutdown or logoff, is allowed to go through.
        /// </summary>
        private void FrmMain_FormClosing(object c, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!this.isReallyClosed() && e.CloseReason != CloseReason.WindowsShutDown)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
                // When the minimise above already raised Resize, the form is hidden by now and
                // this call is skipped.
                if (Visible) FrmMain_Resize(this, null);
                
            }
        }

        private void TrayIcon_MouseDoubleClick(object c, MouseEventArgs e)
        {
            ShowMainForm();
        }

        void FrmMain_TextChanged(object c, EventArgs e)
        {
            // Keeps the tray icon's tooltip equal to the window caption.
            TrayIcon.Text = Text;
        }

        void StartupTimer_Tick(object c, EventArgs e)
        {
            // The timer is disabled first, so no further ticks arrive during the blocking work
            // below. ProgramLoaded keeps the body from running a second time.
            if (!TransactionsController.Classes.ProgramProperties.ProgramLoaded)
            {
                StartupTimer.Enabled = false;
                TransactionsController.Classes.ProgramProperties.DBAccessingStatuse = TransactionsController.Classes.ServiceTools.GetServiceState( TransactionsController.Classes.SelectedService.DataAccessing);
                TransactionsController.Classes.ProgramProperties.JobsStatuse = TransactionsController.Classes.ServiceTools.GetServiceState( TransactionsController.Classes.SelectedService.JobExcuting);
                TransactionsController.Classes.ProgramProperties.HelperState = TransactionsController.Classes.ServiceTools.GetServiceState( TransactionsController.Classes.SelectedService.ServicesHelper);
                Ctx.PrepareMe();
                this.BusyIndicator.Visible = true;
                // Blocks the UI thread for one second before the window is minimised.
                System.Threading.Thread.Sleep(1000);
                this.WindowState = FormWindowState.Minimized;
                // Where minimising raises no Resize and leaves the window shown (Mono), the
                // handler is run here as for a minimise.
                if (Visible) FrmMain_Resize(this, null);
                TransactionsController.Classes.ServiceTools.ShowTip();
                // Set only after the states are read, the menu is prepared and the tip is shown.
                TransactionsController.Classes.ProgramProperties.ProgramLoaded = true;

            }

            
        }

        public void ShowTipInfo(string Txt, ToolTipIcon IcnTp)
        {
            
            // Requests a 2000 ms balloon titled with the translated term. This method is public so
            // other code can report through the tray icon.
            TrayIcon.ShowBalloonTip(2000, TransactionsController.Translator.Term("تراکنش ها"), Txt, IcnTp);
        }

       

        private void mnuRun_Click(object c, EventArgs e)
        {
            // Same command as BtMain_Click.
            TransactionsController.Classes.Voids.RunCommand(CommandCod.StartServices);
        }
    }
}
