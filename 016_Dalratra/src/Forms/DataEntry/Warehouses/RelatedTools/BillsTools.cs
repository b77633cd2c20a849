/*
 * Holds the working state of a bill entry screen (search and number controls, price, tax, barcode,
 * balance and check options) and computes bill totals from the rows of the EGDetails grid. Every
 * total starts from a row's net value: t_value plus t_plus minus t_qty_minus. Each cell is read
 * through IsNull with AuxValue first and Value as the alternative. The methods differ only in how
 * they add tax. BillBeforeTaxTotalWithItemsTax also adds amounts from the form's EGOthers grid
 * when the form is a FrmBill with Normal features. EGDetails, and for that method Frm, must be
 * assigned before any total is read.
 */
using System.Runtime.CompilerServices;
using FastReport;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Web;
using Windows = System.Windows;
using System.Xml.Serialization;
using Dalratra;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Accounting;

using File = System.IO.File;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
	public partial class BillsTools
	{
		public TaxMethodTools Taxing;
		public iBillFeatures BillFeatures;
		public PriceType TempPriceType;
		public DistributeDiscountsAndExtras DiscountsLib;
		private XtrSearchData SrhCurrency;
		private XtrSearchData SrhStore;
		private XtrSearchData SrhAgent;
		private XtrSearchData SrhCostCenter;
		private XtrSearchData SrhProject;
		private XtrSearchData SrhBranch;
		private XtrDataNumber NmbRate;
		private GridCustomValueBuilder GrdValueBuilder;
		private XtrDataCombo CmbPayMethod;
		/// <summary>
		/// Form these tools serve. BillBeforeTaxTotalWithItemsTax reads its type, its Features, its
		/// EGOthers grid, and its CardCurrency and CardRate values.
		/// </summary>
		private DataForm Frm;
		private DataView CodeDv;
		private TBReader MyOrd;
		private TBReader OpOrd;
		private IntAndDouble TaxRound;
		private BillBarcodeFinder BFndr;
		public bool PreventItemsRepetition;
		private TBReader TempPatchRecord;
		private ToolsForOffers OfferTools;
		public bool SearchInPatchCode;
		public bool UseVariableUnitPrice;
		private AgentCustomItems AgItemsBuilder;
		private bool LocaPuseForTax;
		public AddAgentAccountLoc AgntLocker;
		/// <summary>
		/// When true, the tax-adding totals below add nothing for tax, so their result equals the
		/// plain net value.
		/// </summary>
		public bool TaxInludeInValue;
		private bool DoNotGetUnSelectedCodes;
		public bool SerachInVariableUnits;
		public string QryName;
		public double LocalAdminTax;
		public bool CheckForPrices;
		public bool CheckForBalance;
		public int ForceDefaultUnit;
		public bool CheckForMinLimit;
		public bool BreackCheckForPermissions;
		public bool ShowNameB;
		public int MySide;
		public PriceControler PrcCr;
		public bool LocalOptionPrepared;
		public PriceType MnPrice;
		public PriceType myPriceType;
		public PriceType myPriceType2;
		public double TmpTotl;
		public double TmpPrc;
		public double TmpQty;
		private bool AllowNigative;
		private bool NormalBill;
		private BalanceProperties BlncProperties;
		public string SerialsSource;
		private double DefDs;
		public bool ForceCheckQuantity;
		public bool AffectCustomPrice;
		private PropertiesCollection MyProperties;
		private double _localTaxRatio;
		public bool WithCodes;
		private int BillTaxDiscountMode;
		private bool DoNotCheckItemsByRecord;
		private string BalanceBrcodeStart;
		private bool AutoSelectVariableUnit;
		public bool ReadUnPostedTransactions;
		private bool CheckBeforeSaveForRelatedBillData;
		private SpBoolean _allowChangedQuantity;
		private System.Windows.Forms.ImageList Imgs;
		public bool CheckForPatchCode;
		public bool DisableTaxCheckTools;
		private bool LastAlow;
		private bool AutoChangePrice;
		private bool _showUnpostedAlerts;
		private string Tmr;
		private System.Collections.Generic.List<int> PreventPayTypes;
		public XtrDataNumber NmbDisc;
		public XtrDataNumber NmbDs;
		public XtrDataNumber NmbExtr;
		private string BarcodeType = "";
		public string BillOptionName;
		public bool ForceSetCustomPrice;
		private SpBoolean _stopItemNotifications;
		public bool InSet;
		private bool NeedResitPrices;
		private System.Collections.Generic.List<StringAndObject> ExtraValuesToSet;
		/// <summary>
		/// Grid whose rows every total in this file iterates. If it is null, reading any total
		/// throws.
		/// </summary>
		public XtrEnterDataGrid EGDetails;
		public bool SimilarBarcode1;
		public bool SimilarBarcode2;
		public bool SimilarBarcode3;
		private TowIntAndString? _compactBarcode;
		private bool AcceptSerialAnyway;
		public bool CheckReserveGoods;
		private SpBoolean _checkInnerStores;
		public bool CheckItemsRules;
		private SpBoolean _readReverceQty;
		private SpBoolean _formHasReserveDate;
		private XtrDataDate eDReseverDate;
		private TowStringsValueCollection MsgsTerms = new TowStringsValueCollection();
		private string _termEmptyStore;
		private SpBoolean _checkForInput;
		private SpBoolean _withTaxControl;
		public bool CheckForPricesOperation;
		public bool MergeDoublicated;
		private System.Windows.Forms.Timer InvTmr;
		private object TmpFrm;
		private XtrDataNumber NmbTotal;
		private System.Collections.Generic.List<string> OthAcc;
		public System.Collections.Generic.List<Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid> AccGrds;
		private EntryGridLocker EgCls;
		private SpBoolean spRecalcForDiscounts;
		/// <summary>
		/// Forwards to OfferTools. With no OfferTools set, it reads as false and writes are
		/// ignored.
		/// </summary>
		public bool OfferBreakCalculation
		{
			get
			{
				if(OfferTools==null) return false; else return OfferTools.BreakCalculation;

			}
			set
			{
				if(OfferTools==null) return;
				OfferTools.BreakCalculation = value; 
			}
		}
		/// <summary>
		/// Adds both tax columns as ready amounts, unlike the ratio path below. Example: t_value
		/// 100, t_plus 10, t_tax 15, t_tax2 0, t_qty_minus 5 gives 120. An empty grid gives 0.
		/// </summary>
		public double BillTotalValue 
		{
			get
			{
				double Total = 0;
				for (int i = 0; i < this.EGDetails.Rows.Count; i++)
				{
					Total += Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_value"].AuxValue, this.EGDetails.Cells[i, "t_value"].Value)) + Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_plus"].AuxValue, this.EGDetails.Cells[i, "t_plus"].Value)) + Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_tax"].AuxValue, this.EGDetails.Cells[i, "t_tax"].Value)) + Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_tax2"].AuxValue, this.EGDetails.Cells[i, "t_tax2"].Value)) - Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_qty_minus"].AuxValue, this.EGDetails.Cells[i, "t_qty_minus"].Value));
				}
				return Total;
			}
		}
		/// <summary>
		/// Sums each row's net value plus a tax part, then for a normal FrmBill adds the EGOthers
		/// amounts. CheckTaxRatio chooses whether t_tax is read as a percentage or t_tax2 as an
		/// amount.
		/// </summary>
		public double BillBeforeTaxTotalWithItemsTax(bool CheckTaxRatio)
		{
			double bv = 0;
			double Total = 0;
			for (int i = 0; i < this.EGDetails.Rows.Count; i++)
			{
				// Net value of the row, reusing bv for each row.
				bv = Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_value"].AuxValue, this.EGDetails.Cells[i, "t_value"].Value)) + Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_plus"].AuxValue, this.EGDetails.Cells[i, "t_plus"].Value)) - Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_qty_minus"].AuxValue, this.EGDetails.Cells[i, "t_qty_minus"].Value));

				// Three cases: tax already included adds 0; CheckTaxRatio adds net × t_tax / 100;
				// otherwise it adds the t_tax2 amount. Both tax cells are read from Value only,
				// not AuxValue. Example: net 105 with t_tax 15 adds 15.75, giving 120.75.
				bv +=  TaxInludeInValue?0: CheckTaxRatio? bv * Dalratra.Classes.SpFun.CNumber(this.EGDetails.Cells[i, "t_tax"].Value) / 100 : Dalratra.Classes.SpFun.CNumber(this.EGDetails.Cells[i, "t_tax2"].Value);

				Total += bv;
			}
			// Only a FrmBill contributes EGOthers amounts. Totals features add nothing, and any
			// other form returns the details sum alone.
			if (Frm is FrmBill)
				switch (((FrmBill)Frm).Features)
				{
					case iBillFeatures.Normal:
						Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EG = ((FrmBill)Frm).EGOthers;
						for (int i = 0; i < EG.Rows.Count; i++)
						{
							// Rows flagged carded are skipped entirely.
							if (!Dalratra.Classes.SpFun.CBoolean(EG["carded", i]))
							{
								// Columns are taken by position: column 3 minus column 2. A zero
								// difference adds nothing, so the currency branch below is reached
								// only for rows with a nonzero difference.
								bv = Dalratra.Classes.SpFun.CNumber(EG[3, i]) - Dalratra.Classes.SpFun.CNumber(EG[2, i]);
								if (bv != 0)
								{
									// An empty currency, or one equal to the form's CardCurrency,
									// adds the column difference unchanged.
									if (Dalratra.Classes.SpFun.NoText(EG["eg_pay_currency", i]) || Dalratra.Classes.SpFun.IsEqualString(EG["eg_pay_currency", i], Frm.CardCurrency.Value))
										Total += bv;
									else
									{
										// For a row in another currency, the column difference is
										// discarded. eg_pay_value minus eg_pay_com is used
										// instead, passed through SpFun.Ratio with the form's
										// CardRate before being added.
										bv = Dalratra.Classes.SpFun.CNumber(EG["eg_pay_value", i]) - Dalratra.Classes.SpFun.CNumber(EG["eg_pay_com", i]);
										bv = Dalratra.Classes.SpFun.Ratio(bv, Frm.CardRate.Value);
										Total += bv;
									}
								}
							}
						}
						break;
					case iBillFeatures.Totals:
						break;
				}
			return Total;
		}
		/// <summary>
		/// Single-row version of the ratio path: net value plus net × t_tax / 100, or net alone
		/// when tax is included. It never reads t_tax2 or EGOthers. Example: t_value 200, t_plus 0,
		/// t_qty_minus 0, t_tax 10 gives 220.
		/// </summary>
		public double RowNetValueWithItemTax(int bRw)
		{
			double bv = 0;
			double Total = 0;

			bv = Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[bRw, "t_value"].AuxValue, this.EGDetails.Cells[bRw, "t_value"].Value)) + Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[bRw, "t_plus"].AuxValue, this.EGDetails.Cells[bRw, "t_plus"].Value)) - Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[bRw, "t_qty_minus"].AuxValue, this.EGDetails.Cells[bRw, "t_qty_minus"].Value));

			bv += TaxInludeInValue ? 0 : bv * Dalratra.Classes.SpFun.CNumber(this.EGDetails.Cells[bRw, "t_tax"].Value) / 100;

			Total += bv;

			return Total;
		}
		/// <summary>
		/// Sum of RowNetValue over all rows, with no tax and no EGOthers amounts. It returns 0 for
		/// an empty grid.
		/// </summary>
		public double BillBeforeTaxTotal
		{
			get
			{
				double Total = 0;
				for (int i = 0; i < this.EGDetails.Rows.Count; i++)
					Total +=  Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_value"].AuxValue, this.EGDetails.Cells[i, "t_value"].Value)) + Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_plus"].AuxValue, this.EGDetails.Cells[i, "t_plus"].Value)) - Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[i, "t_qty_minus"].AuxValue, this.EGDetails.Cells[i, "t_qty_minus"].Value));
				return Total;
			}
		}
		/// <summary>
		/// Returns t_value plus t_plus minus t_qty_minus for one row. bRw must be an existing row
		/// index of EGDetails.
		/// </summary>
		public double RowNetValue(int bRw)
		{
			return Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[bRw, "t_value"].AuxValue, this.EGDetails.Cells[bRw, "t_value"].Value)) +  Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[bRw, "t_plus"].AuxValue, this.EGDetails.Cells[bRw, "t_plus"].Value)) - Dalratra.Classes.SpFun.CNumber(Classes.SpFun.IsNull(this.EGDetails.Cells[bRw, "t_qty_minus"].AuxValue, this.EGDetails.Cells[bRw, "t_qty_minus"].Value));
		}
	}
}
