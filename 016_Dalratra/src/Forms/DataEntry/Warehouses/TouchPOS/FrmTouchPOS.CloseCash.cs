/*
 * Closes the cash of a touch POS by posting a voucher in two parts that share one new guide. The
 * header goes to InvPrimary with the next number for BndTp and the line goes to InvSecondry for
 * PayedToAc, and the guide is then handed to CheckBondEntry. CloseCash1 posts the amount the user
 * enters. CloseCash0 posts the cash account balance minus the entered amount. The same file
 * handles item search entry, per-POS order numbering, editing payment row quantities and
 * down-payment focus flags.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Tools.Messages;

namespace Dalratra.Forms.DataEntry.Warehouses.TouchPOS {
	public partial class FrmTouchPOS : DataForm
	{
		private void CloseCash1()
		{
			// Any amount of zero or less, including unreadable input, posts nothing.
			string str = SpFun.InpuBox("Enter Bank Amount", "", "EnterNumberSell", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue;
			double SellAmnt = EnCoding.Val(str);
			if (SellAmnt > 0)
			{
				// The voucher number is one more than the highest number for this bond type.
				int Max = (int)SpFun.GetNumber("max  Number from " + BndTp + " ", DataAccessingType.Text) + 1;
				string Guid = System.Guid.NewGuid().ToString();
				string s3 = Translator.Term(Dalratra.Classes.lang.PCsh);
				SpFun.InsertValues(10, "InvPrimary",
					"'" + Guid + "'," + Max + "," + BndTp + ",'" + SpFun.TodayValue() + "','" + OpCurrnecy +
					"'," + CshAc + "," + OpRate + ",'" + SpFun.TodayValue() + "','" + s3 + "'," +
					POSRd.GetString("UserID") + " ,'" + "'", false);
				// The line carries the amount converted by OpRate and the amount in the POS
				// currency, linked to the header by the shared guide.
				SpFun.InsertValues(38, "InvSecondry",
					"'" + Guid + "'," + PayedToAc + ",'" + OpCurrnecy + "'," + (SellAmnt * OpRate) +
					"," + SellAmnt + ",'" + s3 + "','" + "'", true);
				DatabaseValues.CheckBondEntry(Guid);
			}
		}
		private void CloseCash0()
		{
			string str = SpFun.InpuBox("Enter Bank Amount", "", "EnterNumberSell", Dalratra.Forms.Tools.Messages.ValueType.Number).StringValue;
			// The entered amount is what stays in the drawer. With a balance of 500 and 120
			// entered, 380 is posted; a negative entry or a remainder of zero or less posts
			// nothing.
			if (str.Length > 0)
			{
				double SellAmnt = EnCoding.Val(str);
				if (SellAmnt < 0) return;
				SellAmnt = DatabaseValues.AccountBalance(CshAc, OpCurrnecy, OpRate, 0d, 0d) - SellAmnt;
				if (SellAmnt > 0)
				{
					int Max = (int)SpFun.GetNumber("max  Number from " + BndTp + " ", DataAccessingType.Text) +
							  1;
					string Guid = System.Guid.NewGuid().ToString();
					string s3 = Translator.Term(Dalratra.Classes.lang.PCsh);
					SpFun.InsertValues(10, "InvPrimary",
						"'" + Guid + "'," + Max + "," + BndTp + ",'" + SpFun.TodayValue() + "','" + OpCurrnecy +
						"'," + CshAc + "," + OpRate + ",'" + SpFun.TodayValue() + "','" + s3 + "'," +
						POSRd.GetString("UserID") + " ,'" + "'", false);
					SpFun.InsertValues(38, "InvSecondry",
						"'" + Guid + "'," + PayedToAc + ",'" + OpCurrnecy + "'," + (SellAmnt * OpRate) +
						"," + SellAmnt + ",'" + s3 + "','" + "'", true);
					DatabaseValues.CheckBondEntry(Guid);
				}
			}
		}
		private void SrhItem_ValueChanged(object sender, EventArgs e)
		{
			if (SrhItem.IsEmpty) return;
			// A quantity typed before the search is used once and then reset to 0; otherwise one
			// unit is added.
			if (TmpNumber > 0)
			{
				AddItem(SrhItem.Value, TmpNumber);
				TmpNumber = 0;
			}
			else AddItem(SrhItem.Value, 1f);
		}
		private void RestaurantPOS_DataWillBeInserted(object sender, BooleanEventArgs e)
		{
			CheckPOSNumber();
		}
		private void CheckPOSNumber()
		{
			// Order numbers run per POS: the next number is the highest one in the form's table
			// for this POS plus one, on both insert and update.
			NmbOrder.Value = SpFun.GetNumber("Max (Number) from " + this.Name + " where POS=" + POSRd["Pos"], DataAccessingType.Text) + 1;
		}
		private void RestaurantPOS_DataWillBeUpdated(object sender, EventArgs e)
		{
			CheckPOSNumber();
		}
		private void PTv_RowMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The selected row's quantity is edited; a new value of zero or less removes the row
			// instead of updating it.
			double qty = PTv.SelectedRows[0].GetDouble("ItemQuantity");
			var enterPrice = new EnterNumber().ShowMe(qty.ToString(), '\0');
			if (enterPrice.BoolValue)
			{
				qty = SpFun.CNumber(enterPrice.StringValue);
				if (qty > 0)
				{
					PTv.SelectedRows[0]["ItemQuantity"] = qty;
					PTv.SelectedRows[0].ResitView();
				}
				else PTv.Controls.Remove(PTv.SelectedRows[0]);
			}
		}
		private void NmbDownPayment_TextChanged(object sender, EventArgs e)
		{
		}
		private void NmbDownPayment_Enter(object sender, EventArgs e)
		{
			// Entering and leaving the down-payment field both reset TmpPmnt. Leaving also clears
			// the selection flag and turns on AutoSetOnLostFocus.
			DnmpIsSelected = true;
			TmpPmnt = 0;
		}
		private void NmbDownPayment_Leave(object sender, EventArgs e)
		{
			DnmpIsSelected = false;
			TmpPmnt = 0;
			NmbDownPayment.AutoSetOnLostFocus = true;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
