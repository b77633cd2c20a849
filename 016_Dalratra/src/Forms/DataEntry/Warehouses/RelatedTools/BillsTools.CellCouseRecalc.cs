/*
 * Recalculates a bill detail row after one of its cells changes, choosing the work by the changed
 * column's key. Item views are read to fill Units, Price, Weight, Number and Kilo, after which
 * SetPrice, SetRation and RecalcRow run. The InSet flag is shared across the nested and recursive
 * calls, and it is lowered only around writes whose follow-up recalculation is wanted. When the
 * row has an item, the price may be reapplied for custom-price grids. Totals are then refreshed
 * and a calculated event is raised. AllowUsingItem can veto an item against an attached asset
 * table, and QuoteSql escapes values for the inline SQL literals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
	/// <summary>
	/// Bills Tools Class
	/// </summary>
	public partial class BillsTools
	{
		#region Functions
		/// <summary>
		/// Rw and Clx give the changed cell. Sd skips the AllowChangePrice check in the
		/// Taxable/ADditionable case. While InSet is true, any call returns at once, so cell writes
		/// made here do not recalculate again.
		/// </summary>
		private void CellCouseRecalc(int Rw, int Clx, bool Sd)
		{
			if (InSet)
				return;
			InSet = true;
			// This is captured before the ItemCode case clears Barcode, so SetRation still sees
			// whether the row had a positive barcode before the edit.
			bool NoOldBarcode = SpFun.CNumber(EGDetails["Barcode", Rw]) <= 0;
			string Code = "";
			if (!SpFun.NoText(EGDetails["ItemCode", Rw]))
			{
				// This is set only when the ItemCode case leaves the row without an item, and it
				// skips the custom-price block below.
				bool ItemCleared = false;
				switch (EGDetails.Cols[Clx].Key)
				{
					case "Propertie":
						Code = SpFun.CString(EGDetails["Propertie", Rw]);
						if (!SpFun.NoText(Code))
						{
							TBReader MyOrdB = SpFun.GetTBReader("Select * from tX_Items_View_2 where ItemCode = '" + QuoteSql(Code) + "'", DataAccessingType.SmallData);
							if (MyOrdB.Read())
							{
								EGDetails["Units", Rw] = MyOrdB["Units"];
								// InSet is lowered only around this write, so any recalculation
								// that the write triggers is not blocked by the guard.
								if (SpFun.CNumber(EGDetails["Number", Rw]) <= 0)
								{
									InSet = false;
									EGDetails["Number", Rw] = 1;
									InSet = true;
								}
								else
								{
									InSet = false;
									// When Number is already positive, the Number case is run
									// directly. InSet is raised again afterwards because the
									// nested call clears it on exit.
									this.CellCouseRecalc(Rw, EGDetails.Cols["Number"].Index, Sd); InSet = true;
								}
							}
						}
						// These run even when Propertie is empty or has no row in the view.
						SetPrice(Rw); RecalcTotals();
						break;
					case "Number":
						Code = SpFun.CString(EGDetails["Propertie", Rw]);
						if (!SpFun.NoText(Code))
						{
							TBReader MyOrdB = SpFun.GetTBReader("Select * from tX_Items_View_2 where ItemCode = '" + QuoteSql(Code) + "'", DataAccessingType.SmallData);
							if (MyOrdB.Read())
							{
								EGDetails["Units", Rw] = MyOrdB["Units"];
								// Price and Weight both scale the view's Price: a view Price of
								// 2.5 with Number 4 gives 10, and with Kilo 3 gives 7.5.
								EGDetails["Price", Rw] = MyOrdB.GetDouble("Price") * SpFun.CNumber(EGDetails["Number", Rw]);
								EGDetails["Weight", Rw] = MyOrdB.GetDouble("Price") * SpFun.CNumber(EGDetails["Kilo", Rw]);
								RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Clx].Tag, EGDetails);
							}
						}
						break;
					case "Kilo":
						Code = SpFun.CString(EGDetails["Propertie", Rw]);
						if (!SpFun.NoText(Code))
						{
							TBReader MyOrdB = SpFun.GetTBReader("Select * from tX_Items_View_2 where ItemCode = '" + QuoteSql(Code) + "'", DataAccessingType.SmallData);
							if (MyOrdB.Read())
							{
								EGDetails["Units", Rw] = MyOrdB["Units"];
								EGDetails["Weight", Rw] = MyOrdB.GetDouble("Price") * SpFun.CNumber(EGDetails["Kilo", Rw]);
								RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Clx].Tag, EGDetails);
							}
						}
						break;
					case "Units":
						SetPrice(Rw); RecalcTotals();
						break;
					case "Price":
						// The price is reapplied only when PrcCr.Afeected is set; SetRation runs
						// in every case.
						if (PrcCr.Afeected)
							SetPrice(Rw);
						SetRation(Rw, NoOldBarcode);
						// TempForRowValueChanged records this row unless CancelTempChange was set,
						// in which case -1 is stored. CancelTempChange is then reset, so it
						// cancels one change only.
						if (!EGDetails.CancelTempChange)
						{
							EGDetails.TempForRowValueChanged = Rw;
						}
						else
						{
							EGDetails.TempForRowValueChanged = -1;
						}
						EGDetails.CancelTempChange = false;
						if (!SpFun.NoText(EGDetails["Propertie", Rw]))
						{
							// Units picks the price column: 1 or less reads Nprice, 2 reads
							// Nprice2, 3 or more reads Nprice3. Ratio falls back to the current
							// Xact for the matching unit, or 1. Only CalcByPrice and Price are
							// read afterwards.
							int PriceNumber = SpFun.CInt(EGDetails["Units", Rw]);
							TBReader MyOrdB = SpFun.GetTBReader("Select CalcByPrice, Price, " + (PriceNumber > 2 ? "Nprice3" : PriceNumber > 1 ? "Nprice2" : "Nprice") + @",isnull(
Ratio,case when Unit = MainUnit
						then     isnull((
							select Xact from tD_UnitUnitInfo(NoLockInfo) where
							MainValue = isnull(dbo.tX_Items_View_2.MainUnit,'H0000122') and SecondValue='H00003' and AttachToCode = isnull(ItemCode,'H0000123')
                            and (GetDate() between BinDate and FinDate)
                     ),1)
						when Unit = Unit2
						then    isnull((
							select Xact from tD_UnitUnitInfo(NoLockInfo) where
							MainValue = isnull(dbo.tX_Items_View_2.Unit2,'H0000125') and SecondValue='H00003' and AttachToCode = isnull(ItemCode,'H0000123') 
                            and (GetDate() between BinDate and FinDate)
                    ),1)
						when Unit = Unit3
						then    isnull((
							select Xact from tD_UnitUnitInfo(NoLockInfo) where
							MainValue = isnull(dbo.tX_Items_View_2.Unit3,'H0000127') and SecondValue='H00003' and AttachToCode = isnull(ItemCode,'H0000123') 
                      and (GetDate() between BinDate and FinDate)      
                    ),1) else isnull(Ratio,1) end)
 Ratio from tX_Items_View_2 where ItemCode = '" + QuoteSql(SpFun.CString(EGDetails["Propertie", Rw])) + "'", DataAccessingType.SmallData);
							if (MyOrdB.Read())
							{
								// For CalcByPrice items the quantity is derived back from the
								// entered price by SpFun.Ratio against the view Price.
								if (MyOrdB.GetBoolean("CalcByPrice"))
									EGDetails["Number", Rw] = SpFun.Ratio(EGDetails["Price", Rw], MyOrdB["Price"]);
							}
						}
						RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Clx].Tag, EGDetails);
						break;
					case "Weight":
						if (!SpFun.NoText(EGDetails["Propertie", Rw]))
						{
							int PriceNumber = SpFun.CInt(EGDetails["Units", Rw]);
							TBReader MyOrdB = SpFun.GetTBReader("Select CalcByPrice, Price, " + (PriceNumber > 2 ? "Nprice3" : PriceNumber > 1 ? "Nprice2" : "Nprice") + @",isnull(
Ratio,case when Unit = MainUnit
						then     isnull((
							select Xact from tD_UnitUnitInfo(NoLockInfo) where
							MainValue = isnull(dbo.tX_Items_View_2.MainUnit,'H0000122') and SecondValue='H00003' and AttachToCode = isnull(ItemCode,'H0000123')
                            and (GetDate() between BinDate and FinDate)
                     ),1)
						when Unit = Unit2
						then    isnull((
							select Xact from tD_UnitUnitInfo(NoLockInfo) where
							MainValue = isnull(dbo.tX_Items_View_2.Unit2,'H0000125') and SecondValue='H00003' and AttachToCode = isnull(ItemCode,'H0000123') 
                            and (GetDate() between BinDate and FinDate)
                    ),1)
						when Unit = Unit3
						then    isnull((
							select Xact from tD_UnitUnitInfo(NoLockInfo) where
							MainValue = isnull(dbo.tX_Items_View_2.Unit3,'H0000127') and SecondValue='H00003' and AttachToCode = isnull(ItemCode,'H0000123') 
                      and (GetDate() between BinDate and FinDate)      
                    ),1) else isnull(Ratio,1) end)
 Ratio from tX_Items_View_2 where ItemCode = '" + QuoteSql(SpFun.CString(EGDetails["Propertie", Rw])) + "'", DataAccessingType.SmallData);
							if (MyOrdB.Read())
							{
								// This mirrors the Price case: for CalcByPrice items Kilo is
								// derived from the entered Weight.
								if (MyOrdB.GetBoolean("CalcByPrice"))
									EGDetails["Kilo", Rw] = SpFun.Ratio(EGDetails["Weight", Rw], MyOrdB["Price"]);
							}
						}
						RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Clx].Tag, EGDetails);
						break;
					case "ItemCode":
						// A new item drops the custom prices and the barcode that belonged to the
						// previous one.
						EGDetails["CustomPrice", Rw] = null;
						EGDetails["CustomWeightPrice", Rw] = null;
						EGDetails["Barcode", Rw] = null;
						// With LocaPuseForTax set, the unit, Propertie and price setup is skipped,
						// and only SetRation and the checks below run.
						if (!LocaPuseForTax)
						{
							if (ForceDefaultUnit > 0 && !SpFun.NoText(EGDetails["ItemCode", Rw]))
							{
								TBReader MyOrdB = SpFun.GetTBReader(@"select * from tX_Items_View_1(NoLock) where ItemCode = '" + QuoteSql(EGDetails.GetString(Rw, "ItemCode")) + "'", DataAccessingType.SmallData);
								if (MyOrdB.Read())
								{
									// The highest allowed unit with a positive internal unit wins.
									// For example, ForceDefaultUnit 3 with InternalUnit3 0 and
									// InternalUnit2 5 sets Units to 2.
									if (ForceDefaultUnit > 2 && MyOrdB.GetDouble("InternalUnit3") > 0)
										EGDetails["Units", Rw] = 3;
									else if (ForceDefaultUnit > 1 && MyOrdB.GetDouble("InternalUnit2") > 0)
										EGDetails["Units", Rw] = 2;
									else
										EGDetails["Units", Rw] = 1;
								}
							}
							else if (SpFun.NoNumber(EGDetails["Units", Rw]) && !SpFun.NoText(EGDetails["ItemCode", Rw]))
							{
								EGDetails["Units", Rw] = DatabaseValues.ItemDefaultUint(EGDetails.GetString(Rw, "ItemCode"));
							}
							// The current Propertie is kept only if the view has that
							// ItemCode/Propertie pair with a Ratio of at least 1. Otherwise a
							// variable unit is looked up again.
							if (SpFun.NoText(EGDetails["Propertie", Rw]) || SpFun.GetNumber("Select isnull(Ratio,0) From tX_Items_View_2 Where ItemCode = '" + QuoteSql(EGDetails.GetString(Rw, "ItemCode")) + "' and Propertie = '" + QuoteSql(EGDetails.GetString(Rw, "Propertie")) + "'", DataAccessingType.SmallData) < 1)
							{
								string SavePropertie = DatabaseValues.GetItemvariableUnit(EGDetails.GetString(Rw, "ItemCode"), MyOrd.GetInt("ItemType"));
								if (SpFun.NoText(SavePropertie))
								{
									if (AutoSelectVariableUnit)
									{
										// This is a fallback used only when AutoSelectVariableUnit
										// is set: it takes an ItemCode whose MainItemCode is this
										// row's item.
										SavePropertie = SpFun.GetString(@"Select ItemCode From tX_Items_View_2 Where MainItemCode = '" +
										QuoteSql(EGDetails.GetString(Rw, "ItemCode")) + "'", DataAccessingType.SmallData);
									}
								}
								if (!SpFun.NoText(SavePropertie))
								{
									EGDetails["Propertie", Rw] = SavePropertie;
									// InSet stays lowered while Number and the loaded values are
									// written, and it is restored at the end of this branch.
									InSet = false;
									EGDetails["Number", Rw] = 1;
									TBReader MyOrd2 = SpFun.GetTBReader("Select * from tX_Items_View_2 where ItemCode = '" + QuoteSql(SavePropertie) + "'", DataAccessingType.SmallData);
									if (MyOrd2.Read())
									{
										EGDetails["Units", Rw] = MyOrd2["Units"];
										EGDetails["Price", Rw] = MyOrd2.GetDouble("Price") * SpFun.CNumber(EGDetails["Number", Rw]);
										EGDetails["Weight", Rw] = MyOrd2.GetDouble("Price") * SpFun.CNumber(EGDetails["Kilo", Rw]);
										RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Clx].Tag, EGDetails);
									}
									InSet = true;
								}
								else
								{
									// With no variable unit found, Propertie and Number are both
									// cleared.
									EGDetails["Propertie", Rw] = null;
									InSet = false;
									EGDetails["Number", Rw] = null;
									InSet = true;
								}
							}
							else if (SpFun.NoNumber(EGDetails["Number", Rw]))
								EGDetails["Number", Rw] = 1;
							SetPrice(Rw);
						}
						SetRation(Rw, NoOldBarcode);
						if (AllowUsingItem(Rw))
						{ /* ia All Right */}
						else
						{
							// A refused item blanks every column except column 0.
							for (int i = 1; i < EGDetails.Cols.Count; i++) EGDetails[i, Rw] = null;
						}
						// The item may have been blanked by the previous step. The name lookup is
						// then skipped, and ItemCleared stops custom-price handling.
						if (SpFun.NoText(EGDetails["ItemCode", Rw]))
						{
							ItemCleared = true;
							break;
						}
						if (!LocaPuseForTax)
						{
							// The name is written only when ShowNameB is set and the lookup found
							// a name. A zero price becomes 1 only when TmpQty is also 0.
							string ItemName = SpFun.GetString(@"Select ItemName from tX_Items_View_1(NoLock) Where ItemCode = '" + QuoteSql(EGDetails["ItemCode", Rw].ToString()) + "'", DataAccessingType.SmallData);
							if (ShowNameB && ItemName.Length > 0) EGDetails["ItemName", Rw] = ItemName;
							if (!SpFun.NoText(EGDetails["ItemCode", Rw]))
							{
								if (SpFun.CNumber(EGDetails["Price", Rw]) == 0 && TmpQty == 0)
									EGDetails["Price", Rw] = 1;
							}
						}
						break;
					case "Taxable":
					case "ADditionable":
						// A refused permission restores LastCellValue, unless Sd or one of the
						// break flags bypasses the check. RecalcRow and SetRation run in both
						// cases.
						if (!BreackCheckForPermissions && !EGDetails.BreakForInternalTasks)
						{
							if (!Sd)
							{
								if (!AllowChangePrice(Rw))
								{
									EGDetails[Clx, Rw] = EGDetails.LastCellValue;
								}
							}
						}
						RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Clx].Tag, EGDetails);
						SetRation(Rw, !Taxing.DeductTaxWhenExempt);
						break;
					// These columns need no row recalculation, but they still reach the
					// custom-price block and the totals.
					case "Barcode":
					case "Propertie1":
						break;
					case "TmpPrice1":
					case "WeightPrice":
					case "CustomPrice":
					case "CustomWeightPrice":
						// A refused price edit is undone in two passes. The old value is restored
						// and the row recalculated, then the cell is cleared, SetPrice applied and
						// the row recalculated again. Only TmpPrice1 and WeightPrice also redo
						// SetRation.
						if (!EGDetails.BreakForInternalTasks && !AllowPrice(Rw))
						{
							EGDetails[Clx, Rw] = EGDetails.LastCellValue;
							RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Clx].Tag, EGDetails);
							EGDetails[Clx, Rw] = null;
							SetPrice(Rw);
							RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Clx].Tag, EGDetails);
							switch (EGDetails.Cols[Clx].Key)
							{
								case "TmpPrice1":
								case "WeightPrice":
									SetRation(Rw, !Taxing.DeductTaxWhenExempt);
									break;
							}
						}
						break;
				}
				// For columns not listed below, whose type is neither NumberView nor Formula, the
				// price is reapplied when PrcCr.Afeected is set. BillStaticTools.BreakChangePrice
				// is reset each time, so it suppresses a single reapplication.
				if (this.AffectCustomPrice && !ItemCleared)
				{
					switch (EGDetails.Cols[Clx].Key)
					{
						case "Taxable":
						case "TaxExempt":
						case "ADditionable":
						case "ItemCode":
						case "Units":
							break;
						default:
							if (EGDetails.Cols[Clx].Tag is XtrColInformations)
								switch (((XtrColInformations)EGDetails.Cols[Clx].Tag).ColType)
								{
									case XtrColType.NumberView:
									case XtrColType.Formula: break;
									default:
										if (BillStaticTools.BreakChangePrice == false && PrcCr.Afeected)
											SetPrice(Rw);
										BillStaticTools.BreakChangePrice = false;
										break;
								}
							break;
					}
				}
			}
			else
			{
				// A row without an item has its Taxable, ADditionable and Preceding flags zeroed.
				EGDetails["Taxable", Rw] = 0;
				EGDetails["ADditionable", Rw] = 0;
				EGDetails["Preceding", Rw] = 0;
			}
			// The guard is released before the totals and the event. Totals are skipped while the
			// form is showing or saving data.
			InSet = false;
			if (!Frm.InShowData && !Frm.InSaveData)
			{
				RecalcTotals();
			}
			// The event fires on every call that passed the guard, including rows without an item.
			OnAfterCellRowCalculated(EGDetails, new Controls.EnterDataXtra.RelatedClasses.CellEventArgs(Rw, Clx));
		}

		/// <summary>
		/// This returns true when the grid has no AssetsColPie column, the item is empty, or the
		/// cell's AuxValue is not a yDataTable. Otherwise it passes the table's asset and warehouse
		/// codes with the item to dbo.fun_AssetNoneActivityCount. A result of 0 shows a message box
		/// and returns false.
		/// </summary>
		public bool AllowUsingItem(int Rw)
		{
			if (!EGDetails.Cols.KeyExists("AssetsColPie"))
				return true;
			string ItemCode = SpFun.CString(EGDetails["ItemCode", Rw]);
			if (SpFun.NoText(ItemCode)) return true;
			if (EGDetails.Cells[Rw, "AssetsColPie"].AuxValue is yDataTable)
			{
				yDataTable TmpT = (yDataTable)EGDetails.Cells[Rw, "AssetsColPie"].AuxValue;
				string Asset = SpFun.CString(TmpT.Vloockup("AssetCode", "AssetsColPie", "1"));
				string wh = SpFun.CString(TmpT.Vloockup("AssetCode", "WhCode", "1"));
				if (SpFun.GetNumber("Select dbo.fun_AssetNoneActivityCount('" + QuoteSql(wh) + "','" + QuoteSql(Asset) + "','" + QuoteSql(ItemCode) + "')", DataAccessingType.SmallData) == 0)
				{
					SpFun.MsgBox("کالای در این دارائی موجود نمی با شد");
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Doubling single quotes keeps the value inside the SQL string literal, so O'Neil becomes
		/// O''Neil. Null yields an empty string.
		/// </summary>
		private static string QuoteSql(string Value)
		{
			return Value == null ? "" : Value.Replace("'", "''");
		}

		#endregion
	}
}
