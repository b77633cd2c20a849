/*
 * Builds a report that checks, for each account row, the amount read for every listed currency
 * against the amount converted from the account's own currency, and can turn the differences into
 * a bond entry. RpRateExchanges_ReportWillBeLoad fills CrrList with one entry and three grid
 * columns per currency, then calls StartReport. StartReport gives each CrrList entry a reader
 * built from GetBalances and opens the account reader RcAc. A 50 ms timer then calls ShowData once
 * per account row, adding one grid row per tick. The bond button later reads the difference
 * columns of the filled grid into an EntryBond form.
 */
using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Forms.Reports
{
	using Dalratra;
	using Dalratra.Classes;
	using Dalratra.Controls.EnterDataXtra;
	using Dalratra.Controls.Ribbon;
	using Dalratra.Forms.DataEntry;
	using Dalratra.Forms.Inherits;
	using Dalratra.Forms.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using EvteRio.Windows.iGridLib;
	
	public partial class RpRateExchanges : FinalReport
	{
		
		#region - Variables Definition -
		
		/// <summary>
		/// Created once on the first StartReport and reused; it is stopped on rebuild and on close.
		/// </summary>
		private Timer rpTmr;
		/// <summary>
		/// Account rows consumed one per timer tick; ShowData reads its current row.
		/// </summary>
		private TBReader RcAc;
		/// <summary>
		/// One entry per currency: Text is the lowercased key, Number the rate at EDToDate, and
		/// Object the reader set in StartReport. Created in RpRateExchanges_FormReady, so later
		/// handlers rely on that having run first.
		/// </summary>
		private List<StringDoubleObject> CrrList;
		
		#endregion
		#region - Forms -
		
		public RpRateExchanges()
		{
			InitializeComponent();
			rpTmr = null;
			RcAc = null;
			CrrList = null;
			// Both menu items act on the Key of the row holding the first selected cell.
			eTv.AddMenu(FV.qZdWvqGMnV(719206), FV.qZdWvqGMnV(399360)).Click += RpRateExchanges_AccountCard_Click;
			eTv.AddMenu(FV.qZdWvqGMnV(108742), FV.qZdWvqGMnV(55696)).Click += RpRateExchanges_Ledger_Click;
		}
		
		private void RpRateExchanges_Ledger_Click(object sender, EventArgs e)
		{
			if (eTv.Details.SelectedCells.Count > 0)
			{
				if (eTv.Details.Cols.Count > 0)
				{
					int i = eTv.Details.SelectedCells[0].RowIndex;
					// Rows with an empty Key are skipped, so nothing is run for them.
					if (!SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
					{
						DatabaseVoids.RunCommand(FV.qZdWvqGMnV(55576), 0, SpFun.CString(eTv.Details.Rows[i].Key), "");
					}
				}
			}
		}
		
		private void RpRateExchanges_AccountCard_Click(object sender, EventArgs e)
		{
			if (eTv.Details.SelectedCells.Count > 0)
			{
				if (eTv.Details.Cols.Count > 0)
				{
					if (!SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
					{
						DatabaseVoids.RunCommand(ICardType.AllAccounts, SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key));
					}
				}
			}
		}
		
		private void RpRateExchanges_FormReady(object sender, EventArgs e)
		{
			Control bondButton = this.AddRpButton(FV.qZdWvqGMnV(972264), FV.qZdWvqGMnV(903714));
			
			bondButton.Click += RpRateExchanges_Bond_Click;
			// These columns are the ones ShowData fills from RcAc.
			AddField(FV.qZdWvqGMnV(101270), true);
			AddField(FV.qZdWvqGMnV(220606), FV.qZdWvqGMnV(324508), false);
			AddField(FV.qZdWvqGMnV(109792), FV.qZdWvqGMnV(109818), false);
			AddField(FV.qZdWvqGMnV(103202), FV.qZdWvqGMnV(109904), true);
			CrrList = new List<StringDoubleObject>();
			ChkOptions.AddChoice(FV.qZdWvqGMnV(144740), FV.qZdWvqGMnV(480704), true);
			ChkOptions.AddChoice(FV.qZdWvqGMnV(140422), FV.qZdWvqGMnV(480746), false);
			ChkOptions.AddChoice(FV.qZdWvqGMnV(28400), FV.qZdWvqGMnV(28354), true);
			ChkOptions.AddChoice(FV.qZdWvqGMnV(972292), FV.qZdWvqGMnV(972364), false);
			ChkOptions.AddChoice(FV.qZdWvqGMnV(972444), FV.qZdWvqGMnV(972496), true);
			ChkOptions.AddChoice(FV.qZdWvqGMnV(972554), FV.qZdWvqGMnV(972612), true);
			ChkOptions.AddChoice(FV.qZdWvqGMnV(699256), FV.qZdWvqGMnV(972678), false);
			ChkOptions.AddChoice(FV.qZdWvqGMnV(972738), FV.qZdWvqGMnV(972762), false);
			// The currency search, its button, CmbStart and NmbRate are removed from their
			// parents, so they never appear on this report.
			this.SrhCurrency.Parent.Controls.Remove(this.SrhCurrency.mBt);
			this.SrhCurrency.Parent.Controls.Remove(this.SrhCurrency);
			this.CmbStart.Parent.Controls.Remove(this.CmbStart);
			this.NmbRate.Parent.Controls.Remove(this.NmbRate);
		}
		
		private void RpRateExchanges_Bond_Click(object sender, EventArgs e)
		{
			// SrhMAc supplies the account used for offsetting lines, so the entry cannot be built
			// without it.
			if (SrhMAc.IsEmpty)
			{
				TabMain.IsExpand = true;
				TbConsts.IsExpand = true;
				ShowTip(SrhMAc, Term(FV.qZdWvqGMnV(972788)));
			}
			else
			{
				List<StringAndObject> Vl = new List<StringAndObject>();
				TBReader y = SpFun.GetTBReader(FV.qZdWvqGMnV(972828), DataAccessingType.DataInMemory);
				while (y.Read())
					Vl.Add(new StringAndObject(y.GetString(FV.qZdWvqGMnV(177858)), y.GetString(FV.qZdWvqGMnV(1246))));
				// The combo choices come from the in-memory reader above; nothing happens unless
				// the box is confirmed.
				StringAndBool x = SpFun.InpuBox(FV.qZdWvqGMnV(973018), FV.qZdWvqGMnV(245878), "", Dalratra.Forms.Tools.Messages.ValueType.Combo, Vl);
				if (x.BoolValue)
				{
					object z = DatabaseVoids.RunCommand(CommandType.Bond, x.StringValue, null);
					if (z is EntryBond)
					{
						EntryBond bFrm = (EntryBond)z;
						bFrm.ExtraToSave[FV.qZdWvqGMnV(107154)] = FV.qZdWvqGMnV(973040);
						// The grid is filled when the bond form raises DataRecordNew, not at once.
						// Fi is the next grid row and is shared across all currencies, so lines
						// append in CrrList order.
						bFrm.DataRecordNew += delegate(object Sender, EventArgs Fe)
						{
							bool fill0 = this[FV.qZdWvqGMnV(972738)];
							bFrm.InDate.Value = this.EDToDate.Value;
							string Fentry = FV.qZdWvqGMnV(29874);
							int Fi = 0;
							double Item = 0;
							double Summary = 0;
							bool Fok = false;
							bool Fnigative = false;
							foreach (StringDoubleObject Fv in this.CrrList)
							{
								Fentry = Fv.Text + FV.qZdWvqGMnV(976738);
								foreach (iGRow Data in this.eTv.Details.Rows)
								{
									Fok = false;
									// Reads the difference column of this currency, rounded to 5
									// decimals; a zero difference writes no line.
									Item = System.Math.Round(SpFun.CNumber(Data.Cells[Fentry].Value), 5);
									Summary += Item;
									if (Item > 0)
									{
										Fnigative = false;
										// Positive differences go in one amount column; negative
										// ones are negated and go in the other, so both columns
										// hold positive amounts.
										bFrm.EGrd[FV.qZdWvqGMnV(102714), Fi] = Item;
										Fok = true;
									}
									else if (Item < 0)
									{
										Fnigative = true;
										Item *= -1;
										bFrm.EGrd[FV.qZdWvqGMnV(102662), Fi] = Item;
										Fok = true;
									}
									if (Fok)
									{
										bFrm.EGrd[FV.qZdWvqGMnV(102764), Fi] = Fv.Text;
										bFrm.EGrd[FV.qZdWvqGMnV(101636), Fi] = 1e-10;
										bFrm.EGrd[FV.qZdWvqGMnV(102634), Fi] = Data.Key;
										bFrm.EGrd[FV.qZdWvqGMnV(99302), Fi] = Term(FV.qZdWvqGMnV(84296));
										Fi++;
										// Keeps at least ten spare rows: with 30 rows and Fi = 21,
										// 30 < 31 adds 25 rows.
										if (bFrm.EGrd.Rows.Count < Fi + 10)
										{
											bFrm.EGrd.Rows.Count += 25;
											bFrm.EGrd.RefreshGrid();
										}
										// Without the option, each line gets its own offsetting
										// line on the opposite side, in the default currency,
										// against SrhMAc.
										if (!fill0)
										{
											if (Fnigative)
												bFrm.EGrd[FV.qZdWvqGMnV(102714), Fi] = Item;
											else
												bFrm.EGrd[FV.qZdWvqGMnV(102662), Fi] = Item;
											bFrm.EGrd[FV.qZdWvqGMnV(102764), Fi] = DatabaseProperties.DefaultCurrency;
											bFrm.EGrd[FV.qZdWvqGMnV(101636), Fi] = 1e-10;
											bFrm.EGrd[FV.qZdWvqGMnV(102634), Fi] = SrhMAc.Value;
											bFrm.EGrd[FV.qZdWvqGMnV(99302), Fi] = Term(FV.qZdWvqGMnV(84296));
											Fi++;
										}
									}
								}
							}
							// With the option, one combined offset is written instead. Example:
							// differences 5 and -2 give Summary 3, placed in the column used for
							// negated items; Summary -3 would be negated and placed in the other
							// column.
							if (fill0 && Summary != 0)
							{
								if (Summary < 0)
								{
									Summary *= -1;
									bFrm.EGrd[FV.qZdWvqGMnV(102714), Fi] = Summary;
								}
								else
									bFrm.EGrd[FV.qZdWvqGMnV(102662), Fi] = Summary;
								bFrm.EGrd[FV.qZdWvqGMnV(102764), Fi] = DatabaseProperties.DefaultCurrency;
								bFrm.EGrd[FV.qZdWvqGMnV(101636), Fi] = 1e-10;
								bFrm.EGrd[FV.qZdWvqGMnV(102634), Fi] = SrhMAc.Value;
								bFrm.EGrd[FV.qZdWvqGMnV(99302), Fi] = Term(FV.qZdWvqGMnV(84296));
							}
							bFrm.SetTotals();
						};
					}
				}
			}
		}
		
		private string GetCrrRateFld(string DfCrr)
		{
			// For the default currency, or when RateByDate is off, the fixed rate P1 is embedded;
			// otherwise the second form, carrying the currency twice, is used. InvariantCulture
			// keeps the decimal separator independent of the user's culture.
			bool P0 = SpFun.IsEqualString(DfCrr, DatabaseProperties.DefaultCurrency);
			string P1 = DatabaseValues.CurrencyRate(DfCrr).ToString(System.Globalization.CultureInfo.InvariantCulture);
			string J = !(P0 || !RateByDate) ? FV.qZdWvqGMnV(533072) + DfCrr + FV.qZdWvqGMnV(533316) + DfCrr + FV.qZdWvqGMnV(533514) : FV.qZdWvqGMnV(533072) + DfCrr + FV.qZdWvqGMnV(533142) + P1.ToString() + FV.qZdWvqGMnV(486160);
			J = FV.qZdWvqGMnV(10616) + J + FV.qZdWvqGMnV(533574);
			return J;
		}
		
		private string GetBalances(string Cr)
		{
			// Each non-empty filter is appended with the same prefix and suffix; the combined text
			// Y is inserted twice into the result.
			string Y = FV.qZdWvqGMnV(29874);
			string V = GetPostedRole(FV.qZdWvqGMnV(535212));
			if (!SpFun.NoText(V))
				Y = Y + FV.qZdWvqGMnV(241654) + V + FV.qZdWvqGMnV(738);
			V = GetDateCondition(FV.qZdWvqGMnV(303368));
			if (!SpFun.NoText(V))
				Y = Y + FV.qZdWvqGMnV(241654) + V + FV.qZdWvqGMnV(738);
			if (!SrhCostCenter.IsEmpty)
				Y = Y + FV.qZdWvqGMnV(241654) + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, FV.qZdWvqGMnV(535456)) + FV.qZdWvqGMnV(738);
			if (!SrhProject.IsEmpty)
				Y = Y + FV.qZdWvqGMnV(241654) + DatabaseValues.CostCenterCondition(SrhProject.Value, FV.qZdWvqGMnV(535546)) + FV.qZdWvqGMnV(738);
			if (!SrhBranch.IsEmpty)
				Y = Y + FV.qZdWvqGMnV(241654) + DatabaseValues.CostCenterCondition(SrhBranch.Value, FV.qZdWvqGMnV(535624)) + FV.qZdWvqGMnV(738);
			return FV.qZdWvqGMnV(973048) + GetCrrRateFld(Cr) + FV.qZdWvqGMnV(537838) + Cr + FV.qZdWvqGMnV(12) + Y + FV.qZdWvqGMnV(974342) + Cr + FV.qZdWvqGMnV(12) + Y + FV.qZdWvqGMnV(975098);
		}
		
		private void StartReport()
		{
			if (rpTmr == null)
			{
				rpTmr = new Timer();
				rpTmr.Tick += rpTmr_Tick;
				rpTmr.Interval = 50;
			}
			// Stopped before the readers are rebuilt, so no tick runs against the previous RcAc.
			rpTmr.Stop();
			// Every currency gets a fresh reader; ShowData later narrows each one by account key.
			for (int i = 0; i < CrrList.Count; i++)
			{
				StringDoubleObject fill0 = CrrList[i];
				string Fac = GetBalances(fill0.Text);
				fill0.Object = SpFun.GetTBReader(Fac, DataAccessingType.DataInDB);
				CrrList[i] = fill0;
			}
			string Fc = FV.qZdWvqGMnV(29874);
			if (!SrhAccount.IsEmpty)
				AddCondition(ref Fc, DatabaseValues.AccountCondition(SrhAccount.Value, FV.qZdWvqGMnV(812038)));
			if (this[FV.qZdWvqGMnV(972292)])
				AddCondition(ref Fc, FV.qZdWvqGMnV(975480));
			if (this[FV.qZdWvqGMnV(972444)])
				AddCondition(ref Fc, FV.qZdWvqGMnV(975542) + DatabaseProperties.DefaultCurrency + FV.qZdWvqGMnV(12));
			RcAc = SpFun.GetTBReader(FV.qZdWvqGMnV(975586) + Fc + FV.qZdWvqGMnV(976466), DataAccessingType.DataInDB);
			// With no rows, the progress bar stays hidden and the timer stays stopped.
			if (RcAc.Count == 0)
				return;
			Prg.Visible = true;
			Prg.Value = 0;
			// ShowData adds one to Prg.Value per row, so the bar reaches Maximum when every row
			// has been read.
			Prg.Maximum = RcAc.Count;
			rpTmr.Start();
		}
		
		private void rpTmr_Tick(object sender, EventArgs e)
		{
			// Read returning false ends the run by stopping the timer.
			if (!RcAc.Read())
				rpTmr.Stop();
			else
				ShowData();
		}
		
		private void ShowData()
		{
			iGRow Fr = eTv.Details.Rows.Add();
			Fr.Key = RcAc.GetString(FV.qZdWvqGMnV(1246));
			Fr.Cells[FV.qZdWvqGMnV(220606)].Value = RcAc[FV.qZdWvqGMnV(99558)];
			Fr.Cells[FV.qZdWvqGMnV(109792)].Value = RcAc[FV.qZdWvqGMnV(109792)];
			Fr.Cells[FV.qZdWvqGMnV(101270)].Value = RcAc[FV.qZdWvqGMnV(788234)];
			Fr.Cells[FV.qZdWvqGMnV(103202)].Value = RcAc[FV.qZdWvqGMnV(976632)];
			List<StringAndDouble> Fl = new List<StringAndDouble>();
			double F0 = 0;
			double F1 = 0;
			// Only the currency matching the account's own currency sets F0 and F1. Other
			// currencies are queued in Fl, so F0 and F1 are final before the second loop whatever
			// the CrrList order. If none matches, both stay 0.
			foreach (StringDoubleObject Fcd in this.CrrList)
			{
				if (Fcd.Object is TBReader)
				{
					TBReader Fn = (TBReader)Fcd.Object;
					TBReader Fo = Fn.GetTBReader(FV.qZdWvqGMnV(122284) + RcAc.GetString(FV.qZdWvqGMnV(1246)) + FV.qZdWvqGMnV(12));
					if (Fo.Read())
					{
						if (SpFun.IsEqualString(Fcd.Text, RcAc[FV.qZdWvqGMnV(976674)]))
						{
							Fr.Cells[Fcd.Text + FV.qZdWvqGMnV(976718)].Value = Fo[FV.qZdWvqGMnV(101676)];
							F1 = Fcd.Number;
							F0 = Fo.GetDouble(FV.qZdWvqGMnV(101676));
							Fr.Cells[Fcd.Text].Value = F0;
							Fr.Cells[Fcd.Text + FV.qZdWvqGMnV(976738)].Value = 0;
							Fr.Cells[Fcd.Text + FV.qZdWvqGMnV(976718)].BackColor = Fr.Cells[Fcd.Text].BackColor = Fr.Cells[Fcd.Text + FV.qZdWvqGMnV(976738)].BackColor = Color.LightGreen;
						}
						else if (!this[FV.qZdWvqGMnV(972554)] || SpFun.IsEqualString(DatabaseProperties.DefaultCurrency, Fcd.Text))
						{
							Fr.Cells[Fcd.Text + FV.qZdWvqGMnV(976718)].Value = Fo[FV.qZdWvqGMnV(101676)];
							Fl.Add(new StringAndDouble(Fcd.Text, Fcd.Number));
						}
					}
				}
			}
			double F2 = 0;
			bool F3 = this[FV.qZdWvqGMnV(699256)];
			foreach (StringAndDouble Fs in Fl)
			{
				// Expected amount = own amount × own rate ÷ this rate. Example: F0 = 100, F1 =
				// 3.75, rate 1 gives F2 = 375; a read amount of 380 leaves a difference of 5,
				// which is marked red.
				F2 = F0 * F1 / Fs.Value;
				Fr.Cells[Fs.Txt].Value = F2;
				Fr.Cells[Fs.Txt + FV.qZdWvqGMnV(976738)].Value = SpFun.CNumber(Fr.Cells[Fs.Txt + FV.qZdWvqGMnV(976718)].Value) - F2;
				if (System.Math.Round(SpFun.CNumber(Fr.Cells[Fs.Txt + FV.qZdWvqGMnV(976738)].Value), 3) != 0)
				{
					F3 = false;
					Fr.Cells[Fs.Txt + FV.qZdWvqGMnV(976718)].BackColor = Fr.Cells[Fs.Txt].BackColor = Fr.Cells[Fs.Txt + FV.qZdWvqGMnV(976738)].BackColor = Color.Red;
				}
			}
			// F3 starts from option 699256 and stays true only when no difference survives
			// rounding to 3 decimals; such rows are removed.
			if (F3)
				eTv.Details.Rows.RemoveAt(Fr.Index);
			Prg.Value++;
		}
		
		private void RpRateExchanges_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Stops the timer so no tick runs ShowData after the form has closed.
			StopReport();
		}
		
		private void StopReport()
		{
			if (rpTmr != null)
				rpTmr.Stop();
		}
		
		private void RpRateExchanges_ReportWillBeLoad(object sender, CancelEventArgs e)
		{
			TBReader KC = SpFun.GetTBReader(FV.qZdWvqGMnV(302180), DataAccessingType.DataInMemory);
			// Cleared on each load, while AddField runs again for every currency read.
			CrrList.Clear();
			while (KC.Read())
			{
				// Each currency gets three columns keyed by its lowercased key, plus one of two
				// suffixes; ShowData and the bond handler index cells with these same keys.
				AddField(KC.GetString(FV.qZdWvqGMnV(1246)).ToLowerInvariant(), KC.GetString(FV.qZdWvqGMnV(101786)) + FV.qZdWvqGMnV(28954) + Term(FV.qZdWvqGMnV(976764)), true, false, DatabaseProperties.ValuesFormat);
				AddField(KC.GetString(FV.qZdWvqGMnV(1246)).ToLowerInvariant() + FV.qZdWvqGMnV(976718), KC.GetString(FV.qZdWvqGMnV(101786)) + FV.qZdWvqGMnV(28954) + Term(FV.qZdWvqGMnV(432922)), true, false, DatabaseProperties.ValuesFormat);
				AddField(KC.GetString(FV.qZdWvqGMnV(1246)).ToLowerInvariant() + FV.qZdWvqGMnV(976738), KC.GetString(FV.qZdWvqGMnV(101786)) + FV.qZdWvqGMnV(28954) + Term(FV.qZdWvqGMnV(790594)), true, false, DatabaseProperties.ValuesFormat);
				CrrList.Add(new StringDoubleObject(KC.GetString(FV.qZdWvqGMnV(1246)).ToLowerInvariant(), DatabaseValues.CurrencyRate(KC.GetString(FV.qZdWvqGMnV(1246)), "", (int)EDToDate.DateValue), null));
			}
			StartReport();
		}
		
		#endregion
	}
}
