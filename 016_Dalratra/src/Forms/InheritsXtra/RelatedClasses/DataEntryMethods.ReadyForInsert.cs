/*
 * Checks a data form's controls before a new record is saved, and builds the field and value lists
 * that go into its INSERT statement. DataRecordInsert is the entry point: it marks the form as
 * saving and hands off to LocalDataRecordInsert. That method calls AllowInserting for the user's
 * rights and DataReadyForInsert, which walks the control tree through ControlReadyForInsert and
 * stops at the first control that fails. Numeric unique checks leave entries in the shared
 * UniqueNumbers list, which the insert step reads after the row exists. ClearStatics resets the
 * shared static state between runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Globalization;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Dalratra.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.ElnoRa;
namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public static partial class DataEntryMethods
    {
//---------(بناء جملة الإدخال لكائن ذو نوع زر التحكم الخاص بإدخال البيانات)
		private static void BuildButtonDataInsertStatement(ref string Flds, ref string Vls, XtrDataButton Cr)
		{
			// Only controls bound to a field and holding a value are added. Empty values leave
			// both lists untouched, so the column takes its database default.
			if (Cr.SaveInField.Trim().Length > 0 && Cr.Value.Length > 0)
			{
				// Adds a separator only when the list already has text that does not end in a
				// comma. An empty list stays empty, and a separator left by an earlier step is
				// never doubled.
				if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds = Flds + ",";
				if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls = Vls + ",";
				Flds = Flds + Cr.SaveInField;
				// Single quotes are doubled inside the literal, so with Flds "A" and Vls "'x'" a
				// value O'Neil gives Flds "A,Name" and Vls "'x','O''Neil'". Field and value
				// positions must stay in step.
				Vls = Vls + "'" + Cr.Value.ToString().Replace("'", "''") + "'";
			}
		}
		/// <summary>
		/// For a grid-valued button, it saves the button's table to its DataSource after the master
		/// row exists. GD is the master record's key value, passed in from SaveExtraControl.
		/// </summary>
		private static void BuildSpButtonDataSaveStatement(SpDataButton Cr, string GD)
		{
			if (Cr.DataSource.Trim().Length > 0)
			{
				switch (Cr.ValueType)
				{
					case ControlType.Grid:
						((yDataTable)(Cr.Value)).SaveTools.ExtraValuesToSave.Clear();
						// The extra values are cleared first so a key from an earlier save is not
						// carried over. The main field is then stamped with GD on every saved row.
						if (Cr.MainField.Length > 0) ((yDataTable)(Cr.Value)).SaveTools.ExtraValuesToSave.Items.Add(new lFastComponent(Cr.MainField, GD, XtrColType.Bool));
						((yDataTable)(Cr.Value)).SaveTools.ReSave(Cr.DataSource);
						break;
				}
			}
		}
		private static void BuildSpSearchDataInsertStatement(ref string Flds, ref string Vls, SpSearchData Cr)
		{
			if (Cr.SaveInField.Trim().Length > 0 && Cr.Value.Length > 0)
			{
				if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds = Flds + ",";
				if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls = Vls + ",";
				Flds = Flds + Cr.SaveInField;
				Vls = Vls + "'" + Cr.Value.ToString().Replace("'", "''") + "'";
			}
		}
		private static void BuildDataSearchInsertStatement(ref string Flds, ref string Vls, XtrSearchData Cr)
		{
			if (Cr.SaveInField.Trim().Length > 0 && Cr.Value.Length > 0)
			{
				if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds = Flds + ",";
				if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls = Vls + ",";
				Flds = Flds + Cr.SaveInField;
				Vls = Vls + "'" + Cr.Value.ToString().Replace("'", "''") + "'";
			}
		}
		private static void BuildDataComboInsertStatement(ref string Flds, ref string Vls, XtrDataCombo Cr)
		{
			if (Cr.SaveInField.Trim().Length > 0 && Cr.Value.Length > 0)
			{
				if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds = Flds + ",";
				if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls = Vls + ",";
				Flds = Flds + Cr.SaveInField;
				// Combo values are written with the N prefix, a Unicode string literal, unlike the
				// plain quoted literals of the other controls.
				Vls = Vls + " N'" + Cr.Value.Replace("'", "''") + "'";
			}
		}
		private static void BuildXtrDataToggleButtonInsertStatement(ref string Flds, ref string Vls, XtrDataToggleButton Cr)
		{
			// A toggle button adds its value only while it is pressed. An unpressed toggle
			// contributes no column at all.
			if (Cr.Pressed && Cr.SaveInField.Trim().Length > 0)
			{
				if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds = Flds + ",";
				if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls = Vls + ",";
				Flds = Flds + Cr.SaveInField;
				Vls = Vls + "'" + Cr.Value.Replace("'", "''") + "'";
			}
		}
		private static void BuildDataImageInsertStatement(ref string Flds, ref string Vls, EnterImageData Cr)
		{
			// With SaveType 1 the image is stored through ExternalSave and adds no column.
			// Otherwise the picture value returned by SpFun.GetPicutreBoxValue is appended, but
			// only when an image is present.
			if (!Cr.AutoSaveData) return;
			if (Cr.SaveType == 1)
			{
				Cr.ExternalSave();
			}
			else if (Cr.SaveInField.Trim().Length > 0 && Cr.Image != null)
			{
				if (Flds.Length > 0 && !Flds.EndsWith(",")) Flds = Flds + ",";
				if (Vls.Length > 0 && !Vls.EndsWith(",")) Vls = Vls + ",";
				Flds = Flds + Cr.SaveInField;
				Vls = Vls + SpFun.GetPicutreBoxValue(Cr, true);
			}
		}
		private static bool XtrDataTextReadyForInsert(XtrDataText Cr, DataForm Frm)
		{
			// A text control with no SaveInField is not saved, so it always passes.
			if (Cr.SaveInField.Trim().Length == 0) return true;
			if (Cr.IsNeeded)
			{
				if (Cr.Text.Trim().Length == 0)
				{
					Frm.ShowError(Cr);
					return false;
				}
			}
			// CharsCount demands an exact length, and only when some text was entered. With
			// CharsCount 10, "12345" fails and an empty box passes here.
			if (Cr.CharsCount > 0 && Cr.Text.Length > 0)
			{
				if (!(Cr.Text.Length == Cr.CharsCount))
				{
					Frm.ShowError(Cr);
					return false;
				}
			}
			if (Cr.IsUnique)
			{
				if (Cr.Text.Length > 0)
				{
					// The uniqueness count is limited to rows the current form condition covers,
					// such as its key and security filters. A value can therefore repeat in rows
					// outside that scope.
					string cnd = FormDataCondition(Frm);
					if (cnd.Length > 0) cnd = " And(" + cnd + ")";
					if (SpFun.GetNumber("Select count(*) from " + Frm.SaveInTable + " where 1=1 And " + Cr.SaveInField + "='" + Cr.Text.Replace("'", "''") + "'" + cnd) > 0)
					{
						Frm.ShowTip(Cr, Translator.Term("هذا الرقم محجوز من قبل") + " " + Cr.LabelText);
						return false;
					}
				}
			}
			return true;
		}
		private static bool XtrSearchDataReadyForInsert(XtrSearchData Cr, DataForm Frm)
		{
			if (Cr.IsNeeded)
			{
				// A required search control needs a Value at least two characters long, so a
				// one-character value is rejected as missing.
				if (Cr.Value.Length < 2)
				{
					Frm.ShowError(Cr);
					return false;
				}
			}
			if (Cr.IsUnique)
			{
				if (Cr.Text.Length > 0)
				{
					string cnd = FormDataCondition(Frm);
					if (cnd.Length > 0) cnd = " And(" + cnd + ")";
					if (SpFun.GetNumber("Select count(*) from " + Frm.SaveInTable + " where 1=1 And " + Cr.SaveInField + "='" + Cr.Value.Replace("'", "''") + "'" + cnd) > 0)
					{
						if (!SpFun.NoText(Cr.DblCaption))
						{
							// When DblCaption holds a statement, it can allow the duplicate. A
							// statement not starting with select is wrapped as a subquery, and a
							// true result accepts the record despite the clash.
							string Q = SpFun.GetQueryFromStatement(Cr.FindForm(), Cr.DblCaption);
							if (!Q.Trim().ToLowerInvariant().StartsWith("select")) Q = ("Select * from(") + Q + ")x";
							if (SpFun.GetBoolean(Q)) return true;
						}
						Frm.ShowTip(Cr, Translator.Term("هذا الرقم محجوز من قبل") + " " + Cr.LabelText);
						return false;
					}
				}
			}
			return true;
		}
		private static bool XtrDataNumberReadyForInsert(XtrDataNumber Cr, DataForm Frm)
		{
			if (Cr.SaveInField.Trim().Length == 0) return true;
			if (Cr.IsNeeded)
			{
				// Zero counts as empty for a required number, and uniqueness is only checked for
				// values above zero.
				if (Cr.Value == 0)
				{
					Frm.ShowError(Cr);
					return false;
				}
			}
			if (Cr.Value > 0)
			{
				if (Cr.IsUnique)
				{
					ThreeStringsValues vs = new ThreeStringsValues();
					// The condition is built without the security part. If it already starts with
					// "and(" or "or(", that leading keyword is swapped for " And(", so "or(x=1)"
					// becomes " And(x=1)". A plain "x=1" is wrapped the same way.
					string tcnd = FormDataCondition(Frm, false, null);
					vs.Value1 = Cr.SaveInField;
					vs.Value3 = tcnd;
					string oc = tcnd.ToLowerInvariant().Trim();
					bool hw = oc.StartsWith("and(") || oc.StartsWith("or(");
					string cnd = tcnd;
					if (cnd.Length > 0)
					{
						if (!hw) cnd = " And(" + cnd + ")";
						else
						{
							cnd = cnd.Trim();
							if (oc.StartsWith("and(")) cnd = " And(" + cnd.Substring(4);
							else if (oc.StartsWith("or(")) cnd = " And(" + cnd.Substring(3);
						}
					}
					if (tcnd.Length > 0 && !hw)
					{
						tcnd = " And(" + tcnd + ")";
					}
					tcnd = " " + tcnd;
					// The number is formatted with the invariant culture so 12.5 is written as
					// "12.5" whatever the user's locale.
					string nv = Convert.ToString(Cr.Value, CultureInfo.InvariantCulture);
					vs.Value2 = Cr.SaveInField + "=" + nv + tcnd;
					// vs keeps the field, the match condition and the raw form condition.
					// CheckUniqueiNumbers uses them to re-number the row after insert.
					if (SpFun.GetNumber("Select count(*) from " + Frm.SaveInTable + " where 1=1 And " + Cr.SaveInField + "=" + nv + tcnd) > 0)
					{
						if (Cr.AutoNumber)
						{
							// An auto-number clash is resolved by taking the maximum plus one, so
							// with a maximum of 41 the value becomes 42. DataChanged is saved and
							// restored so this assignment does not count as a user edit. The vs
							// entry is not recorded on this path.
							bool dc = Frm.DataChanged;
							Cr.Value = 1 + SpFun.GetNumber("Select MAX(" + Cr.SaveInField + ") from " + Frm.SaveInTable + " where 1=1 " + cnd);
							Frm.DataChanged = dc;
							return true;
						}
						Frm.ShowTip(Cr, Translator.Term("هذا الرقم محجوز من قبل") + " " + Cr.LabelText);
						return false;
					}
					// Only numbers that passed the check are recorded for the post-insert pass.
					UniqueNumbers.Add(vs);
				}
			}
			return true;
		}
		private static bool XtrEnterDataGridReadyForInsert(XtrEnterDataGrid Cr, DataForm Frm)
		{
			// A grid that is still being refreshed blocks the whole save.
			if (!XtrGridTools.AllowToSaveGrid(Cr))
			{
				Frm.ShowTip(Cr, Translator.Term("هذا الجدول في حالة تحديث"));
				return false;
			}
			return true;
		}
		private static bool XtrDataImageReadyForSave(EnterImageData Cr, DataForm Frm)
		{
			if (Cr.IsNeeded && Cr.Image == null)
			{
				Frm.ShowError(Cr);
				return false;
			}
			return true;
		}
		private static bool XtrDataTimeReadyForSave(XtrDataTime Cr, DataForm Frm)
		{
			if (Cr.IsNeeded && SpFun.NoText(Cr.Text))
			{
				Frm.ShowError(Cr);
				return false;
			}
			return true;
		}
		private static bool XtrDataComboReadyForInsert(XtrDataCombo Cr, DataForm Frm)
		{
			if (Cr.SaveInField.Trim().Length == 0) return true;
			if (Cr.IsNeeded)
			{
				if (Cr.Value.Length == 0)
				{
					Frm.ShowError(Cr);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Dispatches on the exact runtime type name, so a derived class with another name falls to
		/// the default branch and only its children are checked.
		/// </summary>
		private static bool ControlReadyForInsert(Control Cr, DataForm Frm)
		{
			string clsNm = Cr.GetType().Name;
			switch (Cr.GetType().Name)
			{
				case "EnterImageData":
					return XtrDataImageReadyForSave((EnterImageData)Cr, Frm);
				case "XtrDataTime":
					return XtrDataTimeReadyForSave((XtrDataTime)Cr, Frm);
				case "DataListDetailsView":
					// A required details view passes only if it has at least one child control.
					if (((DataListDetailsView)Cr).IsNedded) return Cr.Controls.Count > 0;
					return true;
				case "XtrDataText":
					return XtrDataTextReadyForInsert((XtrDataText)Cr, Frm);
				case "XtrDataNumber":
					return XtrDataNumberReadyForInsert((XtrDataNumber)Cr, Frm);
				case "XtrSearchData":
					return XtrSearchDataReadyForInsert((XtrSearchData)Cr, Frm);
				case "XtrDataCombo":
					return XtrDataComboReadyForInsert((XtrDataCombo)Cr, Frm);
				case "XtrEnterDataGrid":
					return XtrEnterDataGridReadyForInsert((XtrEnterDataGrid)Cr, Frm);
				case "XtrRelatedWindow":
					// A related window's children are validated only when the window saves
					// automatically. Otherwise its whole subtree is skipped.
					if (((XtrRelatedWindow)Cr).AutoSave)
					{
						for (int n = 0; n < Cr.Controls.Count; n++)
						{
							if (!ControlReadyForInsert(Cr.Controls[n], Frm)) return false;
						}
					}
					return true;
			}
			// Any other control is searched depth-first, and the first failing descendant ends the
			// walk.
			for (int n = 0; n < Cr.Controls.Count; n++)
			{
				if (!ControlReadyForInsert(Cr.Controls[n], Frm))
				{
					return false;
				}
			}
			return true;
		}
		private static bool DataReadyForInsert(DataForm Frm)
		{
			return ControlReadyForInsert(Frm, Frm);
		}

//---------(التحقق من أن نموذج الشاشة محل التدخل يسمح بإدخال البيانات)
		private static bool AllowInserting(DataForm Frm)
		{
			bool Rs = true;
			// Security types other than the two handled here leave Rs true.
			switch (Frm.SecurityType)
			{
				case SecurityType.ByLevel:
					if (Frm.PostedField.Length > 0)
					{
						// A level-based form compares its insert level with the record's security
						// level. With Inserting 2 and CurrentSecurity 3 the insert is refused, and
						// posted and unposted records use separate levels.
						if (Frm.IsPosted) Rs = Frm.AccessLevel.Inserting >= Frm.CurrentSecurity;
						else Rs = Frm.AccessLevel.InsertingUnPosted >= Frm.CurrentSecurity;
					}
					else Rs = Frm.AccessLevel.Inserting >= Frm.CurrentSecurity;
					if (!Rs)
					{
						// The message depends on whether the user has any insert level at all.
						// Some level means the record's level is too high, none means no insert
						// right.
						if (Frm.AccessLevel.Inserting + Frm.AccessLevel.InsertingUnPosted > 0) SpFun.MsgBox("لا يمكن إضافة بيانات مستوي أمان مرتفع عن درجة البيانات المُدخلة");
						else SpFun.MsgBox("ليس لك حق الإضافة");
					}
					break;
				case SecurityType.ByAllow:
					Rs = Frm.AccessLevel.Inserting > 0;
					if (!Rs) SpFun.MsgBox("ليس لك حق الإضافة");
					break;
			}
			return Rs;
		}

//---------(عودة القيم الاساسية في المتغيرات الساكنة حتى يتم بدأ العمليات بدون تداخل مع المرات السابقة)
	    public static void ClearStatics()
		{
			// Clears the cached static path, helpers and start flag so the next run does not reuse
			// state from an earlier one.
			_quickSavePath = "";
			FirstStart = true;
			_crsAdjustment = null;
			_offlineTools = null;
		}

//---------(-------------(حفظ بيانات الشريحة الحالية التي داخل الشاشة محل التدخل---------------
		public static bool DataRecordInsert(DataForm Frm, bool WithMsg)
		{
			// Actions are paused and the form flags are set only while LocalDataRecordInsert runs,
			// then restored in reverse order.
			DatabaseStaticTools.PauseActions = true;
			Frm.RunningCommand = FormCommand.RecordInsert;
			Frm.InSaveData = true;
			bool Rs = LocalDataRecordInsert(Frm, WithMsg);
			Frm.InSaveData = false;
			Frm.RunningCommand = FormCommand.None;
			DatabaseStaticTools.PauseActions = false;
			return Rs;
		}

	    public static bool ExteralWorkingMethods
	    {
	        // Reads true only while the offline or extra-location insert runs in
	        // LocalDataRecordInsert.
	        get { return _exteralWorkingMethods; }
	    }
    }
}
