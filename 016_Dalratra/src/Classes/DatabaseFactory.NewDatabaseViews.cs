/*
 * Builds and runs one SQL statement for a view in a newly created database, picked by an integer
 * view number. BuildViewInNewDatabase maps that number through a large switch to one of several
 * kinds of text: an inline SELECT over a single table, one inline join, text from StringPool
 * entries (sometimes joined with UsrAth), or a query built from DatabaseProperties. For each
 * number of zero or above, the chosen text is prefixed with a DELETE on baseQry that names the
 * view number, and the whole string is passed to ExcuteThis; view -1 runs with no prefix. Numbers
 * that reach no case, or whose case leaves the query empty, run nothing. ServerVersion is read on
 * every call; UsrAth and DatabaseProperties are read only in the cases that use them.
 */
using System;
using System.Data;
using Xtra.Common;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Classes
{
	public partial class DatabaseFactory : IDisposable
	{

#region  View Functions 
		// ================================================================================= 
		private void BuildViewInNewDatabase(int Vw)
		{
			// qrySelect depends on the server version. At 9 or above it opens a common table
			// expression named baseQry; below 9 it starts a SELECT INTO the TMPSELECTVIEW table.
			// Only case 202 splices it into its query, so the version check changes that view
			// alone. Example: ServerVersion 10 gives "with baseQry as(", and ServerVersion 8 gives
			// the SELECT INTO form.
			string qrySelect = ServerVersion >= 9 ? "with baseQry as(" : "SELECT * INTO TMPSELECTVIEW ";
			// Despite its name, qryWhere holds the whole statement for the chosen view. It starts
			// empty, so any number not matched below, and any case that assigns nothing, reaches
			// the length check with empty text and runs nothing.
			string qryWhere = "";
			// Each matched case assigns one statement. There is no default branch, so negative
			// numbers other than -1 and numbers above 286 leave qryWhere empty. Some numbers map
			// to the same text (40 and 142, 47 and 68, 231 and 282, 243 and 265), so either number
			// of a pair builds the same query; only the view number in the DELETE prefix differs.
			switch (Vw)
			{
				// -1 is the only matched case that skips the DELETE prefix at the end, because
				// that prefix is added only when Vw is zero or greater. Its SELECT runs on its
				// own.
				case -1: qryWhere = "SELECT * from tbGlobal"; break;     // Global 
				// Most cases from here on are a plain SELECT * over one table, so the view gets
				// whatever columns that table has when the statement runs.
				case 0: qryWhere = "SELECT * from tbGeneral"; break;     // General 
				case 1: qryWhere = "SELECT * from tbStorePos"; break;     // StorePos 
				case 2: qryWhere = "SELECT * from tbIntUser"; break;     // IntUsers 
				case 3: qryWhere = "SELECT * from tbIncomingGoods"; break;     // Invoice Header 
				case 4: qryWhere = "SELECT * from tbIncomingGoodsDetail"; break; // Invoice Details 
				case 5: qryWhere = "SELECT * from tbIncomingGoodsReturn"; break;     // Return Invoce Header 
				case 6: qryWhere = "SELECT * from tbIncomingGoodsReturnDetail"; break; // Return Invoce Details 
				case 7: qryWhere = "SELECT * from tbAdjustment"; break;     // Adjustment Header 
				case 8: qryWhere = "SELECT * from tbAdjustmentDetail"; break; // Adjustment Details 
				case 9: qryWhere = "SELECT * from tbStockPosHeader"; break;     // StockPos Header 
				case 10: qryWhere = "SELECT * from tbStockPosDetail"; break; // StockPos Details 
				case 11: qryWhere = "SELECT * from tbStockWH"; break;
				// Plain one-table cases differ only in the table name, so adding a view of this
				// kind means adding one more case with its own number.
				case 12: qryWhere = "SELECT * from tbItems"; break;     // Items 
				case 13: qryWhere = "SELECT * from tbPayment"; break;
				case 14: qryWhere = "SELECT * from tbSalesPR"; break;
				case 15: qryWhere = "SELECT * from tbGoodIssue"; break; // Back to Supplier 
				case 16: qryWhere = "SELECT * from tbGoodIssueDetail"; break; // Back to Supplier 
				case 17: qryWhere = "SELECT * from tbPaymentDetail"; break;
				case 18: qryWhere = "SELECT * from tbDiscounts"; break; // Discounts 
				case 19: qryWhere = "SELECT * from tbDiscountsPr"; break; // DiscountPrice 
				case 20: qryWhere = "SELECT * from tbPrices"; break; // Prices 
				case 21: qryWhere = "SELECT * from tbSpecProps"; break; // Specical Properties 
				case 22: qryWhere = "SELECT * from tbSpecialChar"; break; // Special Chars 
				case 23: qryWhere = "SELECT * from tbBarcode"; break; // Barcode 
				case 24: qryWhere = "SELECT * from tbAddress"; break; // Adresses 
				case 25: qryWhere = "SELECT * from tbSPForcast"; break; 	// Sales Periodes 
				case 26: qryWhere = "SELECT * from tbYearLoc"; break; 	// Year Locations 
				case 27: qryWhere = "SELECT * from tbDiscountQty"; break; 	// Lst Discount per qty 
				case 28: qryWhere = "SELECT * from tbTrans"; break; 	// Item Transactions 
				case 29: qryWhere = "SELECT * from tbTransFile"; break; 	// Item Transactions file data 
				case 30: qryWhere = "SELECT * from tbSalesLocations"; break; 	// Sales points Locations 
				// Keyword case in these literals (Select, SELECT, FROM, from) varies between
				// cases; SQL keywords are not case sensitive, so it does not change the statement.
				case 31: qryWhere = "Select * from tbTempItems"; break;
				case 32: qryWhere = "SELECT * from tbFreeItems"; break; // Free Items 
				case 33: qryWhere = "SELECT * from tbReasons"; break;
				case 34: qryWhere = "SELECT * from tbImage"; break;
				case 35: qryWhere = "SELECT * from tbItemsLocalFld"; break;
				case 36: qryWhere = "SELECT * from tbXMLData"; break;
				case 37: qryWhere = "SELECT * FROM tbSalesOrder"; break; // Sales Order 
				case 38: qryWhere = "SELECT * FROM tbSalesOrderDetail"; break; // Sales Order 
				case 39: qryWhere = "SELECT * from tbSalesInvoice"; break; // Sales Invoice 
				case 40: qryWhere = "SELECT * from tbSalesInvoiceDetail"; break; // Sales Invoice Detail 
				// Pooled fragments are joined in order with UsrAth between each pair, so UsrAth
				// appears seven times in this statement. The fragments come from StringPool by
				// number, and this method only concatenates them.
				case 41: qryWhere = StringPool.Get(2007050) + UsrAth + StringPool.Get(2010306) + UsrAth + StringPool.Get(2010336) + UsrAth + StringPool.Get(2010498) + UsrAth + StringPool.Get(2010524) + UsrAth + StringPool.Get(2010584) + UsrAth + StringPool.Get(2010746) + UsrAth + StringPool.Get(2010932); break;
				// A case that takes a single StringPool entry uses that entry as the whole query,
				// with nothing spliced in.
				case 42: qryWhere = StringPool.Get(2015540); break;
				case 43: qryWhere = StringPool.Get(2017326); break;
				// Three pooled fragments with UsrAth inserted twice, in the same pattern as case
				// 41.
				case 44: qryWhere = StringPool.Get(2018140) + UsrAth + StringPool.Get(2018274) + UsrAth + StringPool.Get(2018374); break;
				case 45: qryWhere = StringPool.Get(2019188); break;
				case 46: qryWhere = StringPool.Get(2019732); break;
				case 47: qryWhere = StringPool.Get(2020576); break;
				case 48: qryWhere = StringPool.Get(2020682) + UsrAth + StringPool.Get(2020908); break;
				case 49: qryWhere = StringPool.Get(2021312); break;
				// From 50 on, many of the one-table cases read tables with the _ae prefix; the
				// table name is still the only difference between them.
				case 50: qryWhere = "SELECT * from _aePackets"; break; //	A PosSrv file Packets
				case 51: qryWhere = "SELECT * from _aePosSrvParameters"; break; //	A PosSrv file Pos Server Parameters
				// Cases 52 to 58 each take one pooled entry; 59 is the only case in this run that
				// splices UsrAth between two entries.
				case 52: qryWhere = StringPool.Get(2029284); break;
				case 53: qryWhere = StringPool.Get(2029390); break;
				case 54: qryWhere = StringPool.Get(2029612); break;
				case 55: qryWhere = StringPool.Get(2031126); break;
				case 56: qryWhere = StringPool.Get(2031662); break;
				case 57: qryWhere = StringPool.Get(2033522); break;
				case 58: qryWhere = StringPool.Get(2035054); break;
				case 59: qryWhere = StringPool.Get(2036578) + UsrAth + StringPool.Get(2037018); break;
				case 60: qryWhere = "SELECT * from _aeRequirements"; break;
				case 61: qryWhere = "SELECT * from _aeSalesPoints"; break; //	Sales Points file
				case 62: qryWhere = "SELECT * from _aeTels"; break;
				case 63: qryWhere = "SELECT * from _aeTermTO"; break; //	A PosSrv file Term TO
				case 64: qryWhere = "SELECT * from _aeCouponBatches"; break;
				// Two pooled fragments with one UsrAth between them.
				case 65: qryWhere = StringPool.Get(2042166) + UsrAth + StringPool.Get(2042198); break;
				case 66: qryWhere = "SELECT * from _aeBSales"; break;
				case 67: qryWhere = "SELECT * from _aeLSales"; break;
				// Uses the same pooled entry as case 47, so both view numbers build the same query
				// text.
				case 68: qryWhere = StringPool.Get(2020576); break;
				case 69: qryWhere = "SELECT * from _aeClientData"; break;
				case 70: qryWhere = "SELECT * from _aeDiscountRows"; break;
				case 71: qryWhere = "SELECT * from _aeExportInItems"; break;
				case 72: qryWhere = "SELECT * from _aeExportOutItems"; break;
				case 73: qryWhere = StringPool.Get(2043540); break;
				case 74: qryWhere = StringPool.Get(2043694); break;
				case 75: qryWhere = StringPool.Get(2043848); break;
				case 76: qryWhere = StringPool.Get(2044002); break;
				case 77: qryWhere = StringPool.Get(2044156); break;
				case 78: qryWhere = StringPool.Get(2044310); break;
				case 79: qryWhere = StringPool.Get(2044464); break;
				case 80: qryWhere = StringPool.Get(2048876); break;
				case 81: qryWhere = StringPool.Get(2050092) + UsrAth + StringPool.Get(2050496); break;
				case 82: qryWhere = "SELECT * from _aeDpsPatt"; break;
				case 83: qryWhere = "SELECT * from _aeInvPatt"; break;
				case 84: qryWhere = "SELECT * from _aeMulMemberTotals"; break;
				case 85: qryWhere = "SELECT * from _aeBonus"; break;
				case 86: qryWhere = "SELECT * from _aeAccount"; break; // A PosSrv file Account	
				case 87: qryWhere = "SELECT * from _aeAccountBalances"; break;
				// Four pooled fragments joined with UsrAth three times, in the same pattern as
				// case 41.
				case 88: qryWhere = StringPool.Get(794954) + UsrAth + StringPool.Get(2068066) + UsrAth + StringPool.Get(2068134) + UsrAth + StringPool.Get(2068202); break;
				case 89: qryWhere = "SELECT * from _aeAccBankRecd"; break;
				case 90: qryWhere = "SELECT * from _aeAccBankPaym"; break;
				case 91: qryWhere = "SELECT * from _aeAccType"; break;
				case 92: qryWhere = StringPool.Get(2071330); break;
				case 93: qryWhere = "SELECT * from _aeClientAccounts"; break;
				case 94: qryWhere = "SELECT * from _aeMasterLedger"; break; // A PosSrv file MasterLedger
				case 95: qryWhere = "SELECT * from _aeBarcodes"; break;
				// The only large inline query in the switch. It lists tbItems columns, and every
				// one except itmArticle is renamed with a tbItems prefix, so none of them can
				// clash with the tbGeneral columns genName, genIndex and genUnit that follow.
				case 96:
					// The LEFT OUTER JOIN keeps every item. It adds a tbGeneral row only when
					// itmGroupCode starts with GR and CHARINDEX finds that row's genIndex inside
					// the code. A code containing several genIndex values gives one row per match;
					// a code with no match gets NULL general columns. itmQtyOnhand sums itmQtyAdd
					// minus itmQtySub over tbStockPosDetail rows with the same itmArticle and
					// itmPrimeVal; with no such rows SUM yields NULL. Example: detail rows (10,0)
					// and (0,3) give 7.
					qryWhere = @"SELECT tbItems.itmArticle, " +
							   @"tbItems.itmPrimeVal AS tbItemsitmPrimeVal, " +
							   @"tbItems.itmName AS tbItemsitmName, " +
							   @"tbItems.itmNameLang2 AS tbItemsitmNameLang2, " +
							   @"tbItems.itmNameLang3 AS tbItemsitmNameLang3, " +
							   @"tbItems.itmNameReport AS tbItemsitmNameReport, " +
							   @"tbItems.itmACtive AS tbItemsitmActive, " +
							   @"tbItems.itmDescription AS tbItemsitmDescription, " +
							   @"tbItems.itmSalesPrice AS tbItemsitmSalesPrice, " +
							   @"tbItems.itmPriceLevel2 AS tbItemsitmPriceLevel2, " +
							   @"tbItems.itmPriceLevel3 AS tbItemsitmPriceLevel3, " +
							   @"tbItems.itmPriceLevel4 AS tbItemsitmPriceLevel4, " +
							   @"tbItems.itmPriceLevel5 AS tbItemsitmPriceLevel5, " +
							   @"tbItems.itmPriceLevel6 AS tbItemsitmPriceLevel6, " +
							   @"tbItems.itmVatSales AS tbItemsitmVatSales, " +
							   @"tbItems.itmOrderPrice AS tbItemsitmOrderPrice, " +
							   @"tbItems.itmAverageCostPrice AS tbItemsitmAverageCostPrice, " +
							   @"tbItems.itmVatPurchase AS tbItemsitmVatPurchase, " +
							   @"tbItems.itmSubcodeIndX AS tbItemsitmSubcodeIndX, " +
							   @"tbItems.itmGroupCode AS tbItemsitmGroupCode, " +
							   @"tbItems.itmSubGroupIds AS tbItemsitmSubGroupIds, " +
							   @"tbItems.itmSuppliers AS tbItemsitmSuppliers, " +
							   @"tbItems.itmSupp1 AS tbItemsitmSupp1, " +
							   @"tbItems.itmSupp2 AS tbItemsitmSupp2, " +
							   @"tbItems.itmSupp3 AS tbItemsitmSupp3, " +
							   @"tbItems.itmSupp4 AS tbItemsitmSupp4, " +
							   @"tbItems.itmSupp5 AS tbItemsitmSupp5, " +
							   @"tbItems.itmSalesPostingCode AS tbItemsitmSalesPostingCode, " +
							   @"tbItems.itmPurchasePostingCode AS tbItemsitmPurchasePostingCode, " +
							   @"tbItems.itmBalancePostingCode AS tbItemsitmBalancePostingCode, " +
							   @"tbItems.itmCostPostingCode AS tbItemsitmCostPostingCode, " +
							   @"tbItems.lngRecordCreated AS tbItemslngRecordCreated, " +
							   @"tbItems.itmDiscount AS tbItemsitmDiscount, " +
							   @"tbItems.itmDiscountEndDate AS tbItemsitmDiscountEndDate, " +
							   @"tbItems.itmQtyInWh AS tbItemsitmQtyInWh, " +
							   @"tbItems.itmQtyOrderLimit AS tbItemsitmQtyOrderLimit, " +
							   @"tbItems.itmQtyUpperLimit AS tbItemsitmQtyUpperLimit, " +
							   @"tbItems.itmQtyLowerLimit AS tbItemsitmQtyLowerLimit, " +
							   @"tbItems.itmGrossWeight AS tbItemsitmGrossWeight, " +
							   @"tbItems.bitImages AS tbItemsbitImages, " +
							   @"tbItems.itmWhForCode AS tbItemsitmWhForCode, " +
							   @"tbItems.itmWhForName AS tbItemsitmWhForName, " +
							   @"tbItems.itmTicket AS tbItemsitmTicket, " +
							   @"tbItems.itmTicketDescription AS tbItemsitmTicketDescription, " +
							   @"tbItems.itmTicketEvalType AS tbItemsitmTicketEvalType, " +
							   @"tbItems.itmSalesCondition AS tbItemsitmSalesCondition, " +
							   @"tbItems.itmDaysSalesCond AS tbItemsitmDaysSalesCond, " +
							   @"tbItems.itmPurchaseCondition AS tbItemsitmPurchaseCondition, " +
							   @"tbItems.itmDaysPurchaseCond AS tbItemsitmDaysPurchaseCond, " +
							   @"tbItems.itmCompositor AS tbItemsitmCompositor, " +
							   @"tbItems.itmNetWeight AS tbItemsitmNetWeight, " +
							   @"tbItems.itmPartCode AS tbItemsitmPartCode, " +
							   @"tbItems.itmRegion AS tbItemsitmRegion, " +
							   @"tbItems.itmVintageYear AS tbItemsitmVintageYear, " +
							   @"tbGeneral.genName, " +
							   @"tbGeneral.genIndex, " +
							   @"tbGeneral.genUnit, " +
							   @"(SELECT SUM(itmQtyAdd - itmQtySub) AS Expr1 FROM tbStockPosDetail  WHERE (itmArticle = tbItems.itmArticle AND itmPrimeVal = tbItems.itmPrimeVal)) AS itmQtyOnhand  FROM(dbo.tbItems AS tbItems LEFT OUTER JOIN dbo.tbGeneral AS tbGeneral ON tbItems.itmGroupCode LIKE 'GR%' AND CHARINDEX(tbGeneral.genIndex, tbItems.itmGroupCode) > 0)"; break;
				case 97: qryWhere = "SELECT * from _aeCheques"; break;
				case 98: qryWhere = "SELECT * from _aeChequesDetail"; break;
				case 99: qryWhere = "SELECT * from _aeMulMemPayments"; break;
				case 100: qryWhere = "SELECT * from _aeCrCard"; break;
				case 101: qryWhere = "SELECT * from aeISCrCard"; break;
				case 102: qryWhere = "SELECT * from _aeTransactions"; break;
				case 103: qryWhere = "SELECT * from _aeTransactionsFile"; break; // A PosSrv file Tansactions File
				case 104: qryWhere = "SELECT * from _aeTransactionsFileInfo"; break;
				// Two pooled fragments with UsrAth between them, as in cases 106 and 107 just
				// after.
				case 105: qryWhere = StringPool.Get(2105888) + UsrAth + StringPool.Get(2107674); break;
				case 106: qryWhere = StringPool.Get(2109504) + UsrAth + StringPool.Get(2109812); break;
				case 107: qryWhere = StringPool.Get(144830) + UsrAth + StringPool.Get(2110142); break;
				case 108: qryWhere = "SELECT * from _aeTableData"; break;
				case 109: qryWhere = "SELECT * from _aeItemUpdate"; break;
				case 110: qryWhere = "SELECT * from _aeBranches"; break;
				case 111: qryWhere = "SELECT * from _aeStores"; break;  // Stores 
				// RelatedDBs and RDBAccounts carry neither the tb nor the _ae prefix; the names
				// are sent exactly as written.
				case 112: qryWhere = "SELECT * from RelatedDBs"; break;
				case 113: qryWhere = "SELECT * from RDBAccounts"; break;
				case 114: qryWhere = "SELECT * from _aePosSrvTransX"; break;
				case 115: qryWhere = "SELECT * from _aeDClients"; break;
				case 116: qryWhere = StringPool.Get(2114362); break;
				// Selects from _vw020 in the same way the other cases select from a table.
				case 117: qryWhere = "SELECT * from _vw020"; break;     // Prices 
				case 118: qryWhere = "SELECT * from Suppliers"; break; // Suppliers
				case 119: qryWhere = "SELECT * from Inventory"; break; 				// Inventory
				case 120: qryWhere = "SELECT * from _aeQlt"; break;
				case 121: qryWhere = "SELECT * from _aeFormula"; break;
				case 122: qryWhere = "SELECT * from _aeFormulaComponents"; break;
				case 123: qryWhere = "SELECT * from _aeFormulaDetail"; break;
				case 124: qryWhere = "SELECT * from taCountingItems"; break;
				case 125: qryWhere = "SELECT * from staCountingItems"; break;
				case 126: qryWhere = "SELECT * from staCountingNumbers"; break;
				case 127: qryWhere = "SELECT * from _aeStaNosMLModify"; break;
				case 128: qryWhere = "SELECT * from _aeStaNosMLProperties"; break;
				// Case 129 builds its query from DatabaseProperties.DetailCostFields. It resets
				// qryWhere to empty and then appends pooled fragments to it.
				case 129:
					qryWhere = "";
					// When DatabaseClosed is true the loop is skipped, and the wrapping after it
					// still runs on an empty middle part.
					if (!DatabaseProperties.DatabaseClosed)
					{
						foreach (StringAndBool s in DatabaseProperties.DetailCostFields)
						{
							// Names are lowercased with the invariant culture, so matching ignores
							// the entry's case and does not depend on the current culture. The
							// pooled keys are compared as they are, so a key matches only if it is
							// lowercase itself.
							string p = s.StringValue.ToLowerInvariant();
							// The else-if chain tests nine pooled names. An entry that matches
							// none adds nothing. An entry that appears twice in the list adds its
							// fragment twice, since nothing records which names were already seen.
							if (p == StringPool.Get(433904))
							{
								// BoolValue chooses between two fragments for the same name, so
								// every recognised entry adds exactly one of its pair. Example:
								// two recognised entries, the first true and the second false,
								// append the first one's true fragment and then the second one's
								// false fragment, in list order.
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2137640); else qryWhere = qryWhere + StringPool.Get(801520);
							}
							else if (p == StringPool.Get(433954))
							{
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2137740); else qryWhere = qryWhere + StringPool.Get(2137764);
							}
							else if (p == StringPool.Get(433998))
							{
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2137794); else qryWhere = qryWhere + StringPool.Get(2137816);
							}
							else if (p == StringPool.Get(434040))
							{
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2137850); else qryWhere = qryWhere + StringPool.Get(2137944);
							}
							else if (p == StringPool.Get(434080))
							{
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2137986); else qryWhere = qryWhere + StringPool.Get(2138016);
							}
							else if (p == StringPool.Get(434130))
							{
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2138058); else qryWhere = qryWhere + StringPool.Get(2138088);
							}
							else if (p == StringPool.Get(434180))
							{
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2138130); else qryWhere = qryWhere + StringPool.Get(2138160);
							}
							else if (p == StringPool.Get(434230))
							{
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2138202); else qryWhere = qryWhere + StringPool.Get(2138232);
							}
							else if (p == StringPool.Get(434280))
							{
								if (s.BoolValue) qryWhere = qryWhere + StringPool.Get(2138274); else qryWhere = qryWhere + StringPool.Get(2138304);
							}
						}
					}
					// The fragments collected above are wrapped between a pooled prefix and
					// suffix. This line runs after the loop in every case, so case 129 includes
					// the prefix and suffix even when the database is closed or no entry matched.
					qryWhere = StringPool.Get(2138346) + qryWhere + StringPool.Get(2138566); break;
				// These verbatim @ literals contain no backslashes or quotes, so they read the
				// same as ordinary string literals.
				case 130: qryWhere = @"SELECT * from MBItems"; break;  // MBItems
				case 131: qryWhere = @"SELECT * from ClinetInfo"; break;		// client data
				case 132: qryWhere = @"SELECT * from ClinetDetailInfo"; break;   // client data
				case 133: qryWhere = @"SELECT * from _aeStaNosML"; break;  // stanos
				case 134: qryWhere = @"SELECT * from _aeStaNosMLDetail"; break;  // stanosmldetail
				case 135: qryWhere = @"SELECT * from _VW065"; break;  // companion
				case 136: qryWhere = @"SELECT * from _aeChargeMainTable"; break;  // CHARGE_MAIN_TABLE
				case 137: qryWhere = @"SELECT * from _aeChargeMainDetail"; break;  // CHARGE_MAIN_DETAIL
				case 138: qryWhere = StringPool.Get(2146032); break;
				case 139: qryWhere = StringPool.Get(2146146); break;
				case 140: qryWhere = StringPool.Get(2146256); break;
				case 141: qryWhere = StringPool.Get(2146366); break;
				// Same table as case 40, so views 40 and 142 select the same rows.
				case 142: qryWhere = "SELECT * from tbSalesInvoiceDetail"; break;
				case 143: qryWhere = @"SELECT * from _aeRindSZClients"; break;
				case 144: qryWhere = @"SELECT * from _aeSymbols"; break;   // A POSSRV file Symbols 
				case 145: qryWhere = @"SELECT * from _aeClientArticle"; break;   // A POSSRV file Clients Items Discounts Qtys 
				case 146: qryWhere = @"SELECT * from _aePacketLinks"; break;   // A POSSRV file Packet Links 
				case 147: qryWhere = @"SELECT * from _aeAppsLogs"; break;   // A POSSRV file Applications Log 
				case 148: qryWhere = @"SELECT * from _aeOffLine"; break;   // A POSSRV file Offline Transactions 
				case 149: qryWhere = @"SELECT * from _aeFormulaDetMult"; break;   // A POSSRV file _aeFormulaDetMult 
				case 150: qryWhere = @"SELECT * from _aeModules"; break;   // A POSSRV file _aeModules 
				case 151: qryWhere = @"SELECT * from _aeAdjustments"; break;   // A POSSRV file _aeAdjustments
				case 152: qryWhere = @"SELECT * from _aeCheckAccBal"; break;   // A POSSRV file _aeCheckAccBal 
				case 153: qryWhere = @"SELECT * from _aeCheckGrpByAcc"; break;  // A POSSRV file _aeCheckGrpByAcc 
				case 154: qryWhere = @"SELECT * from _aeCheckLetters"; break;   // A POSSRV file _aeCheckLetters 
				case 155: qryWhere = @"SELECT * from _aeCheckMLCost"; break;   // A POSSRV file _aeCheckMLCost 
				case 156: qryWhere = @"SELECT * from _aeCheckSuppAcc"; break;   // A POSSRV file _aeCheckSuppAcc 
				case 157: qryWhere = @"SELECT * from _aePOSSRVxTransactionsFile"; break;   // A POSSRV file _aePOSSRVxTransactionsFile 
				case 158: qryWhere = @"SELECT * from _aeExportINItems"; break;   // A POSSRV file _aeExportInItems 
				// Case 159 uses _aeItmSubCode only when ColumnExists reports an itmsubcodeindX
				// column on tbitems.
				case 159:
					// Otherwise qryWhere is set to empty, so the length check skips execution for
					// this view.
					if (ColumnExists("tbitems", "itmsubcodeindX")) qryWhere = "SELECT * from _aeItmSubCode"; else qryWhere = "";
					break;
				case 160: qryWhere = StringPool.Get(2161302); break;
				case 161: qryWhere = StringPool.Get(13528) + UsrAth + StringPool.Get(2161486); break;
				case 162: qryWhere = StringPool.Get(2161506); break;
				case 163: qryWhere = @"SELECT * from _vw075"; break;
				case 164: qryWhere = @"SELECT * from _aeAudit"; break;
				case 165: qryWhere = @"SELECT * from _aeCheckReportFields"; break;
				case 166: qryWhere = @"SELECT * from _aeTellerActs"; break;
				case 167: qryWhere = @"SELECT * from _aeTellerActsDay"; break;
				case 168: qryWhere = @"SELECT * from _vw076"; break;
				case 169: qryWhere = @"SELECT * from _aeTellerDrawers"; break;
				case 170: qryWhere = @"SELECT * from _aeItemListingView"; break;
				case 171: qryWhere = @"SELECT * from _vw078"; break;
				case 172: qryWhere = @"SELECT * from _aeDeliveryActs"; break;
				case 173: qryWhere = @"SELECT * from _aeLDGHeader"; break;
				// The leading space in this literal is kept in the statement text that is
				// executed.
				case 174: qryWhere = @" SELECT * from _aePreDefTra"; break;
				case 175: qryWhere = @"SELECT * from _aePreDefTraDetail"; break;
				case 176: qryWhere = @"SELECT * from _aePayCashLines"; break;
				case 177: qryWhere = @"SELECT * from _aePayCashTotals"; break;
				case 178: qryWhere = @"SELECT * from _aeAccOpenBal"; break;
				case 179: qryWhere = @"SELECT * from _aeItmStores"; break;
				case 180: qryWhere = @"SELECT * from _aeMLCostDetail"; break;
				case 181: qryWhere = @"SELECT * from _aeTaxOfficeInfo"; break;
				case 182: qryWhere = @"SELECT * from _aeDaySellTotals"; break;
				case 183: qryWhere = @"SELECT * from _aeDaySellAdvTotals"; break;
				case 184: qryWhere = @"SELECT * from _aeDPSDetails"; break;
				case 185: qryWhere = @"SELECT * from _aeTaxPayOfficeInfo"; break;
				case 186: qryWhere = @"SELECT * from _aePayAccs"; break;
				case 187: qryWhere = @"SELECT * from _aeMLPayCash"; break;
				case 188: qryWhere = @"SELECT * from _aeClassificationTables"; break;
				case 189: qryWhere = @"SELECT * from _aeFasPrgStoreOutLocVariations"; break;
				case 190: qryWhere = @"SELECT * from _aeFasPrgLocations"; break;
				case 191: qryWhere = @"SELECT * from _aeDayFacts"; break;
				case 192: qryWhere = @"Select * from _aeFasPrgStoreOutLoc"; break;
				case 193: qryWhere = @"SELECT * from _aeMultipleMembershipUsage"; break;
				case 194: qryWhere = @"SELECT * from _aeFasPrgFC"; break;
				case 195: qryWhere = @"SELECT * from _aeDayItems"; break;
				case 196: qryWhere = @"SELECT * from _aeDayBonus"; break;
				case 197: qryWhere = @"SELECT * from _aeCashOutLogTable"; break;
				case 198: qryWhere = @"SELECT * from _aeFasPrgStoAccTypes"; break;
				case 199: qryWhere = @"SELECT * from _aeFasPrgLocationStoAccType"; break;
				case 200: qryWhere = @"SELECT * from _aeFasPrgStoOutLocStoAccType"; break;
				case 201: qryWhere = @"SELECT * from _aeOutCashLogReports"; break;
				// The only case that uses qrySelect: a pooled prefix, then the version-dependent
				// opening, then a pooled suffix. The resulting text therefore differs between
				// servers below version 9 and those at 9 or above.
				case 202: qryWhere = StringPool.Get(2203942) + qrySelect + StringPool.Get(2204456); break;
				case 203: qryWhere = @"SELECT * from _aeCreditCardProperties"; break;
				case 204: qryWhere = @"SELECT * from _aeCreditCardCounter"; break;   // Credit Cards File 
				case 205: qryWhere = @"SELECT * from CLIENTCARDZ"; break;   // clientcardz 
				case 206: qryWhere = @"SELECT * from _vw086"; break;
				case 207: qryWhere = StringPool.Get(2210770); break;
				case 208: qryWhere = @"SELECT * from _aeModulesSales"; break;   // A PosSrv file _aeModulesSales
				case 209: qryWhere = @"SELECT * from _aeHomeWorkingHoursCalendar"; break;   // A PosSrv file _aeHomeWorkingHoursCalendar
				case 210: qryWhere = @"SELECT * from _aeMonthlyShifts"; break;   // A PosSrv file _aeMonthlyShifts
				case 211: qryWhere = @"SELECT * from _aeMonthlyTimeTable"; break;   // A PosSrv file _aeMonthlyTimeTable
				case 212: qryWhere = @"SELECT * from _aeGeneralParameters"; break;   // A PosSrv file _aeGeneralParameters
				case 213: qryWhere = @"SELECT * from _aeEmployees"; break;   // A PosSrv file _aeEmployees
				// The only one-table case with an inline filter: it keeps only rows whose paid
				// column equals 0.
				case 214: qryWhere = @"SELECT * from _aeTripsTable where paid = 0 "; break;   // A PosSrv file _aetripstable
				case 215: qryWhere = @"SELECT * from _aeAttendance"; break;   // A PosSrv file _aeAttendance
				case 216: qryWhere = @"SELECT * from _aeHoliday"; break;   // A PosSrv file _aeHoliday
				case 217: qryWhere = @"SELECT * from _aeAttendanceCompanion"; break;   // A PosSrv file _aeAttendanceCompanion
				case 218: qryWhere = @"SELECT * from _aeActionCodes"; break;   // A PosSrv file _aeActionCodes
				case 219: qryWhere = @"SELECT * from _aeItmActions"; break;   // A PosSrv file _aeItmActions
				case 220: qryWhere = @"SELECT * from _aevw089"; break;
				case 221: qryWhere = @"SELECT * from _vw089"; break;   // A PosSrv file _vw089
				case 222: qryWhere = @"SELECT * from _aeVw090"; break;   // A PosSrv file _aeVw090
				case 223: qryWhere = @"SELECT * from _aeEmployeeTerminals"; break;   // A PosSrv file _aeEmployeeTerminals
				case 224: qryWhere = @"SELECT * from _aeAttendanceLat"; break;   // A PosSrv file _aeAttendanceLat
				case 225: qryWhere = @"SELECT * from _aeZKTable_User_Infoo"; break;
				case 226: qryWhere = @"SELECT * from _aeZKTable_USER_SPEDAY"; break;   // A PosSrv file _aeZKTable_USER_SPEDAY
				case 227: qryWhere = @"SELECT * from _aeZKTable_BIODATA"; break;   // A PosSrv file _aeZKTable_BIODATA
				case 228: qryWhere = @"SELECT * from _aeFasPrgStoAccTypeConf"; break;   // A PosSrv file _aeFasPrgStoAccTypeConf
				case 229: qryWhere = @"SELECT * from _aeFasPrgLocStoAccTypeConf"; break;   // A PosSrv file _aeFasPrgLocStoAccTypeConf
				case 230: qryWhere = @"SELECT * from _aeFasPrgStoOutLocStoAccConf"; break;   // A PosSrv file _aeFasPrgStoOutLocStoAccConf
				case 231: qryWhere = @"SELECT * from _aeWageCodes"; break;
				// Cases 232 to 286 are built from single pooled entries, apart from 267, 272 and
				// 282.
				case 232: qryWhere = StringPool.Get(2234082); break;
				case 233: qryWhere = StringPool.Get(2234268); break;
				case 234: qryWhere = StringPool.Get(2234328); break;
				case 235: qryWhere = StringPool.Get(2235376); break;
				case 236: qryWhere = StringPool.Get(2236428); break;
				case 237: qryWhere = StringPool.Get(2237292); break;
				case 238: qryWhere = StringPool.Get(2237370); break;
				case 239: qryWhere = StringPool.Get(2238094); break;
				case 240: qryWhere = StringPool.Get(2238320); break;
				case 241: qryWhere = StringPool.Get(2244686); break;
				case 242: qryWhere = StringPool.Get(2245078); break;
				case 243: qryWhere = StringPool.Get(2245546); break;
				case 244: qryWhere = StringPool.Get(2245620); break;
				case 245: qryWhere = StringPool.Get(2245700); break;
				case 246: qryWhere = StringPool.Get(2245802); break;
				case 247: qryWhere = StringPool.Get(2246480); break;
				case 248: qryWhere = StringPool.Get(2246564); break;
				case 249: qryWhere = StringPool.Get(2246648); break;
				case 250: qryWhere = StringPool.Get(2246732); break;
				case 251: qryWhere = StringPool.Get(2246810); break;
				case 252: qryWhere = StringPool.Get(2248256); break;
				case 253: qryWhere = StringPool.Get(2251162); break;
				case 254: qryWhere = StringPool.Get(2251276); break;
				case 255: qryWhere = StringPool.Get(2251848); break;
				case 256: qryWhere = StringPool.Get(2251946); break;
				case 257: qryWhere = StringPool.Get(2253586); break;
				case 258: qryWhere = StringPool.Get(2255558); break;
				case 259: qryWhere = StringPool.Get(2257064); break;
				case 260: qryWhere = StringPool.Get(2260500); break;
				case 261: qryWhere = StringPool.Get(2260760); break;
				case 262: qryWhere = StringPool.Get(2260842); break;
				case 263: qryWhere = StringPool.Get(2260954); break;
				case 264: qryWhere = StringPool.Get(2261160); break;
				case 265: qryWhere = StringPool.Get(2245546); break;
				case 266: qryWhere = StringPool.Get(2270078); break;
				// Case 267 assigns nothing, so qryWhere stays empty, the length check fails, and
				// view 267 runs no statement.
				case 267: break;
				case 268: qryWhere = StringPool.Get(2270152); break;
				case 269: qryWhere = StringPool.Get(2276168); break;
				case 270: qryWhere = StringPool.Get(2285816); break;
				case 271: qryWhere = StringPool.Get(2288650); break;
				case 272:
					// A boolean general property, named by a pooled key, decides where this view's
					// query comes from, so its definition depends on a database setting read at
					// build time.
					if (DatabaseProperties.GeneralProperties.GetBoolean(StringPool.Get(174898)))
					{
						// When the property is true, a new TempClassesA1 instance is created on
						// each call and its CreateViewQry272 supplies the text.
						qryWhere = new Dalratra.Classes.Database.TempClassesA1().CreateViewQry272();
					}
					else
					{
						// When the property is false, a fixed pooled query is used instead.
						qryWhere = StringPool.Get(2288756);
					}
					break;
				case 273: qryWhere = StringPool.Get(2290588); break;
				case 274: qryWhere = StringPool.Get(2292270); break;
				case 275: qryWhere = StringPool.Get(2292376); break;
				case 276: qryWhere = StringPool.Get(2292482); break;
				case 277: qryWhere = StringPool.Get(2292794); break;
				case 278: qryWhere = StringPool.Get(2293100); break;
				case 279: qryWhere = StringPool.Get(2293412); break;
				case 280: qryWhere = StringPool.Get(2293736); break;
				case 281: qryWhere = StringPool.Get(2294066); break;
				// Same table as case 231, so views 231 and 282 build the same SELECT.
				case 282: qryWhere = @"SELECT * from _aeWageCodes"; break;
				case 283: qryWhere = StringPool.Get(2294208); break;
				case 284: qryWhere = StringPool.Get(2294288); break;
				case 285: qryWhere = StringPool.Get(2294366); break;
				case 286: qryWhere = StringPool.Get(2294610); break;
			}
			// Empty text means nothing is executed: unmatched numbers, case 267, and case 159
			// without the column all stop here.
			if (qryWhere.Length > 0)
			{
				// For view numbers of zero or more, a DELETE on baseQry that removes rows whose
				// _vwID differs from Vw is put in front. A pooled separator goes between it and
				// the view's own query, and both go out as one string. The number is formatted
				// with a pooled format string. Example: Vw 20 yields the DELETE text ending in the
				// formatted 20, the separator, then SELECT * from tbPrices.
				if (Vw >= 0) qryWhere = "DELETE FROM baseQry WHERE _vwID <> " + Vw.ToString(StringPool.Get(1194)) + StringPool.Get(362028) + qryWhere;
				// The assembled text goes to ExcuteThis in one call. No result is read here and
				// there is no try or catch, so any exception from ExcuteThis passes to this
				// method's caller.
				ExcuteThis(qryWhere);
			}
		}
#endregion
	}
}
