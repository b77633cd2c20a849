/*
 * Adds discount or salary-addition columns to a data-entry grid and, when a default category
 * option is set, pre-fills the category column with the branch names in that category. The
 * constructor picks the option key from its type argument, builds the columns, and subscribes to
 * the form's new-record and record-loaded events only if the option has a value. The branch names
 * are queried once into a cached table. A new record gets them written from row 0 downward, while
 * a loaded record gets only the names it does not already list, each in the first empty row.
 */
namespace Dalratra.Forms.DataEntry.HR {
	using System.Collections.Generic;
	using System.Data;
	using Dalratra.Classes;
	using Dalratra.Controls.EnterDataXtra;
	using Dalratra.Controls.EnterDataXtra.RelatedClasses;
	using Dalratra.Forms.InheritsXtra;

	public class DiscountsExtras {

		/// <summary>
		/// Category GUID read from a database option; empty means no category filter and no
		/// pre-filling.
		/// </summary>
		private string DefCat;

		private XtrEnterDataGrid Tv;

		/// <summary>
		/// Relabels the category column and adds the insurance columns; it uses Tv, so the
		/// constructor must have run first. The new DefCat reaches Tb only if the table has not
		/// been loaded yet, because Tb keeps its first result.
		/// </summary>
		public void PrepareForInsurance() {
			Tv.Cols["HR_BRC_NAME"].Text = ProgramLanguage.Term("نوع الزيادة");
			XtrGridTools.AddScriptCol(Tv, "AD0_STOP_CODE", "قائمة الجزاءات", "", 125, false, HRStaticsTools.GetFunctions());
			Tv.AddNumber("AD0_PRCNTGE", "نسبة المبلغ", false, "", "", "جنيه");
			Tv.AddDateColumn("AD0_CARD_FROM", ProgramLanguage.Term("التطبيق من تاريخ"), 100, false, DatabaseProperties.DateFormat);
			Tv.AddDateColumn("AD0_CARD_TO", ProgramLanguage.Term("التطبيق حتى تاريخ"), 100, false, DatabaseProperties.DateFormat);
			DefCat = DatabaseProperties.GetGuidOption("BU_SALARY_ADD_CAT");
		}



		public DiscountsExtras(XtrEnterDataGrid _tv, DataForm Frm, int _Tpp) {
			DefCat = "";
			_tb = null;
			string W = "DISCOUNT_CAT";
			// Type 1 reads the salary-addition category option; every other value keeps the
			// discount option.
			switch(_Tpp) {
				case 1:
					W = "BU_SALARY_ADD_CAT";
					break;
			}
			DefCat = DatabaseProperties.GetGuidOption(W);
			Tv = _tv;
			string Cs = "";
			if(!SpFun.NoText(DefCat))
				Cs = DatabaseValues.CategoriesCondition(DefCat);
			Tv.AddSearchColumn("HR_BRC_NAME", "نوع الخصم", false, ICardType.Category, 150, "", null, "", "", Cs);
			XtrGridTools.AddScriptCol(Tv, "DISC_CODE", "قائمة الخصم", "", 125, true, HRStaticsTools.GetFunctions());
			List<TowStringsValue> W2 = new List<TowStringsValue>();
			W2.Add(new TowStringsValue("نسبة", "%"));
			W2.Add(new TowStringsValue("مبلغ", "جنيه"));
			XtrGridTools.AddComo(Tv, "PERC_OR_MONEY", "نوع البيان", 100, W2, true);
			Tv.AddTextColumn("SDT_CODE");
			Tv.AddSearchColumn("DSC_BRANCH_CURRENCY", "العملة", false, ICardType.Currency);
			Tv.AddSearchColumn("ISO_ACCOUNT", "حساب المحاسبة", false, ICardType.NormalAccounts);
			// The person-file column name depends on the grid's target table.
			if(SpFun.IsEqualString(Tv.SaveinTable, "COMP_DISCOUNT")) {
				Tv.AddSearchColumn("NP0_COMP_NMBRCODE", "الملف الشخصى", false, ICardType.HRPermanenceCards);
			} else {
				Tv.AddSearchColumn("DISC_NMBRCODE", "الملف الشخصى", false, ICardType.HRPermanenceCards);
			}
			Tv.AddBoolean("INQ_PRINT", "إشارة في تعديل واقع العمل العسكري وما بعدة");
			// Without a default category no rows are pre-filled, so the form events are not
			// subscribed.
			if(SpFun.NoText(DefCat))
				return;
			Frm.DataRecordNew += new System.EventHandler(Frm_DataRecordNew);
			Frm.DataRecordLoaded += new System.EventHandler(Frm_DataRecordLoaded);
		}

		private void Frm_DataRecordLoaded(object sender, System.EventArgs e) {
			if(Tb != null) {
				// NewCatRow returns -1 when the name is already listed or no empty row is left, so
				// names are only added and never duplicated.
				foreach(DataRow R in Tb.Rows) {
					int j = NewCatRow(SpFun.CString(R[0]));
					if(j >= 0)
						Tv["HR_BRC_NAME", j] = R[0];
				}
			}
		}
		private DataTable _tb;

		/// <summary>
		/// Runs the branch query on first use and caches it; stays null while DefCat is empty.
		/// </summary>
		private DataTable Tb {
			get {
				if(_tb == null && !SpFun.NoText(DefCat))
					_tb = SpFun.GetTBReader("SELECT BRC_NAME FROM HR_BRANCHES WHERE " + DatabaseValues.CategoriesCondition(DefCat), DataAccessingType.Direct).Data;
				return _tb;
			}
		}
		private int NewCatRow(string Im) {
			if(CatExists(Im))
				return -1;
			for(int j = 0; j < Tv.Rows.Count; j++) {
				if(SpFun.NoText(Tv["HR_BRC_NAME", j]))
					return j;
			}
			return -1;
		}
		/// <summary>
		/// Case-insensitive match that stops at the first empty row, so rows below a gap are not
		/// checked; e.g. rows "A", "", "B" with name "b" give false.
		/// </summary>
		private bool CatExists(string Im) {
			Im = Im.ToLowerInvariant();
			for(int j = 0; j < Tv.Rows.Count; j++) {
				if(SpFun.NoText(Tv["HR_BRC_NAME", j]))
					return false;
				if(SpFun.CString(Tv["HR_BRC_NAME", j]).ToLowerInvariant() == Im)
					return true;
			}
			return false;
		}

		private void Frm_DataRecordNew(object sender, System.EventArgs e) {
			if(SpFun.NoText(DefCat))
				return;
			int j = 0;
			// Writes the names in query order into rows 0, 1, 2 and onward, replacing whatever
			// those rows held.
			foreach(DataRow R in Tb.Rows) {
				Tv["HR_BRC_NAME", j] = R[0];
				j++;
			}
		}

	}
}
