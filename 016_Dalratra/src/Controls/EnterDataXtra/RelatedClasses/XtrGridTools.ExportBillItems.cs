/*
 * Exports a bill grid's rows to a user-chosen text file and wires a serials column into the same
 * kind of grid. ExportBillItems reads company and currency data and writes a header. It then goes
 * through the grid rows, and for each row it looks up the item, adds the item's group chain
 * through the recursive AddGroupIntoStanderExport, writes each item once and writes one record per
 * row. The serials handlers share state through the grid: RowLoaded stores each row's serial list
 * in the row Tag, while ValueChanged and CurCellChanged coordinate through CancelTempChange and
 * TempForRowValueChanged before calling ShowSerialsForm.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;
using System.Windows.Forms;
using Dalratra.Controls;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
	public static partial class XtrGridTools
	{
		public static void ExportBillItems(XtrEnterDataGrid EGDetails, string Crr, double Rate)
		{
			// An empty currency code falls back to the default currency at rate 1, so the stored
			// rate below is not used.
			if (Crr.Length == 0) 
			{
				Crr = DatabaseProperties.DefaultCurrency;
				Rate = 1;
			}
			// Only the first row read is used; it supplies the company fields and the Rate of the
			// currency whose Code matches.
			TBReader dr = SpFun.GetTBReader(@"SELECT TINumber,Name,StateInfo,CNumber,Country,Address,Rate FROM Setup A,Crrs B
				WHERE B.Code = '" + Crr.Replace("'", "''") + @"'", DataAccessingType.NormalCashing);
			// With no matching row nothing is exported and no save dialog is shown.
			if (!dr.Read()) return;
			// Any rate not above zero, including NaN, is replaced by the stored one; for example,
			// Rate 0 becomes the Crrs rate.
			if (!(Rate > 0)) Rate = SpFun.CNumber(dr["Rate"]);
			// Grp and RGrp hold upper-cased group keys and barcodes already written, so shared
			// groups and repeated items appear once in the file.
			List<string> Grp = new List<string>();
			List<string> RGrp = new List<string>();
			string BC = "";
			SaveFileDialog save = new SaveFileDialog();
			Voids.PrepareFileDialog(save, "txt", "Exported Data (*.txt)");
			if (save.ShowDialog() == DialogResult.OK)
			{
				// The header is a fixed first line, then a '#' line of '^'-separated fields:
				// currency, TINumber, Name, rate, StateInfo, CNumber, Country, Address.
				string TXT =
					@"C-F.motlasiou" + Environment.NewLine + "#" +
					Crr + "^" + SpFun.CString(dr["TINumber"]) + "^" + SpFun.CString(dr["Name"]) + 
					"^" + Rate.ToString() + "^" + SpFun.CString(dr["StateInfo"]) +
					"^" + SpFun.CNumber(dr["CNumber"]).ToString() + "^" +
					SpFun.CString(dr["Country"]) + "^" + SpFun.CString(dr["Address"]) + Environment.NewLine;
				// Groups, items and row records are built separately so that the file lists every
				// group, then every item, then every row.
				string TXTG = "", TXTI = "", TXTC = "";
				TBReader trItem;
				for (int i = 0; i < EGDetails.Rows.Count; i++)
				{
					// Rows that fail IsNotEmptyRow, have no barcode or have a barcode not found in
					// Items add nothing to any section.
					if (IsNotEmptyRow(i, EGDetails))
					{
						BC = SpFun.CString(EGDetails["Barcode",i]);
						if (BC.Length > 0)
						{
							trItem = SpFun.GetTBReader(@"SELECT * FROM Items WHERE Barcode = '" + BC.Replace("'", "''") + @"'",DataAccessingType.NormalCashing);
							if (trItem.Read())
							{
								AddGroupIntoStanderExport(ref TXTG, SpFun.GetTBReader(@"SELECT * FROM Groups WHERE Gkey = '" + trItem["section"].ToString().Replace("'", "''") + @"'", DataAccessingType.NormalCashing), Grp);
								// The check ignores case, so "ab1" and "AB1" count as one item,
								// and the first spelling seen is written.
								if (RGrp.IndexOf(BC.ToUpper()) < 0)
								{
									RGrp.Add(BC.ToUpper());
									// Each item record starts and ends with '^', so two adjacent
									// records are separated by "^^"; section appears twice, and
									// IsService is reduced to 1 or 0.
									TXTI = TXTI + "^" + BC + "^" + SpFun.CString(trItem["Name"]) + 
										"^" + SpFun.CString(trItem["OtherName"]) + "^" + SpFun.CString(trItem["section"]) +
										"^" + SpFun.CString(trItem["Country"]) + "^" + SpFun.CString(trItem["Barcode"]) +
										"^" + SpFun.CString(trItem["Model"]) + "^" + SpFun.CString(trItem["Unit"]) +
										"^" + SpFun.CString(trItem["Size"]) + "^" + SpFun.CNumber(trItem["Weight"]).ToString() +
										"^" + SpFun.CString(trItem["Package"]) + "^" + SpFun.CNumber(trItem["PackageQty"]).ToString() +
										"^" + SpFun.CNumber(trItem["Price"]).ToString() +
										"^" + SpFun.CNumber(trItem["PriceS"]).ToString() +
										"^" + SpFun.CNumber(trItem["PriceM"]).ToString() +
										"^" + SpFun.CNumber(trItem["PriceL"]).ToString() +
										"^" + SpFun.CNumber(trItem["vat"]).ToString() + "^" + SpFun.CNumber(trItem["Tax"]).ToString() +
										"^" + SpFun.CNumber(trItem["PriceA"]).ToString() +
										"^" + SpFun.CNumber(trItem["PriceB"]).ToString() +
										"^" + SpFun.CNumber(trItem["PriceC"]).ToString() +
										"^" + SpFun.CNumber(trItem["PriceD"]).ToString() +
										"^" + SpFun.CNumber(trItem["Discount"]).ToString() +
										"^" + SpFun.CNumber(trItem["DiscountA"]).ToString() +
										"^" + SpFun.CNumber(trItem["DiscountB"]).ToString() +
										"^" + SpFun.CNumber(trItem["DiscountC"]).ToString() +
										"^" + SpFun.CNumber(trItem["DiscountD"]).ToString() +
										"^" + SpFun.CString(trItem["section"]) +
										"^" + (SpFun.CNumber(trItem["IsService"]) > 0 ? "1" : "0") +
										"^" + SpFun.CString(trItem["Info1"]) +
										"^" + SpFun.CString(trItem["Info2"]) +
										"^" + SpFun.CString(trItem["Info3"]) +
										"^" + SpFun.CString(trItem["Info4"]) + "^";
								}
								// A record is written for every kept row, even when the barcode
								// repeats; its fields are barcode, quantity, unit, price, bonus,
								// value, DimVal, then bonus and value again.
								TXTC = TXTC + 
									"^" + BC + "^" + SpFun.CNumber(EGDetails["Quantity",i]).ToString() +
									"^" + SpFun.CInt(EGDetails["Unit",i]).ToString() +
									"^" + SpFun.CNumber(EGDetails["Price",i]).ToString() +
									"^" + SpFun.CNumber(EGDetails["Bonus",i]).ToString() +
									"^" + SpFun.CNumber(EGDetails["Value",i]).ToString() +
									"^" + SpFun.CString(EGDetails["DimVal",i]) +
									"^" + SpFun.CNumber(EGDetails["Bonus",i]).ToString() +
									"^" + SpFun.CNumber(EGDetails["Value",i]).ToString();
							}
						}
					}
				}
				// Any existing file is deleted and recreated empty before the append-mode writer
				// opens it, so the file holds only this export, in UTF-16.
				string SrcFileName = save.FileName;
				if (File.Exists(SrcFileName))
					File.Delete(SrcFileName);
				File.Create(SrcFileName).Close();
				StreamWriter Writer = new StreamWriter(SrcFileName, true , Encoding.Unicode);
				Writer.Write(TXT + TXTG + TXTI + TXTC);
				Writer.Close();
			}
		}

		/// <summary>
		/// Parents are written before their child: for root P with child C, the text becomes
		/// "^P^name^voucher^" followed by "^C^name^voucher^P". A key is marked as seen before its
		/// parent is visited, so a loop of parent codes stops when it reaches a key already in the
		/// list.
		/// </summary>
		private static void AddGroupIntoStanderExport(ref string ExpTxt, TBReader Grp, List<string> GrLst)
		{
			if (Grp.Read()) 
			{
				if (GrLst.IndexOf(SpFun.CString(Grp["Gkey"]).ToUpper()) < 0)
				{
					GrLst.Add(SpFun.CString(Grp["Gkey"]).ToUpper());
					if (!SpFun.NoText(Grp["ParentCode"]))
					{
						AddGroupIntoStanderExport(ref ExpTxt,	SpFun.GetTBReader(@"SELECT * FROM Groups WHERE Gkey = '" + SpFun.CString(Grp["ParentCode"]).Replace("'", "''") + @"'"	,DataAccessingType.NormalCashing), GrLst);
						ExpTxt = ExpTxt + "^" + SpFun.CString(Grp["Gkey"]) + 
							"^" + SpFun.CString(Grp["Name"]) + 
							"^" + SpFun.CString(Grp["VoucherNo"]) + 
							"^" + SpFun.CString(Grp["ParentCode"]);
					} else ExpTxt = ExpTxt + "^" + SpFun.CString(Grp["Gkey"]) + 
							"^" + SpFun.CString(Grp["Name"]) + 
							"^" + SpFun.CString(Grp["VoucherNo"]) + 
							"^";
				}
			}
		}

		/// <summary>
		/// Each call adds the column and attaches the handlers again; BillSide becomes the column's
		/// aux value, and an optional SerialsSource stored in the column Tag replaces the table
		/// that RowLoaded reads.
		/// </summary>
		public static void AddSerialsCol(XtrEnterDataGrid EGDetails, int BillSide, bool AlwaysShow, string SerialsSource)
		{
			iGCol NewCol = EGDetails.Cols.Add(@"SerialsCount", Translator.Term(@"SerialsCount"), 50);
			NewCol.DefaultCellAuxValue = BillSide;
			NewCol.CellStyle.TypeFlags = iGCellTypeFlags.HasEllipsisButton;
			EGDetails.KeyDown += new KeyEventHandler(EGDetails_KeyDown);
			EGDetails.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(EGDetails_EllipsisButtonClick);
			EGDetails.RowSaved += new RowEventHandler(EGDetails_RowSaved);
			EGDetails.AfectRowSaveEvent = true;
			EGDetails.RecordGuideField = "Barcode";
			PropertiesCollection Prop = new PropertiesCollection();
			if (!SpFun.NoText(SerialsSource)) 
				Prop[@"SerialsSource"] = SerialsSource;
			NewCol.Tag = Prop;
			
			// The serials form opens automatically only when AlwaysShow is set.
			if (AlwaysShow)
			{
				EGDetails.CellValueChanged += new CellEventHandler(EGDetails_ValueChanged);
				EGDetails.CurCellChanged += new EventHandler(EGDetails_CurCellChanged);
			}
			EGDetails.RowLoaded += new RowEventHandler(EGDetails_RowLoaded);
		}

		/// <summary>
		/// The flag toggles: a Quantity change while it is clear opens the form and sets it, and
		/// the next change clears it and resets TempForRowValueChanged to -1 without opening the
		/// form.
		/// </summary>
		static void EGDetails_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
		{
			if (sender.Cols[e.ColIndex].Key == @"Quantity")
			{
				if (!sender.CancelTempChange)
				{
					ShowSerialsForm(e.RowIndex, sender);
					sender.CancelTempChange = true;
				}
				else
				{
					sender.TempForRowValueChanged = -1;
					sender.CancelTempChange = false;
				}
			}
		}

		/// <summary>
		/// The form is opened for the pending row once the current cell moves to a different row,
		/// unless the flag is set.
		/// </summary>
		static void EGDetails_CurCellChanged(object sender, EventArgs e)
		{
			XtrEnterDataGrid EGDetails = (XtrEnterDataGrid) sender;
			if (EGDetails.CurCell != null && EGDetails.TempForRowValueChanged > -1 &&
				EGDetails.CurCell.RowIndex != EGDetails.TempForRowValueChanged && !EGDetails.CancelTempChange)
			{
				ShowSerialsForm(EGDetails.TempForRowValueChanged, EGDetails);
			}
		}

		static void EGDetails_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
		{
            string TableSource = @"DefaultSerial";
			// Bill, artikllar and order grids, compared case-insensitively, read ItemsSerial; all
			// others read DefaultSerial.
			switch (sender.SaveinTable.ToLowerInvariant())
			{
				case @"bill":
				case @"artikllar":
				case @"order":
					TableSource = @"ItemsSerial";
					break;
			}
			if (sender.Cols[@"SerialsCount"].Tag is PropertiesCollection)
				TableSource = SpFun.CString(SpFun.IsNull(((PropertiesCollection)sender.Cols[@"SerialsCount"].Tag)[@"SerialsSource"], TableSource));
			TBReader dr = SpFun.GetTBReader(@"SELECT Serial,SDate,Reference,ReferenceKey FROM " + TableSource +
				@"  WHERE RowKey=" + e.RowKey  + @"  ORDER BY RecordDate"
				, DataAccessingType.NormalCashing);
			List<Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SerialDetails> SerialsList = new List<Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SerialDetails>();
			while (dr.Read())
				SerialsList.Add(new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SerialDetails(dr["Serial"], dr["SDate"], dr["Reference"], dr["ReferenceKey"]));
			// The serials, ordered by RecordDate, are stored in the row Tag; the cell shows the
			// serial itself when there is exactly one, shows the count when there are more, and is
			// left unchanged when there are none.
			sender.Rows[e.RowIndex].Tag = SerialsList;
			if (SerialsList.Count == 1)
				sender.Cells[e.RowIndex, @"SerialsCount"].Value = SerialsList[0].Serial;
			else if (SerialsList.Count > 0)
				sender.Cells[e.RowIndex, @"SerialsCount"].Value = SerialsList.Count;
		}
	}
}
