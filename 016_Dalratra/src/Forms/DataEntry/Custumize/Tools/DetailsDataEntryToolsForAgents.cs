/*
 * Creates an agent account for new grid rows before they are saved: once the form is shown and the
 * grid has a ParentAccountId column, each uncancelled row without a key gets ParentAccount filled
 * from DatabaseValues.AddAgentAccount.
 */
namespace Dalratra.Forms.DataEntry.Custumize.Tools {

	using Dalratra.Controls.EnterDataXtra.RelatedClasses;

	using Classes;

	/// <summary>ادوات نافذة تفاصيل حركة الادخال الخاصة ببرنامج الوكلاء</summary>
	public class DetailsDataEntryToolsForAgents : DetailsDataEntryTools {

		public DetailsDataEntryToolsForAgents(DetailsDataEntry _frm) : base(_frm) {
			Frm.Shown+=Frm_Shown;
		}
		
		private void Frm_Shown(object sender, System.EventArgs e) {
			// The column check runs at Shown, so the save handler is attached only to grids that
			// carry this column.
			if(Frm.Tv.Cols.KeyExists("ParentAccountId")) Frm.Tv.RowWillBeSaved += Tv_RowWillBeSaved;
		}

		private void Tv_RowWillBeSaved(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e) {
			if(e.Cancel) return;
			if(SpFun.NoText(e.RowKey)) CheckAndAddAccount(e.RowIndex);
		}

		private void CheckAndAddAccount(int Rw) {
			string Ac = SpFun.CString(Frm.Tv["ParentAccountId", Rw]);
			if(SpFun.NoText(Ac)) return;
			// An existing ParentAccount is kept, and no account is created for that row.
			if(SpFun.NoText(Frm.Tv["ParentAccount", Rw])) Frm.Tv["ParentAccount", Rw]=DatabaseValues.AddAgentAccount(Ac, "", SpFun.CString(Frm.Tv.ExtraValuesToSave[0].Value));
		}
	} // جـ
} // نـهـاية نطاق الاسم
