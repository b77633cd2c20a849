/*
 * Lets a combo of salary periods drive a pair of from/to date editors. The combo is filled when
 * the form is first shown, with a placeholder at index 0 followed by one item per period. A
 * parallel list keeps each period's lowercased name with its begin and end dates. Choosing any
 * item after the placeholder locks both editors and copies that period's dates into them, and
 * choosing the placeholder unlocks them.
 */
namespace Dalratra.Forms.DataEntry.HR {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using Dalratra.Classes;
	using Dalratra.Controls.EnterDataXtra;
	using Dalratra.Forms.InheritsXtra;

	public class ReportPeriodClass {

		private List<String2Date> Lst;
		private Form Frm;
		private XtrDataCombo Cmb;
		private XtrDataDate EDFDate, EDToDate;

		public ReportPeriodClass(XtrDataCombo _cmb, Form _rpt, XtrDataDate _eDFDate, XtrDataDate _eDToDate) {
			EDFDate = _eDFDate;
			EDToDate = _eDToDate;
			Cmb = _cmb;
			Frm = _rpt;
			_rpt.Shown += new EventHandler(_rpt_Shown);
			Cmb.SelectedIndexChanged += new EventHandler(Cmb_SelectedIndexChanged);
			Cmb.ValueType = XtrComboValueType.ValueMember;
			Cmb.ValueMemberType = XtrValueMemberType.String;
			Lst = new List<String2Date>();
		}

		/// <summary>
		/// Lowercases the combo value to match the lowercased names stored in Lst. An unmatched
		/// value returns a String2Date built with no arguments, and ResitDateControls copies its
		/// dates only where HasValue holds.
		/// </summary>
		private String2Date GetSelectedPeriod() {
			string tag = Cmb.Value.ToLowerInvariant();
			foreach(String2Date W in Lst) {
				if(W.Text == tag)
					return W;
			}
			return new String2Date();
		}

		private void Cmb_SelectedIndexChanged(object sender, EventArgs e) {
			ResitDateControls();
		}

		private void ResitDateControls() {
			String2Date W;
			// Index 0 is the placeholder added in _rpt_Shown, which keeps the dates editable; a
			// date is copied only when the period row supplied one.
			if(Cmb.SelectedIndex > 0) {
				EDFDate.Enabled = EDToDate.Enabled = false;
				W = GetSelectedPeriod();
				if(W.Value1.HasValue)
					EDFDate.Value = W.Value1.Value;
				if(W.Value2.HasValue)
					EDToDate.Value = W.Value2.Value;
			} else {
				EDFDate.Enabled = EDToDate.Enabled = true;
			}
		}

		private void _rpt_Shown(object sender, EventArgs e) {
			Cmb.AddItem(null, ProgramLanguage.Term("<Stop Use Period>"), null);
			yDataTable Tb = HRStaticsTools.GetSalariesPeriods();
			foreach(yDataRow R in Tb.Rows) {
				Cmb.AddItem(R["PERIOD_NAME"], SpFun.CString(R["PERIOD_NAME"]), null);
				Lst.Add(new String2Date(SpFun.CString(R["PERIOD_NAME"]).ToLowerInvariant(), R["PERIOD_BEGIN"], R["PERIOD_END"]));
			}
			Cmb.Editable = false;
			Cmb.SelectedIndex = 0;
			// On a data form, DataChanged is cleared once the combo is filled, and the combo state
			// is reapplied after each record load so the editors match the loaded period.
			if(Frm is DataForm) {
				((DataForm)Frm).DataChanged = false;
				((DataForm)Frm).DataRecordLoaded += new EventHandler(ReportPeriodClass_DataRecordLoaded);
			}
		}

		private void ReportPeriodClass_DataRecordLoaded(object sender, EventArgs e) {
			ResitDateControls();
		}

	}
}
