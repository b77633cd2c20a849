/*
 * Maps a command name, or one of its alias codes, to the screen, report or maintenance action it
 * starts. RunCommand records the name in LstCommand and then refuses every command while an open
 * database has no dongle. A single switch picks the case. Most cases first apply one of a few
 * gates: DoNotOpen unless ySkipChecks, AllowOpenReport, AllowCommand, FeatureActivate or
 * IsMiniVersion. They then create a form and show it with Key1 and Key2. A case returns the form
 * it opened, returns null on refusal, or breaks to the shared null return. EscapeSqlLiteral quotes
 * every key that is spliced into a lookup query.
 */
using System;
using System.Text;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.Tools;
using Dalratra.Forms.Tools.Messages;
using Dalratra.Forms.Tools.RelatedForms;
using Dalratra.Forms.Tools.Tamplates;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.ViewData;
using Dalratra.Forms.Reports;
using Dalratra.Forms.Reports.DinamicReports;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Warehouses.TouchPOS;
using Dalratra.Forms.DataEntry.Warehouses.ForPoints;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.DataEntry.Service;
using Dalratra.Forms.DataEntry.Service.Tools;
using Dalratra.Forms.DataEntry.Restaurant;
using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;
using Dalratra.Forms.ViewData.Restaurant;
using Dalratra.Forms.DataEntry.Assets;
using Dalratra.Forms.DataEntry.Gym;
using Dalratra.Forms.DataEntry.SP.Education;
using Dalratra.Forms.DataEntry.SP.Marketing;
using Dalratra.Forms.DataEntry.Chating;
using Dalratra.Forms.Custumize;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Manufacture;
using Dalratra.Forms.Manufacture;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms.Reports.SP.Education;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Forms.DataEntry.HrCompany;
using Dalratra.Forms.DataEntry.Cheques;
using Dalratra.Forms.Managment;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Properties;
using Excel = Microsoft.Office.Interop.Excel;
using Dalratra.Forms.Inherits;
using System.Media;
using Dalratra.Forms.Chating;
using Msg = Dalratra.Controls.XtraControls.XtrRibbon.Msg;
namespace Dalratra.Classes
{
	public static partial class DatabaseVoids
	{
		/// <summary>
		/// Routes a command name to the screen or action it opens. Returns the opened form when a
		/// case returns one (or an unshown form in silent start), otherwise null; a null return
		/// never proves the command failed, since most cases end with break.
		/// </summary>
		public static Object RunCommand(string CommandName, int ID, string Key1, string Key2, DateTime? OnDate, bool UseDefaults, Form RtlForm, bool SilentMode, string _forUsGuide)
		{
			// LstCommand is assigned before any check, so a refused, gated or unknown command is
			// still recorded as the last one run.
			LstCommand = CommandName;
			// When true, the demo/licence check DoNotOpen is skipped. Several cases read it the
			// other way round: the demo message or feature check runs only when it is true.
			bool ySkipChecks = Program.SilentStart || DatabaseValues.DnxExist();
			// Runs before the switch, so every command, even help or calculator, is refused while
			// a database is open with no dongle unless OpenWithoutDongle is set. The current
			// database is closed as part of the refusal.
			if (!Statics.DongleExist && DatabaseProperties.DatabaseClosed == false)
			{
				// Both conditions must hold to refuse. When OpenWithoutDongle is set, a missing
				// dongle is tolerated and control reaches the switch as usual.
				if (DatabaseProperties.OpenWithoutDongle == false)
				{
					SpFun.MsgBox("برنامج لاحماية له ,يرجى وضع المفتاح بمنفذ الــ يو اس بي");
					DatabaseOperations.CloseCurrentDatabase();
					return null;
				}
			}
			// A name that matches no label falls through to the final return null, and the only
			// thing it changes is LstCommand.
			switch (CommandName)
			{
				case "checkupdate":
					// The updater (Initializing) reads the program's database, edition and version, downloads the
					// new setup and, once it is complete, runs it.
					Initializing.MyTools.ConnectionString = Statics.DataConnection.ConnectionString;
					// These three values are assigned to the updater's static tools before either
					// of its forms is created, so FrmDownload and FrmUpdate work with the current
					// connection, edition and version.
					Initializing.MyTools.ProgramType = (int)Statics.ProgramType;
					Initializing.MyTools.MyVersion = (int)ProgramProperties.ProgramVersion;
					// Only a download result whose Number is 1 leads on to FrmUpdate, which gets
					// Value2 and the application's startup folder. Any other Number ends the
					// command without running an update.
					var UpdFile = new Initializing.FrmDownload().ShowMe();
					if (UpdFile.Number == 1) new Initializing.FrmUpdate().ShowMe(UpdFile.Value2, Application.StartupPath);
					break;
				case "Command/Restaurant/Admin":
					// The admin check comes before anything is created, and this command has no
					// ySkipChecks or DoNotOpen gate. A non-admin gets a message and a null return.
					if (!Statics.IsAdminGroup) {
						SpFun.MsgBox("فقط مدير النظام مصرح له بعرض ادارة المطعم");
						return null;
					}
					new RestaurantAdministration().ShowMe();
					break;
				// Numeric aliases such as this one share the case with the Command/ path and
				// behave the same way. Key1 and Key2 pass straight to ShowMe.
				case "7226":
				case "Command/TouchPOS":
					// Standard gate used by many cases: skipped in silent start or when DnxExist,
					// otherwise DoNotOpen decides and a true result aborts with null.
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					FrmTouchPOS yTouchPos;
					yTouchPos = new FrmTouchPOS();
					yTouchPos.ShowMe(Key1, Key2);
					// The POS form is returned after ShowMe, so the caller can keep working with
					// the instance that is open on screen.
					return yTouchPos;
				case "8530":
				case "Command/Restaurant/POS":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					RestaurantPOS yPos;
					yPos = new RestaurantPOS();
					yPos.ShowMe(Key1, Key2);
					return yPos;
				case "8410":
				case "Command/Restaurant/Tables":
					// Only Key1 reaches the tables view, and Key2 is not used by this command.
					new FrmTablesView().ShowMe(Key1);
					break;
				case "Command/Restaurant/RestaurantsTypes":
					new RestaurantsTypesManagment().ShowMe();
					break;
				case "Command/DemoCommandAre":
					// Inverted gate: without ySkipChecks this command only shows the demo message
					// and never opens the form.
					if (!ySkipChecks)
					{
						DatabaseValues.ShowDemoMsg();
						return null;
					}
					string yGymAttendancesContract = GymProperties.AttendaceBond;
					// Template names of five characters or fewer are treated as not configured, so
					// a short but real name is rejected here.
					if (yGymAttendancesContract.Length > 5)
					{
						FrmGymAttendancesSubscription yGymAttendancesSubscription;
						yGymAttendancesSubscription = new FrmGymAttendancesSubscription();
						// The configured template name is assigned to the form's Name before
						// ShowMe runs. It is read from GymProperties on every call, so a changed
						// setting applies the next time the command runs.
						yGymAttendancesSubscription.Name = yGymAttendancesContract;
						yGymAttendancesSubscription.ShowMe();
					} else
						SpFun.MsgBox("لم يتم تحديد القالب الافتراضي لسندات الاشتراكات للصالة الرياضية");
					break;
				case "Command/DemoCommandCoaches":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new FrmCoachCard().ShowMe(Key1);
					break;
				case "Command/DemoCommandGymSettings":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new FrmGymSettings().ShowMe();
					break;
				case "Command/DemoCommandAddPlayer":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					string yGymPlayersGroup;
					yGymPlayersGroup = GymProperties.GymPlayersGroup;
					// Only an empty group is rejected here, unlike the length check used for the
					// attendance template above.
					if (yGymPlayersGroup.Length == 0) 
						SpFun.MsgBox("لم يتم تحديد قالب افتراضي للاشتراكات");
					else
					{
						FrmSubscriptionform yFrmSubscriptionform;
						yFrmSubscriptionform = new FrmSubscriptionform();
						// The players group is placed in KeysToSave under SubscriptionPeriod
						// before ShowMe, so it is already set when the form starts.
						yFrmSubscriptionform.KeysToSave["SubscriptionPeriod"] = yGymPlayersGroup;
						yFrmSubscriptionform.ShowMe();
					}
					break;
				case "Command/GetJobs":
					// GetJobs opens the kids subscription form with no gate, permission check or
					// key.
					new FrmKidsSubscriptionform().ShowMe();
					break;
				case "تقرير أصول الشركة":
				case "Command/AssetsReport":
					// Report cases pass 0 as the ID, then Key1, false and the command name, and
					// AllowOpenReport is asked with that same name. A false answer just breaks,
					// and this method shows no message.
					if (AllowOpenReport(CommandName)) 
						new Dalratra.Forms.DataEntry.Assets.RpAssetsAccountsReport().ShowMe(0, Key1, false, CommandName);
					break;
				case "FrmAssetsUtilizing":
				case "Command/AssetsReportDep":
					if (AllowOpenReport(CommandName)) 
						new Dalratra.Forms.DataEntry.Assets.RpDepreciationOperations().ShowMe(0, Key1, false, CommandName);
					break;
				case "Command/AssetsCardReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// The transactions card takes only Key1 and is not checked by AllowOpenReport,
					// even though the command is named as a report.
					new Dalratra.Forms.DataEntry.Assets.FrmAssestFinancialTransactions().ShowMe(Key1);
					break;
				case "Command/AssetsTotalsReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// Here DoNotOpen runs before AllowOpenReport. In the exchange-rate and item
					// report cases further down the order is reversed, so report permission is
					// asked first.
					if (AllowOpenReport(CommandName))
						new Dalratra.Forms.DataEntry.Assets.AssetsTotals().ShowMe(0, Key1, false, CommandName);
					break;
				case "Command/AssetsInventoryReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName))
						new Dalratra.Forms.DataEntry.Assets.AssetsInventory().ShowMe(0, Key1, false, CommandName);
					break;
				case "Command/AssetsReport2":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName)) 
						new Dalratra.Forms.DataEntry.Assets.FrmRpAssetsList().ShowMe(0, Key1, false, CommandName);
					break;
				case "Command/AssetsHelp":
					new Dalratra.Forms.DataEntry.Assets.AssetsGuide().ShowMe();
					break;
				case "2101":
				case "Command/AssetsFinancialTransaction":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// OpenAssetsBill receives RtlForm, while OpenBond and OpenNotePapre below are
					// given Program.MainForm instead. The helper's result is dropped here and the
					// method returns null.
					OpenAssetsBill(Key1, RtlForm, Key2);
					break;
				case "Command/AssetsManagment":
					// SettingsAllowed decides silently: when it answers false, the case breaks and
					// shows no message.
					if (DatabaseProperties.CurrentUser.SettingsAllowed(CommandName))
						new FrmAssetsManagment().ShowMe();
					break;
				case "OPLT_OPLT_PRTDGDGGSQCG":
				case "FrmAssetsOrders":
				case "Command/Assets":
					// ReadyForAsstes decides whether the cards open at all. MainGroup is then set
					// from AssetsTools.AssetsGroup before ShowMe receives Key1.
					if (AssetsTools.ReadyForAsstes()) 
					{
						AssetsCards yAssetsCards;
						yAssetsCards = new AssetsCards();
						yAssetsCards.MainGroup = AssetsTools.AssetsGroup;
						yAssetsCards.ShowMe(Key1);
					}
					break;
				case "RET.567GJHFK":
				case "Command/AssetGroup":
					// ReadyForGroups gates the groups form the same way, and no group is assigned
					// before it is shown.
					if (AssetsTools.ReadyForGroups()) 
					{
						AssetsGroups yAssetsGroups;
						yAssetsGroups = new AssetsGroups();
						yAssetsGroups.ShowMe(Key1);
					}
					break;
				case "Command/QuickFind":
					new FrmLpQuickFind().ShowMe();
					break;
				case "Command/RunSearch":
					// Key1 is the only value handed to the popup window; the other two arguments
					// are null.
					SpFun.POPUPWindow(Key1, null, null);
					break;
				case "Command/MessagesCategory":
					new MessagesCategories().ShowMeAsDialog();
					break;
				case "Command/PlanWizard":
					new FrmPlanWizard().ShowMeAsDialog();
					break;
				// Command/Ganz does nothing and returns null. The command
				// Command/Ganz/OpenStockTransfar is a separate case further down.
				case "Command/Ganz":
					break;
				// Case labels here include constants from WordConstants and Msg. Each must be a
				// compile-time constant string that differs from every other label in this switch,
				// or the method will not compile.
				case WordConstants.AfterClickStaffCheckTasks:
				case "Command/Grant":
					new OfflineOptions().ShowMeAsDialog();

					break;
				case "Command/ReportsTemplates":
					new FrmReportsTemplates().ShowMe();
					break;
				case "2002016":
				case "Command/ConfigurationWorkFlow":
					new Dalratra.Forms.DataEntry.Tools.Workflow().ShowMe(Key1);
					break;
				case "Command/BlockCards":
					new BlockCards().ShowMe(Key1);
					break;
				case "Command/NotificationsMessages":
					new FrmNotificationsMessages().ShowMe(Key1);
					break;
				case "Command/HelpMe":
					Voids.RunHelp(Key1, Key2);
					break;
				case "Command/UnusedCards":
					new FrmUnusedCards().ShowMe();
					break;
				case "CallsSensor":
				case "Command/RunPhoneSensor":
					RunPhoneSensor();
					break;
				case "Command/LockWindow":
					// LockAll is called on a new LockWindow instance, and nothing is handed back
					// to the caller.
					new Dalratra.Controls.Forms.LockWindow().LockAll();
					break;
				case "Command/ErrorViewer":
					new FrmEventsViewer().ShowMe();
					break;
				case "2006":
				case "DBS.HCK":
				case "Command/ChatEvent":
					// Three aliases lead to the web chat mission form, and each passes both keys.
					new WebChatMission().ShowMe(Key1, Key2);
					break;
				case "Command/Chat":
					new MessageBuilder().ShowMe(Key1);
					break;
				case "Command/Barcode":
					new BarcodeCard().ShowMe(Key1);
					break;
				case "Command/ReIndexing":
					// Reindexing opens as a dialog with no gate. Re-enumerating below has to pass
					// the DoNotOpen gate first.
					new FrmReIndexing().ShowMeAsDialog();
					break;
				case "Command/ReEnumerating":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new FrmEnumerateAgain().ShowMeAsDialog();
					break;
				case "404":
				case "SHTRANSF.ET":
				case "Command/Ganz/OpenStockTransfar":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// Whatever OpenStockTransfare gives back is returned directly to the caller.
					return OpenStockTransfare(Key1, Key2);
				case "Command/ShortKeys":
					new FrmShortCuts().ShowMe();
					break;
				case "Command/ErrorLog/Click":
					// Only a zero sum counts as empty; the query filters on CID>1 and CPID>100
					// before summing.
					if (SpFun.GetNumber("SELECT SUM(CID) FROM CompanyDepositsBill WHERE CID>1 AND CPID>100", Dalratra.DataAccessingType.SoftwareReadRecord) == 0)
					{
						SpFun.MsgBox("مجلد سجل الاخطاء فارغ حالياً");
						return null;
					}
					// The changes log form receives the command name itself.
					new Dalratra.Forms.Reports.FrmDataChangesLog().ShowMe(CommandName);
					break;
				case "Command/ErrorLog/Click2":
					// ServerVersion below 10 blocks this screen; the message text names a
					// different release number than the threshold.
					if (DatabaseProperties.ServerVersion < 10)
						SpFun.MsgBox("يتطلب سجل الاخطاء النسخة الاحترافية الاصدار الثاني عشر فما فوق");
					else
						new Dalratra.Forms.Reports.EventsViewer().ShowMe(CommandName);
					break;
				case "Command/OpenRelatedForm":
					// RtlForm must be a DataForm. A form of another type makes this cast throw
					// InvalidCastException, and a null RtlForm is passed on as null.
					new FrmRecordEvents().ShowMe((Dalratra.Forms.InheritsXtra.DataForm)RtlForm);
					break;
				case "Command/Desktop":
					// CloseMainPage runs in both styles, before the style is checked.
					CloseMainPage();
					// In the new style closing the main page is all this command does; the old
					// style also reveals and sizes the search panel.
					if (Dalratra.Controls.ElnoRa.lControls.lControlsStaticTools.UseOLDStyle == false)
					{
						return null;
					} else
					{
						// The desktop picture is hidden before the search panel is shown and
						// brought to front.
						Program.MainForm.MnPic.Visible = false;
						Program.MainForm.formMainSearch1.Show();
						// Sized to the main window less 10 pixels in width and 186 in height; for
						// an 1024x768 window that is 1014x582.
						Program.MainForm.formMainSearch1.Size = new System.Drawing.Size(Program.MainForm.Width - 10, Program.MainForm.Height - 186);
						Program.MainForm.formMainSearch1.BringToFront();
					}
					break;
				case "Commands/Desktop/Calculator":
					new FrmCalculator().ShowMe();
					break;
				case "FixDatabase":
				case "Commands/Maintenance/FixTheCurrentDatabase":
					// The connection is closed first so ResetConnection starts from a closed
					// state.
					if (Statics.DataConnection.State == System.Data.ConnectionState.Open) 
					Statics.DataConnection.Close();
					// ResetConnection's boolean picks one of two messages. Either way the command
					// ends with a null return.
					if (ResetConnection()) 
						SpFun.MsgBox("تم اصلاح الأخطاء البرمجية للقاعدة الحالية"); 
					else
						SpFun.MsgBox("لم يتم العثور على الأخطاء"); 
					break;
				case "Command/importExternalData":
					// This uses the same ServerVersion threshold of 10 as the error viewer. Here
					// the refusal also returns null explicitly.
					if (DatabaseProperties.ServerVersion < 10)
					{
						SpFun.MsgBox("يتطلب هذا الامر اللنسخة الاحترافية الاصدار الثاني عشر فما فوق");
						return null;
					}
					new Dalratra.Forms.Tools.ImportExternalData().ShowMe();
				break;
				case "Command/ExportData230":
					new Dalratra.Forms.Tools.RelatedForms.FrmExportData().ShowMe();
					break;
				case "Command/importExternal230Data":
					new Dalratra.Forms.Tools.RelatedForms.FrmImportData("").ShowMe();
					break;
				case "Command/CloseDesk":
					// The main page is closed before the database, and this command runs with no
					// permission check.
					CloseMainPage();
					Program.CloseDataBase();
					break;
				case "Command/BackupDataDb":
					try
					{
						// Error catching is switched off only around the permission check, and
						// every exit path turns it back on. The empty catch means an exception in
						// AllowCommand lets the backup go ahead.
						CatchAllErrors = false;
						if (!AllowCommand(CommandName, ICommandType.Command)) 
						{
							SpFun.MsgBox(ProgramProperties.InvalidPermission);
							CatchAllErrors = true;
							return null;
						}
					}
					catch
					{
					}
					// UpdateDatabase is called with false here and with true in BackupAllData, and
					// that flag is the only difference between the two backup commands.
					UpdateDatabase(false);
					CatchAllErrors = true;
					break;
				case "Command/BackupAllData":
					try
					{
						// This follows the same flow as BackupDataDb: error catching is off around
						// AllowCommand, and InvalidPermission is shown on refusal.
						CatchAllErrors = false;
						if (!AllowCommand(CommandName, ICommandType.Command))
						{
							SpFun.MsgBox(ProgramProperties.InvalidPermission);	
							CatchAllErrors = true;
							return null;
						}
					}
					catch
					{
					}
					// The full-data backup passes true. CatchAllErrors is restored only after
					// UpdateDatabase returns.
					UpdateDatabase(true);
					CatchAllErrors = true;
					break;
				case "Command/SpTerms":
					new FrmSpTerms().ShowMe();
					break;
				case "Command/AutoBackupDb":
					// A positive ID opens the backup screen modally, otherwise modelessly.
					if (ID > 0) 
						new FrmBackUPDatabase().ShowMeAsDialog();	
					else
						new FrmBackUPDatabase().ShowMe();
					break;
				case "Command/RestoreDb":
					// Restore opens with no permission check in this method, unlike the two backup
					// commands.
					new FrmRestoreDatabase().ShowMe();
					break;
				case "Commands/MainPage/UsersGroups":
					new FrmUsersGroupsAdministration().ShowMe(Key1);
					break;
				case "Commands/MainPage/Users":
					new FrmUsersAdministration().ShowMe(Key1);
					break;
				case "Commands/MainPage/OldMainPage":
					new lFrmMainPageSetUp().ShowMe(false);
					break;
				case "Commands/MainPage/FrmMainPageSetUp":
					new SpFrmMainPageSetUp().ShowMe(Key1);
					break;
				case "settings":
				case "OpenOption":
				case "AdvOptions_Click":
				case "Command/CloseSelectedForm":
					// Four names, including Command/CloseSelectedForm, all open the same options
					// dialog modally.
					new FrmOptions().ShowMeAsDialog();
					break;
				case "ABill":
				case "Command/ExitALL":
					// The main page is closed and the date group is hidden before the permission
					// check. A refused user is left with both gone and gets no message.
					CloseMainPage();
					System.Windows.Forms.Control DateForm;
					DateForm = Program.MainForm.GrDateGroup;
					DateForm.Visible = false;
					if (AllowCommand(CommandName, ICommandType.Command)) 
					{
						Dalratra.Classes.TBReader MainPage;
						// Only the first row of POFM is read; no row, a separate user group, no
						// desktop picture or the new style all fall back to Command/Desktop.
						MainPage = SpFun.GetTBReader("Select * From POFM", Dalratra.DataAccessingType.HardwareReadRecord);
						// BadRead ends up true only when the old-style main page was actually
						// opened. Any other outcome leaves it false and triggers the Desktop
						// fallback below.
						bool BadRead;
						BadRead = false;
						if (MainPage.Read()) 
						{
							if (!Database.UserProperties.Group.SeparateGroup && SpFun.NoText(MainPage["DesktopPic"]) == false) 
							{
								if (Dalratra.Controls.ElnoRa.lControls.lControlsStaticTools.UseOLDStyle)
								{
									// The new main page is stored in Program.PgMn, built with the
									// main form's mTh and opened through OpenRestriktedForm.
									Program.PgMn = new Dalratra.Forms.FrmMainPage(Program.MainForm.mTh);
									OpenRestriktedForm(Program.PgMn);
									System.Windows.Forms.Control DateFormPgMn;
									DateFormPgMn = Program.MainForm.GrDateGroup;
									// The date group hidden at the start of the case is made
									// visible again only on this path.
									DateFormPgMn.Visible = true;
									BadRead = true;
								}
							}
						}
						if (!BadRead) 
						{
							// This recursive call uses an overload; it ends up in the Desktop case
							// and so closes the main page a second time.
							RunCommand("Command/Desktop");
						}
					}
					break;
				case "Command/KeyboardShortKeys":
					// Until ProgramLoaded is true, this command does nothing and returns null,
					// without asking for permission.
					if (ProgramProperties.ProgramLoaded) 
					{
						if (!AllowCommand(CommandName, ICommandType.Command)) 
						{
							SpFun.MsgBox(ProgramProperties.InvalidPermission);
							return null;
						}
						// Only one information window is kept: any previous one is closed before
						// the new one replaces it.
						if (Program.FrmInfo != null) Program.FrmInfo.Close();
						// The information window is built from the value of the active control,
						// read at the moment the command runs.
						Program.FrmInfo = new Dalratra.Forms.Tools.InformationsForm(SpFun.GetActiveControlValue());
						Program.FrmInfo.ShowMe();
					}
					break;
				case "Command/AccountReconciliation":
					new AccountReconciliation().ShowMe("", "");
					break;
				case "Command/FrmOnlinePOS":
					new FrmOnlinePOS().ShowWindow();
					break;
				case "Command/CheakRateExchange":
					// AllowOpenReport is asked before DoNotOpen here, so a user without report
					// rights never reaches the demo check.
					if (AllowOpenReport(CommandName)) 
					{
						if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
						new RpRateExchanges().ShowMe(CommandName);
					}
					break;
				case "Command/InvoicesCrossReports":
					if (AllowOpenReport(CommandName)) 
					{
						if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
						new AccountsCrossReports().ShowMe(CommandName);
					}
					break;
				case "Command/FinancialStatements":
					if (AllowOpenReport(CommandName)) 
					{
						if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
						new FinancialStatements().ShowMe(CommandName);
					}
					break;
				case "Command/FinancialStatementsCards":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new FinancialStatementsCards().ShowMe(Key1);
					break;
				case "Command/CardsCrossReports":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new CardsCrossReports().ShowMe(CommandName);
					break;
				case "Command/FinancialAgentStatement":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new RpFinancialAgentStatement().ShowMe(CommandName);
					break;
				case "Command/TotalsGeneralLedger":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new TotalsGeneralLedger().ShowMe(CommandName);
					break;
				case "Command/TaxReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new FrmTaxReport().ShowMe(CommandName);
					break;
				case "Command/GeneralReportActivity":
					new CardsActivitySummary().ShowMe(CommandName);
					break;
				case "Command/GeneralReportExchangeCurr":
					if (AllowOpenReport(CommandName)) 
					{
						if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
						// This opens the same RpRateExchanges report as Command/CheakRateExchange.
						// It passes this command's name, so permission and report name follow the
						// name that was used.
						new RpRateExchanges().ShowMe(CommandName);
					}
					break;
				case "OpenCard":
				case "Frm.Accounts.g":
				case "Accounts":
				case "Command/NewCardsAccounts":
					AccountsCards yAccountsCards;
					yAccountsCards = new AccountsCards();
					// In silent start the form is created and handed back without being shown, so
					// the caller owns it. The other NewCards cases follow the same pattern.
					if (Program.SilentStart) return yAccountsCards;
					yAccountsCards.ShowMe(Key1);
					return yAccountsCards;
				case "Command/FinancialReconciliation":
					new DynamicAccounts().ShowMe(Key1);
					break;
				case "Command/AccMnIPayment":
					// A refusal shows InvalidPermission and returns null. There is no try/catch
					// here, so an exception from AllowCommand leaves RunCommand, unlike in the
					// backup and CreateForm cases.
					if (!AllowCommand(CommandName, ICommandType.Command)) 
					{
						SpFun.MsgBox(ProgramProperties.InvalidPermission);
						return null;
					}
					new Dalratra.Forms.Tools.RelatedForms.CurrenciesPrices().ShowMe();
					break;
				case "AddNewEntry":
				case "CAIROFCLN":
				case "Command/EntryCompoundJournalEntry":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					JournalEntry M00;
					M00 = new JournalEntry();
					// A given OnDate becomes the default of the InDate field before the form is
					// shown. Without it, the form keeps its own default.
					if (OnDate.HasValue) M00.InDate.DefaultValue = OnDate.Value;
					// Name is fixed to the Command/ label, so all three aliases produce a form
					// with the same Name.
					M00.Name = "Command/EntryCompoundJournalEntry";
					M00.ShowMe(Key1);
					return M00;
				case "ClosingChecks":
				case "ClosingAccounts":
				case "Command/ClosingAccounts":
					// ClosingChecks is an alias and opens the same ClosingAccounts form as the
					// other two names.
					new ClosingAccounts().ShowMe(Key1);
					break;
				case "Command/InvoicesReceivablesAges":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new InvoicesReceivablesAges().ShowMe(Key1);
					break;
				case "Command/EntryCompoundJournalBuilder":
					new FrmOperationsBuilder().ShowMe(Key1);
					break;
				case "Command/AccountGuide":
					new XtrAccountGuide().ShowMe();
					break;
				case "Command/ReCostCenterGuide":
					new XtrCostCenterGuide().ShowMe();
					break;
				case "Command/ReBranchCenterGuide":
					new XtrBranchsGuide().ShowMe();
					break;
				case "Command/ReProjectCenterGuide":
					new XtrProjectsGuide().ShowMe();
					break;
				case "CN_HR_PRM_PLACE":
				case "Command/ReCredeit":
					new CreditsCards().ShowMe(Key1);
					break;
				case "Frm.GeneralLed.g":
				case "GeneralLedger":
				case "Command/GeneralLedgerRe":
					// Here ySkipChecks does not bypass checks: when set, a non-demo database must
					// have Accounting activated instead of passing DoNotOpen.
					if (!ySkipChecks)
					{
						if (DatabaseValues.DoNotOpen()) return null;
					}
					else if (DatabaseValues.IsNotDemo)
					{
						if (!FeatureActivate(yApplicationFeature.Accounting)) return null;
					}
					if (AllowOpenReport(CommandName)) 
					{
						GeneralLadgerXtr M01;
						M01 = new GeneralLadgerXtr();
						// Unlike most reports, the general ledger is given the incoming ID instead
						// of 0. It is returned only when AllowOpenReport agrees.
						M01.ShowMe(ID, Key1, false, CommandName);
						return M01;
					}
					break;
				case "Command/ReCurrenciesLedger":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// The currencies ledger and the contracts report below also pass ID through.
					// Both need DoNotOpen and AllowOpenReport to succeed.
					if (AllowOpenReport(CommandName))  new CurrencyExchangeReport().ShowMe(ID, Key1, false, CommandName);
					break;
				case "Command/ReContreacts":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName)) new FrmContractsRB().ShowMe(ID, Key1, false, CommandName);
					break;
				case "Command/Reactions":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// Command/Reactions opens the trial balance under its own command name.
					if (AllowOpenReport(CommandName)) new TrialBalanceXtr().ShowMe(CommandName);
					break;
				case "Command/DailyActivity":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName)) new DailyActivity().ShowMe(CommandName);
					break;
				case "Command/ReGLedger":
					// The general journal and agents balances reports have no DoNotOpen gate, so
					// only AllowOpenReport decides.
					if (AllowOpenReport(CommandName)) new GeneralJournal().ShowMe(CommandName);
					break;
				case "Command/ReCLedger":
					if (AllowOpenReport(CommandName)) new AgentsBalances().ShowMe(CommandName);
					break;
				case "Commands/ClosingFiscalCycle/ManageBond":
					new BondsManagment().ShowMe();
					break;
				case "502":
				case "AddEntryThree":
				case "Sh.RecEntry":
				case "Command/ClosingFiscalCycle/BondCardTempalte":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// OpenBond also receives UseDefaults and OnDate, and its result is returned as
					// this method's result.
					return OpenBond(Key1, Program.MainForm, Key2, UseDefaults, OnDate);
				case "2100":
				case "Command/CloseFiscalCycle/NotePapperTemplate":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					OpenNotePapre(Key1, Program.MainForm, Key2);
					break;
				case "FIOIOFWJKCV892":
				case "Currency":
				case "Command/NewCardsCurr":
					// In silent start a new, unshown form is returned. Otherwise another new
					// instance is shown and the method returns null. The cost center, project and
					// branch cases below follow the same rule.
					if (Program.SilentStart) return new CurrenciesCards();
					new CurrenciesCards().ShowMe(Key1);
					break;
				case "Frm.CC.G":
				case "CostCenters":
				case "Command/NewCardsCost":
					if (Program.SilentStart) return new CostCenters();
					new CostCenters().ShowMe(Key1);
					break;
				case "Frm.CPR.G":
				case "NewProject":
				case "Projects":
				case "Command/NewCardsProject":
					if (Program.SilentStart) return new Projects();
					new Projects().ShowMe(Key1);
					break;
				case "Frm.Pro":
				case "Branches":
				case "Commands/NewCardsBranch":
					if (Program.SilentStart) return new Branchs();
					new Branchs().ShowMe(Key1);
					break;
				case "Command/CloseFiscalCycle/CloseWorkingShift":
					// BuildNewFinanceCycle runs at once, with no gate or permission check in this
					// method.
					BuildNewFinanceCycle();
					break;
				case "AccountsDurationStatement":
				case "Command/BalancesByIntervals":
					if (AllowOpenReport(CommandName)) new BalancesByIntervals().ShowMe(0, Key1, false, CommandName);
					break;
				case "Command/TotalsReportNew":
					// OpenRibbonForm receives 0, Key1 and false, the same trailing arguments the
					// other reports pass to ShowMe.
					if (AllowOpenReport(CommandName)) OpenRibbonForm(new TotalsReportNew(), 0, Key1, false);
					break;
				case "Command/CloseFiscalCycle/CurrenciesDifferent":
					if (Program.SilentStart) return new FrmDifferencesExchangeSettlement();
					new FrmDifferencesExchangeSettlement().ShowMe();
					break;
				case "Command/CloseFiscalCycle/MergeAccountsCards":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new MergeTowAccounts().ShowMe();
					break;
				case "Command/DueNotePapers":
					// The silent-start return comes before DoNotOpen. Silent start also sets
					// ySkipChecks, so in that mode the check would not run either way.
					if (Program.SilentStart) return new DueNotePapers();
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new DueNotePapers().ShowMe(CommandName);
					break;
				case "Command/SpPrices":
					new Dalratra.Forms.Tools.FrmPricingManagement().ShowMe();
					break;
				case "Commands/EntryNotePaper/ManageNotePaper":
					NotePaperAdministration NtAdFrm;
					NtAdFrm = new NotePaperAdministration();
					// LoadNotePaper runs right after ShowMe, before the window closes; the
					// FormClosed handler covers changes made later.
					NtAdFrm.FormClosed += new FormClosedEventHandler(NtAdFrm_FormClosed);
					NtAdFrm.ShowMe(Key1);
					DatabaseOperations.LoadNotePaper();
					break;
				case "Commands/Contracts/ManageContracts":
					FrmContractAdministration CrFrm;
					CrFrm = new FrmContractAdministration();
					// The contracts screen attaches a FormClosing handler instead, and nothing is
					// reloaded after ShowMe here.
					CrFrm.FormClosing += new FormClosingEventHandler(CrFrm_FormClosing);
					CrFrm.ShowMe();
					break;
				case "Command/RptClosingAccount":
					if (Program.SilentStart) return new ClosingAccountReport();
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName))  new ClosingAccountReport().ShowMe(CommandName);
					break;
				case "2002":
				case "Show.ALL.Contr":
				case "Command/EntryContractTemplate":
					if (Program.SilentStart) return new FrmContract();
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					FrmContract OC;
					OC = new FrmContract();
					// Key1 is used three ways: it is stored under Customers in KeysToSave, set as
					// the form Name and, through EntryName, used for the title. Key2 goes to
					// ShowMe.
					OC.KeysToSave["Customers"] = Key1;
					OC.Name = Key1;
					OC.Text = DatabaseValues.EntryName(Key1);
					OC.ShowMe(Key2);
					break;
				case "Command/EntryProductionOrder":
					if (Program.SilentStart) return new ManufactureManagment();
					new ManufactureManagment().ShowMe();
					break;
				case "Command/ProductionOrderReport":
					new RpManufactureDeviation().ShowReport(Key1);
					break;
				case "Command/ProductionOrderType":
					// No ySkipChecks here: the Manufacturing feature is checked only when
					// DoNotOpen is true, and the form opens either way when DoNotOpen is false.
					if (DatabaseValues.DoNotOpen())
						if (!FeatureActivate(yApplicationFeature.Manufacturing))
							return null;
					new ProductionOrderTypes().ShowMe(Key1);
					break;
				case "2103":
				case "Command/AllocationExpensesProcess":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// The expenses distribution process receives both keys, while the operations
					// form below takes only Key1 and has no gate.
					new ExpensesDistributionProcesses().ShowMe(Key1, Key2);
					break;
				case "BtExpensesDistribution":
				case "Command/AllocationExpensesOperation":
					new ExpensesDistributionOperations().ShowMe(Key1);
					break;			
				case "Command/OpenAnyTemaplte":
					new Dalratra.Forms.DataEntry.Manufacture.ModelsPreview_Compare().ShowMe();
					break;
				case "Command/HelpManufacture":
					// Mini version silently refuses with no message.
					if (Statics.IsMiniVersion) return null;
					new ManufacturingGuide().ShowMe();
					break;
				case "Command/ModelsTemplates":
					if (Statics.IsMiniVersion) return null;
					new ManufactureModelsManagment().ShowMe(Key1);
					break;
				case "6097":
				case "Command/ProductionOrder":
					if (DatabaseValues.DoNotOpen())
						if (!FeatureActivate(yApplicationFeature.Manufacturing))
							return null;
					// Key1 goes to the ProductionOrder constructor and Key2 to ShowMe. The two
					// production report cases that follow also pass Key1 to their constructors.
					new ProductionOrder(Key1).ShowMe(Key2);
					break;
				case "6098":
				case "Command/ProductionProcessOrder":
					if (DatabaseValues.DoNotOpen())
						if (!FeatureActivate(yApplicationFeature.Manufacturing))
							return null;
					new ManufatureBillStages(Key1).ShowReport();
					break;
				case "6101":
				case "Command/ProductionOrderList":
					if (DatabaseValues.DoNotOpen())
						if (!FeatureActivate(yApplicationFeature.Manufacturing))
							return null;
					new ProductionOrderList(Key1).ShowReport();
					break;
				case "6045":
				case "Command/Manufacture":
					if (Statics.IsMiniVersion) return null;
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// Key2 is taken as a model code. When Key1 is empty it is looked up to get the
					// CUS of that code.
					if (SpFun.NoText(Key1) && !SpFun.NoText(Key2)) 
						Key1 = SpFun.GetString("SELECT CUS FROM MM WHERE CODE='" + EscapeSqlLiteral(Key2) + "'", Dalratra.DataAccessingType.SoftwareReadRecord); 
					// If Key1 matches no CUS it is treated as a code: it moves into Key2 and its
					// CUS is looked up. A value that is neither leaves Key1 empty and the method
					// returns null.
					if (SpFun.GetNumber("SELECT Count(1) FROM MM WHERE CUS='" + EscapeSqlLiteral(Key1) + "'", Dalratra.DataAccessingType.SoftwareReadRecord) < 1) 
					{
						Key2 = Key1;
						Key1 = SpFun.GetString("SELECT CUS FROM MM WHERE CODE='" + EscapeSqlLiteral(Key2) + "'", Dalratra.DataAccessingType.SoftwareReadRecord);
					}
					if (SpFun.NoText(Key1)) return null;
					// Trace with Key1 empty and Key2 "A1", where MM has a row with CODE "A1" and
					// CUS "C9". The first lookup sets Key1 to "C9", and the count then finds it.
					// ManufacturingForm opens for "C9" with Key2 "A1".
					new ManufacturingForm(Key1).ShowMe(Key2);
					break;
				case "Command/Manufacture/ManufactureModel":
					if (Statics.IsMiniVersion) return null;
					if (!ySkipChecks && DatabaseValues.DoNotOpen())	return null;
					new ManufactureModel().ShowMe(Key1);
					break;
				case "Command/AllPricing":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new RpPricesList().ShowMe("");
					break;
				case "Command/OutOfStockPeriod":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new RpOutOfStockPeriod().ShowMe("");
					break;
				case "Command/RItems":
					if (AllowOpenReport(CommandName))
					{
						if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
						// Permission is asked before DoNotOpen for this report, as for the other
						// item reports that are wrapped in AllowOpenReport.
						new AdvancedChecklist().ShowMe("");
					}
					break;
				case "Command/RNegativeItems":
					if (AllowOpenReport(CommandName))
					{
						if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
						new RpNegativeItemsMovements().ShowMe("");
					}
					break;
				case "Command/ReCustomizePrices":
					new FrmCustomizPrices().ShowMe();
					break;
				case "Command/ReBillAdvance":
					new BillsPayments().ShowMe();
					break;
				case "Commands/ReOffer/AddressesGuide":
					new AddressesGuide().ShowMe();
					break;
				case "Item_Offer":
				case "Command/NewCardOffer":
					new OffersCards().ShowMe(Key1);
					break;
				case "Command/ReItemProfit":
					if (AllowOpenReport(CommandName))
					{
						if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
						new RpItemsProfit().ShowMe("");
					}
					break;
				case "Command/RMatchingItems":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new RpBillsReport().ShowMe("");
					break;
				case "Command/ReMonitoringQuantities":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new RelationsQuantitiesMonitoring().ShowMe("");
					break;
				case "Command/RItemInvoicesByPayment":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new InvoicesByPaymentMethod().ShowMe("");
					break;
				case "Command/PAction":
					new Dalratra.Forms.DataEntry.Warehouses.ForPoints.TransferPointsActions().ShowMe(Key1);
					break;
				case "Command/ReBalancePoints":
					new RpAgentsPoints().ShowMe("");
					break;
				case "Command/NewCardsBill":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// The CODE lookup is tried only for Key2 longer than 10 characters. A null
					// Key2 throws here when Key1 is empty.
					if (SpFun.NoText(Key1) && Key2.Length > 10) Key1 = SpFun.GetString("SELECT CUS FROM MM WHERE CODE='" + EscapeSqlLiteral(Key2) + "'", Dalratra.DataAccessingType.SoftwareReadRecord);
					// Example: with Key1 empty, a 12-character Key2 that matches an MM CODE sets
					// Key1 to that row's CUS. An 8-character Key2 is not looked up, so Key1 stays
					// empty and null is returned.
					if (SpFun.NoText(Key1)) return null;
					FrmOrderBill FormUse;
					FormUse = new FrmOrderBill();
					FormUse.ShowMe(Key1, Key2);
					// The order bill form is returned after ShowMe, which receives Key1 and Key2.
					return FormUse;
				case "BtFrmWorkflow":
				case "Command/WorkFlows":
					if (Statics.IsMiniVersion) return null;
					// The workflows screen is refused silently in the mini version. Other editions
					// open it with no further check.
					new WorkflowsAdministration().ShowMe();
					break;
				case "Commands/ReBill/VariableUnits":
					new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.VariableUnits().ShowMe(Key1, Key2);
					break;
				case "Command/ReInventoryTransfer":
					new Dalratra.Forms.DataEntry.Tools.TransfersAdministration().ShowMe();
					break;
				case "Command/GetBillStageReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new BillsStages().ShowMe(CommandName);
					break;
				case "Frm.ItemsCards":
				case "Items":
				case "Command/NewCardsItem":
					if (Program.SilentStart) return new ItemsCards();
					// Key1 is preferred, and Key2 is used when Key1 is empty.
					new ItemsCards().ShowMe(SpFun.IsEmpty(Key1, Key2));
					break;
				case "4425":
				case "Command/EntryInventoryAdjustmentBill/CyclicInventory":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// The adjustment form opens only when at least one IT row exists for this CUS.
					if (SpFun.GetNumber("SELECT IsNull(Count(1),0) FROM IT WHERE CUS='" + EscapeSqlLiteral(Key1) + "'", Dalratra.DataAccessingType.QuickReadRecord) > 0) 
					{
						InventoryAdjustmentBill FielLoad;
						FielLoad = new InventoryAdjustmentBill();
						// The adjustment form's Name carries the item CUS, and Key2 goes to
						// ShowMe. The form is returned only on this path; the message path breaks
						// to a null return.
						FielLoad.Name = Key1;
						FielLoad.ShowMe(Key2);
						return FielLoad;
					} else 
					{
						SpFun.MsgBox("لم يتم إطلاق امر جرد دوري لهذا الصنف");
					}
					break;
				case "Show.Items.g":
				case "ItemsGroups":
				case "Command/NewCardsGroup":
					if (Program.SilentStart) return new GroupsCards();
					new GroupsCards().ShowMe(Key1);
					break;
				case "Command/EntryInventoryAdjustmentBill/UpdateBalancePrices":
					new Dalratra.Forms.Tools.RelatedForms.FrmUpdateBalancePrices().ShowMe();
					break;
				case "Commands/InventoryAdjustment/PartsManagment":
					new FrmInventoryAdjustmentTypes().ShowMe();
					break;
				case "Commands/Guides/Item":
					if (Program.SilentStart) return new XtrItemsGuide();
					new XtrItemsGuide().ShowMe();
					break;
				case "Commands/Guides/Store":
				case "Commands/Guides/Warehouse":
					new XtrStoresGuide().ShowMe();
					break;
				case "Commands/Guides/Agent":
					new XtrAgentsGuide().ShowMe();
					break;
				case "Command/PutDesignItem":
					LoadItemsDesign(Key1);
					break;
				case "Command/PaymentsTimes":
					OpenRibbonForm(new FrmPaymentsTimes());
					break;
				case "Command/ReItemActivity":
					// This nested if is the usual DoNotOpen gate written as two statements.
					if (!ySkipChecks) if (DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName)) new ItemsCrossReports().ShowMe(0, Key1, false, CommandName);
					break;
				case "Command/RItemActivity":
					// The permission name and report name are written as literals equal to the
					// case label, so the effect is the same as passing CommandName.
					if (AllowOpenReport("Command/RItemActivity")) new AdvancedItemActivity().ShowMe(0, Key1, false, "Command/RItemActivity");
					break;
				case "Command/RItemActivityNew":
					if (AllowOpenReport(CommandName)) new ItemActivityReportXtra().ShowMe(0, Key1, false, CommandName);
					break;
				case "Command/RStoreItem":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName)) 
					{
						InventoryCheckListXtra M08;
						M08 = new InventoryCheckListXtra();
						M08.ShowMe(CommandName);
						return M08;
					}
					break;
				case "Command/AgBalaces":
					// Command/AgBalaces opens the same AgentsBalances report as Command/ReCLedger,
					// under its own command name.
					if (AllowOpenReport(CommandName))  new AgentsBalances().ShowMe(CommandName);
					break;
				case "Command/BillPOSPayment":
					// Closing the desk also closes the database before the user's POS table view
					// opens.
					RunCommand("Command/CloseDesk");
					string _ResTabel;
					_ResTabel = Statics.UserPOS;
					// Statics.UserPOS is read after the desk and database are closed. An empty
					// value opens nothing, and the command still returns null.
					if (_ResTabel.Length > 0) 
					{
						RestaurantView MentuView;
						MentuView = new RestaurantView();
						MentuView.ShowME(_ResTabel, true);
					}
					break;
				case "Commands/EntryBill/AssetsBill":
					new Dalratra.Forms.DataEntry.Assets.AssetsBillManagment().ShowMe();
					break;
				case "Commands/AssetsPreview/BillTypes":
					new FrmBillsTypes().ShowMe(Key1);
					break;
				case "Command/EntryBill/PrintMatrix":
					Form form;
					form = Program.MainForm.GetActiveForm();
					string _Curr = "";
					// The barcode print form receives the active form's CurrentGuide only when
					// that form is an FrmBill. Otherwise _Curr keeps its initial value.
					if (form is FrmBill)
						_Curr = ((Dalratra.Forms.InheritsXtra.DataForm)form).CurrentGuide;
					new PtPrintBarcode(_Curr).ShowMe();
					break;
				case "501":
				case "Bill":
				case "frmBillData":
				case "HFX.HF.HFT":
				case "Command/NewRentBill":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// All five aliases route to OpenXtrInvoice with Key1, Key2 and OnDate, and its
					// result is returned.
					return OpenXtrInvoice(Key1, Key2, OnDate);
				case "2001":
				case "Command/ReBOrrowInvoice":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// The borrow invoice helper is given the main form, UseDefaults and OnDate,
					// matching the arguments of OpenBond.
					return OpenBorrowInvoice(Key1, Program.MainForm, Key2, UseDefaults, OnDate);
				case "550":
				case "Command/NewPosBill":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// OpenPOS gets true and RtlForm as its last two arguments, and its result is
					// returned.
					return OpenPOS(Key1, Key2, true, RtlForm);
				case "CN_FRMServicesTools":
				case "AgentsCards":
				case "Command/NewCardsAgent":
					if (Program.SilentStart) return new AgentsCards();
					// Unlike the other card cases, the value of ShowMe itself is returned. Key2 is
					// used only when Key1 is empty.
					return new AgentsCards().ShowMe(SpFun.IsEmpty(Key1, Key2));
				case "Frm.Store.g":
				case "Stores":
				case "Command/NewCardsWarhouses":
					if (Program.SilentStart) return new Warehouses();
					new Warehouses().ShowMe(Key1);
					break;
				case "Show.ALLAgentGroups.g":
				case "AgentsGroups":
				case "Command/NewCardsAgentGroup":
					if (Program.SilentStart) return new AgentsGroups();
					new AgentsGroups().ShowMe(Key1);
					break;
				case "Command/EntryStockTransfer":
					if (!ySkipChecks) if (DatabaseValues.DoNotOpen()) return null;
					// A null Key1 throws here. A non-empty Key1 is replaced by its PR value, which
					// is empty when no IVA row matches.
					if (Key1.Length > 0) 
					{
						Key1 = SpFun.GetString("SELECT PR FROM IVA WHERE CUS='" + EscapeSqlLiteral(Key1) + "'", Dalratra.DataAccessingType.SoftwareReadRecord);
					}
					// StockTransfare opens with the resolved PR value, or with Key1 as given when
					// it was empty.
					new StockTransfare().ShowMe(Key1);
					break;
				case "Commands/Bills/EntryBill/Rent/Transactions":
					// The rent bill management form opens through the one-argument OpenRibbonForm,
					// with no gate.
					OpenRibbonForm(new RentBillManagment());
					break;
				case "Command/ProfitabilityOfSales":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName))  new ProfitabilityOfSalesXtr().ShowMe(0, Key1, false, CommandName);
					break;
				case Msg.ReportAgentDescrription:
				case "AgentStatement":
				case "Command/StatementReports":
					if (AllowOpenReport(CommandName)) 
					{
						AgentStatementXtra MaFrm;
						MaFrm = new AgentStatementXtra();
						// The statement form is returned only when AllowOpenReport agrees;
						// otherwise the case breaks to null.
						MaFrm.ShowMe(0, Key1, false, CommandName);
						return MaFrm;
					}
					break;
				case "Command/MergeTowItems":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new Dalratra.Forms.Tools.RelatedForms.SpMergeTowItems().ShowMe();
					break;
				case "Command/EntryPOS/ManagePOS":
					new PointOfSaleManagment().ShowMe();
					break;
				case "Command/ProfitabilityOfItemsReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					if (AllowOpenReport(CommandName))  new ProfitabilityOfBillsItems().ShowMe(CommandName);
					break;
				case "Commands/BillStages/States":
					new FrmStages().ShowMe();
					break;
				case "Commands/BillStages/BillStagesMangment":
					new FrmDashBoard().ShowMe();
					break;
				case "Command/DesignViewForm":
					new Dalratra.Forms.Custumize.DesignForm().ShowMeAsDialog();
					break;
				case "Commands/Archived/ArchivedGuide":
					new ArchiveGuide().ShowMe();
					break;
				case "Commands/Custumize/Types":
					new FrmCategoriesTypes().ShowMe();
					break;
				case "Command/CreateForm":
					try
					{
						// As in the backup cases, an exception from AllowCommand is caught and
						// FormsGuide still opens. CatchAllErrors is not changed in this case.
						if (!AllowCommand(CommandName, ICommandType.Command)) 
						{
							SpFun.MsgBox(ProgramProperties.InvalidPermission);
							return null;
						}
					}
					catch
					{
					}
					new FormsGuide().ShowMe();
					break;
				case "Commands/Desktop/DesignReports":
					new ReportBuilder().ShowMe();
					break;
				case Msg.ServiceMaintenanceSittingsDescription:
				case "Commands/Maintenance/Settings":
					new FrmMaintenanceSettings().ShowMe();
					break;
				case "Commands/Maintenance/OperationsTypes":
					new OperationsTypes().ShowMe();
					break;
				case "Commands/Maintenance/CustomerReceipt":
					OpenRibbonForm(new CustomerRcpt());
					break;
				case "Commands/Maintenance/RepairingFixing":
					OpenRibbonForm(new FixingPart());
					break;
				case Msg.DelieveryDescription:
				case "Commands/Maintenance/ReadyForDelivare":
					OpenRibbonForm(new ReadyForDeliver());
					break;
				case "Commands/Maintenance/Maintenance":
					// Only the maintenance receipt is opened with ID, Key1 and false. The other
					// maintenance ribbon forms use the one-argument OpenRibbonForm.
					OpenRibbonForm(new Receipt(), ID, Key1, false);
					break;
				case "Commands/Maintenance/Technicians":
					new TechnicalsCards().ShowMe(Key1);
					break;
				case Msg.ReceiveDescription:
				case "Commands/Maintenance/Receiver":
					new Receiver().ShowMe(Key1);
					break;
				case "Commands/FingerPrint/FingerPrintReport":
					new RpMatchingwithEntranceDevice().ShowMe(Key1);
					break;
				case "Commands/Gym/CoachsGuide":
					new GymEmployeesCards().ShowMe();
					break;
				case "Commands/DemoCommandAre/CardsAttendancesSubscription":
					if (!ySkipChecks)
					{
						DatabaseValues.ShowDemoMsg();
						return null;
					}
					// This uses the same length rule and message as the attendance template: more
					// than five characters counts as configured.
					if (GymProperties.SubscriptionsContract.Length > 5)
						new FrmSubscriptionsCards().ShowMe();
					else
						SpFun.MsgBox("لم يتم تحديد القالب الافتراضي لسندات الاشتراكات للصالة الرياضية");
					break;
				case "Commands/CardsAttendancesSubscription/ReportSubscriptions":
					new FrmSubscriptionsReport().ShowMe(Key1);
					break;
				case "Command/DemoCommandCoaches/Card":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new FrmSportCard().ShowMe(Key1);
					break;
				case "2320":
				case "Command/OpenServiceBillNow/ServiceBill":
					// There is no gate for the service bill, and OpenServiceBill's result is
					// returned.
					return OpenServiceBill(Key1, Key2);
				case WordConstants.ObdavoEmployeeData:
				case "Commands/HrC/CardEmployees":
					new NEmployeesCards().ShowMe(Key1);
					break;
				case WordConstants.AfterClickMnuWorkDayType:
				case "Commands/HrC/DaysOffTypesManagments":
					new DaysOffTypesManagments().ShowMe(Key1);
					break;
				case "Command/HrCompany/RunManageCardsEmployees":
					new HRCAdministration().ShowMeAsDialog();
					break;
				case "Commands/HrC/AbsenceTypes":
					new HrCAbsenceTypes().ShowMe(Key1, Key2);
					break;
				case "Hr/CompanyManager/AdministrativeReport":
					new HrAdministrativeOrdersReport().ShowMe(Key1);
					break;
				case "Hr/CompanyManager/AdministrativeCard":
					// Same inverted HR gate: DoNotOpen without ySkipChecks, HR feature activation
					// with it.
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new HrAdministrativeOrder().ShowMe(Key1);
					break;
				case "Hr/CompanyManager/TypesOfFullAttendance":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new FullAttendanceTypes().ShowMe(Key1);
					break;
				case "Hr/HrLoanManager/Report":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new HRStaffLoansReport().ShowMe(Key1);
					break;
				case "Hr/HrSalaryManager/SalaryCalcTypes":
					// Salary calculation types open without any gate, unlike the salary slip and
					// salary reports around them.
					new HRSalariesCalculationTypes().ShowMe(Key1);
					break;
				case "رواتب حسب الموظف":
				case "Hr/HrSalaryReport/Report":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new SalariesSlipReport().ShowMe(Key1);
					break;
				case WordConstants.AfterclickestImportAttendance:
				case "Hr/HrImports/Logs":
					new ImportAttendanceLogs().ShowMe(Key1);
					break;
				case "Hr/Mission/TransactionCards":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new ExternalMissions().ShowMe(Key1);
					break;
				case "Hr/Mission/Types":
					new ExternalMissionsTypes().ShowMe(Key1);
					break;
				case "6024":
				case "Hr/HrSalary/CardTemplate":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
						else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					// Both keys go to the salary slip form, and the alias 6024 passes through the
					// same HR gate.
					new FrmSalarySlip().ShowMe(Key1, Key2);
					break;
				case "Hr/HrSalary/Templates":
					new FrmSlipTypes().ShowMe(Key1);
					break;
				case "Hr/HrSalary/TypesArchived":
					new HRImportFilesTypes().ShowMe(Key1);
					break;
				case "Hr/HrEmployeesInformations/Starting":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new FrmBeginningCard().ShowMe(Key1);
					break;
				case "Hr/HrEmployeesInformations/Stop":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
						else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					StoppingCards M99;
					M99 = new StoppingCards();
					M99.ShowMe(Key1);
					// Some HR cases return their form and others break, but the gate in front of
					// them is the same.
					return M99;
				case "AttFixes":
				case "Hr/HrEmployeesInformations/Refinements":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new EmployeeRefinement().ShowMe(Key1);
					break;
				case "السجل الوظيفي":
				case "Hr/HrEmployeesInformations/Report":
					new FrmEmployeesInformations().ShowMe(Key1);
					break;
				case "Hr/HrEmployeesInformations/ExtraWork":
					new HrContractedOvertime().ShowMe(Key1);
					break;
				case "HRVacation_Types":
				case "Hr/HrVacations/Types":
					new FrmVacationsTypes().ShowMe(Key1);
					break;
				case "Hr/Vacations/CutoffVacations":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					CutoffVacation M9A;
					M9A = new CutoffVacation();
					M9A.ShowMe(Key1);
					return M9A;
				case "Hr/HrVacations/Refinement":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					RefinementCards M9B;
					M9B = new RefinementCards();
					M9B.ShowMe(Key1);
					return M9B;
				case "Hr/HrAdditions/Report":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new AdditionsandDeductions().ShowMe(Key1);
					break;
				case "Hr/HrAdditions/Types":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new AdditionsAndDeductionsTypes().ShowMe(Key1);
					break;
				case "CN_HR_PRM_TYPES":
				case "BtEmployeeContract":
				case "BtHrContractLog":
				case "Hr/HrEmployeesInformations/Contract":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					// Four aliases share the contract form and its HR gate.
					new FrmHRContract().ShowMe(Key1);
					break;
				case "مسير رواتب مجمع":
				case "Hr/HrSalaryReport/SalariesReport":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new SalariesReport().ShowMe(Key1);
					break;
				case "Hr/Vacations/CommonReport":
					new ViewVacations().ShowMe();
					break;
				case "Hr/Vacations/IndividualReport":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new VacationsCards().ShowMe(Key1);
					break;
				case "Hr/Attendance/RecordByPersonnelName":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					RpEmployeeAttendance M9D;
					M9D = new RpEmployeeAttendance();
					M9D.ShowMe(Key1);
					return M9D;
				case "Hr/Attendance/IndividualAttendanceRecord":
					if(!ySkipChecks){if (DatabaseValues.DoNotOpen()) return null;}
					else if (!FeatureActivate(yApplicationFeature.HR)) return null;
					new HRTimeCard().ShowMe(Key1);
					break;
				case "RET.SECTION":
				case "Hr/CompanyReport/TransactionsGuide":
					string XSectType;
					// The transaction guide needs the bonus type stored under CODE 810; ISNULL
					// makes a missing row come back as empty text.
					XSectType = SpFun.GetString(" SELECT ISNULL((SELECT TOP 1 _Internal FROM ORG_BonusRefinementTypes WHERE CODE=810),'')", Dalratra.DataAccessingType.HardwareReadRecord);
					if (SpFun.NoText(XSectType)) 
					{
						SpFun.MsgBox("لم يتم تحديد نوع الاستحقاق والاضافات والخصومات لرصيد حساب الموظفين");
						return null;
					}
					SectionCards FrmSectionr;
					FrmSectionr = new SectionCards();
					// The bonus type read above is stored as MainSectionGuide before ShowMe
					// receives Key1.
					FrmSectionr.MainSectionGuide = XSectType;
					FrmSectionr.ShowMe(Key1);
					break;
				case "BtFrmHrDepartments":
				case "HRSectionsGuide":
				case "Hr/CompanyReport/SectionsGuide":
					new HRSectionsGuide().ShowMe();
					break;
				case "Command/RunHrManagment":
					// The HR management screen is gated only by SettingsAllowed, and a refusal is
					// silent.
					if (DatabaseProperties.CurrentUser.SettingsAllowed(CommandName))
						new FrmHRMangment().ShowMe();
					break;
				case "Command/FingerPrint":
					new FingerprintMonitor().ShowMe();
					break;
				case "7242":
				case "Command/LStopwatchPlayer":
					if (!ySkipChecks)
					{
						if (DatabaseValues.DoNotOpen())
							return null;
					}
					else if (!FeatureActivate(yApplicationFeature.HR))
						return null;
					// With no employee code, Key2 is taken as an attendance id and resolved to CAD
					// through HrCards. If both are empty, or nothing matches, no form opens.
					if (SpFun.NoText(Key1)) 
					{
						if (SpFun.NoText(Key2)) return null;
						Key1 = SpFun.GetString("Select CAD From HrCards Where ATID='" + EscapeSqlLiteral(Key2) + "'", Dalratra.DataAccessingType.QuickReadRecord);
					}
					if (SpFun.NoText(Key1)) return null;
					// Trace with Key1 empty and Key2 "T5", where HrCards has a row with ATID "T5"
					// and CAD "E2". Key1 becomes "E2", and FullAttendance opens with "E2" and
					// "T5".
					new FullAttendance().ShowMe(Key1, Key2);
					
						break;
				case "8023":
				case "RET.567GJHO":
				case "Hr/Attendance/IndividualTransactions":
					if (SpFun.NoText(Key1))
					{
						if (SpFun.NoText(Key2)) return null;
						// The Key2-to-CAD resolution is the same as in the stopwatch case. Here
						// there is no HR gate and the lookup uses SoftwareReadRecord.
						Key1 = SpFun.GetString("Select CAD From HrCards Where ATID='" + EscapeSqlLiteral(Key2) + "'", Dalratra.DataAccessingType.SoftwareReadRecord);
					}
					if (SpFun.NoText(Key1)) return null;
					GeneralAttendance Form999;
					Form999 = new GeneralAttendance();
					// Permanence is shown only when the resolved CAD exists in HrCards. Key2
					// becomes the current guide even when it was used only for the lookup.
					if (SpFun.GetNumber("Select Count(1) From HrCards Where CAD='" + EscapeSqlLiteral(Key1) + "'", Dalratra.DataAccessingType.QuickReadRecord) > 0) Form999.ShowPermanence();
					Form999.CurrentGuide = Key2;
					Form999.ShowMe(Key1);
					break;
				case "الموظفين":
				case WordConstants.EmployeesAfterClick:
				case "Employees":
				case "Command/XtraEmployeesGuide":
					// Four names, including a WordConstants value, open the same employee cards
					// with Key1.
					new EmployeesCards().ShowMe(Key1);
					break;
				case WordConstants.Administration:
				case "Commands/Attendence/MethodsGuideReport":
					new AttendanceAdministration().ShowMe();
					break;
				case "Commands/XtEducation/GetXtrHall":
					new FrmHalls().ShowMe(Key1);
					break;
				case "Query/MakeAgentsTree":
					FrmEnterMarks M9E;
					M9E = new FrmEnterMarks();
					M9E.ShowMe();
					return M9E;
				case "Query/MethodsDetails":
					MethodsGuide M9F;
					M9F = new MethodsGuide();
					M9F.ShowMe();
					return M9F;
				case Msg.JoinaCourseKey:
				case "Query/ReXtrCources":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					FrmWantCource M9G;
					M9G = new FrmWantCource();
					// The form's Name is whatever SpFun.GetString returns for the argument 909
					// with HardwareReadRecord. It is set before ShowMe and the form is returned.
					M9G.Name = SpFun.GetString("909", Dalratra.DataAccessingType.HardwareReadRecord);
					M9G.ShowMe(Key1);
					return M9G;
				case Msg.InfoKey:
				case "Query/GetXtrCources":
					FmCources M9H;
					M9H = new FmCources();
					M9H.ShowMe(Key1);
					return M9H;
				case Msg.TypeMthodsReportShort:
				case "Commands/XtCourses/Sp_Trainees":
					new FrmMediaTypes().ShowMe();
					break;
				case "Commands/XtCourses/CourceGrant":
					new FrmHallReservations().ShowMe();
					break;
				case Msg.CallLog:
				case "Commands/XtPhone/CallLog":
					new FrmCallingLog().ShowMe();
					break;
				case Msg.CallsTopicsReport1:
				case "Commands/XtPhone/CallTopics":
					new FrmCallsTopics().ShowMe();
					break;
				case Msg.TypeMethodsReport:
				case "Commands/XtraPhoneNumbers/PhoneConversation":
					new FrmMediaManners().ShowMe();
					break;
				case Msg.StudentKey:
				case "Commands/XtCourses/CourseAttendance":
					new FrmStudents().ShowMe(Key1);
					break;
				case Msg.StudentsInterestsKey:
				case "Commands/XtraAgents/XtraAgentsInterests":
					new AgentsInterests().ShowMe();
					break;
				case Msg.StudentsDemandsKey:
				case "Commands/XtraAgents/XtraAgentsDesires":
					new AgentsWants().ShowMe();
					break;
				case "Command/SP_COURCEREPORT_PLAN":
					new MethodsCards().ShowMe(Key1);
					break;
				case "Commands/XtCources/Narrowed":
					new StudyManagment().ShowMe();
					break;
				case "Commands/XtCourses/SP_Course":
					new FrmSetCource().ShowMe();
					break;
				case "Commands/XtCourses/GetXtrCoursePlaces":
					CourceAttendance M9I;
					M9I = new CourceAttendance();
					M9I.ShowMe(Key1);
					return M9I;
				case Msg.TeacherKey:
				case "Commands/XtraTraining/XtrTutorialGuide":
					new FrmTeachers().ShowMe(Key1);
					break;
				case Msg.CallsLogDescription:
				case "Commands/XtraPhoneNumbers/CallingsReport":
					new Dalratra.Forms.Reports.SP.Education.CallingLogView().ShowMe(0, Key1, false, CommandName);
					break;
				case "Commands/XtraNotes/Receipts//MergeReport":
					// This label has a double slash, so it is a different name from the merge
					// report case below. It opens the course attendance view instead of
					// FrmMergeBills.
					new Dalratra.Forms.Reports.SP.Education.FrmCourseAttendanceView().ShowMe("", null);
					break;
				case "Commands/XtraNotes/Receipts/MergeReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					new FrmMergeBills().ShowMe();
					break;
				case "Command/XtraBills/CourceReceiptReport":
					FrmCourseRecipt M9J;
					M9J = new FrmCourseRecipt();
					// A failed template lookup or ShowMe shows a message, but the unshown form is
					// still returned.
					try
					{
						M9J.Name = SpFun.GetString("812", Dalratra.DataAccessingType.HardwareReadRecord);
						M9J.ShowMe(Key1);

					}
					catch
					{
						SpFun.MsgBox("لم يتم تحديد قالب الفاتورة .. لم يتم اجراء العملية");
					}
					return M9J;
				case "Command/NewCardsCustomers/CourseCancellationBond":
					WithdrawalBond M9K;
					M9K = new WithdrawalBond();
					try
					{
						// The cancellation bond follows the course receipt pattern: a failure
						// shows the template message, and the form is still returned.
						M9K.Name = SpFun.GetString("1280", Dalratra.DataAccessingType.HardwareReadRecord);
						M9K.ShowMe(Key1);
					}
					catch
					{
						SpFun.MsgBox("لم يتم تحديد قالب الفاتورة .. لم يتم اجراء العملية");
					}
					return M9K;
				case "Command/EnterDataChequesReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					// OpenNormalEnterData's result is returned for receipt, payment and cashing
					// cheques. The other cheque forms open through the same helper, but their
					// cases return null.
					return OpenNormalEnterData(new FrmReceiptCheque());
				case "Command/ReturnChequesReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					OpenNormalEnterData(new FrmEndorseCheque());
					break;
				case "Command/DiscountChequesReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					OpenNormalEnterData(new FrmDepositCheque());
					break;
				case "Command/CollectionChequesReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					OpenNormalEnterData(new FrmDepositOfFeeCollection());
					break;
				case "Command/NotCollectedChequesReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					OpenNormalEnterData(new FrmReturnReceivableCheque());
					break;
				case "Command/CancellationChequesReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					OpenNormalEnterData(new FrmReturnCheque());
					break;
				case "Command/CancellationChequesEndorsementReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					OpenNormalEnterData(new FrmReturnEndorsementCheque());
					break;
				case "Command/PaymentChequesReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					return OpenNormalEnterData(new FrmPayCheque());
				case "Command/CashingChequesReport":
					if (!ySkipChecks && DatabaseValues.DoNotOpen()) return null;
					return OpenNormalEnterData(new FrmReturnPaiedCheque());
			}
			// This line is reached by every case that breaks, by gated cases that refuse silently
			// and by names that match no label.
			return null;
		}

		/// <summary>
		/// Doubles single quotes so a key can be placed inside a quoted SQL literal; null passes
		/// through as null.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			// Example: O'Neil becomes O''Neil, which a SQL string literal reads back as O'Neil.
			// Text without quotes comes back unchanged.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
