/*
 * Checks whether a data-entry form's record may be updated, deleted or printed, validates its
 * controls and then records the change. DataRecordUpdate and DataRecordDelete set global and form
 * flags around their Local counterparts. These run a fixed chain: a permission check, control
 * validation (update only), the form's cancel hook, an optional SQL save condition, a confirmation
 * prompt and the configured events. The change then goes to the extra-saving and offline paths, or
 * else through DatabaseVoids.AddEventToData. CheckForEvent, CheckMsg and ExcuteEvent run event SQL
 * as batches prefixed by CommandToSQLStatement's variable declarations. The shared
 * _exteralWorkingMethods flag is true only while the extra-saving and offline calls run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
	public static partial class DataEntryMethods
	{
		/// <summary>
		/// Decides whether the user may update the shown card. Admins skip the level checks only
		/// when PreventUpdate_Delete is off and the form has SkipRulesForAdmin. Otherwise the
		/// required level is the record's CardSecurity under ByLevel, or 1, raised to
		/// Frm.CurrentSecurity if that is higher. It is then compared with the matching AccessLevel
		/// limit, and a limit greater than or equal to the level allows.
		/// </summary>
		private static bool AllowUpdating(DataForm Frm, bool WthMsg)
		{
			bool result = true;
			int securityLevel = 0;
			if (DatabaseProperties.PreventUpdate_Delete || !Frm.SkipRulesForAdmin || !Statics.IsAdminGroup)
			{
				if (Frm.MyReader != null)
				{
					SecurityType securityType = Frm.SecurityType;
					if (securityType == SecurityType.ByLevel)
					{
						securityLevel = Frm.MyReader.GetInt("CardSecurity");
					}
					else
					{
						securityLevel = 1;
					}
				}
				else
				{
					securityLevel = 1;
				}
				// Example: CardSecurity 2 and CurrentSecurity 3 give a required level of 3, so an
				// UpdatingUnPosted limit of 2 refuses the update.
				if (Frm.CurrentSecurity > securityLevel)
				{
					securityLevel = Frm.CurrentSecurity;
				}
				switch (Frm.SecurityType)
				{
				case SecurityType.ByLevel:
					if (Frm.PostedField.Length > 0)
					{
						if (Frm.CardType2)
						{
							// For a saved record the stored Posted flag picks the limit first, and
							// either early return skips the refusal message below.
							if (Frm.CurrentGuide.Length > 0 && Frm.MyReader != null)
							{
								if (Frm.MyReader.GetBoolean("Posted") && securityLevel > Frm.AccessLevel.Updating2)
								{
									return false;
								}
								if (!Frm.MyReader.GetBoolean("Posted") && securityLevel > Frm.AccessLevel.UpdatingUnPosted2)
								{
									return false;
								}
							}
							// After the stored-state checks, the form's own IsPosted flag picks
							// the limit that sets the final result.
							result = ((!Frm.IsPosted) ? (Frm.AccessLevel.UpdatingUnPosted2 >= securityLevel) : (Frm.AccessLevel.Updating2 >= securityLevel));
						}
						else
						{
							if (Frm.CurrentGuide.Length > 0 && Frm.MyReader != null)
							{
								if (Frm.MyReader.GetBoolean("Posted") && securityLevel > Frm.AccessLevel.Updating)
								{
									return false;
								}
								// An unposted record is refused only when the level exceeds both
								// the UpdatingUnPosted and Posting limits, so a Posting limit
								// alone is enough to edit it.
								if (!Frm.IsPosted && !Frm.MyReader.GetBoolean("Posted") && securityLevel > Frm.AccessLevel.UpdatingUnPosted && securityLevel > Frm.AccessLevel.Posting)
								{
									return false;
								}
								result = true;
							}
							else
							{
								result = ((!Frm.IsPosted) ? (Frm.AccessLevel.UpdatingUnPosted >= securityLevel) : (Frm.AccessLevel.Updating >= securityLevel));
							}
						}
					}
					else
					{
						// Without a posted field only the Updating limit applies, whatever the
						// posted state.
						result = Frm.AccessLevel.Updating >= securityLevel;
					}
					if (!result && WthMsg)
					{
						// A different message is shown when the user holds any insert right.
						if (Frm.AccessLevel.Inserting + Frm.AccessLevel.InsertingUnPosted > 0)
						{
							SpFun.MsgBox("لا يتوافق صلاحيتك مع عملية التعديل، حاول إضافة بطاقة جديدة بدلا من ذلك");
						}
						else
						{
							SpFun.MsgBox("عفوا، لا تملك الصلاحيات اللازمة لتنفذ هذا الأمر. تواصل مع مدير النظام.");
						}
					}
					break;
				case SecurityType.ByAllow:
					// ByAllow ignores levels: any positive Updating value allows.
					result = Frm.AccessLevel.Updating > 0;
					if (!result && WthMsg)
					{
						SpFun.MsgBox("عفوا، لا تملك الصلاحيات اللازمة لتنفذ هذا الأمر. تواصل مع مدير النظام.");
					}
					break;
				}
			}
			// Editing the card that MainCardControl currently holds is refused with a tip on that
			// control, even for admins and whatever the permission result.
			if (Frm.MainCardControl != null)
			{
				if (SpFun.IsEqualString(Frm.CurrentGuide, Frm.MainCardControl.Value))
				{
					Frm.ShowTip(Frm.MainCardControl, ProgramLanguage.Term("لا يقوم بالتغيير على الكشف الأساسي"));
					return false;
				}
			}
			return result;
		}

		private static bool DataReadyForUpdate(DataForm Frm)
		{
			return ControlReadyForUpdate(Frm, Frm);
		}

		/// <summary>
		/// Walks the control tree depth-first and dispatches on the exact runtime type name, so
		/// subclasses of a listed control fall through to the generic recursion. The first failing
		/// control stops the walk with false. An XtrRelatedWindow's children are validated only
		/// when AutoSave is set.
		/// </summary>
		private static bool ControlReadyForUpdate(Control Cr, DataForm Frm)
		{
			string name = Cr.GetType().Name;
			switch (name)
			{
			case "EnterImageData":
				return XtrDataImageReadyForSave((EnterImageData)Cr, Frm);
			case "XtrDataTime":
				return XtrDataTimeReadyForSave((XtrDataTime)Cr, Frm);
			case "XtrDataText":
			// XtrRelatedCards is cast to XtrDataText here, so the cast succeeds only if it is one.
			case "XtrRelatedCards":
				return XtrDataTextReadyForUpdate((XtrDataText)Cr, Frm);
			case "XtrDataNumber":
				return XtrDataNumberReadyForUpdate((XtrDataNumber)Cr, Frm);
			case "XtrSearchData":
				return XtrDataSearchReadyForUpdate((XtrSearchData)Cr, Frm);
			case "XtrDataCombo":
				return XtrDataComboReadyForUpdate((XtrDataCombo)Cr, Frm);
			case "XtrEnterDataGrid":
				return XtrEnterDataGridReadyForInsert((XtrEnterDataGrid)Cr, Frm);
			case "XtrRelatedWindow":
				if (((XtrRelatedWindow)Cr).AutoSave)
				{
					for (int j = 0; j < Cr.Controls.Count; j++)
					{
						if (!ControlReadyForUpdate(Cr.Controls[j], Frm))
						{
							return false;
						}
					}
				}
				return true;
			}
			for (int i = 0; i < Cr.Controls.Count; i++)
			{
				if (!ControlReadyForUpdate(Cr.Controls[i], Frm))
				{
					return false;
				}
			}
			return true;
		}

		public static bool CheckForEvent(DataFormEvent Evnt, string CardGuide, DataForm _frm)
		{
			return CheckForEvent(Evnt, CardGuide, _frm, SpBoolean.NotSet);
		}

		public static bool CheckForEvent(DataFormEvent Evnt, string CardGuide, DataForm _frm, SpBoolean ConnitueOnMsg)
		{
			List<TowStringsValue> list = new List<TowStringsValue>();
			list.Add(new TowStringsValue("Guide", CardGuide));
			return CheckForEvent(Evnt, list, _frm, ConnitueOnMsg);
		}

		public static bool CheckForEvent(DataFormEvent Evnt, List<TowStringsValue> Guides, DataForm _frm)
		{
			return CheckForEvent(Evnt, Guides, _frm, SpBoolean.NotSet);
		}

		/// <summary>
		/// Returns true when the action may go on: either the message query returned nothing or
		/// ContinueOnMsg is set, and in that case the event statement is run. NotSet takes
		/// ContinueOnMsg from MessageType &gt; 0. Any exception returns true, so a failing event
		/// never blocks the caller.
		/// </summary>
		public static bool CheckForEvent(DataFormEvent Evnt, List<TowStringsValue> Guides, DataForm _frm, SpBoolean ConnitueOnMsg)
		{
			try
			{
				Program.MainForm.SetLastActiveForm(_frm);
				bool ContinueOnMsg = ConnitueOnMsg == SpBoolean.True;
				if (ConnitueOnMsg == SpBoolean.NotSet)
				{
					ContinueOnMsg = (Evnt.MessageType > 0);
				}
				// When no variables are given, the form's current guide is added as Guide if it
				// has one.
				if (Guides == null || Guides.Count == 0)
				{
					if (!SpFun.NoText(_frm.CurrentGuide))
					{
						Guides.Add(new TowStringsValue("Guide", _frm.CurrentGuide));
					}
				}
				if (!CheckMsg(Guides, ControlsLibraries.GetNetStatement(Evnt.Message, _frm), ContinueOnMsg))
				{
					ExcuteEvent(Guides, ControlsLibraries.GetNetStatement(Evnt.Statement, _frm));
					return true;
				}
				return false;
			}
			catch (Exception)
			{
				return true;
			}
		}

		public static void ExcuteEvent(List<TowStringsValue> Guides, string Cmd)
		{
			string cmd = CommandToSQLStatement(Guides, Cmd);
			if (!SpFun.NoText(cmd))
			{
				DataFunctions.ExcuteThis(cmd, 600);
			}
		}

		public static bool CheckMsg(string CardGuide, string Cmd, bool ContinueOnMsg)
		{
			List<TowStringsValue> list = new List<TowStringsValue>();
			list.Add(new TowStringsValue("Guide", CardGuide));
			return CheckMsg(list, Cmd, ContinueOnMsg);
		}

		/// <summary>
		/// Runs the message query on the local database. A non-empty result is shown and blocks the
		/// action (true) unless ContinueOnMsg is set. An empty command or empty result returns
		/// false, which means no block.
		/// </summary>
		public static bool CheckMsg(List<TowStringsValue> Guides, string Cmd, bool ContinueOnMsg)
		{
			string cmd = CommandToSQLStatement(Guides, Cmd);
			if (!SpFun.NoText(cmd))
			{
				string message = SpFun.GetString(cmd, DataAccessingType.LocalDataBase);
				if (!SpFun.NoText(message))
				{
					SpFun.MsgBox(message);
					return !ContinueOnMsg;
				}
			}
			return false;
		}

		public static string CommandToSQLStatement(string CardGuide, string Cmd)
		{
			List<TowStringsValue> list = new List<TowStringsValue>();
			list.Add(new TowStringsValue("Guide", CardGuide));
			return CommandToSQLStatement(list, Cmd);
		}

		public static string CommandToSQLStatement(List<TowStringsValue> Guides, string Cmd)
		{
			string statement = "";
			foreach (TowStringsValue guide in Guides)
			{
				statement = statement + "declare @" + guide.Value1 + " nvarchar(50) ";
				if (!SpFun.NoText(guide.Value2))
				{
					statement = statement + "set @" + guide.Value1 + " = '" + guide.Value2.Replace("'", "''") + "'";
				}
			}
			return statement + Cmd;
		}

		/// <summary>
		/// Raises PauseActions, RunningCommand and InSaveData while the update runs and resets them
		/// once it returns.
		/// </summary>
		public static bool DataRecordUpdate(DataForm Frm, bool WithMsg)
		{
			DatabaseStaticTools.PauseActions = true;
			Frm.RunningCommand = FormCommand.RecordUpdate;
			Frm.InSaveData = true;
			bool result = LocalDataRecordUpdate(Frm, WithMsg);
			Frm.InSaveData = false;
			Frm.RunningCommand = FormCommand.None;
			DatabaseStaticTools.PauseActions = false;
			return result;
		}

		/// <summary>
		/// Any check may end the update with false before anything is written. Permissions and
		/// control validation come before the confirmation prompt and the Updating event.
		/// </summary>
		private static bool LocalDataRecordUpdate(DataForm Frm, bool WithMsg)
		{
			Frm.SetSaveButtonClicked();
			if (!AllowUpdating(Frm, WthMsg: true))
			{
				return false;
			}
			if (!DataReadyForUpdate(Frm))
			{
				return false;
			}
			if (!CheckIfDataUpdated(Frm))
			{
				return false;
			}
			if (Frm.CancelDataUpdate())
			{
				return false;
			}
			if (!SpFun.NoText(Frm.SaveCondition_Update))
			{
				string command = StatementsTools.GetCommand(Frm.SaveCondition_Update, Frm);
				// The save condition must yield a number of at least 1. @cur_CardGuide is declared
				// first so the condition's SQL can refer to it.
				if (SpFun.GetNumber("declare @cur_CardGuide as nvarchar(100);" + command + ";", DataAccessingType.LocalDataBase) < 1.0)
				{
					SpFun.MsgBox("لا يمكن حفظ التعديلات على هذه البطاقة لأن هذه البطاقة غير مسموح تعديلها.");
					return false;
				}
			}
			// The confirmation depends on AskBeforeInsert, the same flag that governs inserting.
			if (WithMsg && Frm.AskBeforeInsert && !SpFun.BooleanMessege("هل تريد تعديل بيانات هذه البطاقة ؟"))
			{
				return false;
			}
			// The continue flag is False when the event has a message type and True otherwise, so
			// a returned message blocks only events that have a message type.
			if (Frm.WithEvents && !CheckForEvent(Frm.MyEvents[EventType.Updating], Frm.CurrentGuide, Frm, Frm.MyEvents[EventType.Updating].MessageType > 0 ? SpBoolean.False : SpBoolean.True))
			{
				return false;
			}
			Frm.SetDataWillBeUpdate();
			Frm.SetCardDate();
			_exteralWorkingMethods = true;
			// Each extra-saving location that accepts the command gets the update first, and one
			// failure aborts before any local save.
			if (OfflineStaticTools.OfflineTools.WithExtraSaving && AllowExtraSavingForForm(Frm))
			{
				foreach (StringAndObjectCollection extraSavingLocation in OfflineStaticTools.OfflineTools.ExtraSavingLocations)
				{
					if (OfflineStaticTools.OfflineTools.AllowOfflineCommand(Frm, extraSavingLocation) && !OfflineTools.DataRecordUpdate(Frm, extraSavingLocation.GetString("extra-saving-connection-key"), false))
					{
						_exteralWorkingMethods = false;
						return false;
					}
				}
			}
			bool savedOffline = false;
			// When offline saving is ready, the record is saved there instead, and the local
			// statement, SetDataUpdated and the Updated event are skipped.
			if (OfflineStaticTools.EnableForSave && OfflineTools.ReadyForWork)
			{
				if (!OfflineTools.DataRecordUpdate(Frm, "", true))
				{
					_exteralWorkingMethods = false;
					return false;
				}
				savedOffline = true;
			}
			if (!savedOffline)
			{
				_exteralWorkingMethods = false;
				try
				{
					// Stored with event kind 1 (deletes use 2), with every single quote swapped
					// for a marker sequence. An exception ends with false before the form is
					// marked updated.
					DatabaseVoids.AddEventToData(Frm.CurrentGuide, DataFormUpdateStatement(Frm).Replace("'", "&#$#&"), 1, Frm.MyTable, Frm.MyType, Frm.Name);
					Frm.RecordShownTime = SpFun.NowValue();
				}
				catch (Exception)
				{
					return false;
				}
				Frm.SetDataUpdated();
				if (Frm.WithEvents)
				{
					CheckForEvent(Frm.MyEvents[EventType.Updated], Frm.CurrentGuide, Frm);
				}
			}
			_exteralWorkingMethods = false;
			Frm.ForceNotRecalcNonSaved = true;
			Frm.DataChanged = false;
			Frm.ForceNotRecalcNonSaved = false;
			return true;
		}

		/// <summary>
		/// Admins may always print, and ForceAllow reduces the check to any Printing right. Under
		/// ByLevel the matching limit is compared with CurrentSecurity. A guide of five characters
		/// or fewer counts as unsaved and needs a positive PrintingUnSaved. Without a posted field,
		/// Printing2 applies when Type2Value is set.
		/// </summary>
		public static bool AllowPrinting(DataForm Frm, bool WthMsg, bool ForceAllow)
		{
			bool result = true;
			if (Statics.IsAdminGroup)
			{
				return true;
			}
			if (ForceAllow)
			{
				return Frm.AccessLevel.Printing > 0;
			}
			switch (Frm.SecurityType)
			{
			case SecurityType.ByLevel:
				if (Frm.PostedField.Length > 0)
				{
					if (Frm.CardType2)
					{
						if (Frm.CurrentGuide.Length > 5)
						{
							result = ((!Frm.IsPosted) ? (Frm.AccessLevel.PrintingUnPosted2 >= Frm.CurrentSecurity) : (Frm.AccessLevel.Printing2 >= Frm.CurrentSecurity));
						}
						else
						{
							result = Frm.AccessLevel.PrintingUnSaved > 0;
						}
					}
					else if (Frm.CurrentGuide.Length > 5)
					{
						result = ((!Frm.IsPosted) ? (Frm.AccessLevel.PrintingUnPosted >= Frm.CurrentSecurity) : (Frm.AccessLevel.Printing >= Frm.CurrentSecurity));
					}
					else
					{
						result = Frm.AccessLevel.PrintingUnSaved > 0;
					}
				}
				else
				{
					result = ((!(Frm.Type2Value.Length > 0)) ? (Frm.AccessLevel.Printing >= Frm.CurrentSecurity) : (Frm.AccessLevel.Printing2 >= Frm.CurrentSecurity));
				}
				break;
			case SecurityType.ByAllow:
				result = Frm.AccessLevel.Printing > 0;
				break;
			}
			if (!result && WthMsg)
			{
				SpFun.MsgBox("عفوا، لا تملك الصلاحيات اللازمة لتنفذ هذا الأمر. تواصل مع مدير النظام.");
			}
			return result;
		}

		/// <summary>
		/// Uses the same admin bypass as AllowUpdating, but compares limits with CurrentSecurity
		/// alone, without the record's CardSecurity, and has no main-card check.
		/// </summary>
		private static bool AllowDeleting(DataForm Frm, bool WthMsg)
		{
			bool result = true;
			if (!DatabaseProperties.PreventUpdate_Delete && Frm.SkipRulesForAdmin && Statics.IsAdminGroup)
			{
				return result;
			}
			switch (Frm.SecurityType)
			{
			case SecurityType.ByLevel:
				if (Frm.PostedField.Length > 0)
				{
					if (Frm.CardType2)
					{
						result = ((!Frm.IsPosted) ? (Frm.AccessLevel.DeletingUnPosted2 >= Frm.CurrentSecurity) : (Frm.AccessLevel.Deleting2 >= Frm.CurrentSecurity));
					}
					else
					{
						result = ((!Frm.IsPosted) ? (Frm.AccessLevel.DeletingUnPosted >= Frm.CurrentSecurity) : (Frm.AccessLevel.Deleting >= Frm.CurrentSecurity));
					}
				}
				else
				{
					result = ((!(Frm.Type2Value.Length > 0)) ? (Frm.AccessLevel.Deleting >= Frm.CurrentSecurity) : (Frm.AccessLevel.Deleting2 >= Frm.CurrentSecurity));
				}
				break;
			case SecurityType.ByAllow:
				result = Frm.AccessLevel.Deleting > 0;
				break;
			}
			if (!result && WthMsg)
			{
				SpFun.MsgBox("عفوا، لا تملك الصلاحيات اللازمة لتنفذ هذا الأمر. تواصل مع مدير النظام.");
			}
			return result;
		}

		private static bool DataRecordDelete(DataForm Frm, bool WithMsg)
		{
			DatabaseStaticTools.PauseActions = true;
			Frm.RunningCommand = FormCommand.RecordDelete;
			bool result = LocalDataRecordDelete(Frm, WithMsg);
			Frm.RunningCommand = FormCommand.None;
			DatabaseStaticTools.PauseActions = false;
			return result;
		}

		/// <summary>
		/// A guide shorter than three characters counts as no saved record, so nothing is deleted.
		/// </summary>
		private static bool LocalDataRecordDelete(DataForm Frm, bool WithMsg)
		{
			if (Frm.CurrentGuide.Length < 3)
			{
				return false;
			}
			if (!AllowDeleting(Frm, WthMsg: true))
			{
				return false;
			}
			if (Frm.CancelDataDelete())
			{
				return false;
			}
			if (!SpFun.NoText(Frm.SaveCondition_Delete))
			{
				string command = StatementsTools.GetCommand(Frm.SaveCondition_Delete, Frm);
				// The same save-condition check and message as for updates.
				if (SpFun.GetNumber("declare @cur_CardGuide as nvarchar(100);" + command + ";", DataAccessingType.LocalDataBase) < 1.0)
				{
					SpFun.MsgBox("لا يمكن حفظ التعديلات على هذه البطاقة لأن هذه البطاقة غير مسموح تعديلها.");
					return false;
				}
			}
			if (WithMsg && Frm.AskBeforeDelete && !SpFun.BooleanMessege("هل تريد حذف هذه البطاقة ؟"))
			{
				return false;
			}
			Frm.SetDataWillBeDelete();
			try
			{
				// CatchError is lowered during the delete and restored on success and in the
				// finally block.
				Statics.CatchError = false;
				_exteralWorkingMethods = true;
				if (OfflineStaticTools.OfflineTools.WithExtraSaving && AllowExtraSavingForForm(Frm))
				{
					foreach (StringAndObjectCollection extraSavingLocation in OfflineStaticTools.OfflineTools.ExtraSavingLocations)
					{
						if (OfflineStaticTools.OfflineTools.AllowOfflineCommand(Frm, extraSavingLocation) && !OfflineTools.DataRecordDelete(Frm, extraSavingLocation.GetString("extra-saving-connection-key"), false))
						{
							_exteralWorkingMethods = false;
							return false;
						}
					}
				}
				bool deletedOffline = false;
				if (OfflineStaticTools.EnableForSave && OfflineTools.ReadyForWork)
				{
					if (!OfflineTools.DataRecordDelete(Frm, "", true))
					{
						_exteralWorkingMethods = false;
						return false;
					}
					deletedOffline = true;
				}
				_exteralWorkingMethods = false;
				// After an offline delete the local delete statement is skipped, but the form is
				// still marked deleted below.
				if (!deletedOffline)
				{
					if (Frm.GuideField.Length > 0)
					{
						// The Deleting event gets an empty variable list, so CheckForEvent fills
						// in the form's current guide.
						if (Frm.WithEvents && !CheckForEvent(Frm.MyEvents[EventType.Deleting], new List<TowStringsValue>(), Frm, Frm.MyEvents[EventType.Deleting].MessageType > 0 ? SpBoolean.False : SpBoolean.True))
						{
							return false;
						}
						// The guide's quotes are doubled before all quotes of the statement become
						// the marker, and the statement is stored with event kind 2.
						DatabaseVoids.AddEventToData(Frm.CurrentGuide, ("delete from " + Frm.SaveInTable + " where " + Frm.GuideField + " = '" + Frm.CurrentGuide.Replace("'", "''") + "'").Replace("'", "&#$#&"), 2, Frm.MyTable, Frm.MyType, Frm.Name);
					}
					else
					{
						// Without a guide field the row is matched on IDField and CurrentID, and
						// the Deleting event is not checked.
						DatabaseVoids.AddEventToData(Frm.CurrentGuide, ("delete from " + Frm.SaveInTable + " where " + Frm.IDField + " = '" + Frm.CurrentID + "'").Replace("'", "&#$#&"), 2, Frm.MyTable, Frm.MyType, Frm.Name);
					}
				}
				Frm.RecordShownTime = SpFun.NowValue();
				Statics.CatchError = true;
				Frm.SetDataDeleted();
				// Clearing CurrentGuide leaves the form with no current record after a delete.
				Frm.CurrentGuide = "";
			}
			catch
			{
				// Every exception in the block shows this same message and marks the delete as
				// failed.
				SpFun.MsgBox("لا يمكن حذف هذا السجل، لأن هناك سجلات أخرى مرتبطة معه.");
				Frm.SetDataDeleteFailed();
				return false;
			}
			finally
			{
				Statics.CatchError = true;
			}
			return true;
		}

		private static string SqlText(object Value)
		{
			return SpFun.CString(Value).Replace("'", "''");
		}

		/// <summary>
		/// Runs only when BoolValue is set: it first executes a batch that opens with RollBack tran
		/// and an empty select on the table named CurrentGuide plus Grid. It then inserts one row
		/// per list entry. Guide, Value1 and Value2 are quoted with quotes doubled, Value3 and
		/// Number go in unquoted, and Value4 to Value7 are trimmed with quotes replaced by the
		/// marker sequence.
		/// </summary>
		public static void SaveColumndValues(BoolAnd5StringsInt ColsValues, string CurrentGuide)
		{
			if (ColsValues.BoolValue)
			{
				DataFunctions.ExcuteThis("RollBack tran select * from " + CurrentGuide + "Grid where 0 = 1 ");
				for (int i = 0; i < ColsValues.List.Count; i++)
				{
					SpFun.InsertValues(94, "Insert into Grid values (", "'" + SqlText(CurrentGuide) + "','" + SqlText(ColsValues.List[i].Value1) + "',N'" + SqlText(ColsValues.List[i].Value2) + "'," + ColsValues.List[i].Value3 + ",N'" + SpFun.CString(ColsValues.List[i].Value4).Trim().Replace("'", "&#$#&") + "'," + ColsValues.List[i].Number + ",N'" + SpFun.CString(ColsValues.List[i].Value5).Trim().Replace("'", "&#$#&") + "','" + SpFun.CString(ColsValues.List[i].Value6).Trim().Replace("'", "&#$#&") + "','" + SpFun.CString(ColsValues.List[i].Value7).Trim().Replace("'", "&#$#&") + "'", true);
				}
			}
		}
	}
}
