/*
 * Shows a grid of item codes with stock totals so the user can enter loss and net quantities, then
 * writes bills from those entries. ShowCorrectionList stores the caller's items, exclusion list
 * and order reader in fields and opens the form. FormWillBeLoad builds the columns, and Shown
 * queries the figures into the grid. On Accepted, SaveBill writes one balance bill from the Loss
 * column, then SaveTransfer writes one transfer bill per source bill from the NetValue column.
 * BillSaved keeps a retried accept from writing the balance bill twice.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using System.Collections.Generic;

using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.DataEntry.Manufacture
{
	public partial class FrmBalancesCorrection : FormOKCancel
	{
		/// <summary>
		/// Returned by ShowCorrectionList once ShowMeAsDialog returns.
		/// </summary>
		public bool RtValue = false;

		/// <summary>
		/// Item code and quantity pairs that become the rows of the VALUES table in LoadData.
		/// </summary>
		List<StringAndDouble> Itms = null;
		/// <summary>
		/// Item codes left out of both the grid and the transfer bills.
		/// </summary>
		List<string> Strs = null;
		/// <summary>
		/// Written to the [For] column of transfer bills, and the fallback for the balance bill's
		/// [For].
		/// </summary>
		string ForStr = "";
		/// <summary>
		/// Order reader, read for its PurchaseOrder and TransferOrder bill IDs.
		/// </summary>
		TBReader Ord;
		string OrderID = "";
		bool ShowPurchases = false;
		bool ShowTransfer = false;
		/// <summary>
		/// Set after SaveBill succeeds, so when SaveTransfer fails and the user accepts again only
		/// the transfer step reruns.
		/// </summary>
		bool BillSaved = false;

		private System.ComponentModel.IContainer components = null;
		private XtrEnterDataGrid Tv;

		public FrmBalancesCorrection()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. A'B becomes
		/// A''B. Null gives an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			if (value == null)
				return "";
			return value.Replace("'", "''");
		}

		private void FrmBalancesCorrection_FormWillBeLoad(object sender, EventArgs e)
		{
			LoadOptions();
		}

		/// <summary>
		/// Builds the seven grid columns from name and term pairs. Term(Value2) supplies the header
		/// text. ItemCode is a read-only 200-wide text column. Loss and NetValue get number columns
		/// without the read-only style, and every other column gets a read-only number column.
		/// </summary>
		private void LoadOptions()
		{
			Tv.ReadOnly = false;
			foreach (TowStringsValue t in new TowStringsValue[] 
			{
				new TowStringsValue("ItemCode","Products_ItemCode"),
				new TowStringsValue("OrderQnt","OrderQnt"),
				new TowStringsValue("JDE","JDE"),
				new TowStringsValue("Lblush","Lblush"),
				new TowStringsValue("QntTotal","QntTotal"),
				new TowStringsValue("Loss","Loss"),
				new TowStringsValue("NetValue","NetValue")
			})
			{
				switch (t.Value1)
				{
					case "ItemCode":
						EvteRio.Windows.iGridLib.iGCol c= Tv.Cols.Add(t.Value1, Term(t.Value2), 200);
						c.CellStyle.ReadOnly = iGBool.True;
						break;
					case "Loss":
					case "NetValue":
						Tv.AddNumber(t.Value1, t.Value2, false, "", "", DatabaseProperties.QuantityFormat).Width = 100;
						break;
					default:
						Tv.AddNumber(t.Value1, t.Value2, false, 100, "", "", null, DatabaseProperties.QuantityFormat, 0, "").CellStyle.ReadOnly = iGBool.True;
						break;
				}
			}

		}

		private void FrmBalancesCorrection_Shown(object sender, EventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// Turns Itms into VALUES rows, e.g. ("A1", 5) becomes ('A1',5) with the number formatted
		/// by G.dec1.
		/// </summary>
		private void LoadData()
		{
			string s0="";
			foreach (StringAndDouble sd in Itms)
			{
				if (s0.Length > 0) s0=s0 + ",";
				s0=s0+"('"+SqlText(sd.Txt)+"',"+sd.Value.ToString(G.dec1)+")";
			}

			string s = "";
			if (Strs != null)
			{
				foreach (string ss in Strs)
				{
					if (s.Length > 0) s = s + ",";
					s = s + "('" + SqlText(ss) + "')";
				}
			}
			// With no exclusions the subquery yields one NULL code, and NULL never equals a code,
			// so NOT EXISTS keeps every row.
			if (SpFun.NoText(s))
				s = " SELECT NULL Products_ItemCode ";
			else
				s = " SELECT Z.* FROM (VALUES " + s + ") Z (Products_ItemCode) ";

			// JDE and Lblush sum StockInfo quantities of type 30 or 60 only when the order has a
			// purchase or transfer bill. GROUP BY returns one row per input code, and max(T.Qnt)
			// keeps the larger quantity if a code repeats. Loss and NetValue start at zero for the
			// user to fill.
			string sql =
				" SELECT T.Stocks_ItemCode AS [Key] " +
				" ,isnull(P.ItemCode, T.Stocks_ItemCode) AS ItemCode " +
				" ,isnull(sum(CASE WHEN S.TransferType IN (" + (ShowPurchases ? "30" : R.True) + ") THEN S.Quantity ELSE 0 END), 0) AS JDE " +
				" ,isnull(sum(CASE WHEN S.TransferType IN (" + (ShowTransfer ? "60" : R.True) + ") THEN S.Quantity ELSE 0 END), 0) AS Lblush " +
				" ,max(T.Qnt) AS QntTotal " +
				" ,0.0 AS Loss " +
				" ,0.0 AS NetValue " +
				" FROM (VALUES " + s0 + ") T (Stocks_ItemCode, Qnt) " +
				" LEFT JOIN StockInfo S ON S.Stocks_ItemCode = T.Stocks_ItemCode " +
				" LEFT JOIN Products P ON P.Products_ItemCode = T.Stocks_ItemCode " +
				" WHERE NOT EXISTS (SELECT 1 FROM (" + s + ") X WHERE X.Products_ItemCode = T.Stocks_ItemCode) " +
				" GROUP BY T.Stocks_ItemCode, P.ItemCode " +
				" ORDER BY ItemCode ";

			TBReader rr = SpFun.GetTBReader(sql, DataAccessingType.Normal);
			// Rows are sized before reading and filled by CurrentRowIndex. Key keeps the raw stock
			// code while ItemCode shows the product code, falling back to that stock code.
			Tv.Rows.Count = rr.Count;

			while (rr.Read())
			{
				Tv.Rows[rr.CurrentRowIndex].Key = rr.GetString("Key");
				foreach (string col in new string[] 
				{
					"ItemCode",
					"JDE",
					"Lblush",
					"QntTotal",
					"Loss",
					"NetValue"
				})
					Tv[col, rr.CurrentRowIndex] = rr[col];
			}
		}



		/// <summary>
		/// The flags and fields must be set before ShowMeAsDialog, because LoadData and the save
		/// methods read them.
		/// </summary>
		public bool ShowCorrectionList(List<StringAndDouble> _Itms, List<string> _Strs, string _ForStr, TBReader BOrd, string _orderID)
		{
			ShowPurchases = !SpFun.NoText(BOrd[Order.PurchaseOrder]);
			ShowTransfer = !SpFun.NoText(BOrd[Order.TransferOrder]);


			OrderID = _orderID;
			Itms = _Itms;
			Strs = _Strs;
			ForStr = _ForStr;
			Ord = BOrd;
			ShowMeAsDialog();
			return RtValue;
		}

		/// <summary>
		/// The balance bill is saved before the transfer bills. Setting Cancel keeps the dialog
		/// open.
		/// </summary>
		private void FrmBalancesCorrection_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!BillSaved)
			{
				if (!SaveBill())
				{
					e.Cancel = true;
					return;
				}
				BillSaved = true;
			}
			if (!SaveTransfer())
				e.Cancel = true;
		}

		private bool SaveTransfer()
		{
			string st = "";
			string sa = "";
			string sb = "";

			string sql =
				" DECLARE @T TABLE (Stocks_ItemCode varchar(22), Qnt decimal(19, 5)) " +
				" DECLARE @S TABLE (Products_ItemCode varchar(22)) ";

			for (int i = 0; i < Tv.Rows.Count; i++)
				if (SpFun.CNumber(Tv["NetValue", i]) > 0)
				{
					sql = sql + " INSERT INTO @T VALUES ('" + SqlText(Tv.Rows[i].Key) + "'," + SpFun.CNumber(Tv["NetValue", i]).ToString(G.dec1) + ")";
				}

			// Strs may be null here, as in LoadData.
			if (Strs != null)
			foreach (string ss in Strs)
			{
				sql = sql + " INSERT INTO @S VALUES ('" + SqlText(ss) + "')";
			}

			sql += " SELECT B.Bill_ID " +
				" ,T.Stocks_ItemCode AS ItemCode " +
				" ,T.Qnt " +
				" FROM @T T " +
				" CROSS APPLY ( " +
				" SELECT TOP 1 S.Bill_ID " +
				" FROM StockInfo S " +
				" INNER JOIN OrderInfo O ON O.RowOrderDetails_ID = S.Order_KeyID " +
				" WHERE S.Stocks_ItemCode = T.Stocks_ItemCode AND O.Order_Closed = 0 " +
				" ORDER BY S.Bill_ID DESC " +
				" ) B " +
				" WHERE NOT EXISTS (SELECT 1 FROM @S X WHERE X.Products_ItemCode = T.Stocks_ItemCode) " +
				" ORDER BY B.Bill_ID ";

			TBReader Rd = SpFun.GetTBReader(sql, DataAccessingType.Normal);

			while (Rd.Read())
			{
				// A new Bill_ID finishes the previous bill with CopyItems, then starts a fresh one
				// with a new GUID.
				if (st != Rd.GetString("Bill_ID"))
				{
					if (sb.Length > 0) DatabaseValues.CopyItems(sb);
					st = Rd.GetString("Bill_ID");
					sa = Guid.NewGuid().ToString();
					sb = Guid.NewGuid().ToString();

					if (SpFun.NoText(Ord[Order.TransferOrder]))
					{
						SpFun.MsgBox(Terms.BadOperation);
						return false;
					}

					TBReader r = SpFun.GetTBReader(
						 " SELECT " +
						 " * " +
						 " FROM Bills " +
						 " LEFT JOIN Classifications ON Bills.Classifications_ItemCode = Classifications.Classifications_ItemCode " +
						 " WHERE Bill_ID = '" + SqlText(Ord.GetString(Order.TransferOrder)) + "'"
						 , DataAccessingType.ReadOnly);


					if (r == null || !r.Read())
					{
						SpFun.MsgBox(Terms.BadOperation);
						return false;
					}

					// Source_Bill records the stock bill found by CROSS APPLY. Bill_Ref and Source
					// take the transfer order's StockCode.
					string BFor = Rd.GetString("Bill_ID");

					string CurID = SpFun.IsEmpty(r[B.CurrencyType], DatabaseProperties.DefaultCurrency);
					double Rate = DatabaseValues.CurrencyRate(CurID);


					SpFun.InsertValues(InsertTable.Bills,
						"Bill_ID,Bill_Ref,Closed,CurrencyType,CurrencyRate,Posted,BillType,OrderType,Bill_Status,Source_Bill,Order_ID,Source,[For]",
						"'" + sb + "'" +
						",'" + SqlText(r.GetString("StockCode")) + "'" +
						",'" + R.False + "'" +
						",'" + SqlText(CurID) + "'" +
						"," + Rate.ToString(G.dec4) +
						",'" + R.True + "'" +
						",'" + Rt.BalanceChange + "'" +
						",'" + Rt.SellOrder + "'" +
						",'" + R.BillsStatusOpened + "'" +
						",'" + SqlText(BFor) + "'" +
						",'" + SqlText(OrderID) + "'" +
						",'" + SqlText(r.GetString("StockCode")) + "'" +
						",'" + SqlText(ForStr) + "'"
					);
				}

				// Each result row adds one detail line to the current bill, with bonus 0.
				SpFun.InsertValues(InsertTable.BillDetails, "Bill_ID,ItemCode,Quantity,Bonus",
					"'" + sb + "'" +
					",'" + SqlText(Rd.GetString("ItemCode")) + "'" +
					"," + Rd.GetDouble("Qnt").ToString(G.d) +
					",0"
				);
			}
			// The last bill is finished here because the change test only fires when a later
			// Bill_ID arrives.
			if (sb.Length > 0) DatabaseValues.CopyItems(sb);
			return true;
		}

		/// <summary>
		/// All rows with Loss above zero go into one bill, newID. The header is inserted only at
		/// the first such row, after reading the order's purchase bill, which must exist and have a
		/// ClientType.
		/// </summary>
		private bool SaveBill()
		{
			string newID = Guid.NewGuid().ToString();
			bool NotEntered = true;
			for (int i = 0; i < Tv.Rows.Count; i++)
				if (SpFun.CNumber(Tv["Loss", i]) > 0)
				{
					if (NotEntered)
					{
						NotEntered = false;

						if (SpFun.NoText(Ord[Order.PurchaseOrder]))
						{
							SpFun.MsgBox(Terms.BadOperation);
							return false;
						}
						TBReader Rd = SpFun.GetTBReader(
							" SELECT " + 
							" * " + 
							" FROM Bills " + 
							" LEFT JOIN Classifications ON Bills.Classifications_ItemCode = Classifications.Classifications_ItemCode " + 
							" WHERE Bill_ID = '" + SqlText(Ord.GetString(Order.PurchaseOrder)) + "'"
							, DataAccessingType.ReadOnly);
						if (!Rd.Read())
						{
							SpFun.MsgBox(Terms.BadOperation);
							return false;
						}
						// [For] falls back to ForStr, and the currency falls back to the default
						// before its rate is looked up.
						string ForBill = SpFun.IsEmpty(Rd["For"], ForStr);
						string CurID = SpFun.IsEmpty(Rd[B.CurrencyType], DatabaseProperties.DefaultCurrency);
						double Rate = DatabaseValues.CurrencyRate(CurID);
						string ClientType=Rd.GetString("ClientType");

						// Each required field listed here must have text, or the save stops.
						foreach (string s in new string[] 
							{ 
							ClientType
							})
							if (SpFun.NoText(s))
							{
								SpFun.MsgBox(Terms.BadOperation);
								return false;
							}


						SpFun.InsertValues(InsertTable.Bills,
							"Bill_ID,Bill_Ref,Closed,CurrencyType,CurrencyRate,Posted,ClientType,BillType,Bill_Status,[For],Order_ID,Source,MakeBill",
							"'" + newID + "'" +
							",'" + SqlText(Ord.GetString(Order.PurchaseOrder)) + "'" +
							",'" + R.False + "'" +
							",'" + SqlText(CurID) + "'" +
							"," + Rate.ToString(G.dec4) +
							",'" + R.True + "'" +
							",'" + SqlText(ClientType) + "'" +
							",'" + Rt.BalanceOrder + "'" +
							",'" + R.BillsStatusOpened + "'" +
							",'" + SqlText(ForBill) + "'" +
							",'" + SqlText(OrderID) + "'" +
							",'" + SqlText(Ord.GetString(Order.PurchaseOrder)) + "'" +
							"," + (Rd.GetInt("MakeBill") == 1 ? R.True : R.False)
						);
					}
					SpFun.InsertValues(InsertTable.BillDetails, "Bill_ID,ItemCode,Quantity,Bonus",
						"'" + newID + "'" +
						",'" + SqlText(Tv.Rows[i].Key) + "'" +
						"," + SpFun.CNumber(Tv["Loss", i]).ToString(G.d) +
						",0"
						);
				}
			// Runs CheckBill on the new bill, tied to the purchase order bill.
			DatabaseValues.CheckBill(newID, false, false, SpFun.NowValue(), false, Ord.GetString(Order.PurchaseOrder), false, 0);

			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is anchored on all four sides, so it resizes with the form. The three form
		/// events that drive loading and saving are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.Tv = new XtrEnterDataGrid();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
			this.SuspendLayout();
			// 
			// Tv
			// 
			this.Tv.AfectRowSaveEvent = false;
			this.Tv.AllowAddRows = true;
			this.Tv.AllowDeleteRows = true;
			this.Tv.AllowRemoveSeparateCol = true;
			this.Tv.AllowUserToSortData = true;
			this.Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
			| AnchorStyles.Left) 
			| AnchorStyles.Right)));
			this.Tv.AutoLoadData = true;
			this.Tv.AutoRecalculate = true;
			this.Tv.AutoSaveData = true;
			this.Tv.BackColorEvenRows = Color.LemonChiffon;
			this.Tv.BackColorOddRows = Color.White;
			this.Tv.BorderStyle = iGBorderStyle.Standard;
			this.Tv.ClearOnNew = true;
			this.Tv.Color_CurrentCell = Color.Empty;
			this.Tv.Color_HoverCell = Color.Empty;
			this.Tv.CurrencyField = "";
			this.Tv.CustomShowSource = "";
			this.Tv.IsNeeded = true;
			this.Tv.Location = new Point(5, 5);
			this.Tv.MainField = "";
			this.Tv.MinRowsCount = 0;
			this.Tv.Name = "Tv";
			this.Tv.NeedToSetChange = true;
			this.Tv.ProcessEnter = false;
			this.Tv.ProcessTab = false;
			this.Tv.RecordGuideField = "";
			this.Tv.SaveinTable = "";
			this.Tv.ShowControlsInAllCells = false;
			this.Tv.ShowNumbers = true;
			this.Tv.Size = new Size(972, 410);
			this.Tv.TabIndex = 0;
			this.Tv.UniqueRowKey = false;
			this.Tv.UseProgramStyle = true;
			this.Tv.WindowKey = "";
			this.Tv.Word = "";
			// 
			// FrmBalancesCorrection
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(984, 461);
			this.Controls.Add(this.Tv);
			this.Font = new Font("Tahoma", 8.5F);
			this.Name = "FrmBalancesCorrection";
			this.Text = "BalancesCorrection";
			this.Word = "BalancesCorrection";
			this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmBalancesCorrection_Accepted);
			this.FormWillBeLoad += new EventHandler(this.FrmBalancesCorrection_FormWillBeLoad);
			this.Shown += new EventHandler(this.FrmBalancesCorrection_Shown);
			this.Controls.SetChildIndex(this.Tv, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
