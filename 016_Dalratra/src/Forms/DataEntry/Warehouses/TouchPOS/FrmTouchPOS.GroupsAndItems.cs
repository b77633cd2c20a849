/*
 * Runs the touch point-of-sale screen's item picking and totals. ShowMe names the form after the
 * POS operation, sets up resize handling and new-record resets, then fills GrGroups with top-level
 * group buttons. That name is embedded in every group and item query. Clicking a group opens its
 * subgroups and fills GrItems with its items, and pressing an item adds or merges a line in Tv.
 * RecalcTotals copies Tv's column totals into the summary grid ATv. The number pad builds a
 * pending count in TmpQty or TmpCr, and the next item press uses TmpQty and resets it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Elegant.Ui;
using XPExplorerBar;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.DataEntry.Warehouses.TouchPOS
{
	public partial class FrmTouchPOS : Dalratra.Forms.InheritsXtra.DataForm

	{
		/// <summary>
		/// Sets up ATv as six fixed, non-selectable summary rows with a label and an amount, and
		/// PTv with payment columns. It ends with RecalcTotals so the rows start filled.
		/// </summary>
		private void PrepareTotalsGrid()
		{
			ATv.Cols.AddTextCol("ArbTerm");
			ATv.Cols.AddNumber("lpTotal", "lpTotal", true, "", "", DatabaseProperties.ValuesFormat);
			ATv.AddRow().Name = "Discount";
			ATv.AddRow().Name = "Close";
			ATv.AddRow().Name = "Plus";
			ATv.AddRow().Name = "Minus";
			ATv.AddRow().Name = "Net";
			ATv.AddRow().Name = "Taxes";
			ATv["Taxes"]["ArbTerm"] = Term("Taxes");
			ATv["Net"]["ArbTerm"] = Term("Net");
			ATv["Minus"]["ArbTerm"] = Term("Minus");
			// The Plus and Discount labels swap with TaxInludeInValue: one shows NetTaxes and the
			// other GrandTotal.
			if (TaxInludeInValue)
				ATv["Plus"]["ArbTerm"] = Term("NetTaxes");
			else
				ATv["Plus"]["ArbTerm"] = Term("GrandTotal");
			ATv["Close"]["ArbTerm"] = Term("Close");
			if (TaxInludeInValue)
				ATv["Discount"]["ArbTerm"] = Term("GrandTotal");
			else
				ATv["Discount"]["ArbTerm"] = Term("NetTaxes");
			for (int Rw = 0; Rw < ATv.Controls.Count; Rw++)
				ATv[Rw].Selectable = false;
			ATv.ViewText.AddItem(Color.DarkRed, new Font(this.Font.Name, 12), "lpTotal");
			ATv.ViewText.AddItem(Color.DarkBlue, new Font(this.Font.Name, 12), "1*ArbTerm");
			PTv.Cols.AddNumber("lpTotal", "lpTotal", true, "", "", DatabaseProperties.ValuesFormat);
			PTv.Cols.AddTextCol("ArbTerm");
			PTv.Cols.AddSearchCol("CurrCode", "CurrCode", true, ICardType.Currency);
			PTv.Cols.AddSearchCol("ACC_No", "ACC_No", false, ICardType.NormalAccounts);
			PTv.Cols.AddSearchCol("TCARDNO", "CardNo", false, ICardType.CreditCards);
			PTv.Cols.AddSearchCol("PayMethod", "PayMethod", true, ICardType.PayMethod);
			// The amount text shows only when the LiRecord$=1 condition holds. Its extra
			// calculations are built from a fixed start piece, the language direction and an end
			// piece.
			SpDetailText sd = PTv.ViewText.AddItem(Color.DarkRed, new Font(this.Font.Name, 12), "IIF(ISNULL(lpTotal;0))");
			sd.ViewCondition = "LiRecord$=1";
			string Direction = "LtrDirection";
			if (ProgramLanguage.IsRightToLeft)
				Direction = "RtlDirection";
			sd.ViewCondition2 = "DownPaymentCondition";
			sd.CalcStatement2 = "DownPaymentCalcStart" + Direction + "DownPaymentCalcEnd2";
			sd.CalcStatement3 = "DownPaymentCalcStart" + Direction + "DownPaymentCalcEnd3";
			PTv.ViewText.Items[0] = sd;
			RecalcTotals();
		}

		/// <summary>
		/// Maps Tv column totals onto ATv rows: Dnp to Net, Tot1 to Minus, Tax to Close. Taxes is
		/// always shown, and each other row is hidden when its total is not above zero. Discount
		/// instead shows when Close+Net+Minus &gt; 0, so Net 5 with a zero discount still shows it.
		/// </summary>
		private void RecalcTotals()
		{
			double TaxesTot = Tv.GetTotal("Taxes");
			double NetTot = Tv.GetTotal("Dnp");
			double MinusTot = Tv.GetTotal("Tot1");
			double PlusTot = Tv.GetTotal("Plus");
			double CloseTot = Tv.GetTotal("Tax");
			double DiscountTot = Tv.GetTotal("Discount");
			ATv["Taxes"]["lpTotal"] = TaxesTot;
			ATv["Net"]["lpTotal"] = NetTot;
			ATv["Net"].Visible = NetTot > 0;
			ATv["Minus"]["lpTotal"] = MinusTot;
			ATv["Minus"].Visible = MinusTot > 0;
			ATv["Plus"]["lpTotal"] = PlusTot;
			ATv["Plus"].Visible = PlusTot > 0;
			ATv["Close"]["lpTotal"] = CloseTot;
			ATv["Close"].Visible = CloseTot > 0;
			ATv["Discount"]["lpTotal"] = DiscountTot;
			ATv["Discount"].Visible = CloseTot + NetTot + MinusTot > 0;
			for (int i = 0; i < ATv.Controls.Count; i++)
			{
				ATv[i].ResitView();
			}
			// Cancel is enabled only while Tv holds at least one line.
			ResitBottonsState();
			RecalcChange();
		}

		private void ResitBottonsState()
		{
			this.BtCancelRecord.Enabled = Tv.Controls.Count > 0;
		}

		private void PrepareAsReady()
		{
			this.SizeChanged += RestaurantPOS_SizeChanged;
			// Called once by hand so the border matches the current window state. Setting TmpQty
			// also redraws the Lpl caption.
			RestaurantPOS_SizeChanged(null, null);
			TmpQty = 0;
			DataRecordNew += RestaurantPOS_DataRecordNew;
		}

		private void RestaurantPOS_DataRecordNew(object sender, EventArgs e)
		{
			ToSplit = 1;
			CheckPOSNumber();
			// Cleared after CheckPOSNumber, so the fresh record starts as unchanged.
			DataChanged = false;
		}

		private void RestaurantPOS_SizeChanged(object sender, EventArgs e)
		{
			// Plain resizes within the same window state are ignored; only a state change triggers
			// the border check.
			if (WindowState != LastWindowState)
			{
				LastWindowState = WindowState;
				CheckBorder();
			}
		}

		/// <summary>
		/// Creates the 200 ms timer on first use, then starts it, so the border is changed on a
		/// later tick rather than inside SizeChanged.
		/// </summary>
		private void CheckBorder()
		{
			if (TmrSize == null)
			{
				TmrSize = new System.Windows.Forms.Timer();
				TmrSize.Tick += TmrSize_Tick;
				TmrSize.Interval = 200;
			}
			TmrSize.Start();
		}

		private void TmrSize_Tick(object sender, EventArgs e)
		{
			// Stopped first so each start gives one border update: borderless when maximized,
			// sizable otherwise.
			TmrSize.Stop();
			if (WindowState == FormWindowState.Maximized)
				FormBorderStyle = FormBorderStyle.None;
			else
				FormBorderStyle = FormBorderStyle.Sizable;
		}

		public void ShowMe(string Tp, string OnKey)
		{
			// Name must be set before LoadGroups, because the group and item queries embed it.
			this.Name = KeysToSave["OperationKey"] = DatabaseValues.GetOperationBillOfPOS(Tp);
			CurrentGuide = OnKey;
			ShowMe();
			if (this.RightToLeft == RightToLeft.Yes)
				numberButtons1.Left -= 3;
			PrepareAsReady();
			LoadGroups("");
		}

		private void LoadGroups(string MainGr)
		{
			if (Statics.InDesignMode)
				return;
			// An empty MainGr selects main groups; otherwise the children of MainGr.
			string Sql = "GroupsQueryStart" + SqlText(this.Name) + "ValueEnd";
			if (MainGr.Length > 0)
				Sql = Sql + "ParentGroupFilter" + SqlText(MainGr) + "ValueEnd";
			else
				Sql += "MainGroupsFilter";
			Sql += "GroupsOrder";
			GrGroups.Controls.Clear();
			bool SecondNames = ProgramLanguage.IsSecondLang && !SpFun.GetBoolean("NoSecondLangQuery" + SqlText(this.Name) + "ValueEnd", DataAccessingType.GeneralTypes);
			TBReader Rd = SpFun.GetTBReader(Sql, DataAccessingType.GeneralTypes);
			if (SecondNames)
			{
				while (Rd.Read())
					GrGroups.AddButton(Rd["KeyColumn"].ToString(), Rd["SecondNameColumn"].ToString(), Color.FromArgb(Convert.ToInt32(Rd["GroupColorColumn"]))).Click += RestaurantPOS_Click;
			}
			else
			{
				while (Rd.Read())
					GrGroups.AddButton(Rd["KeyColumn"].ToString(), Rd["NameColumn"].ToString(), Color.FromArgb(Convert.ToInt32(Rd["GroupColorColumn"]))).Click += RestaurantPOS_Click;
			}
			// Inside a subgroup level, the parent's items load with the parent's stored color, and
			// a return button that reloads the top level is appended.
			if (MainGr.Length > 0)
			{
				Color GrColor = SpFun.GetGroupColor(MainGr, DataAccessingType.GeneralTypes);
				LoadItems(MainGr, GrColor);
				GrGroups.AddButton("GroupReturn", Translator.Term("ReturnTerm"), GrColor).Click += GroupReturn_Click;
			}
		}

		private void GroupReturn_Click(object sender, EventArgs e)
		{
			LoadGroups("");
		}

		private void LoadItems(string GrID, Color BckColor)
		{
			if (Statics.InDesignMode)
				return;
			GrItems.Controls.Clear();
			// The item count limit comes from the ItemsTopQuery setting for this operation.
			string Sql = "ItemsQueryStart" + SpFun.GetNumber("ItemsTopQuery" + SqlText(this.Name) + "ValueEnd", DataAccessingType.GeneralTypes).ToString("NumberFormat") + "ItemsGroupFilter" + SqlText(GrID) + "ItemsOrder";
			bool SecondNames = ProgramLanguage.IsSecondLang && !SpFun.GetBoolean("NoSecondLangQuery" + SqlText(this.Name) + "ValueEnd", DataAccessingType.GeneralTypes);
			TBReader Rd = SpFun.GetTBReader(Sql, DataAccessingType.GeneralTypes);
			if (SecondNames)
			{
				while (Rd.Read())
				{
					string Caption = SpFun.IsEmpty(Rd["SecondNameColumn"].ToString(), Rd["ItemNameColumn"].ToString()) + (Showprices ? "PriceSeparator" + SpFun.CNumber(Rd["PriceColumn"]).ToString(DatabaseProperties.ValuesFormat) : "");
					// An item color of 0 falls back to the group color passed in; any other value
					// becomes the button color.
					Color ItemColor = SpFun.CInt(Rd["ItemColorColumn"]) == 0 ? BckColor : Color.FromArgb(SpFun.CInt(Rd["ItemColorColumn"]));
					GrItems.AddButton(Rd["KeyColumn"].ToString(), Caption, ItemColor).MouseDown += RestaurantPOS_MouseDown;
				}
			}
			else
			{
				while (Rd.Read())
				{
					string Caption = SpFun.IsEmpty(Rd["ItemNameColumn"].ToString(), Rd["SecondNameColumn"].ToString()) + (Showprices ? "PriceSeparator" + SpFun.CNumber(Rd["PriceColumn"]).ToString(DatabaseProperties.ValuesFormat) : "");
					Color ItemColor = SpFun.CInt(Rd["ItemColorColumn"]) == 0 ? BckColor : Color.FromArgb(SpFun.CInt(Rd["ItemColorColumn"]));
					GrItems.AddButton(Rd["KeyColumn"].ToString(), Caption, ItemColor).MouseDown += RestaurantPOS_MouseDown;
				}
			}
		}

		private void RestaurantPOS_MouseDown(object sender, MouseEventArgs e)
		{
			// A left press, or any press when AddOnAnyButton is set, adds TmpQty, or 1 when TmpQty
			// is 0. Otherwise it adds -1, so a right press with TmpQty 5 still gives -1. TmpQty is
			// cleared either way.
			bool AddIt = POSRd.GetBoolean("AddOnAnyButton") || e.Button == MouseButtons.Left;
			AddItem(((Control)sender).Name, AddIt ? (TmpQty > 0 ? TmpQty : 1) : -1);
			TmpQty = 0;
		}

		private void RestaurantPOS_Click(object sender, EventArgs e)
		{
			// Group button names are group keys. When subgroups exist, LoadGroups rebuilds the
			// group buttons. The items are then loaded again using the clicked button's color.
			LastGroup = ((Control)sender).Name;
			if (SpFun.GetNumber("SubGroupsCountQuery" + SqlText(this.Name) + "SubGroupsFilter" + SqlText(LastGroup) + "ValueEnd", DataAccessingType.GeneralTypes) > 0)
				LoadGroups(LastGroup);
			LoadItems(LastGroup, ((Control)sender).BackColor);
		}

		private void RestaurantPOS_Shown(object sender, EventArgs e)
		{
			numberButtons1.ButtonClicked += numberButtons2_ButtonClicked;
		}

		private void numberButtons2_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e)
		{
		}

		private void AddItem(string IKy, float Qty)
		{
			// The price is looked up for quantity 1 and is stored only on new lines.
			double Price = DatabaseValues.ItemPrice(IKy, 1, MnPrice);
			if (POSRd.GetBoolean("MergeSameItems"))
			{
				foreach (SpDetailsView Row in Tv.Controls)
				{
					// Keys match case-insensitively, and only the first matching line changes: Qty
					// 2 with Qty -1 becomes 1.
					if (SpFun.CString(Row["ItemKeyColumn"]).ToLowerInvariant() == IKy.ToLowerInvariant())
					{
						Row["Qty"] = Row.GetDouble("Qty") + Qty;
						Row.ResitView();
						return;
					}
				}
			}
			int Idx = Tv.AddRow().Index;
			Tv[Idx]["ItemKeyColumn"] = IKy;
			Tv[Idx]["Qty"] = Qty;
			Tv[Idx]["PriceValueColumn"] = Price;
			Tv[Idx].ResitView();
		}

		private string Term(string Trm)
		{
			// Each term is fetched from ProgramLanguage once, when the cache has no text for it,
			// and served from Trms afterward.
			string Txt = Trms[Trm];
			if (SpFun.NoText(Txt))
				Trms[Trm] = Txt = ProgramLanguage.Term(Trm);
			return Txt;
		}

		private int TmpCr
		{
			get
			{
				return _tmpCr;
			}
			set
			{
				// The caption shows the count only when it is above zero, so 12 gives "label (12)"
				// and 0 gives the plain label.
				_tmpCr = value;
				GrCr.Text = Term("CrTerm");
				if (_tmpCr > 0)
					GrCr.Text += " (" + _tmpCr.ToString() + ")";
			}
		}

		private int TmpQty
		{
			get
			{
				return _tmpQty;
			}
			set
			{
				_tmpQty = value;
				Lpl.Text = Term("Qty");
				if (_tmpQty > 0)
					Lpl.Text += " (" + _tmpQty.ToString() + ")";
				// In right-to-left layouts a right-to-left mark precedes the dash, keeping the
				// separator on the correct side.
				if (ProgramProperties.RightToLeft == RightToLeft.Yes)
					Lpl.Text += "\u200F - ";
				else
					Lpl.Text += " - ";
				Lpl.Text += Term("QtyHintTerm");
			}
		}

		/// <summary>
		/// While InClose is set the pad edits TmpCr; otherwise it edits TmpQty. Both setters
		/// refresh their captions.
		/// </summary>
		private int TmpNumber
		{
			get
			{
				if (InClose)
					return TmpCr;
				return TmpQty;
			}
			set
			{
				if (InClose)
					TmpCr = value;
				else
					TmpQty = value;
			}
		}

		private void numberButtons1_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e)
		{
			// Lowercased so button values match regardless of case. Digits append, so 12 then 3
			// gives 123. Back drops the last digit (123 to 12), and clear resets to 0. Any other
			// value changes nothing.
			string Val = e.Value.ToLowerInvariant();
			switch (Val)
			{
				case "0":
				case "1":
				case "2":
				case "3":
				case "4":
				case "5":
				case "6":
				case "7":
				case "8":
				case "9":
					TmpNumber = TmpNumber * 10 + (int)SpFun.CNumber(e.Value);
					break;
				case "back":
					TmpNumber /= 10;
					break;
				case "clear":
					TmpNumber = 0;
					break;
			}
			if (DnmpIsSelected)
				NmbDownPayment.AutoSetOnLostFocus = false;
		}

		/// <summary>
		/// Moves to a new record and fills the default cost center and the current date into both
		/// date fields. Totals are recalculated only once LocalLoaded is set.
		/// </summary>
		private void SetNewRecord()
		{
			DataChanged = false;
			Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecordForNormalForm(FormCommand.RecordNew, this);
			SrhCostCenter.Value = DatabaseProperties.GeneralProperties.GetText("CostCenter");
			EdInDate.Value = SpFun.Now();
			DTm.Value = EdInDate.Value;
			if (LocalLoaded)
				RecalcTotals();
		}
	}
}
