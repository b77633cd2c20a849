/*
 * Supplies automatic item codes: BarCode is registered as a needed field, and ValueNeeded requests
 * for it get a new product code from GetKey("ItemKind_Id").
 */
namespace Dalratra.Forms.DataEntry.Custumize.Tools {

	using Dalratra.Controls.EnterDataXtra.RelatedClasses;
	using Classes;

	/// <summary>وظيفة تقوم بتوفير الكود التلقائي للاصناف</summary>
	public class DetailsDataEntryToolsForItems : DetailsDataEntryTools {
		public DetailsDataEntryToolsForItems(DetailsDataEntry _frm) : base(_frm) {
			NeededFields.Add("BarCode");
			ValueNeeded += DetailsDataEntryToolsForItems_ValueNeeded;
		}

		private void DetailsDataEntryToolsForItems_ValueNeeded(StringValueType Vlu, string Fd, int Rw) {
			// Matching ignores case and surrounding spaces, and any other field leaves Vlu
			// untouched.
			switch(Fd.Trim().ToLowerInvariant()) {
				case "barcode": {
					Vlu.StringValue = DatabaseValues.NewProductCode(GetKey("ItemKind_Id"), 1);
					break;
				}
			}
		}


	} // جـ

} // نـهـاية نطاق الاسم
