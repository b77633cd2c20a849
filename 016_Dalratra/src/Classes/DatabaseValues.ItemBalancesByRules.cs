/*
 * Computes item stock balances by building SQL text and running it through SpFun on the
 * SecretDataBase connection. ItemBalancesByInvoice turns each supplied argument into a filter,
 * then either sums transaction amounts itself or hands off to GetItemBalanceWithReserved, which
 * calls a database function. The rule-based methods first read the item's UITEMSTAT row.
 * VariableUnitBalanceByRules returns one total from the item's own VN$ table.
 * VariableUnitQuantitiesByRules groups that table by store and by whichever rule columns are
 * switched on. Every text value passes through EscapeSqlLiteral or EscapeSqlIdentifier before it
 * goes into a query.
 */
namespace Dalratra.Classes
{
  #region

  using System;
  using System.Collections.Generic;

  #endregion

  /// <summary>
  /// تتضمن تحديد أى من الخصائص الخاصة بقاعدة البيانات وإجراءاتها يستخدم
  /// </summary>
  public static partial class DatabaseValues
  {
    /// <summary>
    /// تحديد كمية الصنف
    /// </summary>
    /// <param name="ItmID">كود الصنف</param>
    /// <param name="StrID">كود المخزن</param>
    /// <param name="invID">معرّف المستند المختص</param>
    /// <param name="Unt">وحدة الصنف</param>
    /// <param name="_checlInnerStores">وجود تجميع للمخازن</param>
    /// <param name="_checkReservedGoods">تحديد البضاعة المتحفظ عليها</param>
    /// <param name="CostID">مركز التكلفة</param>
    /// <param name="CatID1">فئة السجل الأولى</param>
    /// <param name="CatID2">فئة السجل الثانية</param>
    /// <param name="CatID3">فئة السجل الثالثة</param>
    /// <param name="CatID4">فئة السجل الرابعة</param>
    /// <param name="CatID5">فئة السجل الخامسة</param>
    /// <param name="ForBillDate">تاريخ المستند المختص</param>
    /// <param name="UpdateData">تحديث البيانات</param>
    /// <param name="ToDate">تحديد البضاعة حتى تاريخ معين</param>
    /// <param name="ExprDate">تحديد البضاعة المنتهية</param>
    /// <remarks>إذا كان وحدة الصنف صفر يتم تحديد وحدة أساسية</remarks>
    public static double ItemBalancesByInvoice(string ItmID, string StrID, string invID, int Unt,
        bool _checlInnerStores, bool _checkReservedGoods, double ForBillDate, string CostID, string CatID1,
        string CatID2, string CatID3, string CatID4, string CatID5, bool UpdateData, double ToDate, int ExprDate,
        string ptchCode, bool _checkUnPosted, int _billSide, string exBill, bool readRvs, string billType, string varUnt)
    {
      // Xtra collects the optional filters. Each clause starts with And so it can follow the fixed
      // WHERE conditions of either query below, and a blank argument adds nothing.
      string Xtra;
      Xtra = "";
      // A document id matches either the bill GUID or its REFERENCE column, so callers may pass
      // either value.
      if (!SpFun.NoText(invID))
        Xtra += "And (" + "UBILLS$$GUID" + "='" + EscapeSqlLiteral(invID) + "' Or " + "UBILLS$$REFERENCE" + "='" + EscapeSqlLiteral(invID) + "')";

      // exBill adds a second clause of the same form, so when both invID and exBill are given,
      // both clauses must hold.
      if (!SpFun.NoText(exBill))
      {
        Xtra += "And (" + "UBILLS$$GUID" + "='" + EscapeSqlLiteral(exBill) + "' Or " + "UBILLS$$REFERENCE" + "='" + EscapeSqlLiteral(exBill) + "')";
      }

      if (!SpFun.NoText(CostID))
        Xtra += "And " + "COSTID" + "='" + EscapeSqlLiteral(CostID) + "'";

      if (!SpFun.NoText(CatID1))
        Xtra += "And " + "UCURRCONTS$$CATID1" + "='" + EscapeSqlLiteral(CatID1) + "'";

      if (!SpFun.NoText(CatID2))
        Xtra += "And " + "UCURRCONTS$$CATID2" + "='" + EscapeSqlLiteral(CatID2) + "'";

      if (!SpFun.NoText(CatID3))
        Xtra += "And " + "UCURRCONTS$$CATID3" + "='" + EscapeSqlLiteral(CatID3) + "'";

      if (!SpFun.NoText(CatID4))
        Xtra += "And " + "UCURRCONTS$$CATID4" + "='" + EscapeSqlLiteral(CatID4) + "'";

      if (!SpFun.NoText(CatID5))
        Xtra += "And " + "UCURRCONTS$$CATID5" + "='" + EscapeSqlLiteral(CatID5) + "'";

      // Values of 10 or less add no filter; larger values are written into the SQL as plain
      // numbers.
      if (ToDate > 10)
        Xtra += "And dbo.iWorkingDate(" + "UITMTRNSB$$DATE" + ")>=" + ToDate.ToString() + " ";

      if (ExprDate > 10)
        Xtra += "And " + "UITMTRNSB$$EXPIREDATE" + ">=" + ExprDate.ToString();

      if (!SpFun.NoText(ptchCode))
        Xtra += "And " + "UBILLS$$ADDUSER" + "='" + EscapeSqlLiteral(ptchCode) + "'";

      // With _checlInnerStores the store id is expanded by StoreCondition into an IN list;
      // otherwise only rows for that exact store match.
      if (!SpFun.NoText(StrID))
      {
        if (_checlInnerStores)
          Xtra += "And " + "UITMTRNSB$$STOREID" + " IN (" + StoreCondition(StrID, "STOREID") + ") ";
        else
          Xtra += "And " + "UITMTRNSB$$STOREID" + "='" + EscapeSqlLiteral(StrID) + "' ";
      }

      // A unit of 0 is replaced by ItemDefaultUint's result before any query, so both paths below
      // receive a concrete unit.
      if (Unt == 0)
        Unt = ItemDefaultUint(ItmID);
      
      // Without reserved goods the balance is summed here from UITMTRNSB joined to UBILLS; with
      // them the whole computation goes to GetItemBalanceWithReserved.
      if (!_checkReservedGoods)
      {
        // For units above 1, each amount is multiplied by the factor ItemUnitVactor returns for
        // that unit, written into the SUM as a literal; unit 1 sums raw amounts. In this branch,
        // when _checkUnPosted is false only rows with UBILLS.POSTED=0 and ISPOSTED=1 are kept;
        // when it is true neither posting filter is added.
        if (Unt > 1)
          return
            SpFun.GetNumber(
              "Select Sum(" +
              "UITMTRNSB$$AMOUNT" + "*" + ItemUnitVactor(ItmID, (byte)Unt) +
              ") From " + "UITMTRNSB" +
              " Inner Join UBILLS On " + "UBILLS$$GUID" + "=" + "UITMTRNSB$$BILLGUID" + " where " +
              "UITMTRNSB$$ITEMID" + "='" + EscapeSqlLiteral(ItmID) + "'" +
              ((!_checkUnPosted || _checkReservedGoods) ? " And UBILLS.POSTED=0" : "") +
              (_checkUnPosted ? "" : ((_checkReservedGoods) ? " AND UBILLS.POSTED>=2" : "")) +
              ((_checkReservedGoods) ? " AND dbo.iWorkingDate(UITMTRNSB.[DATE])<=" + ForBillDate + "" : "") +
              (_checkUnPosted ? "" : " AND " + "UITMTRNSB$$ISPOSTED" + "=1") + Xtra, DataAccessingType.SecretDataBase);
        else
          return
            SpFun.GetNumber(
              "Select Sum(" + "UITMTRNSB$$AMOUNT" +
              ") From " + "UITMTRNSB" +
              " Inner Join UBILLS on " + "UBILLS$$GUID" + "=" + "UITMTRNSB$$BILLGUID" + " Where " +
              "UITMTRNSB$$ITEMID" + "='" + EscapeSqlLiteral(ItmID) + "'" +
              ((!_checkUnPosted || _checkReservedGoods) ? " And UBILLS.POSTED=0" : "") +
              (_checkUnPosted ? "" : ((_checkReservedGoods) ? " AND UBILLS.POSTED>=2" : "")) +
              ((_checkReservedGoods) ? " AND dbo.iWorkingDate(UITMTRNSB.[DATE])<=" + ForBillDate.ToString("yyyyMMdd") + "" : "") +
              (_checkUnPosted ? "" : " AND " + "UITMTRNSB$$ISPOSTED" + "=1") + Xtra,
              DataAccessingType.SecretDataBase);

      }
      else
      {
        // The reserved path passes blank project and branch ids, and readRvs decides which
        // database function computes the balance.
        return GetItemBalanceWithReserved(ItmID, StrID, invID, Unt, _checlInnerStores, CostID, CatID1, CatID2,
                                                 CatID3, CatID4, CatID5, ToDate, ExprDate, ptchCode, _billSide,
                                                 exBill, varUnt, "", "", readRvs, billType);
      }
    }

    /// <summary>
    /// يحدد رصيد الصنف أخذاً فى الإعتبار الحجوزات الممكنة من طرف الفواتير الضاضة
    /// </summary>
    /// <param name="ItmID">كود الصنف</param>
    /// <param name="StrID">كود المخزن</param>
    /// <param name="invID">المستند المختص - للحكم من القيم المرتجعة</param>
    /// <param name="Unt">وحدة الصنف</param>
    /// <param name="_checlInnerStores">مجمع للمخازن</param>
    /// <param name="CostID">مركز التكلفة</param>
    /// <param name="CatID1">التصنيف الأول</param>
    /// <param name="CatID2">التصنيف الثانى</param>
    /// <param name="CatID3">التصنيف الثالث</param>
    /// <param name="CatID4">التصنيف الرابع</param>
    /// <param name="CatID5">التصنيف الخامس</param>
    /// <param name="ToDate">إلى تاريخ - تحديد الرصيد موجب بعد تاريخ معين</param>
    /// <param name="ExprDate">الصلاحية - تحديد الرصيد الحالى</param>
    /// <param name="ptchCode">كود العبوة</param>
    /// <param name="_billSide">جهة الفاتورة</param>
    /// <param name="_sourceBill">الفاتورة المصدر - للحكم من القيم المرتجعة</param>
    /// <param name="varUnit">الوحدة المتغيرة</param>
    /// <param name="prjID">النشاط</param>
    /// <param name="brchID">الفرع</param>
    /// <returns>بما فيها الرصيد من الفواتير المحجوز</returns>
    /// <remarks>إذا كانت وحدة الصنف صفر يتحدد افتراضياً إلى وحدة أساسية</remarks>
    public static double GetItemBalanceWithReserved(string ItmID, string StrID, string invID, int Unt,
        bool _checlInnerStores, string CostID, string CatID1, string CatID2, string CatID3, string CatID4,
        string CatID5, double ToDate, int ExprDate, string ptchCode, int _billSide, string _sourceBill,
        string varUnit, string prjID, string brchID, bool redRvs, string billType)
    {
      // Any unit below 1 becomes 1, so the database function always gets a positive unit; no
      // default-unit lookup happens on this path.
      if (Unt < 1)
        Unt = 1;

      // Arguments are positional: item, unit, ToDate, redRvs as 0 or 1, store, inner-store flag,
      // document, source bill, variable unit, cost centre, project, branch, five categories,
      // packet code and the VariableUnitIsFactor flag. Blank text is sent as an empty SQL literal
      // to keep the positions fixed. Only itmBalanceReserved gets two extra trailing arguments, 1
      // and billType.
      return
        SpFun.GetNumber("Select dbo." + (redRvs ? "itmBalanceReserved(" : "itmBalanceExReserved(") + "'" + EscapeSqlLiteral(ItmID) + "'," + Unt + "," + ToDate +
          "," + Convert.ToByte(redRvs) + ", " +
          ((SpFun.NoText(StrID)) ? "''" : "'" + EscapeSqlLiteral(StrID) + "'") + ", " + Convert.ToByte(_checlInnerStores) + ", " +
          ((SpFun.NoText(invID)) ? "''" : "'" + EscapeSqlLiteral(invID) + "'") + ", " +
          ((SpFun.NoText(_sourceBill)) ? "''" : "'" + EscapeSqlLiteral(_sourceBill) + "'") + ", " +
          ((SpFun.NoText(varUnit)) ? "''" : "'" + EscapeSqlLiteral(varUnit) + "'") + ", " +
          ((SpFun.NoText(CostID)) ? "''" : "'" + EscapeSqlLiteral(CostID) + "'") + "," +
          ((SpFun.NoText(prjID)) ? "''" : "'" + EscapeSqlLiteral(prjID) + "'") + "," +
          ((SpFun.NoText(brchID)) ? "''" : "'" + EscapeSqlLiteral(brchID) + "'") + "," +
          ((SpFun.NoText(CatID1)) ? "''" : "'" + EscapeSqlLiteral(CatID1) + "'") + "," +
          ((SpFun.NoText(CatID2)) ? "''" : "'" + EscapeSqlLiteral(CatID2) + "'") + "," +
          ((SpFun.NoText(CatID3)) ? "''" : "'" + EscapeSqlLiteral(CatID3) + "'") + "," +
          ((SpFun.NoText(CatID4)) ? "''" : "'" + EscapeSqlLiteral(CatID4) + "'") + "," +
          ((SpFun.NoText(CatID5)) ? "''" : "'" + EscapeSqlLiteral(CatID5) + "'") + "," +
          ((SpFun.NoText(ptchCode)) ? "''" : "'" + EscapeSqlLiteral(ptchCode) + "'") + "," +
          Convert.ToByte(DatabaseProperties.VariableUnitIsFactor) +
          ((redRvs) ? ",1,'" + EscapeSqlLiteral(billType) + "'" : "") +
          ")", DataAccessingType.SecretDataBase);

    }

    #region TBReader VariableUnitQuantitiesByRules(String ItmID, Boolean _reservedGoods, Boolean _byStore, List<TowStringsValue> Cndts)
    //2009-3-18 إضافة مصفوفة الشروط
    /// <summary>
    /// يحدد أرصدة الصنف بكل الوحدات على حسب القواعد، ويحدد رصيد الوحدة الأساسية
    /// </summary>
    /// <param name="_byStore">هل بالمخزن</param>
    /// <param name="ItmID">كود الصنف</param>
    /// <param name="_reservedGoods">هل بما فيه من بضاعة محجوزة</param>
    /// <param name="Cndts">مصفوفة الشروط</param>
    public static TBReader VariableUnitQuantitiesByRules(string ItmID, bool _reservedGoods, bool _byStore, List<TowStringsValue> Cndts)
    {
      // Delegates to the five-argument overload with _onlyByRules set to false.
      return VariableUnitQuantitiesByRules(ItmID, _reservedGoods, _byStore, Cndts, false);
    }
    #endregion

    /// <summary>
    /// Delegates to the five-argument QuantitiesByRules overload with false as the last argument.
    /// </summary>
    public static TBReader QuantitiesByRules(string ItmID, bool _reservedGoods, bool _byStore, List<TowStringsValue> Cndts)
    {
      return QuantitiesByRules(ItmID, _reservedGoods, _byStore, Cndts, false);
    }

    #region double VariableUnitBalanceByRules(string ItmID, bool _reservedGoods, List<TowStringsValue> Cndts)
    /// <summary>
    /// يحدد رصيد الوحدة الأساسية حسب مصفوفة الـشروط
    /// </summary>
    /// <param name="ItmID">كود الصنف</param>
    /// <param name="_reservedGoods">هل بما فيه من بضاعة محجوزة</param>
    /// <param name="Cndts">مصفوفة الشروط</param>
    public static double VariableUnitBalanceByRules(
      string ItmID, bool _reservedGoods, List<TowStringsValue> Cndts)
    {
      // The UITEMSTAT row is read only to learn whether the item has one. The Cndts filters apply
      // only when it does, but the sum below runs either way.
      TBReader Rdr = SpFun.GetTBReader("Select UITEMSTAT$RND From UITEMSTAT Where " + "UITEMSTAT$$ITEMID" + "='" + EscapeSqlLiteral(ItmID) + "'", DataAccessingType.SecretDataBase);
      // With reserved goods the WHERE test becomes POSTED - REVERSED + REVERSE_BOUNS -
      // REVERSEDONSALES = 1, with nulls counted as 0. For example, POSTED 1 with REVERSED 1 gives
      // 0 and the row is left out; adding REVERSE_BOUNS 1 brings the total back to 1 and the row
      // counts.
      string reserved = (_reservedGoods) ? " - ISNULL(REVERSED,0) + ISNULL(REVERSE_BOUNS,0) - ISNULL(REVERSEDONSALES,0) " : "";
      string cndts = "";

      if (Rdr.Read())
      {
        if (Cndts != null)
        {
          if (Cndts.Count > 0)
          {
            // Each condition pairs a bracketed column name (Value1) with a literal it must equal
            // (Value2), and all conditions are joined with AND.
            foreach (var wea in Cndts)
              cndts += " AND [" + EscapeSqlIdentifier(wea.Value1) + "]='" + EscapeSqlLiteral(wea.Value2) + "'";
          }
        }
      }
      // Each item has its own VN$ table or view named after its code, so the code is escaped as an
      // identifier inside the brackets.
      string SQLsent = "Select Sum(" + "AMOUNT" + ") BALANCE From [VN$" + EscapeSqlIdentifier(ItmID) + "] " +
        "Where " + "ISNULL(POSTED,0)" + reserved + "=1" + cndts;

      return SpFun.GetNumber(SQLsent, DataAccessingType.SecretDataBase);
    }
    #endregion

    public static TBReader VariableUnitQuantitiesByRules(
      string ItmID, bool _reservedGoods, bool _byStore, List<TowStringsValue> Cndts, bool _onlyByRules)
    {
      TBReader Rdr = SpFun.GetTBReader("Select UITEMSTAT$RND From UITEMSTAT Where " + "UITEMSTAT$$ITEMID" + "='" + EscapeSqlLiteral(ItmID) + "'", DataAccessingType.SecretDataBase);
      // An item without a UITEMSTAT row yields null instead of a reader, so callers must check for
      // null.
      if (!Rdr.Read())
      {
        return null;
      }

      string reserved = (_reservedGoods) ? " - ISNULL(REVERSED,0) + ISNULL(REVERSE_BOUNS,0) - ISNULL(REVERSEDONSALES,0) " : "";
      // store holds the extra SELECT columns and groub the GROUP BY list. By store, both start
      // with STOREID; otherwise the select list starts empty and grouping starts with ITEMID.
      string store = (_byStore) ? "STOREID" : "";
      string groub = (_byStore) ? " Group By STOREID" : "Group By " + "ITEMID";

      // A rule takes part only when both flag columns named by Value1 and Value2 are true in this
      // item's UITEMSTAT row; Value3 names the rule and is matched without regard to case.
      foreach (var Columns in Dalratra.Forms.DataEntry.Warehouses.RelatedTools.BillStaticTools.ItemsRulesFields)
      {
        if (Rdr.GetBoolean(Columns.Value1) && Rdr.GetBoolean(Columns.Value2))
        {
          // A comma is added only once store already holds a column, so the first column added
          // gets none. Example: not by store, with rules item then packet, store becomes
          // ITEMID,PTCHCODE and grouping becomes Group By ITEMID,ITEMID,PTCHCODE.
          if (store.Length > 1)
            store += ",";
          switch (Columns.Value3.ToLowerInvariant())
          {
            case "item":
              store += "ITEMID";
              groub += ",ITEMID";
              break;
            case "packet":
              store += "PTCHCODE";
              groub += ",PTCHCODE";
              break;
            case "category1":
              store += "CATEGORY1";
              groub += ",CATEGORY1";
              break;
            case "category2":
              store += "CATEGORY2";
              groub += ",CATEGORY2";
              break;
            case "category3":
              store += "CATEGORY3";
              groub += ",CATEGORY3";
              break;
            case "category4":
              store += "CATEGORY4";
              groub += ",CATEGORY4";
              break;
            // An unrecognised rule name is appended only to the GROUP BY list, with Value3 used
            // unchanged as the column name.
            default:
              groub = groub + ", " + Columns.Value3;
              break;
          }
        }
      }
      string cndts = "";
      // These conditions are added whether or not any rule matched, in the same column = literal
      // form as in VariableUnitBalanceByRules.
      if (Cndts != null)
      {
        if (Cndts.Count > 0)
        {
          foreach (var wea in Cndts)
            cndts += " AND [" + EscapeSqlIdentifier(wea.Value1) + "]='" + EscapeSqlLiteral(wea.Value2) + "'";
        }
      }
      // SET FMTONLY OFF makes SQL Server run the batch and return real rows. Each group yields a
      // VARIABLE_UNIT_FACTOR text column, the grouping columns, an item id and the formatted SUM
      // of AMOUNT as BALANCE. With CONVERTNCOMMAS on, the factor comes from VariableUnitFactor
      // with up to five decimals (2.5 becomes '2.5') and the id from VariableUnitItem. Otherwise
      // the factor is '1' and ItmID itself is used.
      string SQLsent = "SET FMTONLY OFF; " +
        "SELECT '" +
        ((DatabaseProperties.GeneralProperties.GetBoolean("CONVERTNCOMMAS"))
           ? VariableUnitFactor(ItmID).ToString("#.#####")
           : "1") +
        "' VARIABLE_UNIT_FACTOR\n" +
        ((store.Length > 0) ? ", " + store : "") + "\n" +
        ", dbo.VARIABLE_UNIT_ITEM_ALLOW_FORMAT (" +
        ((DatabaseProperties.GeneralProperties.GetBoolean("CONVERTNCOMMAS"))
           ? ("'" + EscapeSqlLiteral(VariableUnitItem(ItmID)) + "'")
           : "'" + EscapeSqlLiteral(ItmID) + "'") +
        ") ITEMID\n" +
        ", [dbo].[VARIABLE_UNIT_QTY_ALLOW_FORMAT](Sum(" + "AMOUNT" + ")) BALANCE\n" +
        "From [VN$" + EscapeSqlIdentifier(ItmID) + "] " +
        "Where " + "ISNULL(POSTED,0)" + reserved + "=1" + cndts + "\n" +
        groub;
      return SpFun.GetTBReader(SQLsent, DataAccessingType.SecretDataBase);
    }

    /// <summary>
    /// Doubles each single quote so a value stays inside one SQL string literal; for example a'b
    /// becomes a''b. Null is returned as null.
    /// </summary>
    private static string EscapeSqlLiteral(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Doubles each closing bracket so a value stays one bracketed SQL identifier; for example x]y
    /// becomes x]]y. Null is returned as null.
    /// </summary>
    private static string EscapeSqlIdentifier(string value)
    {
      return value == null ? null : value.Replace("]", "]]");
    }
  }
}
