/*
 * Holds static helpers shared by the bill, stock-transfer and POS entry forms. Most of them build
 * T-SQL text by string concatenation, then either run it through DataFunctions or SpFun or read it
 * back through a TBReader. Item input rules come from the cached ItemsRulesFields triples.
 * GetGeneralItemsRules checks each triple's flags against the item's ItemDisplay row and reads the
 * third field's value from the active FrmBill grid through GetGridValue. The exception indexes
 * that IngnoreRelatedControl produces (20–26) are the same "rw" values listed in the combo built
 * by GetRelationsExceptionsFields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Elegant.Ui;

using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Control = System.Windows.Forms.Control;


namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
   #region " BillStaticTools "

   public static partial class BillStaticTools
   {
      #region " Properties "

      public static bool BreakChangePrice = false;


      /// <summary>
      /// Built on the first read of ItemsRulesFields and reused after that, so the seven triples
      /// are created only once.
      /// </summary>
      private static List<ThreeStringsValues> _itemsRulesFields = null;
      /// <summary>
      /// Each triple holds, in order, the ItemDisplay column that enables the rule, the ItemDisplay
      /// column that enables its side, and the bill grid field whose value the rule supplies.
      /// </summary>
      public static List<ThreeStringsValues> ItemsRulesFields
      {
         get
         {
            // The null check makes building lazy; later reads return the same list instance, so
            // any change a caller makes to it lasts.
            if (_itemsRulesFields == null)
            {
               _itemsRulesFields = new List<ThreeStringsValues>();

               _itemsRulesFields.Add(new ThreeStringsValues(Xtr.Bill.BillInputRuleEnable, Xtr.Bill.BillInputRuleSideEnable, Xtr.Bill.BillItemsInputRuleName));
               _itemsRulesFields.Add(new ThreeStringsValues(Xtr.Bill.BillInputRuleCashInAccountEnable, Xtr.Bill.BillInputRuleCashInAccountSideEnable, Xtr.Bill.BillCashInAccountName));
               _itemsRulesFields.Add(new ThreeStringsValues(Xtr.Bill.BillInputRuleBankEnable, Xtr.Bill.BillInputRuleBankSideEnable, Xtr.Bill.BillBoxNumberName));
               _itemsRulesFields.Add(new ThreeStringsValues(Xtr.Bill.BillInputRulePiecePriceEnable, Xtr.Bill.BillInputRulePiecePriceSideEnable, Xtr.Bill.BillItemPriceName));
               _itemsRulesFields.Add(new ThreeStringsValues(Xtr.Bill.BillInputRuleDoublePiecePriceEnable, Xtr.Bill.BillInputRuleDoublePiecePriceSideEnable, Xtr.Bill.BillItemDoublePriceName));
               _itemsRulesFields.Add(new ThreeStringsValues(Xtr.Bill.BillInputRuleCustomEnable, Xtr.Bill.BillInputRuleCustomSideEnable, Xtr.Bill.BillInputRuleCustomEnableCustID));
               _itemsRulesFields.Add(new ThreeStringsValues(Xtr.Bill.BillInputRuleDealerCustomEnable, Xtr.Bill.BillInputRuleDealerCustomSideEnable, Xtr.Bill.BillDealerOrStoreNumber));
            }

            return _itemsRulesFields;
         }
      }

      /// <summary>
      /// Read from the general properties on every access rather than cached, so a changed setting
      /// takes effect at once.
      /// </summary>
      public static bool AllowDuplicateBarcode
      {
         get
         {
            return DatabaseProperties.GeneralProperties.GetBoolean("AllowDuplicateBarcodeInBill");
         }
      }

      #endregion

      /// <summary>
      /// Does nothing unless the database runs with variable units. Gd is placed into the statement
      /// text as it stands, several times over.
      /// </summary>
      public static void CheckForItem(string Gd, bool AutoAdd)
      {
         if (!(DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)) return;

         DataFunctions.ExcuteThis(
                 "EXEC dbo.CheckIfIsVariableUnit '" + Gd + "', '" + Gd + @"' " +
                 (AutoAdd ? " , GlobalValues.ItemID OutItemOID, GlobalValues.AccSourceID OutAccOid, GlobalValues.Quantity OutQty, GlobalValues.UnitType OutUt," +
                          " GlobalValues.VarUnitID VarUOid, GlobalValues.VarUnitPrice1 VarUPrc, GlobalValues.VarUnitQuantity VarUQty," + Gd +
                          " GlobalValues.ItemExpireDate ExDt, GlobalValues.SerialNumber SN, GlobalValues.AccStoreID StrOid, GlobalValues.Price1 Prc" +
                          ";SET GlobalValues.VarUnitsIDs='00000000-0000-0000-0000-000000000000';END TRY BEGIN CATCH END CATCH" + Gd +
                          "; EXEC dbo.AddBillItems @BillRowNumber , @OutItemOID , @OutAccOid , @OutQty , @OutUt " +
                          ", @VarUOid , @VarUPrc , @VarUQty, NULL, NULL, NULL, @ExDt , @SN , @StrOid , NULL, NULL, NULL, @Prc; END" : "") +

                 " , GlobalValues.BillRowNumber BillRow" + Gd +
                 ", GlobalValues.ItemID Item, GlobalValues.AccSourceID Src" + Gd +
                 ", GlobalValues.Quantity Qty, GlobalValues.UnitType Ut" + Gd +
                 ", GlobalValues.VarUnitID VarUOid, GlobalValues.VarUnitPrice1 VarUPrc" + Gd +
                 ", GlobalValues.VarUnitQuantity VarUQty" + Gd +
                 ", GlobalValues.ItemExpireDate ExDt, GlobalValues.SerialNumber SN" + Gd +
                 ", GlobalValues.AccStoreID Str, GlobalValues.Price1 Prc" + Gd +

                 "\r\nSELECT BillRow [rw],  BillRow [&rw:HI], Item [&i:HI], Src [&s:HI], Qty [&q:HI], Ut [&u:HI], " + Gd +
                         "VarUOid [&vu:HI], VarUPrc [&vp:HI], VarUQty [&vq:HI]" + Gd +
                         ", ExDt [&e:HI], SN [&sn:HI], Str [&st:HI], Prc [&p:HI] FROM @Bill B");
      }

      /// <summary>
      /// Matching ignores case because the name is lowered first. For example "DocDate" and
      /// "DOCDATE" both give "Description1"; a name with no case, such as "Price", comes back
      /// exactly as it was passed.
      /// </summary>
      public static string GetBillFieldCaption(string fldName)
      {
         string fn0 = fldName.ToLowerInvariant();
         switch (fn0)
         {
            case "docdate":
               return "Description1";
            case "istore":
               return "VoucherNumber";
            case "itotalval":
               return "Date";
            case "desc2":
               return "Notes";
            case "docadvnum":
               return "Number";
            case "totalitemvalue":
               return "Mobile";
            case "docv3":
               return "Store2";
            case "docdesc1":
               return "Value3";
            case "serialnoexp":
               return "Description2";
            default:
               break;
         }

         return fldName;
      }

      public static void QuickScan()
      {
         // The array holds only this one statement, so the loop runs ExcuteThis once.
         string cLine = "EXEC dbo.FastPinStore ";

         foreach (string iLn in new String[] { cLine })
            DataFunctions.ExcuteThis(iLn);
      }

      #region " Serial Functions "

      public static List<StringAndObject> GetSerialInfo(string ItemID, string SerialNo)
      {
         // Only SerialNo has its single quotes doubled; ItemID goes into the @Item argument
         // exactly as given.
         string strLine = "EXEC dbo.GetSerialInfo " +
                         "@Item=" + ItemID + ",@SN='" + SerialNo.Replace("'", "''") + "'" +
                         ",@St_WorkSource=NULL,@AccSourceIDOut=NULL, @SN_Left=NULL,@Avl_Qty=NULL";

         TBReader TBR = SpFun.GetTBReader(strLine, DataAccessingType.DataStatement);

         List<StringAndObject> RV = new List<StringAndObject>();

         // Each result row becomes one pair of the Avl_Uname text and the raw Avl_Qty value; if
         // there are no rows, the list comes back empty.
         while (TBR.Read())
            RV.Add(new StringAndObject(TBR.GetString("Avl_Uname"), TBR["Avl_Qty"]));

         return RV;
      }

      #endregion

      /// <summary>
      /// A null list means nothing is excluded. A control that is not an XtrSearchData keeps index
      /// 0, so it counts as excluded only if the list contains 0.
      /// </summary>
      public static bool IngnoreRelatedControl(Control nCr, List<int> Exptlist)
      {
         if (Exptlist == null) return false;

         int indx = 0;
         if (nCr is XtrSearchData)
         {
            // Maps the card source table number to an exception index that matches a "rw" value in
            // GetRelationsExceptionsFields. For example, table 8 gives 23, the "Address" entry;
            // table numbers not listed here stay at 0.
            switch (DatabaseValues.GetCardSourceTableNumber(((XtrSearchData)nCr).SearchAutoType))
            {
               case 5: indx = 20; break;
               case 49: indx = 21; break;
               case 50: indx = 22; break;
               case 8: indx = 23; break;
               case 16: indx = 24; break;
               case 4: indx = 25; break;
               case 19: indx = 26; break;                    
            }
         }

         return (Exptlist.IndexOf(indx) >= 0);
      }


      #region " Bill Relation "

      /// <summary>
      /// Only NormalBills gets the exception combo and the Enable/Visible check columns; any other
      /// card type returns the collection just as its constructor left it.
      /// </summary>
      public static SpDetailsColCollection GetRelationsExceptionsFields(ICardType Tp)
      {
         SpDetailsColCollection RetColl = new SpDetailsColCollection(Tp, "");

         yDataTable ExpTypTbl = new yDataTable();
         yDataTable ExpFldTbl = null;

         switch (Tp)
         {
            case ICardType.NormalBills:
               ExpTypTbl.AddColumn("rw", "rw", OptionType.Number);
               ExpTypTbl.AddColumn("tx", "tx", OptionType.Text);

               // Values 1–13 name bill header columns and 20–26 name related lookups. These second
               // values must stay in step with the indexes in IngnoreRelatedControl.
               ExpTypTbl[0, "rw"] = 1;
               ExpTypTbl[0, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Number");
               ExpTypTbl[1, "rw"] = 2;
               ExpTypTbl[1, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("VoucherNumber");
               ExpTypTbl[2, "rw"] = 3;
               ExpTypTbl[2, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Date");
               ExpTypTbl[3, "rw"] = 4;
               ExpTypTbl[3, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Time");
               ExpTypTbl[4, "rw"] = 5;
               ExpTypTbl[4, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Notes");
               ExpTypTbl[5, "rw"] = 6;
               ExpTypTbl[5, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Description1");
               ExpTypTbl[6, "rw"] = 7;
               ExpTypTbl[6, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Mobile");
               ExpTypTbl[7, "rw"] = 8;
               ExpTypTbl[7, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Store2");
               ExpTypTbl[8, "rw"] = 9;
               ExpTypTbl[8, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Value3");
               ExpTypTbl[9, "rw"] = 10;
               ExpTypTbl[9, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Phone");
               ExpTypTbl[10, "rw"] = 11;
               ExpTypTbl[10, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Address");
               ExpTypTbl[11, "rw"] = 12;
               ExpTypTbl[11, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Description2");
               ExpTypTbl[12, "rw"] = 13;
               ExpTypTbl[12, "tx"] = ProgramLanguage.Term("BillHeaderColumn") + ": " + ProgramLanguage.Term("Value4");
               ExpTypTbl[13, "rw"] = 20;
               ExpTypTbl[13, "tx"] = ProgramLanguage.Term("StockType");
               ExpTypTbl[14, "rw"] = 21;
               ExpTypTbl[14, "tx"] = ProgramLanguage.Term("Series");
               ExpTypTbl[15, "rw"] = 22;
               ExpTypTbl[15, "tx"] = ProgramLanguage.Term("AccountType");
               ExpTypTbl[16, "rw"] = 23;
               ExpTypTbl[16, "tx"] = ProgramLanguage.Term("Address");
               ExpTypTbl[17, "rw"] = 24;
               ExpTypTbl[17, "tx"] = ProgramLanguage.Term("Mobile");
               ExpTypTbl[18, "rw"] = 25;
               ExpTypTbl[18, "tx"] = ProgramLanguage.Term("Stores");
               ExpTypTbl[19, "rw"] = 26;
               ExpTypTbl[19, "tx"] = ProgramLanguage.Term("SerialNo");

               // The combo stores the "rw" number and shows the localized "tx" text.
               RetColl.AddCombo("RelatedBillException", "CaptionText", true, ExpTypTbl, "rw", "tx");

               RetColl.AddCheckCol("Enable", "ExpEnable");
               RetColl.AddCheckCol("Visible", "ExpVisibile");
               break;
            default:
               break;
         }

         ExpFldTbl = new yDataTable();

         return RetColl;
      }

      #endregion

      #region " Simple Bill "

      /// <summary>
      /// The ItemsInputRules constructor does all the work for the given form; this method does not
      /// keep the instance it creates.
      /// </summary>
      public static void AddItemsInputRules(StockTransfare Frm)
      {
         ItemsInputRules BIR = new ItemsInputRules(Frm);
      }

      public static void AddItemsInputRules(EntryStockTransfer Frm)
      {
         ItemsInputRules BIR = new ItemsInputRules(Frm);
      }

      public static void AddItemsInputRules(FrmBill Frm)
      {
         ItemsInputRules BIR = new ItemsInputRules(Frm);
      }

      public static void AddItemsInputRules(POS Frm)
      {
         ItemsInputRules BIR = new ItemsInputRules(Frm);
      }

      #endregion

      #region " Function "

      public static bool PricesConditionsAtInvoiceLevelOnly
      {
         get
         {
            return DatabaseProperties.GeneralProperties.GetBoolean("PricesConditionsAtInvoiceLevelOnly");
         }
      }

      public static bool PricesConditionsAtInvoiceLevel
      {
         get
         {
            return DatabaseProperties.GeneralProperties.GetBoolean("PricesConditionsAtInvoiceLevel");
         }
      }

      public static string LinkedBillStatement(string ForBill, int InvoiceSide)
      {
         return LinkedBillStatement(true, ForBill, InvoiceSide);
      }

      public static List<TowStringsValue> GetGeneralItemsRules(string PrID, bool AsVariableUnit)
      {
         return GetGeneralItemsRules(PrID, AsVariableUnit, -1);
      }

      /// <summary>
      /// fRw selects the grid row that rule values are read from; the two-argument overload passes
      /// -1.
      /// </summary>
      public static List<TowStringsValue> GetGeneralItemsRules(string PrID, bool AsVariableUnit, int fRw)
      {
         List<TowStringsValue> RetVal = new List<TowStringsValue>();

         TBReader TBR = SpFun.GetTBReader(AsVariableUnit ?
                                          ("SELECT * FROM dbo.ItemDisplay WHERE ItemID=" + PrID) :
                                          ("SELECT * FROM dbo.ItemDisplay WHERE ItemID=" + PrID + ""),
                                          DataAccessingType.DataStatement);
         string RetSt = "";

         // If no ItemDisplay row exists for the item, the result list is empty.
         if (TBR.Read())
         {
            foreach (ThreeStringsValues tsv in ItemsRulesFields)
            {
               // A rule applies only when both its enable column and its side-enable column are
               // true. Even then, an empty grid value adds nothing, so the result holds only rules
               // that have text.
               if (TBR.GetBoolean(tsv.Value1) && TBR.GetBoolean(tsv.Value2))
               {
                  RetSt = SpFun.CString(GetGridValue(tsv.Value3, fRw));
                  if (!SpFun.NoText(RetSt)) RetVal.Add(new TowStringsValue(tsv.Value3, RetSt));
               }
            }
         }

         return RetVal;
      }

      /// <summary>
      /// Returns null unless the last active form is a FrmBill, because only that form's EGDetails
      /// grid is read. A negative fRw uses the overload that takes no row index.
      /// </summary>
      public static object GetGridValue(string Fd, int fRw)
      {
         object RV = null;
         XtrEnterDataGrid EDGrd = null;

         if (LastActiveForm is FrmBill) EDGrd = ((FrmBill)LastActiveForm).EGDetails;
         if (EDGrd == null) return null;
         if (fRw < 0)
            return StatementsTools.GetFromXtrEnterDataGrid(EDGrd, Fd, false);
         else
            return StatementsTools.GetFromXtrEnterDataGrid(EDGrd, Fd, fRw, "");
      }

      private static Form LastActiveForm
      {
         get
         {
            return Program.MainForm.LastActiveForm;
         }
      }

      public static string LinkedBillStatement(bool CheckInvoiceType, string ForBill, int invSide)
      {
         return LinkedBillStatement(CheckInvoiceType, ForBill, "", 0, invSide);
      }

      /// <summary>
      /// toDate and invSide together decide whether a date limit is added; CheckInvoiceType is
      /// passed along by the shorter overloads.
      /// </summary>
      public static string LinkedBillStatement(bool CheckInvoiceType, string ForBill, string SrcDB, int toDate, int invSide)
      {
         // A trailing dot is added so SrcDB can prefix object names. For example "Arc" becomes
         // "Arc.dbo.BillOfAccount"; an empty SrcDB keeps the current database.
         if (!SpFun.NoText(SrcDB) && !SrcDB.EndsWith(".")) SrcDB += ".";
         string StTp = "";
         if (!SpFun.NoText(ForBill))
         {
            StTp = SpFun.GetString("SELECT InvType FROM dbo.BillTypes WHERE DocNumber=" + ForBill + "", DataAccessingType.DataStatement);
         }

         // If no bill number was given or no invoice type was found, "-1" is used, giving "IN
         // (-1)" in the join.
         if (SpFun.NoText(StTp))
            StTp = "-1";

         // Rows with zero or negative quantity are always left out.
         string flt = "BO.Quantity>0";
         string RetLine =
         "SELECT BO.BillOid,BO.BillRowNumber,BO.DocDate,BO.DocVendNo,BO.Acc1,BO.ItemID,BO.ItemPrice,BO.Quantity Qty,BO.UnitType " +
         "FROM " + SrcDB + "dbo.BillOfAccount BO INNER JOIN " + SrcDB + "dbo.BillTypes BL ON BL.DocNumber=BO.BillRowNumber AND BL.InvType IN (" + StTp + ")";

         if (!SpFun.NoText(ForBill)) flt = flt + " AND BO.BillRowNumber=" + ForBill;
         // The date limit applies only when toDate is positive and invSide is negative. For
         // example, ForBill "12" with toDate 0 gives "WHERE BO.Quantity>0 AND
         // BO.BillRowNumber=12".
         if (toDate > 0 && invSide < 0) flt = flt + " AND BO.DocDate <=" + toDate.ToString() + " ";

         RetLine = RetLine + " WHERE " + flt;

         return RetLine;
      }

      public static BillTVAStyle AddBillMethod(FrmBill _frm)
      {
         BillTVAStyle BTVS = new BillTVAStyle(_frm);
         return BTVS;
      }

      /// <summary>
      /// Returns true, meaning the return is allowed, whenever the account or item is missing or
      /// the quantity is not positive, so no database check is made in those cases.
      /// </summary>
      public static bool CheckReturnedItems(string Ag, string Im, double Qty, int Unt)
      {
         if (SpFun.NoText(Ag) || SpFun.NoText(Im) || Qty <= 0) return true;

         // Units above 1 are converted to base quantity with the factor from dbo.GetAbsUnitValue.
         // For example, Qty 2 in unit 2 with a factor of 12 becomes 24.
         if (Unt > 1) Qty *= SpFun.GetNumber("SELECT dbo.GetAbsUnitValue(" + Unt.ToString() + "," + Im + ")", DataAccessingType.DataStatement);

         // ST_CheckRetQty's result is negated before the comparison. A result of -30 gives 30, so
         // a base quantity of 24 passes and 31 would not.
         double rq = SpFun.GetNumber("SELECT dbo.ST_CheckRetQty(" + Ag + "," + Im + ")", DataAccessingType.DataStatement) * -1;
         return rq >= Qty;
      }

      #endregion
   }
   #endregion
}
