/*
 * Registers the program as a Windows service named "Jobs Executing Service" that starts
 * automatically. It runs under the LocalSystem account, which is why no user name or password is
 * set. The installer framework finds this class through RunInstaller(true) and runs both
 * installers added to it.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace JobsExecutingService
{
	[RunInstaller(true)]
	public class ProjectInstaller : Installer
	{
		private System.ServiceProcess.ServiceProcessInstaller MyProcessInstaller;
		private System.ServiceProcess.ServiceInstaller MyInstaller;

		public ProjectInstaller()
		{
			MyProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
			MyInstaller = new System.ServiceProcess.ServiceInstaller();


			//   MyProcessInstaller

			MyProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
			MyProcessInstaller.Password = null;
			MyProcessInstaller.Username = null;

			//   MyInstaller
			MyInstaller.ServiceName = "Jobs Executing Service";
			MyInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
																																								MyInstaller,
																																								MyProcessInstaller});
			// Both installers point back to this installer as their parent.
			MyInstaller.Parent = this;
			MyProcessInstaller.Parent = this;

		}
	}
}
