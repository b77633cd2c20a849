/*
 * Installs, uninstalls, queries and controls the program's Windows services through
 * ServiceController, installutil.exe and cmd.exe, and also handles the user database login and the
 * reversible number encoding used for stored passwords. Each SelectedService value maps to one
 * service name, and every status query and state change builds a fresh ServiceController for that
 * name. When a status query throws, GetServiceState falls back once to ActiveDB, which shows
 * FrmStartService and then re-reads the data-accessing service. SetServiceState raises
 * ServiceStateChanged after every attempt. LogIn stores the encoded password in the registry with
 * PassCode, and GetServerInfo reads server passwords back with RePassCode.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Forms;

namespace TransactionsController.Classes
{
    public static class ServiceTools
    {
        /// <summary>
        /// True only when GetServiceState maps the status to Open, meaning Running. The query can
        /// also open FrmStartService through the fallback in GetServiceState.
        /// </summary>
        public static bool IsServiceIsReady(SelectedService Sv)
        {
            return GetServiceState(Sv) == MStatuse.Open;
        }

        /// <summary>
        /// Any value other than JobExcuting or ServicesHelper, DataAccessing included, gets the
        /// data-accessing service name.
        /// </summary>
        private static string GetDataBaseAccessingServiceName(SelectedService c)
        {
            switch (c)
            {
                case SelectedService.JobExcuting:
                    return "DataBaseJobExcutingService(TransactionsController)";
                case SelectedService.ServicesHelper:
                    return "TransactionsServicesHelper(TransactionsController)";
                default:
                    return "DataBaseAccessingService(TransactionsController)";
            }
        }

        /// <summary>
        /// Only DataAccessing and JobExcuting are checked; ServicesHelper does not count here.
        /// </summary>
        public static bool AnyServiceActivated()
        {
            return ServiceActivated(SelectedService.DataAccessing) || ServiceJobExcutingActive();
        }

        public static bool ServiceActiveState(SelectedService Srv)
        {
            return ServiceActivated(Srv);
        }

        public static bool ServiceJobExcutingActive()
        {
            return ServiceActivated(SelectedService.JobExcuting);
        }

        /// <summary>
        /// The result depends only on whether reading Status throws, which ServiceController does
        /// when no service has that name. Any status that can be read returns true.
        /// </summary>
        public static bool ServiceActivated(SelectedService Srv)
        {
            try
            {
                var ServiceController = new ServiceController(GetDataBaseAccessingServiceName(Srv));
                if (ServiceController.Status == ServiceControllerStatus.Paused)
                {
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the command through cmd.exe /C with shell execute and a visible window, and blocks
        /// until it exits.
        /// </summary>
        public static void RunCmd(string command)
        {
            var StrtLnfo = new ProcessStartInfo("cmd.exe", "/C \"" + command);

            StrtLnfo.UseShellExecute = true;
            StrtLnfo.CreateNoWindow = false;

            var Prssz = Process.Start(StrtLnfo);
            Prssz.WaitForExit();
            var srthyhn = Prssz.ExitCode;
            Prssz.Close();
        }

        /// <summary>
        /// The steps run in order: uninstall with installutil -u, then force-kill any leftover
        /// processes. The method returns true on every path, including when the service was already
        /// inactive.
        /// </summary>
        public static bool DeActiveService(SelectedService Srv)
        {
            if (!ServiceActiveState(Srv))
            {
                Functions.MsgBox("Service Already Deactivated .");
                return true;
            }

            // The directory always ends with a backslash, so installutil.exe and the source name
            // can be appended directly.
            var WinSrvDir = @"c:\windows\system32\";
            if (!WinSrvDir.EndsWith(@"\")) WinSrvDir = WinSrvDir + @"\";

            var WindowsServiceName = "";
            var WindowsServiceSource = "";
            switch (Srv)
            {
                case SelectedService.JobExcuting:
                    WindowsServiceName = "DataBaseJobExcutingService(TransactionsController)";
                    WindowsServiceSource = "DataBaseJobExcutingService";
                    break;
                case SelectedService.ServicesHelper:
                    WindowsServiceName = "THService";
                    WindowsServiceSource = "TransactionsServicesHelper";
                    break;
                default:
                    WindowsServiceName = "DBService";
                    WindowsServiceSource = "DataBaseAccessingService";
                    break;
            }

            var si = new Process();
            si.StartInfo.FileName = WinSrvDir + @"installutil.exe";
            si.StartInfo.Arguments = " -u " + WinSrvDir + WindowsServiceSource;
            si.Start();
            si.WaitForExit();

            // Each taskkill uses /F /T, so child processes end as well. The second call drops the
            // last four characters of the source name, turning DataBaseAccessingService into
            // DataBaseAccessingSer.
            RunCmd(@"taskkill /F /T /IM " + WindowsServiceSource + ".exe");
            RunCmd(@"taskkill /F /T /IM " + WindowsServiceSource.Substring(0, WindowsServiceSource.Length - 4) + ".exe");
            RunCmd(@"taskkill /F /T /IM " + WindowsServiceName + ".exe");
            Functions.MsgBox("Service Deactivated .");
            return true;
        }

        /// <summary>
        /// Checks run in order: the dongle check first, then the already-active check. A missing
        /// dongle returns false before any install is tried.
        /// </summary>
        public static bool ActiveService(SelectedService Srv)
        {
            if (!EnterClass.DongleExist())
            {
                Functions.MsgBox("عذرا لا يوجد مفتاح تحسس ، لا يمككن وضع البرنامج كخدمة في خلفية الجهاز");
                return false;
            }
            else if (ServiceActiveState(Srv))
            {
                Functions.MsgBox("Service Already Active . ");
                return true;
            }

            var WinSrvDir = @"c:\windows\system32\";
            if (!WinSrvDir.EndsWith(@"\")) WinSrvDir = WinSrvDir + @"\";
            var WindowsServiceSource = "";
            switch (Srv)
            {
                case SelectedService.JobExcuting:
                    WindowsServiceSource = "DataBaseJobExcutingService";
                    break;
                case SelectedService.ServicesHelper:
                    WindowsServiceSource = "TransactionsServicesHelper";
                    break;
                default:
                    WindowsServiceSource = "DataBaseAccessingService";
                    break;
            }

            // Without -u, installutil installs the service binary from system32 and blocks until
            // it finishes.
            var si = new Process();
            si.StartInfo.FileName = WinSrvDir + @"installutil.exe";
            si.StartInfo.Arguments = WinSrvDir + WindowsServiceSource;
            si.Start();
            si.WaitForExit();

            Functions.MsgBox("Service Activated .");
            return true;
        }

        /// <summary>
        /// Runs at most once per process. Both flags are set before the form is shown, so a nested
        /// call made while the form is open returns false.
        /// </summary>
        private static bool ActiveDB()
        {
            if (ProgramProperties.RunedBefore) return false;
            if (ProgramEntry.Program.Initialized) return false;

            ProgramProperties.RunedBefore = true;
            ProgramEntry.Program.Initialized = true;
            var FrmStartService = new TransactionsController.Forms.FrmStartService();
            Voids.SetFrmForActive = FrmStartService;
            FrmStartService.FormClosed += FrmStartService_FormClosed;
            return FrmStartService.ShowMe();
        }

        /// <summary>
        /// Exits the whole application when GeneralTools.ForceClosingApp is set at the moment the
        /// start-service form closes.
        /// </summary>
        private static void FrmStartService_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (GeneralTools.ForceClosingApp) Application.Exit();
        }

        /// <summary>
        /// Raised directly by SetServiceState with null sender and args, so a handler must be
        /// attached before that method runs.
        /// </summary>
        public static event EventHandler ServiceStateChanged;

        public static MStatuse GetDBAccessingServiceState()
        {
            return GetServiceState(SelectedService.DataAccessing);
        }

        public static MStatuse GetJobExcutingServiceState()
        {
            return GetServiceState(SelectedService.JobExcuting);
        }

        public static MStatuse GetHelpServiceState()
        {
            return GetServiceState(SelectedService.ServicesHelper);
        }

        /// <summary>
        /// Refresh makes Status current. Paused maps to Puse, Running to Open, and every other
        /// state, including pending ones, to Closed. If the query throws, ActiveDB may run once and
        /// the data-accessing state is returned, whatever Srv was. A second failure inside that
        /// call finds ActiveDB already used and returns ErrorLoading, so the fallback never nests.
        /// </summary>
        public static MStatuse GetServiceState(SelectedService Srv)
        {
            try
            {
                var ServiceController = new ServiceController(GetDataBaseAccessingServiceName(Srv));
                ServiceController.Refresh();
                var Stu = ServiceController.Status;
                switch (Stu)
                {
                    case ServiceControllerStatus.Paused:
                        return MStatuse.Puse;
                    case ServiceControllerStatus.Running:
                        return MStatuse.Open;
                    default:
                        return MStatuse.Closed;
                }
            }
            catch
            {
                if (ActiveDB()) return ServiceTools.GetDBAccessingServiceState();
                return MStatuse.ErrorLoading;
            }
        }

        public static void SetDBAccessingState(MStatuse Ns)
        {
            SetServiceState(Ns, SelectedService.DataAccessing);
        }

        public static void SetJobExcutingState(MStatuse Ns)
        {
            SetServiceState(Ns, SelectedService.JobExcuting);
        }

        /// <summary>
        /// Each target acts only when the current status differs from it: Open starts the service,
        /// Puse pauses only a running one, and Closed stops anything not stopped. ErrorLoading
        /// matches no case and changes nothing. The 5-second sleep gives the service time to change
        /// before Refresh. On failure the error is shown and Stop is tried. The event fires in
        /// every case.
        /// </summary>
        public static void SetServiceState(MStatuse Ns, SelectedService Srv)
        {
            var ServiceController = new ServiceController(GetDataBaseAccessingServiceName(Srv));
            try
            {
                switch (Ns)
                {
                    case MStatuse.Open:
                        if (ServiceController.Status != ServiceControllerStatus.Running) ServiceController.Start();
                        break;
                    case MStatuse.Puse:
                        if (ServiceController.Status == ServiceControllerStatus.Running) ServiceController.Pause();
                        break;
                    case MStatuse.Closed:
                        if (ServiceController.Status != ServiceControllerStatus.Stopped) ServiceController.Stop();
                        break;
                }

                System.Threading.Thread.Sleep(5000);
                ServiceController.Refresh();
            }
            catch (Exception ex)
            {
                Functions.MsgBox(Translator.Term("Errors Happened") + ":\r\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ServiceController.Stop();
            }

            ServiceStateChanged(null, null);
        }

        /// <summary>
        /// Open and Puse give information tips. Closed and ErrorLoading give the offline warning.
        /// An exception, for example from reading MainForm, gives the same text with an error icon.
        /// The text passes through Translator.Term before display.
        /// </summary>
        public static void ShowTip()
        {
            string str = "";
            var ttip = ToolTipIcon.Info;
            try
            {
                MStatuse CurrsState = GetServiceState(ProgramEntry.Program.MainForm.SelectedService);
                switch (CurrsState)
                {
                    case MStatuse.Open:
                        str = "You are on Online Mode";
                        break;
                    case MStatuse.Puse:
                        str = "You are on Paused Mode";
                        break;
                    default:
                        str = "Database not connected, Working on offline mode";
                        ttip = ToolTipIcon.Warning;
                        break;
                }
            }
            catch
            {
                str = "Database not connected, Working on offline mode";
                ttip = ToolTipIcon.Error;
            }

            ProgramEntry.Program.MainForm.ShowTipInfo(Translator.Term(str), ttip);
        }

        /// <summary>
        /// Activated only when the registry SPID value, defaulting to "0", converts to a positive
        /// integer.
        /// </summary>
        public static bool PublicServiceActivated => MySpID > 0;

        public static int MySpID => Functions.CInt(ProgramProperties.SingleGetFromRegestry("SPID", "0"));

        /// <summary>
        /// Set only by a successful LogIn; holds the UserID the query returned.
        /// </summary>
        private static string mCurrentUser = "";
        public static string CurrentUser => mCurrentUser;

        private static void LoginSucceed()
        {
            Functions.MsgBox("Login Succeed");
        }

        private static void LoginMisMatched()
        {
            Functions.MsgBox("username and password mismatched" + ", " + "Login Failled" + "");
        }

        /// <summary>
        /// Backslashes in the server name become underscores in the registry key, so PC\SQLEXPRESS
        /// reads SQLServers\PC_SQLEXPRESS. The password is decoded with the server name as key,
        /// with underscores turned back into backslashes. Missing entries leave the defaults "", ""
        /// and 0, and unknown entry names are ignored.
        /// </summary>
        public static TowStringsAndInt GetServerInfo(string Srv)
        {
            var vall = ProgramProperties.GetFromRegestry("SQLServers\\" + Srv.Replace("\\", "_"));
            var outt = "";
            var passs = "";
            var timeout = 0;
            foreach (StringAndObject so in vall.Items)
            {
                var opt = Convert.ToString(so.Name);
                switch (opt)
                {
                    case "username":
                        outt = Functions.CString(so.Value);
                        break;
                    case "password":
                        passs = RePassCode(Srv.Replace("_", "\\"), Functions.CString(so.Value));
                        break;
                    case "timeout":
                        timeout = Functions.CInt(so.Value);
                        break;
                }
            }

            return new TowStringsAndInt(outt, passs, timeout);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal: O'Neil becomes
        /// O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public static bool LogIn(string Nm, string Pss)
        {
            // The collation makes the PassCode comparison case-sensitive.
            var so = PublicTools.GetString(string.Concat(new[] { @"SELECT
Top 1
UserID
FROM USERACC
WHERE UserID='", EscapeSqlLiteral(Nm), "' AND PassCode='", EscapeSqlLiteral(Pss), "' COLLATE SQL_Latin1_General_CP1_CS_AS " }));
            // Success requires a returned UserID longer than three characters, so a match with a
            // shorter ID takes the failure branch.
            if (Functions.Len(so) > 3)
            {
                mCurrentUser = so;
                ProgramProperties.SingleSetFromRegestry("Security", new StringAndObject("DB-Login", Nm), true);
                // The password is encoded with the returned UserID as key.
                ProgramProperties.SingleSetFromRegestry("Security", new StringAndObject("DB-Pass", PassCode(mCurrentUser, Pss)), true);
                LoginSucceed();
                return true;
            }
            else
            {
                LoginMisMatched();
                return false;
            }
        }

        /// <summary>
        /// The output has max(len Gd, len Pss) numbers joined by ';'. Position i holds code(Gd[i])
        /// * code(Pss[i]) * (i+1), or a single code times (i+1) past the shorter string. For
        /// example, Gd "ab" and Pss "c" give 97*99*1 = 9603, then 98*2 = 196, so the result is
        /// "9603;196". Two empty inputs give "".
        /// </summary>
        public static string PassCode(string Gd, string Pss)
        {
            string outt = "";
            var Mollt = Functions.Len(Gd);
            if (Mollt < Functions.Len(Pss)) Mollt = Functions.Len(Pss);
            for (int i = 0, loopTo = Mollt - 1; i <= loopTo; i++)
            {
                // Adds a separator before every number except the first.
                if (Functions.Len(outt) > 0)
                    outt = outt + ";";
                if (i < Functions.Len(Gd) & i < Functions.Len(Pss))
                {
                    var zz = outt;
                    var zzz = Convert.ToInt32(Gd[i]) * Convert.ToInt32(Pss[i]) * (i + 1);
                    outt = zz + Functions.CString(zzz);
                }
                else if (i < Functions.Len(Gd))
                {
                    var zz = outt;
                    var zzz = Convert.ToInt32(Gd[i]) * (i + 1);
                    outt = zz + Functions.CString(zzz);
                }
                else if (i < Functions.Len(Pss))
                {
                    var zz = outt;
                    var zzz = Convert.ToInt32(Pss[i]) * (i + 1);
                    outt = zz + Functions.CString(zzz);
                }
            }

            return outt;
        }

        /// <summary>
        /// Reverses PassCode by integer division, looping over max(len Gd, segment count). Where a
        /// key character and a segment both exist, the segment is divided by code(Gd[i]) * (i+1).
        /// Tracing "ab" with "9603;196": 9603/97 = 99 gives 'c', and 196/196 = 1 is dropped, so the
        /// result is "c".
        /// </summary>
        public static string RePassCode(string Gd, string Pw)
        {
            string outt = "";
            var Pass = Pw.Split(';');
            var Mollt = Functions.Len(Gd);
            if (Mollt < Pass.Length) Mollt = Pass.Length;
            var BonsOP = 0;
            for (int i = 0, loopTo = Mollt - 1; i <= loopTo; i++)
            {
                if (i < Functions.Len(Gd) & i < Pass.Length && Functions.Len(Pass[i]) > 0)
                    BonsOP = Convert.ToInt32(Pass[i]) / (Convert.ToInt32(Gd[i]) * (i + 1));
                else if (i < Functions.Len(Gd) && Functions.Len(Gd) > 0)
                    BonsOP = Convert.ToInt32(Gd[i]) / (i + 1);
                else if (i < Pass.Length && Functions.Len(Pass[i]) > 0)
                    BonsOP = Convert.ToInt32(Pass[i]) / (i + 1);
                // Values of 0 or 1 are skipped, which drops the positions PassCode filled from the
                // key alone. BonsOP keeps its last value when no branch applies, so an empty
                // segment repeats the previous character.
                if (BonsOP > 1)
                    outt = outt + Convert.ToChar(BonsOP);
            }

            return outt;
        }
    }
}
