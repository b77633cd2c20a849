/*
 * Blocks grid quantities that reach the item's stock balance, and blocks rows whose item balance
 * is at or below the item's minimum limit. Editing the quantity column, or an optional extra
 * quantity column, adds both values and tests the row. A failed test shows a message and zeroes
 * both columns.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Controls {
	public class NoPostMoreThanBalance {
		private XtrEnterDataGrid MyGrd;
		private string QtyFld = "Qty";
		private string XtrQty = "";
		private bool CheckForBalance = false;
		private bool CheckForMinLimit = false;
		private bool InCheck = false;
		public NoPostMoreThanBalance(XtrEnterDataGrid ForGrid, string FldQrt, string XQty) {
			// Each check is on only when its operation is reported as not allowed.
			CheckForBalance = !DatabaseValues.OperationIsAllowedAllow(268260, false);
			CheckForMinLimit = !DatabaseValues.OperationIsAllowedAllow(268258, false);
			// With both checks off the grid is never hooked, so no edit is checked.
			if(CheckForBalance || CheckForMinLimit) {
				MyGrd = ForGrid;
				MyGrd.CellValueChanged += MyGrd_ValueChanged;
				QtyFld = FldQrt;
				XtrQty = XQty;
			}
		}

		private void MyGrd_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e) {
			string S = SpFun.CString(MyGrd.Cols[e.ColIndex].Key);
			if(S.Length > 0 && !InCheck) {
				if(S == QtyFld || S == XtrQty) {
					double D = SpFun.CNumber(MyGrd[QtyFld, e.RowIndex]);
					if(XtrQty.Length > 0)
						D += SpFun.CNumber(MyGrd[XtrQty, e.RowIndex]);
					// The quantities a failed check clears come back here: they are not checked again.
					InCheck = true;
					CheckBalance(e.RowIndex, D);
					InCheck = false;
				}
			}
		}
		private bool CheckBalance(int Rw, double Qty) {
			string S = SpFun.CString(MyGrd["ItmItem", Rw]);
			double D = DatabaseValues.ItemBalance(S);
			// Equality fails too: with a balance of 5, a quantity of 5 is rejected and a quantity
			// of 4 passes.
			if(CheckForBalance && D <= Qty) {
				SpFun.MsgBox("Qty Grater Than (Qty in balance)");
				MyGrd[QtyFld, Rw] = 0; if(XtrQty.Length > 0) MyGrd[XtrQty, Rw] = 0;
				return false;
			}
			// This compares the balance with the item's MinLimit, not the entered quantity. With a
			// balance of 3 and a MinLimit of 3, any quantity is rejected.
			if(CheckForMinLimit && D <= SpFun.GetNumber("SELECT MinLimit FROM Item WHERE Guide='" + SpFun.CString(S).Replace("'", "''") + "'", DataAccessingType.Localize)) {
				SpFun.MsgBox("Qty Under Limit (Qty in balance)");
				MyGrd[QtyFld, Rw] = 0; if(XtrQty.Length > 0) MyGrd[XtrQty, Rw] = 0;
				return false;
			}
			return true;
		}
	}
}
