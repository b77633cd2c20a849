/*
 * Builds and runs a report that is described by database rows, then shows it in the inherited
 * report grid with input controls for conditions and a totals footer. ShowMe(TBReader) stores the
 * definition reader, picks the standard or custom path, and creates the condition controls and the
 * query before the base form is shown. When the base form becomes ready, LocalPrepare adds the
 * grid columns. On Shown, unused base controls are removed and constants are applied. Each
 * ReportWillBeLoad event then rebuilds the SQL from the current control values, fills the grid and
 * computes the footer. The fields Rpp, MyOrd, RpFields, LstCrTop, ExtraFieldsStatement and RpFtr
 * carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Reports;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Custumize
{
	/// <summary>
	/// تحميل التقارير من قوائم الإدارة
	/// </summary>
	public class FrmReportLoader : FinalReport
	{
		/// <summary>
		/// حفظ بيانات جملة الذيل
		/// </summary>
		private List<ThreeStringsValues> RpFtr;
		/// <summary>
		/// ثوابت تقرير يدوي
		/// </summary>
		public yDataTable ConstsDB;
		/// <summary>
		/// قارئ بيانات التقرير
		/// </summary>
		TBReader MyOrd;
		/// <summary>
		/// محمل استعلام التقرير
		/// </summary>
		ReportStatementLoader Rpp;
		/// <summary>
		/// أسماء الحقول
		/// </summary>
		string[] RpFields = new string[] {};
		/// <summary>
		/// تقرير مخصص؟
		/// </summary>
		bool IsCutomReport = false;
		/// <summary>
		/// حقول إضافية تحتاج عمليات حسابية
		/// </summary>
		string ExtraFieldsStatement = "";
		/// <summary>
		/// الرقم التعريفي للتقرير
		/// </summary>
		string ReportID = "";
		/// <summary>
		/// أقصى موقع
		/// </summary>
		int LstCrTop = 40;
		/// <summary>
		/// التقوم بتلوين الخلايا
		/// </summary>
		RibbonButtonsLoader ClBtg;
		/// <summary>
		/// هل ننشئ ذيل اجمالي
		/// </summary>
		bool WithFtr = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// باني النموذج
		/// </summary>
		public FrmReportLoader()
		{
			// The designer controls must exist before the handlers and ClBtg below use RgRefresh,
			// eTv and TbConsts.
			InitializeComponent();
			FormReady += FrmReportLoader_FormReady;
			Shown += FrmReportLoader_Shown;
			ReportWillBeLoad += FrmReportLoader_ReportWillBeLoad;
			// ClBtg is tied to the refresh ribbon group and the details grid; LoadExtraButtons
			// later fills it with the report's own commands.
			ClBtg = new RibbonButtonsLoader(RgRefresh, eTv.Details);
		}

		#region روتين الأحداث
		private void FrmReportLoader_ReportWillBeLoad(object sender, CancelEventArgs e)
		{
			// The handler never sets e.Cancel, so every load request re-queries the data.
			LoadData();
		}

		private void FrmReportLoader_Shown(object sender, EventArgs e)
		{
			// Runs after the condition controls were created in PrepareGeneralStatement, so
			// CheckConsts can find them by name.
			HideNonUsed();
			LoadExtraButtons();
			CheckConsts();
		}

		/// <summary>
		/// وضع قيمة الثوابت
		/// </summary>
		private void CheckConsts()
		{
			// ConstsDB is optional; when it is null no values are preset.
			if (ConstsDB != null)
			{
				foreach (yDataRow ss in ConstsDB.Rows)
				{
					// Controls are matched by ConstName inside TabMain; a name with no matching
					// control is skipped without notice.
					Control sc = SpFun.FindControl(SpFun.CString(ss["ConstName"]), TabMain);
					if (sc != null)
						ControlsLibraries.SetValue(sc, ss["ConstValue"]);
				}
			}
		}

		private void FrmReportLoader_FormReady(object sender, EventArgs e)
		{
			// Reads Rpp and MyOrd, so ShowMe(TBReader) must have run before the form reports
			// ready.
			LocalPrepare();
		}
		#endregion

		#region فنكشنات البرمجة
		/// <summary>
		/// عرض تقرير من قوائم الإدارة
		/// </summary>
		/// <param name="Rd"></param>
		public void ShowMe(TBReader Rd)
		{
			MyOrd = Rd;
			// Report type 10 selects CustomReportStatement in MyStatement; every other type uses
			// the placeholder statement held in Rpp.
			IsCutomReport = MyOrd.GetInt("ReportType") == 10;
			// The statement and condition controls are prepared before the base ShowMe runs,
			// because showing the form triggers FormReady and Shown, which depend on them.
			PrepareGeneralStatement();
			ShowMe(MyOrd.GetString("UnicodeCode"));
		}

		/// <summary>
		/// التحضيرات المحلية
		/// </summary>
		private void LocalPrepare()
		{
			List<string> lp = new List<string>();
			try
			{
				// An entry becomes a grid column only when both Value1 and Value2 have text;
				// Value1 is also the key LoadData uses to read the row.
				foreach (String5IntBool2 RF in Rpp.FldsNames)
				{
					if (!RF.Value1.NoText() && !RF.Value2.NoText())
					{
						AddField(RF.Value1, RF.Value2, !RF.Boolean2, false, RF.Value3);
						lp.Add(RF.Value1);
						if (RF.Boolean)
							eTv.Details.SetColForceLeftToRight(RF.Value1);
					}
				}
				// hed numbers the computed columns in order. The first gets the alias
				// CrField00000, the second CrField00001, and so on.
				int hed = 0;
				if (Rpp.ExtraFields != null)
				{
					for (int i = 0; i < Rpp.ExtraFields.Count; i++)
					{
						ThreeStringsValues ZL = Rpp.ExtraFields[i];
						// The alias is written back into the shared ExtraFields entry.
						ZL.Value3 = "CrField000" + hed.ToString("00");
						AddField(ZL.Value3, ZL.Value1, true, false);
						lp.Add(ZL.Value3);
						// Each expression is appended as ", (expr) alias". For example, Value2
						// "A*B" adds ", (A*B) CrField00000", which MyStatement places after SELECT
						// *.
						ExtraFieldsStatement = ExtraFieldsStatement + ", (" + ZL.Value2 + ") " + ZL.Value3;
						hed++;
					}
				}
				// RpFields fixes the column list that LoadData copies from each result row.
				RpFields = lp.ToArray();
				eTv.Header.Visible = false;
				eTv.Panel2Collapsed = true;
				eTv.Details.GroupBox.Visible = true;
				Text = MyOrd.GetString("ReportNameAr");
				Name = MyOrd.GetString("UnicodeCode");
				LoadSavedOptions();
			}
			catch (Exception exc)
			{
				DatabaseVoids.ShowError(exc, "");
			}
		}

		/// <summary>
		/// تحميل الاستعلام العام
		/// </summary>
		private void PrepareGeneralStatement()
		{
			// ReportID is kept for LoadExtraButtons, which runs after MyOrd has been used here.
			ReportID = MyOrd.GetString("UnicodeCode");
			// Types 0 to 3 share the list-tree path and type 10 is the custom path; any other type
			// leaves Rpp unassigned.
			switch (MyOrd.GetInt("ReportType"))
			{
				case 0:
				case 1:
				case 2:
				case 3:
					Rpp = ReportsTools.GetStatementFromListObjectsTree(SpFun.GetObjectsTree(
						"SELECT ListsObjectsTree.CrName, ListsObjectsTree.DepTreeName, ListsObjectsTree.MyPosition FROM ListsObjectsTree WHERE UnicodeCode =" + MyOrd.GetString("UnicodeCode") + " ORDER BY MyPosition",
						"CrName", "DepTreeName", true));
					TBReader RYt = SpFun.GetTBReader("SELECT ListsObjExtraFields.ExFildName, ListsObjExtraFields.Calculate FROM ListsObjExtraFields WHERE UnicodeCode =" + MyOrd.GetString("UnicodeCode") + " ORDER BY Cod ASC",
						DataAccessingType.Definitions);
					// ExtraFields is always replaced with a list, even when RYt returns no rows,
					// so LocalPrepare and MyStatement can test Count without a null result from
					// this path.
					Rpp.ExtraFields = new List<ThreeStringsValues>();
					if (RYt.Count > 0)
					{
						while (RYt.Read())
							Rpp.ExtraFields.Add(new ThreeStringsValues(RYt.GetString("ExFildName"), RYt.GetString("Calculate"), ""));
					}
					// Builds the controls for Rpp.ExConditions that GetCondition reads later.
					LoadCostomControls();
					break;

				case 10:
					Rpp = new ReportStatementLoader();
					// The custom query text is taken directly from the Calculate column of the
					// definition row.
					Rpp.RpStatement = MyOrd.GetString("Calculate");
					LoadCutomReportTools();
					break;
			}
		}

		/// <summary>
		/// تحميل أدوات التقارير المخصصة
		/// </summary>
		private void LoadCutomReportTools()
		{
			// bb allows the jump past the date inputs to happen only once.
			bool bb = true;
			var wo = SpFun.GetTBReader("SELECT * FROM RpCustomizer WHERE UnicodeCode =" + MyOrd.GetString("UnicodeCode") + " ORDER BY MyPosition",
				DataAccessingType.Definitions);
			while (wo.Read())
			{
				// Op values 2, 3 and 12 are handled; rows with any other Op are ignored.
				switch (wo.GetInt("Op"))
				{
					case 2: // Condition
						string dvvn = wo.GetString("CrName");
						// When CrName is longer than 10 characters and SName reads as 0, the
						// condition is prefixed with the table returned by GetFormToGrid, giving
						// "table.CrName".
						if (dvvn.Length > 10 && wo.GetInt("SName") == 0)
						{
							ThreeStringsValues fd = SpFun.GetFormToGrid((ICardType)wo.GetInt("SourceType"));
							if (!fd.Value2.NoText())
								dvvn = fd.Value2 + "." + dvvn;
						}
						Control sco = GetControl((ValueType)wo.GetInt("ValueType"), wo.GetString("Caption"), (ICardType)wo.GetInt("SourceType"), dvvn);
						if (sco != null)
						{
							sco.Name = wo.GetString("SName");
							// Each control is placed at LstCrTop, and LstCrTop then advances by
							// the control's height plus 10. Starting at 40 with a 21-pixel
							// control, the next control goes at 71.
							sco.Size = new Size(TbConsts.Width - 50, 21);
							sco.Location = new Point(10, LstCrTop);
							LstCrTop += sco.Height + 10;
							// When the stack comes within 10 pixels of EDFDate, it continues below
							// EDToDate so the controls do not cover the date inputs.
							if (bb && LstCrTop >= EDFDate.Top - 10)
							{
								LstCrTop = EDToDate.Top + EDToDate.Height + 10;
								bb = false;
							}
						}
						break;

					case 3: // Show Field
						if (wo.GetBoolean("ToShow") && !wo.GetString("CrName").NoText())
						{
							// FldsNames is created only when the first visible field row arrives.
							if(Rpp.FldsNames == null)
								Rpp.FldsNames = new List<String5IntBool2>();
							Rpp.FldsNames.Add(new String5IntBool2(wo.GetString("SName"), wo.GetString("CrName"), wo.GetString("Caption"), "", "", 0,
								wo.GetBoolean("ForceLTR"), wo.GetBoolean("ForWord")));
						}
						break;

					case 12: // Option
						// The SName of each option becomes a ListView item name, and MyStatement
						// replaces "[SName]" with 1 or 0.
						ChkOptions.AddChoice(wo.GetString("SName"), wo.GetBoolean("ToShow"), wo.GetString("CrName"));
						break;
				}
			}
		}

		/// <summary>
		/// قراءة الأدوات المخصصة
		/// </summary>
		private void LoadCostomControls()
		{
			// Uses the same vertical stacking as LoadCutomReportTools, sharing LstCrTop.
			foreach (Strings6Int3 Tm in Rpp.ExConditions)
			{
				Control ff = GetControl(Tm);
				if (ff != null)
				{
					// The "Tm000" plus two-digit Number1 pattern (Number1 = 3 gives "Tm00003") is
					// how GetCondition finds the control again, so the two must stay the same.
					ff.Name = "Tm000" + Tm.Number1.ToString("00");
					ff.Size = new Size(TbConsts.Width - 50, 21);
					ff.Location = new Point(10, LstCrTop);
					LstCrTop += ff.Height + 10;
				}
			}
		}

		/// <summary>
		/// النتائق المطلوبة شرطياً
		/// </summary>
		/// <param name="Tm"></param>
		/// <returns></returns>
		private Control GetControl(Strings6Int3 Tm)
		{
			ValueType vlT = ValueType.Text;
			// Only conditions with a matching UserAutoSearch row get a control, always a search
			// box; every other condition returns null and is skipped by the caller.
			if (SpFun.GetNumber("SELECT COUNT(*) FROM UserAutoSearch WHERE UnicodeCode =" + Tm.Value1 +
				" AND AutoTitle =" + Tm.Value2 + " AND UserName =" + Tm.Value2 + "", DataAccessingType.Search) > 0)
				vlT = ValueType.Search;
			switch (vlT)
			{
				case ValueType.Search:
					return GetFindControl(Tm);
			}
			return null;
		}

		/// <summary>
		/// الأداة المطلوبة
		/// </summary>
		/// <param name="Tp"></param>
		/// <param name="CrCaption"></param>
		/// <param name="VTp"></param>
		/// <returns></returns>
		private Control GetControl(ValueType Tp, string CrCaption, ICardType VTp, string Cndt)
		{
			switch (Tp)
			{
				case ValueType.Search:
					// A search type with no source falls through the break and returns null.
					if (VTp != ICardType.None)
					{
						XtrSearchData xt = new XtrSearchData();
						xt.LabelText = CrCaption;
						xt.LabelAreaWidthTemplate = "الشركة وملف جنة المحافظين";
						xt.SearchAutoType = VTp;
						xt.SearchCondition = Cndt;
						TbConsts.Controls.Add(xt);
						xt.PrepareMe();
						return xt;
					}
					break;

				case ValueType.Number:
					XtrDataNumber xtr = new XtrDataNumber();
					xtr.LabelText = CrCaption;
					xtr.LabelAreaWidthTemplate = "الشركة وملف جنة المحافظين";
					TbConsts.Controls.Add(xtr);
					xtr.FormatCostom = "N0";
					xtr.PrepareMe();
					return xtr;

				case ValueType.Text:
					XtrDataText xtn = new XtrDataText();
					xtn.LabelText = CrCaption;
					xtn.LabelAreaWidthTemplate = "الشركة وملف جنة المحافظين";
					TbConsts.Controls.Add(xtn);
					xtn.PrepareMe();
					return xtn;

				case ValueType.Date:
					XtrDataDate xtd = new XtrDataDate();
					xtd.LabelText = CrCaption;
					xtd.LabelAreaWidthTemplate = "الشركة وملف جنة المحافظين";
					// Null dates are allowed, so an empty date input is possible.
					xtd.AllowNullValues = true;
					TbConsts.Controls.Add(xtd);
					xtd.PrepareMe();
					return xtd;
			}
			return null;
		}

		/// <summary>
		/// الأداة الحالية
		/// </summary>
		/// <param name="Tm"></param>
		/// <returns></returns>
		XtrSearchData GetFindControl(Strings6Int3 Tm)
		{
			ICardType ic = ICardType.None;
			TBReader xr = SpFun.GetTBReader("SELECT DefaultSource, SourceForGrid FROM UserAutoSearch WHERE UnicodeCode =" + Tm.Value1 +
				" AND AutoTitle =" + Tm.Value2 + " AND UserName =" + Tm.Value2 + "", DataAccessingType.Default);
			if (xr.Read())
			{
				string dyt = xr.GetString("DefaultSource");
				// When DefaultSource matches the condition's own Value1, ignoring case,
				// SourceForGrid is used as the source name instead.
				if (dyt.ToLowerInvariant() == Tm.Value1.ToLowerInvariant())
					dyt = xr.GetString("SourceForGrid");
				ic = DatabaseValues.GetSourceType(dyt.ToUpperInvariant());
				if (ic != ICardType.None)
				{
					XtrSearchData xt = new XtrSearchData();
					xt.LabelText = Tm.Value4;
					xt.LabelAreaWidthTemplate = "الشركة وملف جنة المحافظين";
					xt.SearchAutoType = ic;
					TbConsts.Controls.Add(xt);
					xt.PrepareMe();
					return xt;
				}
			}
			return null;
		}

		/// <summary>
		/// تحميل التقرير
		/// </summary>
		private void LoadData()
		{
			// A null reader stops the load and leaves the grid as it was.
			TBReader kv = SpFun.ThreadGetTbReader(MyStatement(), Term("AutoDataRListingError"), false);
			if (kv == null) return;
			LoadFields(kv.Data);
			// The row count is set first, and each cell is then written at the reader's current
			// index. Each row's Tag keeps the source row for later use.
			eTv.Details.Rows.Count = kv.Count;
			while (kv.Read())
			{
				foreach (string se in RpFields)
					eTv.Details.Cells[kv.CurrentRowIndex, se].Value = kv[se];
				eTv.Details.Rows[kv.CurrentRowIndex].Tag = kv.CurrentRow;
			}
			// Headers and footer are refreshed only after the grid is filled, using the same date
			// values.
			AddDateToHeaders(true);
			LocalLoadFooter();
		}

		/// <summary>
		/// الاستعلام الحالي
		/// </summary>
		/// <returns></returns>
		private string MyStatement()
		{
			if (IsCutomReport)
				return CustomReportStatement();
			else
			{
				string My = Rpp.RpStatement;
				// User and group are inserted as quoted SQL string literals.
				My = StatementsTools.Replace(My, "[CurrentUser]", "'" + Statics.CurrentUser + "'");
				My = StatementsTools.Replace(My, "[CurrentGroup]", "'" + Statics.CurrentGroup + "'");
				My = My.Replace("[FromNumber]", EDFDate.DateValue.ToString());
				int imp = (int)EDToDate.DateValue;
				// A to-date below 3 is replaced with 2958460, so an empty date does not produce a
				// 0 upper bound.
				if (imp < 3)
					imp = 2958460;
				My = My.Replace("[ToNumber]", imp.ToString());
				// GetCondition returns either an empty string or a clause that already begins with
				// WHERE or AND.
				My = My.Replace("[Condition]", GetCondition());
				if (Rpp.ExtraFields != null && Rpp.ExtraFields.Count > 0)
				{
					// Wrapping the statement as the derived table "rep" lets the computed
					// expressions refer to the columns of the inner result.
					My = "SELECT *" + ExtraFieldsStatement + " FROM (" + My + ") rep";
				}
				// Convert.ToByte on a bool gives 1 or 0, so each "[name]" placeholder for an
				// option or field becomes a numeric flag.
				foreach (ListViewItem LiW in ChkOptions.Items)
				{
					My = StatementsTools.Replace(My, "[" + LiW.Name + "]",
						Convert.ToByte(LiW.Checked).ToString());
				}
				foreach (ListViewItem LiW in ChkFields.Items)
				{
					My = StatementsTools.Replace(My, "[" + LiW.Name + "]",
						Convert.ToByte(LiW.Checked).ToString());
				}
				return My;
			}
		}

		/// <summary>
		/// استعلام لتقرير مخصص
		/// </summary>
		/// <returns></returns>
		private string CustomReportStatement()
		{
			string My = Rpp.RpStatement;
			My = DatabaseValues.GetCurrentUserCondition(My);
			My = My.Replace("[FromNumber]", EDFDate.DateValue.ToString());
			int imp = (int)EDToDate.DateValue;
			if (imp < 3)
				imp = 2958460;
			My = My.Replace("[ToNumber]", imp.ToString());
			// Each control's value is inserted according to its kind. Date and number values are
			// inserted as they are. Text becomes a quoted literal with single quotes doubled, so
			// a'b becomes 'a''b'. Other values are wrapped in parentheses, and an empty value
			// becomes (null).
			foreach (Control Co in TbConsts.Controls)
			{
				string crr = Co.CrValue();
				if (Co is XtrDataDate || Co is XtrDataNumber) { }
				else if (Co is XtrDataText)
					crr = "'" + (crr ?? "").Replace("'", "''") + "'";
				else if (crr.Length > 0)
					crr = "(" + crr + ")";
				else
					crr = "(null)";
				// Replacement repeats while a placeholder is still found, ignoring case.
				while (My.ToLowerInvariant().IndexOf("[" + Co.Name.ToLowerInvariant() + "]") > -1)
					My = StatementsTools.Replace(My, "[" + Co.Name + "]", crr);
			}
			foreach (ListViewItem LiW in ChkOptions.Items)
			{
				while (My.ToLowerInvariant().IndexOf("[" + LiW.Name.ToLowerInvariant() + "]") > -1)
					My = StatementsTools.Replace(My, "[" + LiW.Name + "]",
						Convert.ToByte(LiW.Checked).ToString());
			}
			// Field flags get a single replacement pass.
			foreach (ListViewItem LiW in ChkFields.Items)
			{
				My = StatementsTools.Replace(My, "[" + LiW.Name + "]",
					Convert.ToByte(LiW.Checked).ToString());
			}
			return My;
		}

		/// <summary>
		/// الشرط المطلوب
		/// </summary>
		/// <returns></returns>
		private string GetCondition()
		{
			// Builds an AND-joined list of clauses from condition controls that have a value,
			// skipping empty ones. For example, Value3 "x", Value2 "=" and value 5 give "(x = 5)".
			string xzz = "";
			foreach (Strings6Int3 Tm in Rpp.ExConditions)
			{
				Control ff = SpFun.FindControl("Tm000" + Tm.Number1.ToString("00"), TbConsts);
				if (ff != null)
				{
					string crr = ff.CrValue();
					if (!crr.NoText())
					{
						if (xzz.Length > 0)
							xzz += " AND ";
						xzz = xzz + "(" + Tm.Value3 + " " + Tm.Value2 + " " + crr + "" + ")";
					}
				}
			}
			if (!xzz.NoText())
			{
				xzz = "(" + xzz + ")";
				// The outer parentheses are prefixed with WHERE only when the stored statement
				// contains this exact marker; otherwise the clause is appended with AND.
				if (Rpp.RpStatement.ToLowerInvariant().IndexOf("[watan.[swhlpytcominwn]]") > -1)
					xzz = " WHERE " + xzz;
				else
					xzz = " AND " + xzz;
			}
			return xzz;
		}

		/// <summary>
		/// تحميل أزرار خاصة بهذا الشريط
		/// </summary>
		private void LoadExtraButtons()
		{
			// Loads the ribbon commands defined for ReportID in Cod order; the later arguments
			// name the columns that LoadReportCustomCommands reads.
			ClBtg.LoadReportCustomCommands(SpFun.GetTable("SELECT * FROM SpecialRibbonBar WHERE UnicodeCode = " + ReportID + " ORDER BY Cod Asc", DataAccessingType.Interface),
				"CmdName", "CheckMe", "Checking", "ShowInTabs", "UseStyle", "CrStyle");
		}

		/// <summary>
		/// إخفاء الغير مستخدم
		/// </summary>
		private void HideNonUsed()
		{
			// Each control is removed only if it is still in TbConsts, so repeated calls do not
			// fail.
			if (TbConsts.Controls.IndexOf(SrhCurrency.mBt) > -1)
				TbConsts.Controls.Remove(SrhCurrency.mBt);
			if (TbConsts.Controls.IndexOf(SrhCurrency) > -1)
				TbConsts.Controls.Remove(SrhCurrency);
			if (TbConsts.Controls.IndexOf(NmbRate) > -1)
				TbConsts.Controls.Remove(NmbRate);
			if (TbConsts.Controls.IndexOf(CmbStart) > -1)
				TbConsts.Controls.Remove(CmbStart);
		}

		/// <summary>
		/// التخطيط الذيلي
		/// </summary>
		private void LocalLoadFooter()
		{
			// Footer definitions are read once and cached in RpFtr and WithFtr; later reloads only
			// recompute the values.
			if (RpFtr == null)
			{
				RpFtr = new List<ThreeStringsValues>();
				TBReader rty = SpFun.GetTBReader("SELECT Caption, SumValue, Statement FROM TotalLineInReports" +
					" WHERE UnicodeCode =" + MyOrd.GetString("UnicodeCode") + " ORDER BY Position", DataAccessingType.Definitions);
				while (rty.Read())
					RpFtr.Add(new ThreeStringsValues(rty.GetString("Caption"), rty.GetString("SumValue"), rty.GetString("Statement")));
				WithFtr = RpFtr.Count > 0;
				if (WithFtr)
				{
					eTv.FooterVisible = true;
					eTv.Footer.GridLines.Mode = iGGridLinesMode.Both;
					eTv.Footer.Height = 75;
					// Row0TermRow1Value makes the footer work in row pairs, which the cursor below
					// steps through.
					eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
				}
			}
			if (!WithFtr) return;
			// The cursor starts at the first row pair (0 and 1), with column index -1. While
			// CurFtr0 is 0 the column index is not advanced.
			int maxx = 5;
			eTv.CurFtr0 = 0;
			eTv.CurFtr1 = 1;
			eTv.CurFwIx = -1;
			int imp = (int)EDToDate.DateValue;
			if (imp < 3) imp = 2958460;
			foreach (ThreeStringsValues DyT in RpFtr)
			{
				// Once the footer has at least 5 columns and the column index is unset or already
				// on the last column, two rows are added and the pair moves down by 2. The
				// following entries then fill the existing columns of the new pair.
				if (eTv.Footer.Cols.Count >= maxx &&
					(eTv.CurFwIx < 0 ||
					!(eTv.CurFwIx < (eTv.Footer.Cols.Count - 1))))
				{
					eTv.Footer.Rows.Add();
					eTv.Footer.Rows.Add();
					eTv.CurFtr0 = eTv.CurFtr0 + 2;
					eTv.CurFtr1 = eTv.CurFtr1 + 2;
					eTv.CurFwIx = -1;
				}
				if (eTv.CurFtr0 > 0)
					eTv.CurFwIx++;
				string stt = DyT.Value2.Replace("[FromNumber]", EDFDate.DateValue.ToString()).Replace("[ToNumber]", imp.ToString());
				foreach (Control Co in TbConsts.Controls)
				{
					string crr = Co.CrValue();
					// Unlike CustomReportStatement, text is escaped but not quoted, and every
					// non-empty value is wrapped in parentheses.
					if (Co is XtrDataText)
						crr = (crr ?? "").Replace("'", "''");
					if (crr.Length > 0)
						crr = "(" + crr + ")";
					else
						crr = "(null)";
					stt = stt.Replace("[" + Co.Name + "]", crr);
					stt = stt.Replace("''[" + Co.Name + "]''", crr);
				}
				foreach (ListViewItem LiW in ChkOptions.Items)
				{
					stt = StatementsTools.Replace(stt, "[" + LiW.Name + "]",
						Convert.ToByte(LiW.Checked).ToString());
				}
				stt = DatabaseValues.GetCurrentUserCondition(stt);
				// Each footer entry runs its own single-value query.
				object bb = SpFun.GetObject(stt, 120, DataAccessingType.Report);
				XtrColType ct = SpFun.GetValueType(bb);
				// A numeric result with a non-empty Value3 goes to the numeric footer slot;
				// everything else is shown as text and also sent to the preview footer at the same
				// cell.
				if (!DyT.Value3.NoText() && ct == XtrColType.Number)
					eTv.AddFooterValue(SpFun.CNumber(bb), DyT.Value1, DyT.Value3);
				else
				{
					iGCell dc = eTv.AddFooterValue(DyT.Value1, SpFun.CString(bb));
					AddPreviewFooterValue(DyT.Value1, bb, dc.RowIndex, dc.ColIndex);
				}
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the base form handles its own
			// resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(TbReport)).BeginInit();
			this.SuspendLayout();
			// 
			// TbConsts
			// 
			this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.TbConsts.Size = new System.Drawing.Size(286, 306);
			// 
			// TbReport
			// 
			this.TbReport.Size = new System.Drawing.Size(868, 101);
			// 
			// TbMoreOptions
			// 
			this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			// 
			// GBx
			// 
			this.GBx.Location = new System.Drawing.Point(0, 154);
			this.GBx.Size = new System.Drawing.Size(868, 626);
			// 
			// TbConditions
			// 
			this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.TbConditions.Size = new System.Drawing.Size(286, 295);
			// 
			// GrOthers
			// 
			this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.GrOthers.Size = new System.Drawing.Size(286, 348);
			// 
			// GrpCustomize
			// 
			this.GrpCustomize.Size = new System.Drawing.Size(848, 512);
			// 
			// FrmReportLoader
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(868, 780);
			this.LoadBills = false;
			this.LoadEnteries = false;
			this.Name = "FrmReportLoader";
			this.Text = "FrmReportLoader";
			this.ViewConstsTab = true;
			this.ViewFieldsTab = true;
			this.ViewMainConstsTab = true;
			this.ViewOptionsTab = true;
			this.ViewRefreshButton = true;
			this.Controls.SetChildIndex(this.GrpCustomize, 0);
			this.Controls.SetChildIndex(this.GBx, 0);
			((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
