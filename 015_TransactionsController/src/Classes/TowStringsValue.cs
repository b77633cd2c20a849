/*
 * Holds a pair of strings together as one value with public fields.
 */
namespace TransactionsController.Classes {
	//TowStringData
	public struct TowStringsValue {
		public string Value1;
		public string Value2;
		public TowStringsValue(string V1,string V2) {
			Value1=V1;
			Value2=V2;
		}
	}
}
