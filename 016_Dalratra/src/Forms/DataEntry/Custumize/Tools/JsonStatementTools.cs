/*
 * Turns name/value rows and bill records into row-per-field tables, shows them in a read-only
 * grid, and writes tables out as JSON-style text. GetDataFromString reads a named table and pivots
 * its Name/Value rows into one yDataTable row per ID. GetGeneralInfos loads one bill with its
 * joined buyer, store and currency data and stores each field as a row through AddInfo, with
 * Column, Value, Hidden and IsTerm. ShowDataForm shows the visible rows of such a table. On a bill
 * form, it instead stores bill info for a chosen bill on the current detail row. The DataToJSon
 * overloads build JSON text by plain string concatenation, keyed by an ID column or as an array.
 */
using System;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.DataEntry.Warehouses;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class JsonStatementTools
    {

        #region Get JSon Data From String
        /// <summary>
        /// The object is converted to a string first, and empty text returns null instead of
        /// querying.
        /// </summary>
        public Classes.yDataTable GetDataFromString(string IDFld, object jsn)
        {
            string Jsn = SpFun.CString(jsn);
            return SpFun.NoText(Jsn) ? null : GetDataFromString(IDFld, Jsn);
        }

        public Classes.yDataTable GetDataFromString(string IDFld, string jsn)
        {
            var yDt = new Classes.yDataTable();
            // jsn is put straight into the FROM clause, so it must name a table or view that has
            // ID, Name and Value columns.
            var Tb = SpFun.GetTable("Select * From  " + jsn + " Order By Name",
                DataAccessingType.MemoryTypeServerDataBase);
            var lID = "";
            var Name = "";
            var Val = "";
            var nID = "";
            var OldID = "";
            for (var r = 0; r < Tb.Rows.Count; r++)
            {
                lID = SpFun.CString(Tb.Rows[r]["ID"]);
                Name = SpFun.CString(Tb.Rows[r]["Name"]);
                Val = SpFun.CString(Tb.Rows[r]["Value"]);
                // The lowercased ID loses every "x", so "X12x" becomes the row key "12".
                nID = lID.ToLowerInvariant().Replace("x", "");
                // A new output row is started only when the cleaned ID differs from the previous
                // row's. Rows with the same ID share one output row only when they come one after
                // another in the Name order.
                if (nID != OldID)
                {
                    OldID = nID;
                    yDt.AddRow(nID);
                }
                // "true" and "false" in any letter case become booleans, so "TRUE" is stored as
                // true. Any other value is kept as a string.
                switch (Val.ToLowerInvariant())
                {
                    case "true":
                        yDt[OldID, Name] = true;
                        break;
                    case "false":
                        yDt[OldID, Name] = false;
                        break;
                    default:
                        yDt[OldID, Name] = Val;
                        break;
                }
            }
            return yDt;
        }
      #endregion
        #region Show Data Form

        /// <summary>
        /// A yDataTable is simply displayed. A bill form makes the user pick a bill and attaches
        /// that bill's info to the current detail row. Any other input does nothing.
        /// </summary>
        public void  ShowDataForm(object yDt, XtrForm nFrm)
        {
            if (yDt is Classes.yDataTable)
                 ShowDataForm((Classes.yDataTable)yDt);
            else if (nFrm is FrmBill)
            {
                var ED = ((FrmBill)nFrm).EGDetails;
                // Without a current cell there is no row to attach the result to.
                if (ED.CurCell == null) return;
                var Fr = new FrmSetBondForBill(((FrmBill)nFrm).DrpBl.ShowOperationTools, ((FrmBill)nFrm).DrpBl.CheckGroupPolicy);
                var Va = Fr.SelectBill(nFrm, "", ((FrmBill)nFrm).DrpBl.CustomBillSources, ((FrmBill)nFrm).DrpBl.IsOperationBill, null);
                // The dialog result is used only if it reports success and holds at least one
                // selected ID. Only the first ID is used.
                if (!Va.Bool )
                    return;
                if (Va.Value == null) return;
                if (Va.Value.Count == 0) return;
                var Id = Va.Value[0];
                var Row = ED.CurRow;
                // Table index 22 is the bill case, and Va.Text is passed as the database name that
                // qualifies the tables.
                var yDt1 = StatementsTools.JSonClass.GetGeneralInfos(22, Id, Va.Text);
                Row.Cells["Text"].Value = Classes.ProgramLanguage.Term("One Given Bill");
                // The visible text is a fixed translated label, and the fetched table is kept in
                // AuxValue.
                Row.Cells["Text"].AuxValue = yDt1;
            }

        }

        public void ShowDataForm(Classes.yDataTable yDt)
        {
            // The grid has two read-only text columns, the field name and its value.
            var eCs = new SpDetailsColCollection();
            var CTbl =eCs.AddTextCol("Column");
            CTbl.ReadOnly = true;

            CTbl = eCs.AddTextCol("Value");
            CTbl.ReadOnly = true;
            var yDts = new Classes.yDataTable();
            string Kx;
            string NN;
            for (var r = 0; r < yDt.RowsCount; r++)
            {
                // Hidden rows, such as Code, TableCode and ExtraVariables from GetGeneralInfos,
                // and rows with an empty value are left out of the display.
                if (SpFun.CBoolean(yDt[r, "Hidden"])) continue;
                if (SpFun.NoText(yDt[r, "Value"])) continue;
                NN = SpFun.CString(yDt[r, "Column"]);
                // The key drops "x" the same way AddInfo does, so it matches the source row key.
                Kx = NN.Replace("x", "");
                yDts.AddRow(Kx);
                yDts[Kx, "Column"] = Classes.ProgramLanguage.Term(NN);
                // Values flagged IsTerm, such as the section header, are translated. Other values
                // are shown as stored.
                yDts[Kx, "Value"] = SpFun.CBoolean(yDt[r, "IsTerm"])
                    ? Classes.ProgramLanguage.Term(SpFun.CString(yDt[r, "Value"]))
                    : yDt[r, "Value"];
            }
            SpFun.EnterData(yDts, eCs, "One Given Bill");
        }

        public Classes.yDataTable GetGeneralInfos(int TbIndex, string RcID, string InDb)
        {
            // A database name "Db" becomes the prefix "Db.dbo.", which qualifies every table in
            // the query. Empty text leaves the names unqualified.
            if (!SpFun.NoText(InDb)) InDb = InDb + ".dbo.";
            var yDt = new Classes.yDataTable();
            // Code and TableCode are always added as hidden rows, even when no bill is found.
            AddInfo(yDt, "Code", RcID,true,false);
            AddInfo(yDt, "TableCode", TbIndex, true, false);
            // Only table index 22 loads data. Any other index returns just the two hidden rows.
            switch (TbIndex)
            {
                case 22:
                    // NvBill is '-' when MinusChar is 1, otherwise '+' when PlusChar is 1,
                    // otherwise empty. MinusChar wins when both are set. Single quotes in RcID are
                    // doubled inside the literal.
                    var Bl = SpFun.GetTBReader("Select *, " +
                         " (Case When " + InDb + "ExtraKindBill.MinusChar=1 then '-' When " + InDb + "ExtraKindBill.PlusChar=1 Then '+' Else '' END ) as 'NvBill' " + " from " + InDb + "Bill left outer Join " + InDb + "ExtraKindBill" +
                               " on " + InDb + "Bill.BillNum  = " + InDb + "ExtraKindBill.Code left outer Join " + InDb + "ExceptionalBill " +
                               " On " + InDb + "ExceptionalBill.Code=" + InDb + "Bill.ExceptionalCode " + " left outer Join " + InDb + "BillIDAnotherDataBase " +
                               " On " + InDb + "BillIDAnotherDataBase.ID=" + InDb + "Bill.ID " + " left outer Join " + InDb + "Buyer On " + InDb + "Buyer.Code = " + InDb + "Bill.BuyerCode  " +
                               " left outer Join " + InDb + "StoreHouse On " + InDb + "StoreHouse.Code = " + InDb + "Bill.StoreCode  " + " left outer Join " + InDb + "StoreHouse as StoreHouse1 On StoreHouse1.Code = " + InDb + "Bill.StoresInCode  " +
                               " left outer Join " + InDb + "Currency On " + InDb + "Currency.ID = " + InDb + "Bill.CurrencyID Where " + InDb + "Bill.ID = '" + SpFun.CString(RcID).Replace("'", "''") + "'",
                        DataAccessingType.MemoryTypeServerDataBase);
                    // When no bill matches the ID, the table keeps only Code and TableCode.
                    if (!Bl.Read()) return yDt;
                    // The section header row has IsTerm set, so its text is translated when shown.
                    AddInfo(yDt, "SectionData", "[Section Data]", false, true);
                    AddInfo(yDt, "CustomerDate", Bl["BillDate"], false, false);
                    AddInfo(yDt, "CustomerDueDate", Bl["DueDate"], false, false);
                    AddInfo(yDt, "CustomerBillNum", Bl["BillNum"], false, false);
                    AddInfo(yDt, "CustomerNvBill", Bl["NvBill"], false, false);
                    AddInfo(yDt, "CustomerExceptionalBill", Bl["ExceptionalName"], false, false);
                    AddInfo(yDt, "CustomerBillBaseOnBillNum", Bl["BaseOnBillNum"], false, false);
                    AddInfo(yDt, "CustomerOrderANum", Bl["OrderANum"], false, false);
                    AddInfo(yDt, "CustomerBuyerCode", Bl["BuyerCode"], false, false);
                    AddInfo(yDt, "CustomerName", Bl["Name"],true, false);
                    AddInfo(yDt, "CustomerNationalCode", Bl["NationalCode"], false, false);
                    AddInfo(yDt, "CustomerEcoCode", Bl["EcoCode"], false, false);
                    AddInfo(yDt, "CustomerAddress", Bl["Address"],true,  false);
                    AddInfo(yDt, "CustomerTel", Bl["Tel"],true,  false);
                    AddInfo(yDt, "CustomerFax", Bl["Fax"], false, false);
                    AddInfo(yDt, "CustomerBank", Bl["BankName"], false, false);
                    AddInfo(yDt, "CustomerBankBranch", Bl["BankBranchName"], false, false);
                    AddInfo(yDt, "CustomerBankAccountCode", Bl["BankAccountCode"], false, false);

                    AddInfo(yDt, "CustomerStoreCode", Bl["StoreCode"], false, false);
                    AddInfo(yDt, "CustomerStore", Bl["StoreName"], false, false);
                    AddInfo(yDt, "CustomerStore2Code", Bl["StoresInCode"], false, false);
                    AddInfo(yDt, "CustomerStore1", Bl["StoreName1"], false, false);
                    AddInfo(yDt, "CustomerDescription", Bl["Description"],true,  false);

                    AddInfo(yDt, "CustomerCurrencyCode", Bl["CurrencyID"], false, false);
                    AddInfo(yDt, "CustomerCurrency", Bl["CurrencyName"], false, false);
                    AddInfo(yDt, "CustomerCurrencyExchangeRate", Bl["CurrencyExchangeRate"], false, false);
                    AddInfo(yDt, "CustomerCurrencyExchangeType", Bl["CurrencyExchangeType"], false, false);

                    AddInfo(yDt, "CustomerBaseOnCode", Bl["Root_Bill"], false, false);
                    AddInfo(yDt, "CustomerBaseOn", Bl["BaseOn"], false, false);
                    // The qualified database prefix is kept as a hidden row alongside the bill
                    // fields.
                    AddInfo(yDt, "ExtraVariables", InDb, true, false);
                    break;
            }
            return yDt;

        }

        /// <summary>
        /// Each field becomes one row keyed by its name without "x", so "ExtraVariables" is stored
        /// under "EtraVariables". The original name is kept in Column.
        /// </summary>
        private void AddInfo(Classes.yDataTable Dt, string nPName, object PValue, bool IsHidden, bool IsTerm)
        {
            var  P = nPName.Replace("x", "");
            Dt.AddRow(P);
            Dt[P, "Column"] = nPName;
            Dt[P, "Value"] = PValue;
            Dt[P, "Hidden"] = IsHidden;
            Dt[P, "IsTerm"] = IsTerm;
        }
        #endregion
        #region Convert DataTable To Json

        /// <summary>
        /// Produces an object whose keys are the IDFld values and whose entries hold the row's
        /// non-empty columns as string pairs, including the ID column. For example, a row with ID 5
        /// and Name A gives {"5":{"ID":"5","Name":"A"}}. A null or empty table, or an empty IDFld,
        /// returns empty text.
        /// </summary>
        public string DataToJSon(DataTable Tb, string IDFld) //تبدیل جدول به رشته جیسون
        {
            if (Tb == null || Tb.Rows.Count == 0 || SpFun.NoText(IDFld))
                return "";
            var Jsn = "{";
            foreach (DataRow R in Tb.Rows)
            {
                // Every row after the first gets a comma before it, detected because the text is
                // no longer just "{".
                if (Jsn.Length > 1) Jsn += ',';
                Jsn = Jsn + "\"" + SpFun.CString(R[IDFld]) + "\":{";
                var FirstI = false;
                foreach (DataColumn Col in Tb.Columns)
                {
                    if (SpFun.NoText(R[Col])) continue;
                    // FirstI tracks whether a pair was already written in this row, so commas go
                    // only between pairs.
                    if (!FirstI) FirstI = true; else Jsn += ',';
                    Jsn = Jsn + "\"" + Col.ColumnName + "\":\"" + SpFun.CString(R[Col]) + "\"";
                }
                Jsn += "}";
            }
            Jsn += '}';
            return Jsn;
        }

        /// <summary>
        /// Same object layout as the DataTable overload, but rows whose ID value is empty are
        /// skipped entirely.
        /// </summary>
        public string DataToJSon(Classes.yDataTable Tb, string IDFld) //تبدیل جدول به رشته جیسون
        {
            if (Tb == null || Tb.Rows.Count == 0 || SpFun.NoText(IDFld))
                return "";
            var Jsn = "{";

            var FirstI = false;
            foreach (var R in Tb.Rows)
            {
                if (SpFun.NoText(R[IDFld])) continue;
                // FirstI is reset for each row because it is declared outside the loop.
                FirstI = false;
                if (Jsn.Length > 1) Jsn += ',';
                Jsn = Jsn + '"' + SpFun.CString(R[IDFld]) + "\":{";
                foreach (var Col in Tb.Cols)
                {
                    if (SpFun.NoText(R[Col])) continue;
                    if (!FirstI) FirstI = true; else Jsn += ',';
                    Jsn = Jsn + "\"" + Col.Name + "\":\"" + SpFun.CString(R[Col]) + "\"";
                }
                Jsn += '}' ;
            }
            Jsn += '}';
            return Jsn;
        }

        /// <summary>
        /// Produces an array with one object per row and no keys. A row whose values are all empty
        /// still adds {}.
        /// </summary>
        public string DataToJSon(Classes.yDataTable Tb) //تبدیل جدول به رشته جیسون
        {
            if (Tb == null || Tb.Rows.Count == 0)
                return "";
            var Jsn = "[";
            var FirstI = false;
            foreach (var R in Tb.Rows)
            {
                FirstI = false;
                // A comma goes before every object except the first, detected because the text is
                // no longer just "[".
                if (Jsn.Length > 1) Jsn += ',';
                Jsn = Jsn + "{";
                foreach (var Col in Tb.Cols)
                {
                    if (SpFun.NoText(R[Col])) continue;
                    if (!FirstI) FirstI = true; else Jsn += ',';
                    Jsn = Jsn + '"' + Col.Name + "\":\"" + SpFun.CString(R[Col]) + "\"";
                }
                Jsn += '}' ;
            }
            // The array is closed after the last row, so two rows give [{...},{...}].
            Jsn += ']';
            return Jsn;
        #endregion
        }
    }
}
