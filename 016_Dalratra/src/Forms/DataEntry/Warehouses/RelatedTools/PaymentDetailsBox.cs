/*
 * Extends TBReader with two flags and six numeric values, all public and all reset to false or
 * zero by both constructors, so a reader sees zero until some caller assigns them.
 */
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using Dalratra.Classes;


namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools {
	public class PaymentDetailsBox : TBReader {
		
		public bool ChangeAccepted;
		public bool DiscountChanged;
		
		public double TaxRatio;
		public double NewNetBalance;
		public double NewDiscount;
		public double NewNetTotal;
		public double NewTax;
		public double NewViewDiscount;
		
		/// <summary>
		/// Hands the table to the TBReader constructor, then repeats the same resets as the
		/// parameterless constructor; a new field needs resetting in both.
		/// </summary>
		public PaymentDetailsBox(DataTable Dt) : base(Dt) {
			ChangeAccepted = false;
			DiscountChanged = false;
			
			TaxRatio = 0;
			NewNetBalance = 0;
			NewDiscount = 0;
			NewNetTotal = 0;
			NewTax = 0;
			NewViewDiscount = 0;
		}
		
		public PaymentDetailsBox() {
			ChangeAccepted = false;
			DiscountChanged = false;
			
			TaxRatio = 0;
			NewNetBalance = 0;
			NewDiscount = 0;
			NewNetTotal = 0;
			NewTax = 0;
			NewViewDiscount = 0;
		}
		
	}
}
