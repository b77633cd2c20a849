/*
 * Adapts the FrmBill form for borrow bills: the constructor reworks the note fields, then
 * FormLoaded forces payment setting on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Warehouses
{
	public partial class FrmBorrowBillXtr : FrmBill
	{
		public FrmBorrowBillXtr()
		{
			InitializeComponent();
			TxNote2.Width = SrhStore.Width + 27;
			// TxNote2 takes TxNote3's place, since notes 3 to 5 are hidden below.
			TxNote2.Location = TxNote3.Location;
			TxNote2.LabelAreaWidthTemplate = SrhStore.LabelAreaWidthTemplate;
			TxNote3.Visible = TxNote4.Visible = TxNote5.Visible = false;

			LeavPaymentsBt = true;
			this.FormLoaded += new EventHandler(FrmBorrowBillXtr_FormLoaded);
			this.DataRecordLoaded += new EventHandler(FrmBorrowBillXtr_DataRecordLoaded);
			
			// TxNote5 is taken out of Controls as well as hidden.
			this.Controls.Remove(this.TxNote5);
		}

		private void FrmBorrowBillXtr_DataRecordLoaded(object sender, EventArgs e)
		{
		}

		private void FrmBorrowBillXtr_FormLoaded(object sender, EventArgs e)
		{
			PaymentTools.ForceSetPayment = true;
		}
	}
}
