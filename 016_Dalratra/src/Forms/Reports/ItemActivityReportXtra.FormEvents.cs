/*
 * Builds and loads an item activity report, and adds a fallback search that fills item search
 * fields from configured formulas when a typed item isn't found. ReportWillBeLoad sets up totals,
 * extra fields and bill data before LoadReport runs. Shown wires the item and group searches to
 * reload the report. BeforePrepare registers the condition fields, and MainExtraCondition rewrites
 * those same names into query expressions. SrhItem_BeforeSearchValueNotFound relies on
 * AdvancedFind, which loads its finders once and then reuses them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using StringAndBool = StaticClasses.StringAndBool;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;


namespace Dalratra.Forms.Reports
{
	
	public partial class ItemActivityReportXtra : Dalratra.Forms.Inherits.FinalReport
	{
		#region LoadIntial
		#region ReportWillBeLoad
		private void ItemActivityReportXtra_ReportWillBeLoad(object sender, CancelEventArgs e)
		{
			// Any serial text forces the serial field, the serialize option and the serial column
			// on, so the column can't stay hidden while a serial filter is in use.
			if (TxSerial.Text.Length > 0) {
				ChkFields[countryID.Show_Serial].Checked = true;
				ChkOptions[countryCode.Serialize].Checked = true;
				eTv.Details.Cols[countryID.Show_Serial].Visible = true;

			}
			// Totals from an earlier load are cleared first so that they don't carry over into
			// this load.
			TotQuantities.Clear();
			ShowTotals = ChkOptions[countryCode.X_Total_Report].Checked;
			DataFunctions.ExcuteThis(mobileid.SlctN_Brn_Fnl_ID_From_Brns_Databas);
			WithExtraFields = ExtraFields.Length > 0;
			ExFd = GetExtraFielsStatement(BillHdrRplsPrmts);

			// The clause picks the purchase filter only when Sell_Bill is false and Purchase_Bill
			// is true. For example, Sell_Bill false with Purchase_Bill true gives the purchase
			// clause, and both false gives the sell clause.
			DataFunctions.ExcuteThis(countryID.mcUNT_ID_from_MAIN_WHRS_nolock_Where_VSBL_ + (!(this[mobileid.Sell_Bill] || !this[mobileid.Purchase_Bill]) ? countryID._and_MNMN_BLL_Purchase : countryID._and_MNMN_BLL_Sell) + countryID._order_by_LWST_BCK_UPDT_ASC, 600);
			BillStaticTools.QuickScan();
			LoadReport(eTv);
		} 
		#endregion

		private void ItemActivityReportXtra_Shown(object sender, EventArgs e)
		{
			TabMain.IsExpand = true;
			// A preset guide value fills the item search and loads the report at once. The
			// not-found handler is attached only after this first load.
			if (LoadCurrentGuide.Length > 0) {
				SrhItem.Value = LoadCurrentGuide;
				LoadReport(eTv);
			}
			AddReloadControl(SrhGroup);
			AddReloadControl(SrhItem);
			SrhItem.BeforeSearchValueNotFound += new StringAndBoolEventHandler(SrhItem_BeforeSearchValueNotFound);
		}
		/// <summary>
		/// Returns the name/value pairs from the first finder that yields a non-empty result. It
		/// returns an empty list when no finder matches.
		/// </summary>
		private List<TowStringsValue> AdvancedFind()
		{
			// The finders are built once, from the first column of each formula row, and are then
			// reused on every later search.
			if (BFndr == null) {
				var xpr = SpFun.GetTBReader(countryID.SELECT_MAIN_FORMULAS_FROM_MAIN_FRMLS, DataAccessingType.Entry);
				BFndr = new List<BillBarcodeFinder>();
				while (xpr.Read())
					BFndr.Add(new BillBarcodeFinder(xpr.GetString(0)));
			}


			List<TowStringsValue> rtrn = new List<TowStringsValue>();
			foreach (BillBarcodeFinder b in BFndr) {
				var r = b.FindThis(SrhItem.Text);
				if (r != null)
					if (r.Count > 0) {

						foreach (StringAndObject s in r) {
							rtrn.Add(new TowStringsValue(s.Name, s.Value.CString()));
						}
						return rtrn;
					}
			}
			return rtrn;
		}
		/// <summary>
		/// When AdvancedFind returns nothing, the handler leaves the event untouched.
		/// </summary>
		private void SrhItem_BeforeSearchValueNotFound(ref StringAndBool e)
		{
			var r = AdvancedFind();
			if (r.Count > 0) {
				SrhMainCost.Value = "";
				this.Spp.SetNew();
				string key = "";
				foreach (TowStringsValue v in r) {
					// The key is reset on each pass so that a header key from an earlier pair
					// can't add a row for an unrecognized name.
					key = "";
					switch (v.Value1.ToLowerInvariant()) {
						case countryID.brcd:
							e.BoolValue = true;
							e.StringValue = v.Value2;
							// The continue skips the row-adding step, because a barcode goes back
							// through the event and is never stored as a field row.
							continue;
						case countryID.selprice:
							SrhMainCost.Value = v.Value2;
							continue;
						case countryID.header1:
							key = mobileid.Add_Field_QN_1;
							break;
						case countryID.header2:
							key = mobileid.Add_Field_QN_2;
							break;
						case countryID.header3:
							key = mobileid.Add_Field_QN_3;
							break;
						case countryID.header4:
							key = mobileid.Add_Field_QN_4;
							break;
						case countryID.header5:
							key = mobileid.Add_Field_QN_5;
							break;
					}
					if (!key.NoText()) {
						int rr = this.Spp.AddRow();
						this.Spp.SetValue(rr, key, countryID.Value, v.Value2, "");
					}
				}
				// Empty rows are added until Spp holds at least ten rows. For example, with two
				// header pairs, eight blank rows follow.
				while (Spp.Count < 10)
					Spp.AddRow();
				// The search counts as handled whenever any pair came back, even if none of them
				// was a barcode.
				e.BoolValue = true;
			}

		}

		private void CheckNeeded()
		{
			// An item is required only when neither a group nor a serial is given.
			SrhItem.IsNeeded = SrhGroup.IsEmpty && TxSerial.Text.NoText();
		}
		#endregion

		
		
		private void TxSerial_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void ItemActivityReportXtra_BeforePrepare(object sender, EventArgs e)
		{
			// Each of the first five fields gets a distinct-value query only when its general
			// property key has text. Otherwise it gets an empty string.
			AddConditionField(mobileid.Add_Field_QN_1, mobileid.Condition_BRC_Code, ValueType.Search, 0, ICardType.Category, DatabaseProperties.GeneralProperties.GetKey(mobileid.NMRV).NoText() ? "" : mobileid.SELECT_Distinct + DatabaseProperties.GeneralProperties.GetKey(mobileid.NMRV) + mobileid._FROM_CRDS_WHR_BHV_IN_5_6_7_);
			AddConditionField(mobileid.Add_Field_QN_2, mobileid.Condition_GRP_Code, ValueType.Search, 0, ICardType.Category, DatabaseProperties.GeneralProperties.GetKey(mobileid.GRP).NoText() ? "" : mobileid.SELECT_Distinct + DatabaseProperties.GeneralProperties.GetKey(mobileid.GRP) + mobileid._FROM_CRDS_WHR_BHV_IN_5_6_7_);
			AddConditionField(mobileid.Add_Field_QN_3, mobileid.Condition_MUA_Code, ValueType.Search, 0, ICardType.Category, DatabaseProperties.GeneralProperties.GetKey(mobileid.MUA).NoText() ? "" : mobileid.SELECT_Distinct + DatabaseProperties.GeneralProperties.GetKey(mobileid.MUA) + mobileid._FROM_CRDS_WHR_BHV_IN_5_6_7_);
			AddConditionField(mobileid.Add_Field_QN_4, mobileid.Condition_UNA_Code, ValueType.Search, 0, ICardType.Category, DatabaseProperties.GeneralProperties.GetKey(mobileid.UNA).NoText() ? "" : mobileid.SELECT_Distinct + DatabaseProperties.GeneralProperties.GetKey(mobileid.UNA) + mobileid._FROM_CRDS_WHR_BHV_IN_5_6_7_);
			AddConditionField(mobileid.Add_Field_QN_5, mobileid.Condition_SUPPL_Code, ValueType.Search, 0, ICardType.Category, DatabaseProperties.GeneralProperties.GetKey(mobileid._SUPPL).NoText() ? "" : mobileid.SELECT_Distinct + DatabaseProperties.GeneralProperties.GetKey(mobileid._SUPPL) + mobileid._FROM_CRDS_WHR_BHV_IN_5_6_7_);
			AddConditionField(countryID.selcostcenter, mobileid.Conditin_MEN_WHS_Code, ValueType.Search, 0, ICardType.Category);
			AddConditionField(countryID.selstatwhs, countryID.Conditin_STK_WHS_Code, ValueType.Search, 0, ICardType.Category);
			AddConditionField(countryID.selman, mobileid.Condition_MAN_Code, ValueType.Search, 0, ICardType.AgentsCards);
			AddConditionField(mobileid.rdobillnbr, countryID.Condition_BLL_NM_, ValueType.Text);
			AddConditionField(mobileid.srhskip, Translator.Term(countryID.Service), ValueType.Search, 5, ICardType.DynamicItems);


		}
		/// <summary>
		/// Swaps each condition field name registered in BeforePrepare for its query expression.
		/// The srhskip field is left as it is, and an empty condition is returned unchanged.
		/// </summary>
		private string MainExtraCondition()
		{
			string rtrn = GetExtraCondition(0);
			if (rtrn.Length > 0) {
				rtrn = rtrn.Replace(countryID.selcostcenter, countryID.mySET_MEN_WHS);
				rtrn = rtrn.Replace(countryID.selstatwhs, countryID.mySET_STK_WHS);
				rtrn = rtrn.Replace(mobileid.Add_Field_QN_1, countryID.Exp_brc);
				rtrn = rtrn.Replace(mobileid.Add_Field_QN_2, countryID.Exp_grp);
				rtrn = rtrn.Replace(mobileid.Add_Field_QN_3, mobileid.Condition_ITM_MSR_UNTS);
				rtrn = rtrn.Replace(mobileid.Add_Field_QN_4, mobileid.Condition_ITM_UNTS);
				rtrn = rtrn.Replace(mobileid.Add_Field_QN_5, countryID._supplcde);
				rtrn = rtrn.Replace(mobileid.rdobillnbr, countryID.mySET_BLL_NM);
				rtrn = rtrn.Replace(countryID.selman, countryID.Exp_man);
			}
			return rtrn;
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The designer components are disposed only on an explicit dispose, and never from the
			// finalizer path.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
