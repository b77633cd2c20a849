/*
 * Fills the daily activity grid from the bill header table, one row per bill, and totals the
 * amounts by bill code and payment type. For each header row, DtDv is filtered to that bill's ID
 * and its rows are handed to LoadBillDetails, which returns the bill's totals. Those totals
 * accumulate in DtFooter under keys of the form "BillCode_PaymentType" or "BillCode_VAT". The
 * footer then gets a caption row, one row per bill code holding these sums, an optional quantity
 * column and a grand total row. LoadHead must run before the loop, and the footer columns must
 * exist before any footer cell is written by key.
 */
using Dalratra.Classes;
namespace Dalratra.Forms.Reports
{
	public partial class DailyActivity : Dalratra.Forms.Inherits.FinalReport
    {
        /// <summary>
        /// Adds the currency to the report header first, then rebuilds the grid. If DtHead is still
        /// null after LoadHead, the method returns before building any rows or footer.
        /// </summary>
        private void oldLoadData()
		{
			AddValueToHeader(1, SrhCurrency.LabelText + ":" + SrhCurrency.Text);
			LoadHead();			nDFooter.Clear();
			// Removes leading detail columns whose key has no text, so the first remaining column
			// is a keyed one; that column is then locked in place.
			while (SpFun.NoText(eTv.Details.Cols[0].Key)) 
				eTv.Details.Cols.RemoveAt(0);
			eTv.Details.Cols[0].AllowMoving = false;
			Unt = (byte)CmbUnit.SelectedIndex;
			CrUnt = Unt;
			UseLatinLang = Dalratra.Classes.ProgramLanguage.IsSecondLang;
			// LoadHead is expected to fill DtHead; if it stays null, the grid keeps only the
			// trimmed columns.
			if (DtHead == null)
				return;
			int iRowHCnt = DtHead.Rows.Count;
			BillCounts.Clear();
			Double7Values vRes;
			for (int TempCount = 0; TempCount < iRowHCnt; TempCount++)
			{
				EvteRio.Windows.iGridLib.iGRow NewRow = null;
				BillCounts[DtHead.Rows[TempCount]["BillCode"].ToString()]++;
				// A positive exchange rate selects blue for this bill's detail rows, otherwise
				// black.
				if (SpFun.CNumber(DtHead.Rows[TempCount]["ExchangeRate"]) > 0)
					CurClr = System.Drawing.Color.Blue;
				else
					CurClr = System.Drawing.Color.Black;
				if (ShowHead)
				{
					NewRow = eTv.Details.Rows.Add();
					NewRow.Level = 0;
					NewRow.Key = DtHead.Rows[TempCount]["ID"].ToString();
					if (ShowBillDetails)
					{
						NewRow.CellStyle.ForeColor = System.Drawing.Color.Red;
						NewRow.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible;
						NewRow.Expanded = true;
					}
					NewRow.Cells["Date"].Value = DtHead.Rows[TempCount]["Date"];
				}
				// For example, BillName2 "Sale" with BillType "3" gives "Sale3", with no
				// separator. The BillName1 fallback "Bay" gives "Bay_3".
				if (UseLatinLang)
				{
					TempBillName = DtHead.Rows[TempCount]["BillName2"].ToString();
					if (TempBillName.Length > 0)
						TempBillName += DtHead.Rows[TempCount]["BillType"].ToString ();
					else
						TempBillName = DtHead.Rows[TempCount]["BillName1"].ToString () + "_" + DtHead.Rows[TempCount]["BillType"].ToString ();
				}
				else
					TempBillName = DtHead.Rows[TempCount]["BillName1"].ToString () + "_" + DtHead.Rows[TempCount]["BillType"].ToString ();
				// Limits the detail view to this bill's ID; DtDv.ToTable() below copies just those
				// rows for LoadBillDetails.
				DtDv.RowFilter = "ID=" + DtHead.Rows[TempCount]["ID"].ToString() + " ";
				if (ShowHead)
				{
					if (WithExtraFields)
						LoadExtraFieldsRow(NewRow, DtHead.Rows[TempCount]);
					NewRow.Cells["BillNumber"].Value = DtHead.Rows[TempCount]["BillNumber"];
					NewRow.Cells["BillName"].Value = TempBillName;
					NewRow.Cells["CustomerName"].Value = DtHead.Rows[TempCount]["CustomerName"];
					NewRow.Cells["ExchangeRate"].Value = DtHead.Rows[TempCount]["ExchangeRate"];
					NewRow.Cells["CurrencyCode"].Value = DtHead.Rows[TempCount]["CurrencyUniqueCode"];
					NewRow.Cells["BillType"].Value = DtHead.Rows[TempCount]["BillType"];
					NewRow.Cells["Payment"].Value = DtPayments.GetText2 (DtHead.Rows[TempCount]["PaymentType"].ToString ());
					NewRow.Cells["Discount"].Value = DtHead.Rows[TempCount]["Discount"];
					NewRow.Cells["IsVAT"].Value = DtHead.Rows[TempCount]["IsVAT"];
					NewRow.Cells["VAT"].Value = DtHead.Rows[TempCount]["VAT"];
					NewRow.Cells["InOut"].Value = DtHead.Rows[TempCount]["InOut"];
					NewRow.Cells["InOutPrice"].Value = DtHead.Rows[TempCount]["InOutPrice"];
					NewRow.Cells["x1"].Value = DtHead.Rows[TempCount]["x1"];
					NewRow.Cells["NotWrite"].Value = DtHead.Rows[TempCount]["NotWrite"];
					NewRow.Cells["PrepareDate"].Value = DtHead.Rows[TempCount]["PrepareDate"];
					NewRow.Cells["Prepared"].Value = DtHead.Rows[TempCount]["Prepared"];
					NewRow.Cells["Preparer"].Value = DtHead.Rows[TempCount]["Preparer"];
					NewRow.Cells["Description"].Value = DtHead.Rows[TempCount]["Description"];
					NewRow.Cells["SpecialCust"].Value = DtHead.Rows[TempCount]["SpecialCust"];
					NewRow.Cells["UserInserted"].Value = DtHead.Rows[TempCount]["UserInserted"];
					NewRow.Cells["DateInserted"].Value = DtHead.Rows[TempCount]["DateInserted"];
					NewRow.Cells["Branch"].Value = DtHead.Rows[TempCount]["Branch"];
					NewRow.Cells["BranchName"].Value = DtHead.Rows[TempCount]["BranchName"];
					// The action and cancellation cells are filled only when their description has
					// text; otherwise they stay empty.
					if (!SpFun.NoText (DtHead.Rows[TempCount]["ActionDesc"]))
					{
						NewRow.Cells["ActionCode1"].Value = DtHead.Rows[TempCount]["ActionCode1"];
						NewRow.Cells["ActionName1"].Value = DtHead.Rows[TempCount]["ActionName1"];
						NewRow.Cells["ActionDesc"].Value = DtHead.Rows[TempCount]["ActionDesc"];
					}
					if (!SpFun.NoText (DtHead.Rows[TempCount]["CancDesc"]))
					{
						NewRow.Cells["CancCode"].Value = DtHead.Rows[TempCount]["CancCode"];
						NewRow.Cells["CancName"].Value = DtHead.Rows[TempCount]["CancName"];
						NewRow.Cells["CancDesc"].Value = DtHead.Rows[TempCount]["CancDesc"];
					}
					NewRow.Cells["VATLoaded"].Value = DtHead.Rows[TempCount]["VATLoaded"];
					NewRow.Cells["VATLoad"].Value = DtHead.Rows[TempCount]["VATLoad"];
					NewRow.Cells["CardNumber"].Value = DtHead.Rows[TempCount]["CardNumber"];
					// The returned Value1 to Value6 become this bill's price totals. The BillMark
					// test passes true for marks of zero or more.
					vRes = LoadBillDetails(DtHead.Rows[TempCount]["BillCode"].ToString(), DtDv.ToTable (), CurClr, 1, null, System.Convert.ToInt16(DtHead.Rows[TempCount]["BillMark"]) >= 0, DtHead.Rows[TempCount]["ID"].ToString ());
					NewRow.Cells["TermPrice"].Value = vRes.Value1;
					NewRow.Cells["TotalPriceRateVAT"].Value = vRes.Value3;
					NewRow.Cells["TotalPrice"].Value = vRes.Value2;
					NewRow.Cells["TtPOne"].Value = vRes.Value4;
					NewRow.Cells["TtPOneRt"].Value = vRes.Value5;
					NewRow.Cells["TtPOneRtV"].Value = vRes.Value6;
					// Footer keys join bill code and payment type, such as "5_2". Payment type 1
					// adds the whole term price times the exchange rate. Other types take the item
					// VAT out and keep it under "5_VAT": a term of 110, VAT of 10 and rate of 2
					// add 200 to "5_2" and 20 to "5_VAT".
					if (SpFun.CInt(DtHead.Rows[TempCount]["PaymentType"]) == 1)
						DtFooter[DtHead.Rows[TempCount]["BillCode"].ToString() + "_" + DtHead.Rows[TempCount]["PaymentType"].ToString()] += SpFun.CNumber(NewRow.Cells["TermPrice"].Value) * SpFun.CNumber(DtHead.Rows[TempCount]["ExchangeRate"]);
					else
					{
						DtFooter[DtHead.Rows[TempCount]["BillCode"].ToString() + "_" + DtHead.Rows[TempCount]["PaymentType"].ToString()] += (SpFun.CNumber(NewRow.Cells["TermPrice"].Value) - SpFun.CNumber(DtHead.Rows[TempCount]["ItemVAT"])) * SpFun.CNumber(DtHead.Rows[TempCount]["ExchangeRate"]);
						DtFooter[DtHead.Rows[TempCount]["BillCode"].ToString() + "_VAT"] += SpFun.CNumber(DtHead.Rows[TempCount]["ItemVAT"]) * SpFun.CNumber(DtHead.Rows[TempCount]["ExchangeRate"]);
					}
				}
				else
				{
					// Without head rows, the head row itself is passed, and the exchange rate goes
					// in as an integer; only Value1 reaches the footer.
					vRes = LoadBillDetails(DtHead.Rows[TempCount]["BillCode"].ToString(), DtDv.ToTable (), CurClr, SpFun.CInt(DtHead.Rows[TempCount]["ExchangeRate"]), DtHead.Rows[TempCount], System.Convert.ToInt16(DtHead.Rows[TempCount]["BillMark"]) >= 0, "");
					DtFooter[DtHead.Rows[TempCount]["BillCode"].ToString() + "_" + DtHead.Rows[TempCount]["PaymentType"].ToString()] += vRes.Value1;
				}
			}

			// Footer row 0 holds the column captions. It is added first, so the bill rows from
			// GetFooterBill start at index 1, which the loops below rely on.
			EvteRio.Windows.iGridLib.iGRow FooterRow = eTv.Footer.Rows.Add();
			eTv.Footer.Cols.Add("TRecpTypeP", ProgramLanguage.Term("TRecpTypeP"), 125);
			FooterRow.Cells["TRecpTypeP"].Value = ProgramLanguage.Term("TRecpTypeP");
			eTv.Footer.Cols.Add("FooterPaymentP", ProgramLanguage.Term("FooterPaymentP"), 100);
			FooterRow.Cells["FooterPaymentP"].Value = ProgramLanguage.Term("FooterPaymentP");
			// Adds one footer column per payment type keyed by Text1, skipping "NotDefined", so
			// the payment-type part of a DtFooter key can name a column.
			foreach (String2Double6 TmpObj in DtPayments.Items)
			{
				if (TmpObj.Text1 != "NotDefined")
				{
					eTv.Footer.Cols.Add(TmpObj.Text1, TmpObj.Text2, 100);
					FooterRow.Cells[TmpObj.Text1].Value = TmpObj.Text2;
				}
			}
			eTv.Footer.Cols.Add("FooterTotalPriceP", ProgramLanguage.Term("FooterTotalPriceP"), 100);
			FooterRow.Cells["FooterTotalPriceP"].Value = ProgramLanguage.Term("FooterTotalPriceP");


			StringAndDoubleCollection SubType = new StringAndDoubleCollection();
			for (int GtOne = 0; GtOne < DtFooter.Items.Count;GtOne++)
			{
				// Keys without an underscore are skipped. For "5_2", the footer row for bill code
				// 5 gets the amount in column "2". Column 1 adds the same amount to the value
				// already held in that cell's AuxValue, keeping a running total per bill code.
				string[] Splits = DtFooter.Items[GtOne].Text1.Split ('_');
				if (Splits.Length > 1)
				{
					EvteRio.Windows.iGridLib.iGRow FeRow = GetFooterBill(Splits[0]);
					SetFooterValue (FeRow.Cells[Splits[1]], DtFooter.Items[GtOne].Number1);
					SetFooterValue(FeRow.Cells[1], DtFooter.Items[GtOne].Number1 + SpFun.CNumber(FeRow.Cells[1].AuxValue));
					SubType[Splits[1]] = SpFun.CNumber(DtFooter.Items[GtOne].Number1);
				}
			}

			// The optional quantity column is filled for rows from 1, using each row's key as the
			// type passed to QuantityOfType.
			if (this["CtQty"])
			{
				eTv.Footer.Cols.Add("CtQty", ProgramLanguage.Term("CtQty"), 100);
				FooterRow.Cells["CtQty"].Value = ProgramLanguage.Term("CtQty");
				for (int i = 1; i < eTv.Footer.Rows.Count; i++)
				{
					SetFooterValue(eTv.Footer.Cells[i, "CtQty"], QuantityOfType (SpFun.CString (eTv.Footer.Rows[i].Key)), DatabaseProperties.QuantityFormat);
				}
			}


			// The total row is added before the summing loop, so the loop visits it too. The loop
			// sums the AuxValue of every cell after the first column, per column key, over all
			// rows from 1.
			EvteRio.Windows.iGridLib.iGRow RowTotal = eTv.Footer.Rows.Add();
			RowTotal.Cells[0].Value = Translator.Term("FooterPaymentP");
			StringAndDoubleCollection TotalFooter = new StringAndDoubleCollection();
			for (int i = 1; i < eTv.Footer.Rows.Count; i++)
			{
				for (int j = 1; j < eTv.Footer.Cols.Count; j++)
				{
					TotalFooter[SpFun.CString (eTv.Footer.Cols[j].Key)] += SpFun.CNumber (eTv.Footer.Cells[i, j].AuxValue);
				}
			}
			foreach (StringAndDouble iTotal in TotalFooter.Items)
			{
				// The total-price column is written as text with three decimals; every other
				// column goes through SetFooterValue.
				if (iTotal.Txt == "FooterTotalPriceP")
					RowTotal.Cells[iTotal.Txt].Value = iTotal.Value.ToString ("F3");
				else
					SetFooterValue (RowTotal.Cells[iTotal.Txt], iTotal.Value);
			}
			eTv.Footer.Height = 75; 
		}
	}
}
