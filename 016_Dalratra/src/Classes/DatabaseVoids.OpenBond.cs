/*
 * Form-level helpers for the main program. They bring a phone sensor window forward or create it,
 * reload note papers and contracts when their forms close, and decide whether the current group
 * may open a report. They also pass card info to the shared info form, close the main page, and
 * append file-type entries to dialog filters. OpenBond resolves a guide from a key when needed,
 * reads the bond's row, and picks a form from two of its columns. ItemsForBarcodeCols builds a
 * fixed list of ValueCol entries, each with texts and, for some, a value type and display format.
 */
using System; using l2vD8Fitdl8qSVEp19;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.Reports;
using DeviceManager;

namespace Dalratra.Classes
{
	public static partial class DatabaseVoids
	{
		//---------------------------------------------
		private static void RunPhoneSensor()
		{
			// Only one sensor window is kept: if FindForms returns any form under that name, the
			// first is restored and shown; otherwise a new FrmPhoneCallSensor is created.
			var RunPg = DatabaseOperations.FindForms(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1863482));
			if (RunPg.Count > 0)
			{
				RunPg[0].WindowState = FormWindowState.Normal;
				RunPg[0].Show();
			}
			else new FrmPhoneCallSensor().ShowMe();
		}
		//---------------------------------------------
		private static void NtAdFrm_FormClosed(object sender, FormClosedEventArgs e)
		{
			DatabaseOperations.LoadNotePaper();
		}
		//---------------------------------------------
		private static void CrFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on FormClosing, so LoadContracts has already run even if a later handler
			// cancels the close.
			DatabaseOperations.LoadContracts();
		}
		//---------------------------------------------
		public static bool AllowOpenReport(string ReportID)
		{
			// Defaults to showing the refusal message.
			return AllowOpenReport(ReportID, true);
		}
		public static bool AllowOpenReport(string ReportID, bool WthMsg)
		{
			// The ID is mapped through OperationReplacement first, so the permission query checks
			// the replaced ID, not the one passed in.
			ReportID = DatabaseValues.OperationReplacement(ReportID);
			// Members of the admin group may open every report, with no query made.
			if (DatabaseValues.IsAdminGroup) return true;
			// Otherwise access is granted when the scalar query built from the current group and
			// the report ID returns a number above 0.
			if (SpFun.GetNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5228182) + Statics.CurrentGroup + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1057658) + ReportID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.GetScalarNumber) > 0) return true;
			// WthMsg false lets callers test permission silently; the result is false either way.
			if (WthMsg) SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(124556));
			return false;
		}
		//---------------------------------------------
		public static void ShowInfo(string CardID, ICardType CrdTp, Form lcForm)
		{
			// The form is recorded as last active even when there is no info form to update.
			if (lcForm is XtrForm) Program.MainForm.SetLastActiveForm((XtrForm)lcForm);
			if (Program.FrmInfo == null) return;
			// Info is forwarded only when the info form is visible and has a window handle, so a
			// hidden info form is left unchanged.
			if (Program.FrmInfo.Visible && Program.FrmInfo.IsHandleCreated) Program.FrmInfo.ShowInfo(CardID, CrdTp);
		}
		public static void ShowInfo(string CardID, SearchControlType CrdTp)
		{
			// This overload forwards whenever the info form exists, visible or not, and leaves the
			// last active form alone.
			if (Program.FrmInfo != null) Program.FrmInfo.ShowInfo(CardID, CrdTp);
		}
		//---------------------------------------------
		public static void CloseMainPage()
		{
			Program.MainForm.MnPic.Visible = false;
			Program.MainForm.formMainSearch1.Hide();
			// Each form in TempForm is closed, then PgMn if present; the null checks let this run
			// when neither was ever created.
			if (TempForm != null) foreach (var f in TempForm) f.Close();
			if (Program.PgMn != null) Program.PgMn.Close();
		}
		//---------------------------------------------
		public static void AddFormateToDialogs(OpenFileDialog FileDialog, string FileFormat, string FileFormatName)
		{
			// Appends one file type to the dialog's filter. The first text from qZdWvqGMnV is
			// added only when the filter already holds entries; then come the type name, the
			// second text and the pattern.
			if (FileDialog.Filter.Length > 0)
				FileDialog.Filter = FileDialog.Filter + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322394) + FileFormatName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322402) + FileFormat;
			else FileDialog.Filter = FileDialog.Filter + FileFormatName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322402) + FileFormat;
		}
		//---------------------------------------------
		public static void AddFormateToDialogs(SaveFileDialog FileDialog, string FileFormat, string FileFormatName)
		{
			// Same filter text as the OpenFileDialog overload, applied to a SaveFileDialog.
			if (FileDialog.Filter.Length > 0)
				FileDialog.Filter = FileDialog.Filter + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322394) + FileFormatName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322402) + FileFormat;
			else FileDialog.Filter = FileDialog.Filter + FileFormatName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322402) + FileFormat;
		}
		//---------------------------------------------
		public static void AddFormateToSaveDialogs(SaveFileDialog FileDialog, string FileFormat, string FileFormatName)
		{
			// The body is identical to the SaveFileDialog overload of AddFormateToDialogs, so
			// either call gives the same filter.
			if (FileDialog.Filter.Length > 0)
				FileDialog.Filter = FileDialog.Filter + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322394) + FileFormatName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322402) + FileFormat;
			else FileDialog.Filter = FileDialog.Filter + FileFormatName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322402) + FileFormat;
		}
		//---------------------------------------------
		private static Form OpenBond(string BGuide, Form MnFrm, string OnKey, bool UseDefaults, DateTime? OnDate)
		{
			// An empty BGuide is first resolved from OnKey through a string query.
			if (BGuide.Length == 0) BGuide = SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480044) + OnKey + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.GetStringData);
			// Loads the guide's row; two of its columns decide which form opens.
			var dt = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070976) + BGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.Normal);

			// If no row comes back, BGuide is treated as a key: it moves into OnKey and is
			// resolved again, so callers may pass either a guide or a key.
			if (dt.Rows.Count == 0)
			{
				OnKey = BGuide;
				BGuide = SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(480044) + OnKey + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.GetStringData);
				dt = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070976) + BGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.Normal);
			}

			// If the second lookup also finds nothing, Rows[0] throws.
			var dr = dt.Rows[0];
			// The first choice is made on one integer column: 6 opens a contract form and 3 a note
			// paper, and any other value falls through to the second switch.
			switch (SpFun.CInt(dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(518228)]))
			{
				case 6:
					var frm1 = new FrmContract();
					// Contract, bond and entry forms store the guide in KeysToSave and use it as
					// their Name; the two daily forms get only the Name.
					frm1.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)] = BGuide;
					frm1.Name = BGuide;
					frm1.Text = DatabaseValues.EntryName(BGuide);
					frm1.ShowMe(OnKey);
					return frm1;
				case 3:
					// Returns whatever OpenNotePapre returns, with no main form passed.
					return OpenNotePapre(BGuide, null, OnKey);
			}

			// The second choice is made on another column, read as a number and cast to int: 3 and
			// 4 open daily forms, 2 a single bond, 1 an entry bond, and anything else a full bond
			// form.
			switch ((int)SpFun.CNumber(dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21732)]))
			{
				case 3:
					// With a key, the date stored for that record replaces OnDate before ShowMe;
					// without one, the passed OnDate is kept, which may be null.
					if (!SpFun.NoText(OnKey)) OnDate = SpFun.CDate(SpFun.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1566274) + OnKey + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.GetFirstValue));
					FrmDaylyDocumentary tfrm1 = new FrmDaylyDocumentary { Name = BGuide };
					tfrm1.ShowMe(OnDate);
					return tfrm1;
				case 4:
					// Unlike case 3, the passed OnDate is used as it is, even when OnKey is set.
					var tfrm2 = new FrmDailyEntries { Name = BGuide };
					tfrm2.ShowMe(OnDate);
					return tfrm2;
				case 2:
					// A boolean column picks the two-currency form over the plain one; the same
					// column makes the same choice in the default case.
					if (SpFun.CBoolean(dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1191590)]))
					{
						var tfrm3 = new FrmTwoCurrenciesSingleBond();
						tfrm3.Name = BGuide;
						tfrm3.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)] = BGuide;
						tfrm3.ShowMe(OnKey);
						return tfrm3;
					}
					else
					{
						var tfrm5 = new SingleBond { Name = BGuide };
						tfrm5.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)] = BGuide;
						tfrm5.ShowMe(OnKey);
						return tfrm5;
					}
				case 1:
					var tfrm4 = new EntryBond { Name = BGuide };
					tfrm4.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)] = BGuide;
					tfrm4.ShowMe(OnKey);
					return tfrm4;
				default:
					if (SpFun.CBoolean(dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1191590)]))
					{
						var tfrm = new FrmTwoCurrenciesBond();
						// Only the two default-case forms go through Voids.PrepareForLanguage, and
						// they do so before their keys are set.
						Voids.PrepareForLanguage(tfrm);
						tfrm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)] = BGuide;
						tfrm.Name = BGuide;
						tfrm.ShowMe(OnKey);
						return tfrm;
					}
					else
					{
						var tfrm = new FrmBond();
						Voids.PrepareForLanguage(tfrm);
						tfrm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)] = BGuide;
						tfrm.Name = BGuide;
						tfrm.ShowMe(OnKey);
						return tfrm;
					}
			}
		}
		//---------------------------------------------
		public static List<ValueCol> ItemsForBarcodeCols()
		{
			// Each AddFld call receives the list by ref with a key text and a caption text;
			// entries without a type argument use AddFld's shorter overload.
			List<ValueCol> Cols = new List<ValueCol>();
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99558), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432060));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109588), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432102));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100868), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116946), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116946));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(685360), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(228116));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(177820), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92812));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(672218), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93228));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116916), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116916));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119354), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92836));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119370), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92862));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119388), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92892));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119406), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92922));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119424), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92952));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111016), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111016));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117076), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93580));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117268), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93602));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117046), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117060));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117238), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117252));
			// From here on, most entries are typed PriceCol and formatted with
			// DatabaseProperties.ValuesFormat.
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117096), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117114), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117288), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117306), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116962), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116982), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117004), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117024), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94424), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117524), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118068), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322410), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118706), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118732), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94448), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117776), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118292), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322440), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118910), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118936), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94472), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117642), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118174), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322470), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118802), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5322504), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117400), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93532), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117966), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117994), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118604), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118632), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94500), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117894), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			// Some captions are composed: the ProgramLanguage.Term of an earlier caption text
			// followed by a suffix text, so they share the wording of the entry they build on.
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118398), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117894)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118424), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119006), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117894)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119032), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94524), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117910), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118472), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117910)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118424), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119080), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117910)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119032), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117926), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117950), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118538), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117950)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(118424), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119146), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117950)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119032), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			// The only date entry uses ValueColType.ShrtDate with
			// DatabaseProperties.ShortDateFormat.
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143568), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(139644), ValueColType.ShrtDate, DatabaseProperties.ShortDateFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143622), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119738));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251844), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(253878));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251930), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(253984));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251592), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1331702));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251628), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(253952));
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20148), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119442), ValueColType.PriceCol, DatabaseProperties.ValuesFormat);
			// These PriceCol entries take QuantityFormat instead of ValuesFormat.
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119244), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119244), ValueColType.PriceCol, DatabaseProperties.QuantityFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(6894), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(6894), ValueColType.PriceCol, DatabaseProperties.QuantityFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119260), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119260), ValueColType.PriceCol, DatabaseProperties.QuantityFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119276), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119276), ValueColType.PriceCol, DatabaseProperties.QuantityFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354948), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354948), ValueColType.PriceCol, DatabaseProperties.QuantityFormat);
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251818), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(256376));
			// The last two entries carry the BarCode and QRCode types with an empty format.
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99746), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24094), ValueColType.BarCode, "");
			AddFld(ref Cols, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109614), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92750), ValueColType.QRCode, "");
			// A new list is built on every call, so one caller's changes do not affect another's.
			return Cols;
		}
	}
}
