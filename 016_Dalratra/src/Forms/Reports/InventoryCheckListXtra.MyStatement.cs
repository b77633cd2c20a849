/*
 * Builds the SQL text for the inventory check list by choosing where item prices come from, based
 * on the price combo's selected value. Each case in the switch may first rebuild its price table
 * when NeedPreparePrice is set, then records the chosen MyPrice and whether it is a cost
 * (PrcIsCost). It then concatenates a query from shared helpers such as MoreFields, ExpiryFields,
 * SerialField, StoreGroupBy and MyConditions, with RPSource put before table names. The method
 * also sets WithExtraFields, MaxItemSecurity and, for one case, RateByDate. It clears
 * NeedPreparePrice at the end and returns the text after CheckStatement.
 */
using Dalratra.Classes;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
  public partial class InventoryCheckListXtra : FinalReport
  {
    /// <summary>
    /// BType is passed only to MyConditions, so it changes the condition part of the query and not
    /// which price source is used. Besides returning the query, a call changes instance state:
    /// WithExtraFields, MaxItemSecurity, MyPrice, PrcIsCost and NeedPreparePrice always, and
    /// RateByDate in the "(LatestCost)" case.
    /// </summary>
    private string MyStatement(int BType)
    {
      // Set again on every call from the current ExtraFields array, so the value left by an
      // earlier run does not carry over: an empty array gives false and one or more entries give
      // true.
      WithExtraFields = ExtraFields.Length > 0;
      // dateValue is used only in the "(SavedCostPrices)" case, as the newest allowed PrcsDate for
      // each item's saved price.
      double dateValue = EDToDate.DateValue;
      // A value under 10 is taken as "no date entered" and becomes today plus one. For example, a
      // blank end date reads as 0, so the cutoff is tomorrow's value and rows dated today still
      // pass PrcsDate<=cutoff.
      if (dateValue < 10.0)
        dateValue = SpFun.TodayValue() + 1.0;
      // When "selectedstorages" is checked, this text limits StoreCode to the SelectedStorages
      // table; otherwise it is a single space, so the concatenation below still produces valid
      // spacing. Most cases put it inside the Stores subquery, while the default case puts it
      // straight into the main where clause.
      string str1 = ChkOptions["selectedstorages"].Checked ? " and StoreCode in (select StoreCode from SelectedStorages)" : " ";
      string s = "";
      // flag1 stays false unless a "storages" entry exists and is checked. Only the
      // "(CostAverage)" case and the default case read it, to pick which unit columns go into the
      // group-by and joins.
      bool flag1 = false;
      // The IndexOfKey test comes before the indexer, because the ChkFields list may have no
      // "storages" entry.
      if (ChkFields.Items.IndexOfKey("storages") >= 0)
        flag1 = ChkFields["storages"].Checked;
      // Worked out from the selected price before the switch, so MaxItemSecurity is set in every
      // case, including the default case where the value is a column name rather than one of the
      // bracketed keywords.
      this.MaxItemSecurity = DatabaseValues.SecurityLevelForPrice(DatabaseValues.GetPriceType(SpFun.CString(CmbPrice.SelectedValue)));
      // The bracketed values pick a dedicated price table. Any other value falls to the default
      // case, which puts the value itself into the SQL as a column of ItemAttributes.
      switch (SpFun.CString(CmbPrice.SelectedValue))
      {
        case "(SavedCostPrices)":
          // Rebuilds the saved cost price data only when NeedPreparePrice is set; since the flag
          // is cleared at the end of the method, repeated calls skip this step.
          if (this.NeedPreparePrice)
            DatabaseVoids.CheckSavedCostPrices();
          this.MyPrice = PriceType.SavedCostPrice;
          // Uses, for each item, the SavedCostPrices row with the latest PrcsDate not after
          // dateValue that also passes SplitCostPrice(0); stores are limited by SplitCostPrice(1)
          // plus str1. ItsSecLevel is 40 when FullQte is above zero and otherwise Items.Security.
          // The constant columns (0 as ..., '' as ...) appear in every case, so each case returns
          // columns with the same names. UseVariableUnit switches between the
          // ItemLevelsNames/ItemSecondUnitRates columns and the per-item unit factor columns,
          // where QrtIn2 is FullQte divided by item_unt2_factor.
          s = "select Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,0 as CardCode, ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6," + this.MoreFields(true) + "'' as PrmsCode,'' as PrmsName,'' as PrmFCode,'' as PrmFName,'' as LnkCode,'' as LnkName,'' as PrmsMukbl,max(case when " + this.RPSource + "FullQte>0 then 40 else Items.Security end) as ItsSecLevel," + this.RPSource + "FullQte,convert(int,max(QrtNeg))," + this.RPSource + "FullQte-convert(int,max(QrtNeg)),0 as PrmFMulti,0 as PrmMulti,0 as Multi,0 as Qut,0 as CashMulti,'(Cancelled)' as CardName,'Not Confirmed Invoices' as CrcyName,QTETRLAWA," + this.RPSource + "items.item_unt2_factor," + this.RPSource + "items.item_1_qty_in_2"
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemLevelsNames.ItmbName1," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "," + this.RPSource + "item_levels_names.item_levels_name_1," + this.RPSource + "items.ItsUnit2Fctr," + this.RPSource + "items.item_unt2_factor as Unit2Factor," + this.RPSource + "items.item_1_qty_in_2 as Qty1In2")
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.itemuid_code_string as SecondUnitCodeString" : "," + this.RPSource + "FullQte/" + this.RPSource + "items.item_unt2_factor as QrtIn2")
            + ",0 as BToQut,0 as AToQut,0 as QDamaged,0 as NotConfirmedOut,0 as NotConfirmedIn,0 as NotConfirmedTransfers,'' as XlvName from " + this.RPSource + "Items," + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks," + this.RPSource + "SavedCostPrices as Prices" + this.StoreGroupBy + this.SerialField(false) + this.ExpiryFields(false)
            + " where ItmsGrpCod=ItsGrCode and ItsGLnkCode=LnkCode and " + (this.UseVariableUnit ? "ItemSecondUnitRates.ItmuValue<>0" : "1=1") + " and Prices.ItsCode=" + this.RPSource + "Items.ItsCode and Prices.PrcsDate=(select max(PrcsDate) from " + this.RPSource + "SavedCostPrices where ItsCode=Prices.ItsCode and PrcsDate<=" + dateValue.ToString() + " and " + this.SplitCostPrice(0) + ") and Prices.PrcsStore in (select StoreCode from " + this.RPSource + "Stores where " + this.SplitCostPrice(1) + str1
            + ") group by " + this.RPSource + "Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6,QTETRLAWA"
            + (this.UseVariableUnit ? "," + NbLvl.Value.ToString("0") + "," + (DefaultVariableUnit ? "1" : "0") + "," + this.RPSource + "ItemLevelsNames.ItmbName1" : "") + " " + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "") + " " + this.MyConditions(BType)
            + " from (select * from " + this.RPSource + "Items," + this.RPSource + "itemgroups) as Grp" + (this.UseVariableUnit ? " left outer join ItemSecondUnitRates on ItmuItsCode=Grp.ItsCode" : "") + this.MoreFields(false)
            + " left outer join " + this.RPSource + "ItemLinks on LnkCode=Grp.ItsGLnkCode left outer join " + this.RPSource + "HrPrsnl on UsrsCode=PrsnlCde" + this.ExpiryFields(true) + this.StoreGroupBy + this.SerialField(true);
          // Marks the chosen price as a cost. Only the default case sets this to false.
          this.PrcIsCost = true;
          break;
        case "(LatestCost)":
          if (this.NeedPreparePrice)
            DatabaseVoids.CheckSavedCostPrices();
          // RateByDate stays false on the instance after this call. The "(FIFOCost)" case reads it
          // to decide whether FIFO prices may be prepared, so a later FIFO run can prepare them.
          this.RateByDate = false;
          string str2 = EDToDate.DateValue > 5.0 ? " and QrtCrtdDt<=" + (EDToDate.DateValue + 1.0).ToString() : "";
          // str3 to str6 collect text for each entry of PriceDetailedFields: str5 holds extra
          // select columns, str6 extra group-by columns, str3 constant TransType/TransSource
          // columns for the second half of the union, and str4 the StoreCode/StoreName columns at
          // the front of the first half.
          string str3 = "";
          string str4 = "";
          string str5 = "";
          string str6 = "";
          // Entries are handled in list order, and the text is appended in that same order. A name
          // the switch does not list adds nothing, and an empty list leaves all four strings
          // empty, so the subquery then groups on itscode alone.
          foreach (string pf in DatabaseProperties.PriceDetailedFields)
          {
            // Lowercasing with the invariant culture makes the match ignore case, so "ItsCode" and
            // "itscode" hit the same case.
            string str9 = pf.ToLowerInvariant();
            switch (str9)
            {
              // Only this entry and itm_fld_id take StoreCode and StoreName from the storage
              // columns. The other entries put constant '0' and 'System' values there and each has
              // its own TransType letter.
              case "item_storage_id":
                str5 = str5 + ",TrsLog.item_storage_id";
                str6 = str6 + ",TrsLog.item_storage_id";
                str3 = str3 + ",'j' as TransType,0 as TransSource";
                str4 = str4 + "item_storage_id as StoreCode,item_storage_code as StoreName,";
                break;
              // itm_fld_id is selected and grouped on itm_fld_id, like the other detailed fields.
              case "itm_fld_id":
                str5 = str5 + ",TrsLog.itm_fld_id";
                str6 = str6 + ",TrsLog.itm_fld_id";
                str3 = str3 + ",'j' as TransType,0 as TransSource";
                str4 = str4 + "item_storage_id as StoreCode,item_storage_code as StoreName,";
                break;
              // The second copy of itscode is aliased ItmCode because the subquery already selects
              // TrsLog.itscode as ItsCode. The group-by part still uses the plain column name.
              case "itscode":
                str5 = str5 + ",TrsLog.itscode as ItmCode";
                str6 = str6 + ",TrsLog.itscode";
                str3 = str3 + ",'k' as TransType,0 as TransSource";
                str4 = str4 + "'0' as StoreCode,'System' as StoreName,";
                break;
              case "itemgroup_id":
                str5 = str5 + ",TrsLog.itemgroup_id";
                str6 = str6 + ",TrsLog.itemgroup_id";
                str3 = str3 + ",'l' as TransType,0 as TransSource";
                str4 = str4 + "'0' as StoreCode,'System' as StoreName,";
                break;
              case "subdepart_id":
                str5 = str5 + ",TrsLog.subdepart_id";
                str6 = str6 + ",TrsLog.subdepart_id";
                str3 = str3 + ",'m' as TransType,0 as TransSource";
                str4 = str4 + "'0' as StoreCode,'System' as StoreName,";
                break;
              case "subdepart_sign_id":
                str5 = str5 + ",TrsLog.subdepart_sign_id";
                str6 = str6 + ",TrsLog.subdepart_sign_id";
                str3 = str3 + ",'n' as TransType,0 as TransSource";
                str4 = str4 + "'0' as StoreCode,'System' as StoreName,";
                break;
              case "cost_type_id":
                str5 = str5 + ",TrsLog.cost_type_id";
                str6 = str6 + ",TrsLog.cost_type_id";
                str3 = str3 + ",'o' as TransType,0 as TransSource";
                str4 = str4 + "'0' as StoreCode,'System' as StoreName,";
                break;
              case "item_1_batch":
                str5 = str5 + ",TrsLog.item_1_batch";
                str6 = str6 + ",TrsLog.item_1_batch";
                str3 = str3 + ",'p' as TransType,0 as TransSource";
                str4 = str4 + "'0' as StoreCode,'System' as StoreName,";
                break;
              case "cost_center_code":
                str5 = str5 + ",TrsLog.cost_center_code";
                str6 = str6 + ",TrsLog.cost_center_code";
                str3 = str3 + ",'q' as TransType,0 as TransSource";
                str4 = str4 + "'0' as StoreCode,'System' as StoreName,";
                break;
            }
          }
          // Builds a union of two groupings of TrsLog rows with AmntCrtdDt>0 and the date cutoff,
          // each taking the latest AmntCrtdDt. Only its ItsCode column is used, in the "in (select
          // ItsCode ...)" test below, so the report keeps only items with at least one such row.
          // Example with only "itscode" listed: str4 is "'0' as StoreCode,'System' as StoreName,",
          // str5 is ",TrsLog.itscode as ItmCode", str6 is ",TrsLog.itscode", and str3 is ",'k' as
          // TransType,0 as TransSource".
          str2 = "select " + str4 + "TrsLog.itscode as ItsCode" + str5 + ",max(TrsLog.AmntCrtdDt) as PrcsDate from (select TrsLog.itscode,TrsLog.AmntCrtdDt" + str5 + " from TrsLog where TrsLog.AmntCrtdDt>0" + str2 + ") as TrsLog group by TrsLog.itscode" + str6 + this.MoreFields(false) + " union select TrsLog.itscode as ItsCode" + str3 + ",max(TrsLog.AmntCrtdDt) as PrcsDate from TrsLog where TrsLog.AmntCrtdDt>0" + str2 + " group by TrsLog.itscode" + str6 + this.MoreFields(false) + " having count(*)>0";
          // The price itself still comes from SavedCostPrices, so MyPrice is recorded as a saved
          // cost even though the set of items comes from TrsLog.
          this.MyPrice = PriceType.SavedCostPrice;
          this.PrcIsCost = true;
          // Unlike the "(SavedCostPrices)" case, no PrcsDate condition is put on Prices, and the
          // Stores subquery only filters with str1. When the "security" field is checked, the
          // group-by also gets ItemSecurityLevels.Security. In the join part, itemgroups and
          // ItemLinks are joined together as Lnk.
          s = "select Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,0 as CardCode, ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6," + this.MoreFields(true) + "'' as PrmsCode,'' as PrmsName,'' as PrmFCode,'' as PrmFName,'' as LnkCode,'' as LnkName,'' as PrmsMukbl,max(case when " + this.RPSource + "FullQte>0 then 40 else Items.Security end) as ItsSecLevel," + this.RPSource + "FullQte,convert(int,max(QrtNeg))," + this.RPSource + "FullQte-convert(int,max(QrtNeg)),0 as PrmFMulti,0 as PrmMulti,0 as Multi,0 as Qut,0 as CashMulti,'(Cancelled)' as CardName,'Not Confirmed Invoices' as CrcyName,QTETRLAWA," + this.RPSource + "items.item_unt2_factor," + this.RPSource + "items.item_1_qty_in_2"
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemLevelsNames.ItmbName1," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "," + this.RPSource + "item_levels_names.item_levels_name_1," + this.RPSource + "items.ItsUnit2Fctr," + this.RPSource + "items.item_unt2_factor as Unit2Factor," + this.RPSource + "items.item_1_qty_in_2 as Qty1In2")
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.itemuid_code_string as SecondUnitCodeString" : "," + this.RPSource + "FullQte/" + this.RPSource + "items.item_unt2_factor as QrtIn2")
            + ",0 as BToQut,0 as AToQut,0 as QDamaged,0 as NotConfirmedOut,0 as NotConfirmedIn,0 as NotConfirmedTransfers,'' as XlvName from " + this.RPSource + "Items," + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks," + this.RPSource + "SavedCostPrices as [Prices]" + this.StoreGroupBy + this.SerialField(false) + this.ExpiryFields(false)
            + " where ItmsGrpCod=ItsGrCode and ItsGLnkCode=LnkCode and Prices.ItsCode=" + this.RPSource + "Items.ItsCode and " + this.RPSource + "Items.ItsCode in (select ItsCode from (" + str2 + ") as LatestTrs) and Prices.PrcsStore in (select StoreCode from " + this.RPSource + "Stores where 1=1" + str1
            + ") group by " + this.RPSource + "Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6,QTETRLAWA"
            + (this.UseVariableUnit ? "," + NbLvl.Value.ToString("0") + "," + (DefaultVariableUnit ? "1" : "0") + "," + this.RPSource + "ItemLevelsNames.ItmbName1" : "") + " " + (ChkFields["security"].Checked ? "," + this.RPSource + "ItemSecurityLevels.Security" : "") + " " + this.MyConditions(BType)
            + " from (select * from " + this.RPSource + "Items) as Grp" + this.MoreFields(false) + (this.UseVariableUnit ? " left outer join ItemSecondUnitRates on ItmuItsCode=Grp.ItsCode and ItmuValue<>0" : "")
            + " left outer join (select * from " + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks) as Lnk on Lnk.LnkCode=Grp.ItsGLnkCode left outer join " + this.RPSource + "HrPrsnl on UsrsCode=PrsnlCde" + this.ExpiryFields(true) + this.StoreGroupBy + this.SerialField(true);
          break;
        // Average cost uses the newest CostAvrgPrices row per item, with no date cutoff. The
        // group-by here includes ItsPrLst5 and ItsPrLst6, since both are selected.
        case "(CostAverage)":
          // This is a separate preparation routine from the saved-cost one. It runs only under the
          // same NeedPreparePrice condition.
          if (this.NeedPreparePrice)
            DatabaseVoids.CheckCostAvrgPrices();
          this.MyPrice = PriceType.CostAverage;
          // When flag1 is false, the group-by gets the NbLvl value, a 1 or 0 for
          // DefaultVariableUnit and ItmbName1. When flag1 is true, it gets ItmuValue instead. Each
          // of these extras applies only with UseVariableUnit. The security column is added the
          // same way as in "(LatestCost)".
          s = "select Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,0 as CardCode, ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6," + this.MoreFields(true) + "'' as PrmsCode,'' as PrmsName,'' as PrmFCode,'' as PrmFName,'' as LnkCode,'' as LnkName,'' as PrmsMukbl,max(case when " + this.RPSource + "FullQte>0 then 40 else Items.Security end) as ItsSecLevel," + this.RPSource + "FullQte,convert(int,max(QrtNeg))," + this.RPSource + "FullQte-convert(int,max(QrtNeg)),0 as PrmFMulti,0 as PrmMulti,0 as Multi,0 as Qut,0 as CashMulti,'(Cancelled)' as CardName,'Not Confirmed Invoices' as CrcyName,QTETRLAWA," + this.RPSource + "items.item_unt2_factor," + this.RPSource + "items.item_1_qty_in_2"
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemLevelsNames.ItmbName1," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "," + this.RPSource + "item_levels_names.item_levels_name_1," + this.RPSource + "items.ItsUnit2Fctr," + this.RPSource + "items.item_unt2_factor as Unit2Factor," + this.RPSource + "items.item_1_qty_in_2 as Qty1In2")
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.itemuid_code_string as SecondUnitCodeString" : "," + this.RPSource + "FullQte/" + this.RPSource + "items.item_unt2_factor as QrtIn2")
            + ",0 as BToQut,0 as AToQut,0 as QDamaged,0 as NotConfirmedOut,0 as NotConfirmedIn,0 as NotConfirmedTransfers,'' as XlvName from " + this.RPSource + "Items," + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks," + this.RPSource + "CostAvrgPrices as Prices" + this.StoreGroupBy + this.SerialField(false) + this.ExpiryFields(false)
            + " where ItmsGrpCod=ItsGrCode and ItsGLnkCode=LnkCode and " + (this.UseVariableUnit ? "ItemSecondUnitRates.ItmuValue<>0" : "1=1") + " and Prices.ItsCode=" + this.RPSource + "Items.ItsCode and Prices.PrcsDate=(select max(PrcsDate) from " + this.RPSource + "CostAvrgPrices where ItsCode=Prices.ItsCode) and Prices.PrcsStore in (select StoreCode from " + this.RPSource + "Stores where 1=1" + str1
            + ") group by " + this.RPSource + "Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6,QTETRLAWA"
            + (!flag1 ? " " + (this.UseVariableUnit ? "," + NbLvl.Value.ToString("0") + "," + (DefaultVariableUnit ? "1" : "0") + "," + this.RPSource + "ItemLevelsNames.ItmbName1" : "") : " " + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : ""))
            + " " + (ChkFields["security"].Checked ? "," + this.RPSource + "ItemSecurityLevels.Security" : "") + " " + this.MyConditions(BType)
            + " from (select * from " + this.RPSource + "Items) as Grp" + this.MoreFields(false) + (this.UseVariableUnit ? " left outer join ItemSecondUnitRates on ItmuItsCode=Grp.ItsCode" : "")
            + " left outer join (select * from " + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks) as Lnk on Lnk.LnkCode=Grp.ItsGLnkCode left outer join " + this.RPSource + "HrPrsnl on UsrsCode=PrsnlCde" + this.ExpiryFields(true) + this.StoreGroupBy + this.SerialField(true);
          this.PrcIsCost = true;
          break;
        case "(CostByDate)":
          // The preparation gets the current group and item search values, so the CostByDatePrices
          // data is built for that selection before the query reads it.
          if (this.NeedPreparePrice)
            DatabaseVoids.CheckCostByDatePrices("", SrhGroup.Value, SrhItem.Value);
          this.MyPrice = PriceType.CostByDate;
          // This is the only case that also selects QrtExpDt, max(QrtExpDt) as LastExpDt and
          // max(QrtExpDt) as ExpiryAny. Like the other cost cases, it takes the newest
          // CostByDatePrices row for each item. The Stores subquery filters with PrcsDate>0 before
          // str1.
          s = "select QrtExpDt,Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,0 as CardCode, ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6," + this.MoreFields(true) + "'' as PrmsCode,'' as PrmsName,'' as PrmFCode,'' as PrmFName,'' as LnkCode,'' as LnkName,'' as PrmsMukbl,max(QrtExpDt) as LastExpDt,max(case when " + this.RPSource + "FullQte>0 then 40 else Items.Security end) as ItsSecLevel," + this.RPSource + "FullQte,convert(int,max(QrtNeg))," + this.RPSource + "FullQte-convert(int,max(QrtNeg)),0 as PrmFMulti,0 as PrmMulti,0 as Multi,0 as Qut,0 as CashMulti,'(Cancelled)' as CardName,'Not Confirmed Invoices' as CrcyName,QTETRLAWA," + this.RPSource + "items.item_unt2_factor," + this.RPSource + "items.item_1_qty_in_2"
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemLevelsNames.ItmbName1," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "," + this.RPSource + "item_levels_names.item_levels_name_1," + this.RPSource + "items.ItsUnit2Fctr," + this.RPSource + "items.item_unt2_factor as Unit2Factor," + this.RPSource + "items.item_1_qty_in_2 as Qty1In2")
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.itemuid_code_string as SecondUnitCodeString" : "," + this.RPSource + "FullQte/" + this.RPSource + "items.item_unt2_factor as QrtIn2")
            + ",max(QrtExpDt) as ExpiryAny,0 as BToQut,0 as AToQut,0 as QDamaged,0 as NotConfirmedOut,0 as NotConfirmedIn,0 as NotConfirmedTransfers,'' as XlvName from " + this.RPSource + "Items," + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks," + this.RPSource + "CostByDatePrices as Prices" + this.StoreGroupBy + this.SerialField(false) + this.ExpiryFields(false)
            + " where ItmsGrpCod=ItsGrCode and ItsGLnkCode=LnkCode and " + (this.UseVariableUnit ? "ItemSecondUnitRates.ItmuValue<>0" : "1=1") + " and Prices.ItsCode=" + this.RPSource + "Items.ItsCode and Prices.PrcsDate=(select max(PrcsDate) from " + this.RPSource + "CostByDatePrices where ItsCode=Prices.ItsCode) and Prices.PrcsStore in (select StoreCode from " + this.RPSource + "Stores where PrcsDate>0" + str1
            + ") group by " + this.RPSource + "Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6,QTETRLAWA"
            + (this.UseVariableUnit ? "," + NbLvl.Value.ToString("0") + "," + (DefaultVariableUnit ? "1" : "0") + "," + this.RPSource + "ItemLevelsNames.ItmbName1" : "") + " " + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "") + " " + this.MyConditions(BType)
            + " from (select * from " + this.RPSource + "Items," + this.RPSource + "itemgroups) as Grp" + (this.UseVariableUnit ? " left outer join ItemSecondUnitRates on ItmuItsCode=Grp.ItsCode" : "") + this.MoreFields(false)
            + " left outer join " + this.RPSource + "ItemLinks on LnkCode=Grp.ItsGLnkCode left outer join " + this.RPSource + "HrPrsnl on UsrsCode=PrsnlCde" + this.ExpiryFields(true) + this.StoreGroupBy + this.SerialField(true);
          this.PrcIsCost = true;
          break;
        case "(FIFOCost)":
          // FIFO prices are prepared only when RateByDate is false and NeedPreparePrice is set. A
          // run of "(LatestCost)" sets RateByDate to false, which allows this step.
          if (!this.RateByDate)
          {
            if (this.NeedPreparePrice)
              DatabaseVoids.CheckFIFOPrices("");
          }
          this.MyPrice = PriceType.FIFO;
          // Has the same shape as the "(CostByDate)" query without the expiry columns, and reads
          // the newest FIFOPrices row for each item.
          s = "select Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,0 as CardCode, ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6," + this.MoreFields(true) + "'' as PrmsCode,'' as PrmsName,'' as PrmFCode,'' as PrmFName,'' as LnkCode,'' as LnkName,'' as PrmsMukbl,max(case when " + this.RPSource + "FullQte>0 then 40 else Items.Security end) as ItsSecLevel," + this.RPSource + "FullQte,convert(int,max(QrtNeg))," + this.RPSource + "FullQte-convert(int,max(QrtNeg)),0 as PrmFMulti,0 as PrmMulti,0 as Multi,0 as Qut,0 as CashMulti,'(Cancelled)' as CardName,'Not Confirmed Invoices' as CrcyName,QTETRLAWA," + this.RPSource + "items.item_unt2_factor," + this.RPSource + "items.item_1_qty_in_2"
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemLevelsNames.ItmbName1," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "," + this.RPSource + "item_levels_names.item_levels_name_1," + this.RPSource + "items.ItsUnit2Fctr," + this.RPSource + "items.item_unt2_factor as Unit2Factor," + this.RPSource + "items.item_1_qty_in_2 as Qty1In2")
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.itemuid_code_string as SecondUnitCodeString" : "," + this.RPSource + "FullQte/" + this.RPSource + "items.item_unt2_factor as QrtIn2")
            + ",0 as BToQut,0 as AToQut,0 as QDamaged,0 as NotConfirmedOut,0 as NotConfirmedIn,0 as NotConfirmedTransfers,'' as XlvName from " + this.RPSource + "Items," + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks," + this.RPSource + "FIFOPrices as Prices" + this.StoreGroupBy + this.SerialField(false) + this.ExpiryFields(false)
            + " where ItmsGrpCod=ItsGrCode and ItsGLnkCode=LnkCode and " + (this.UseVariableUnit ? "ItemSecondUnitRates.ItmuValue<>0" : "1=1") + " and Prices.ItsCode=" + this.RPSource + "Items.ItsCode and Prices.PrcsDate=(select max(PrcsDate) from " + this.RPSource + "FIFOPrices where ItsCode=Prices.ItsCode) and Prices.PrcsStore in (select StoreCode from " + this.RPSource + "Stores where 1=1 " + str1
            + ") group by " + this.RPSource + "Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6,QTETRLAWA"
            + (this.UseVariableUnit ? "," + NbLvl.Value.ToString("0") + "," + (DefaultVariableUnit ? "1" : "0") + "," + this.RPSource + "ItemLevelsNames.ItmbName1" : "") + " " + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "") + " " + this.MyConditions(BType)
            + " from (select * from " + this.RPSource + "Items," + this.RPSource + "itemgroups) as Grp" + (this.UseVariableUnit ? " left outer join ItemSecondUnitRates on ItmuItsCode=Grp.ItsCode" : "") + this.MoreFields(false)
            + " left outer join " + this.RPSource + "ItemLinks on LnkCode=Grp.ItsGLnkCode left outer join " + this.RPSource + "HrPrsnl on UsrsCode=PrsnlCde" + this.ExpiryFields(true) + this.StoreGroupBy + this.SerialField(true);
          this.PrcIsCost = true;
          break;
        case "(LastInCost)":
          if (this.NeedPreparePrice)
            DatabaseVoids.CheckLastCostPrices();
          // The last-purchase price case takes its values from LastCostPrices.
          this.MyPrice = PriceType.LastPurchasePrice;
          // The group-by starts with Prices.PrcsStore, so an item with prices in several stores
          // can give one row per store. The ItemLinks join also requires Grp.Crrn_Stk<>0, and
          // Items joins alone as Grp rather than together with itemgroups.
          s = "select Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,0 as CardCode, ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6," + this.MoreFields(true) + "'' as PrmsCode,'' as PrmsName,'' as PrmFCode,'' as PrmFName,'' as LnkCode,'' as LnkName,'' as PrmsMukbl,max(case when " + this.RPSource + "FullQte>0 then 40 else Items.Security end) as ItsSecLevel," + this.RPSource + "FullQte,convert(int,max(QrtNeg))," + this.RPSource + "FullQte-convert(int,max(QrtNeg)),0 as PrmFMulti,0 as PrmMulti,0 as Multi,0 as Qut,0 as CashMulti,'(Cancelled)' as CardName,'Not Confirmed Invoices' as CrcyName,QTETRLAWA," + this.RPSource + "items.item_unt2_factor," + this.RPSource + "items.item_1_qty_in_2"
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemLevelsNames.ItmbName1," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "," + this.RPSource + "item_levels_names.item_levels_name_1," + this.RPSource + "items.ItsUnit2Fctr," + this.RPSource + "items.item_unt2_factor as Unit2Factor," + this.RPSource + "items.item_1_qty_in_2 as Qty1In2")
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.itemuid_code_string as SecondUnitCodeString" : "," + this.RPSource + "FullQte/" + this.RPSource + "items.item_unt2_factor as QrtIn2")
            + ",0 as BToQut,0 as AToQut,0 as QDamaged,0 as NotConfirmedOut,0 as NotConfirmedIn,0 as NotConfirmedTransfers,'' as XlvName from " + this.RPSource + "Items," + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks," + this.RPSource + "LastCostPrices as Prices" + this.StoreGroupBy + this.SerialField(false) + this.ExpiryFields(false)
            + " where ItmsGrpCod=ItsGrCode and ItsGLnkCode=LnkCode and " + (this.UseVariableUnit ? "ItemSecondUnitRates.ItmuValue<>0" : "1=1") + " and Prices.ItsCode=" + this.RPSource + "Items.ItsCode and Prices.PrcsDate=(select max(PrcsDate) from " + this.RPSource + "LastCostPrices where ItsCode=Prices.ItsCode) and Prices.PrcsStore in (select StoreCode from " + this.RPSource + "Stores where 0=0" + str1
            + ") group by Prices.PrcsStore," + this.RPSource + "Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6,QTETRLAWA"
            + (this.UseVariableUnit ? "," + NbLvl.Value.ToString("0") + "," + (DefaultVariableUnit ? "1" : "0") + "," + this.RPSource + "ItemLevelsNames.ItmbName1" : "") + " " + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "") + " " + this.MyConditions(BType)
            + " from (select * from " + this.RPSource + "Items) as Grp" + (this.UseVariableUnit ? " left outer join ItemSecondUnitRates on ItmuItsCode=Grp.ItsCode" : "") + this.MoreFields(false)
            + " left outer join " + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks on LnkCode=Grp.ItsGLnkCode and Grp.Crrn_Stk<>0 left outer join " + this.RPSource + "HrPrsnl on UsrsCode=PrsnlCde" + this.ExpiryFields(true) + this.StoreGroupBy + this.SerialField(true);
          this.PrcIsCost = true;
          break;
        default:
          // flag2 is true when the selected value does not map to a price type. In that case
          // ActiveCost is the constant 0 and the having clause skips the price test. Otherwise,
          // for a selected column X, max(X) becomes ActiveCost and the having clause also requires
          // max(X)<>0.
          bool flag2 = DatabaseValues.GetPriceType(SpFun.CString(CmbPrice.SelectedValue)) == PriceType.None;
          this.MyPrice = PriceType.None;
          // Prices is ItemAttributes here, so HasStock is 1 when any matching row has Crrn_Stk
          // above zero. The having clause keeps only items whose largest Crrn_Stk is not zero.
          // Unlike the cost cases, str1 goes straight into the where clause and the group-by
          // leaves out ItsPrLst5 and ItsPrLst6. When flag1 and UseVariableUnit are both set,
          // ItemLevelsNames and a second ItemSecondUnitRates alias named Rates are also joined.
          s = "select Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,0 as CardCode, ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,ItsPrLst5,ItsPrLst6," + this.MoreFields(true) + "'' as PrmsCode,'' as PrmsName,'' as PrmFCode,'' as PrmFName,'' as LnkCode,'' as LnkName,'' as PrmsMukbl,max(case when " + this.RPSource + "FullQte>0 then 40 else Items.Security end) as ItsSecLevel," + this.RPSource + "FullQte,convert(int,max(QrtNeg)),"
            + (flag2 ? "0 as ActiveCost," : "max(" + SpFun.CString(CmbPrice.SelectedValue) + ") as ActiveCost,")
            + "max(case when ItemAttributes.Crrn_Stk>0 then 1 else 0 end) as HasStock," + this.RPSource + "FullQte-convert(int,max(QrtNeg)),0 as PrmFMulti,0 as PrmMulti,0 as Multi,0 as Qut,0 as CashMulti,'(Cancelled)' as CardName,'Not Confirmed Invoices' as CrcyName,QTETRLAWA," + this.RPSource + "items.item_1_qty_in_2"
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemLevelsNames.ItmbName1," + this.RPSource + "ItemSecondUnitRates.ItmuValue" : "," + this.RPSource + "item_levels_names.item_levels_name_1," + this.RPSource + "items.ItsUnit2Fctr," + this.RPSource + "items.item_unt2_factor as Unit2Factor," + this.RPSource + "items.item_1_qty_in_2 as Qty1In2")
            + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.itemuid_code_string as SecondUnitCodeString" : "," + this.RPSource + "FullQte/" + this.RPSource + "items.item_unt2_factor as QrtIn2")
            + ",0 as BToQut,0 as AToQut,0 as QDamaged,0 as NotConfirmedOut,0 as NotConfirmedIn,0 as NotConfirmedTransfers,'' as XlvName,ActiveCost from " + this.RPSource + "Items," + this.RPSource + "itemgroups," + this.RPSource + "ItemLinks," + this.RPSource + "ItemAttributes as Prices" + this.StoreGroupBy + this.SerialField(false) + this.ExpiryFields(false)
            + " where ItmsGrpCod=ItsGrCode and ItsGLnkCode=LnkCode and ItemAttributes.ItsCode=Items.ItsCode and " + (this.UseVariableUnit ? "ItemSecondUnitRates.ItmuValue<>0" : "1=1") + " and Prices.ItsCode=" + this.RPSource + "Items.ItsCode" + str1
            + " group by " + this.RPSource + "Items.ItmsCrtdYr,Items.ItmsCrtdMn,Items.ItmsCrtdDy,Items.ItmsUpdtDt,ItsGrCode,Items.ItsGLnkCode,Items.ItsCODE,Items.ItsNAME,QTETRLAWA"
            + (!flag1 ? " " + (this.UseVariableUnit ? "," + NbLvl.Value.ToString("0") + "," + (DefaultVariableUnit ? "1" : "0") + "," + this.RPSource + "ItemLevelsNames.ItmbName1" : "") : " " + (this.UseVariableUnit ? "," + this.RPSource + "ItemSecondUnitRates.ItmuValue,ItemSecondUnitRates.ItmuItmIl" : ""))
            + " " + this.MyConditions(BType) + " having max(ItemAttributes.Crrn_Stk)<>0" + (flag2 ? "" : " and max(" + SpFun.CString(CmbPrice.SelectedValue) + ")<>0")
            + " from (select distinct * from " + this.RPSource + "Items," + this.RPSource + "itemgroups) as Grp"
            + (!flag1 ? (this.UseVariableUnit ? " left outer join ItemSecondUnitRates on ItmuItsCode=Grp.ItsCode" : "") : (this.UseVariableUnit ? " left outer join " + this.RPSource + "ItemSecondUnitRates on ItmuItsCode=Grp.ItsCode left outer join " + this.RPSource + "ItemLevelsNames on ItmbCode=Grp.ItmbCode left outer join " + this.RPSource + "ItemSecondUnitRates as Rates on Rates.ItmuItsCode=Grp.ItsCode" : ""))
            + this.MoreFields(false) + " left outer join " + this.RPSource + "ItemLinks on LnkCode=Grp.ItsGLnkCode and Grp.ItsType<>2 left outer join " + this.RPSource + "HrPrsnl on UsrsCode=PrsnlCde" + this.ExpiryFields(true) + this.StoreGroupBy + this.SerialField(true);
          // A column of ItemAttributes is not treated as a cost, so this is the only case that
          // clears PrcIsCost.
          this.PrcIsCost = false;
          break;
      }
      // Cleared after whichever case ran, so the next call skips every preparation routine unless
      // the flag is set to true again.
      this.NeedPreparePrice = false;
      // The assembled text passes through CheckStatement, and its result is what the caller
      // receives, rather than the raw string.
      return CheckStatement(s);
    }
  }
}
