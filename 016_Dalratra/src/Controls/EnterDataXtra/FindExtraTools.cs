/*
 * Resolves text typed into an XtrSearchData box as a barcode before the normal search runs. It
 * tries three direct lookups: BarcodeItms barcode, then ItemsInfo manufacturer barcode, then
 * ItemsInfo alternative barcode. If none matches, it parses the text as a scale (balance) barcode
 * using the prefix and segment layout read once from DatabaseProperties in the constructor. On
 * success, the handler cancels the ordinary search, puts the resolved item code in Srh.TempKey and
 * raises ValueFound with the result collection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    public class FindExtraTools
    {
        private BalanceProperties BlncProperties;
        private XtrSearchData Srh;
        private string BalanceBrcodeStart;
        /// <summary>
        /// Subscribing here means every search started on Srh passes through ExtraFind first; the
        /// balance layout is loaded only when a balance prefix is configured.
        /// </summary>
        public FindExtraTools(XtrSearchData _srh)
        {
            BalanceBrcodeStart = "";
            Srh = _srh;
            Srh.BeforeStartSearch += new System.ComponentModel.CancelEventHandler(Srh_BeforeStartSearch);
            BalanceBrcodeStart = DatabaseProperties.BalanceBarcodeStartWith;
            if (BalanceBrcodeStart.Length > 0) BlncProperties = DatabaseProperties.BalanceBarcodeProperties;
        }

        /// <summary>
        /// Empty text returns without touching e.Cancel, so the ordinary search proceeds; it is
        /// cancelled only when ExtraFind returns a non-empty collection.
        /// </summary>
        private void Srh_BeforeStartSearch(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string Txt = SpFun.NetText(Srh.Text);
            if (SpFun.NoText(Txt)) return;
            ValuesCollection RslVls = ExtraFind(Txt);
            if (RslVls != null && RslVls.Items.Count > 0)
            {
                e.Cancel = true;
                Srh.TempKey = SpFun.CString(RslVls["where"]);
                if (ValueFound != null) ValueFound(RslVls);
            }
        }
        /// <summary>
        /// Returns the first column only when the query yields exactly one row; zero rows or
        /// several rows both give "", so an ambiguous code counts as not found.
        /// </summary>
        private string GetIfEqual1(string Qry)
        {
            System.Data.DataTable dt = SpFun.GetTable(Qry, DataAccessingType.Direct);
            if (dt.Rows.Count == 1) return SpFun.CString(dt.Rows[0][0]);
            else return "";
        }
        /// <summary>
        /// Result keys are "where" (item code) and "fnd" (1 to 3, which lookup matched); balance
        /// barcodes add "price", "total" and "qitity". Returns null when nothing matches.
        /// </summary>
        private ValuesCollection ExtraFind(string Vlv)
        {
            ValuesCollection RslVls = new ValuesCollection();
            // Doubling single quotes lets the typed value sit inside the quoted SQL literals
            // below.
            string SqlVlv = Vlv.Replace("'", "''");
            string Table = SpFun.GetString("SELECT " + DatabaseObjects.Fields.BarcodeFld + " FROM BarcodeItms WHERE " + DatabaseObjects.Fields.BarcodeFld + "='" + SqlVlv + "';", DataAccessingType.OLD);
            if (!SpFun.NoText(Table))
            {
                RslVls["where"] = Table;
                RslVls["fnd"] = 1;
                return RslVls;
            }
            Table = SpFun.GetString("SELECT " + DatabaseObjects.Fields.MFGBarcode + " FROM ItemsInfo WHERE " + DatabaseObjects.Fields.MFGBarcode + "='" + SqlVlv + "';", DataAccessingType.OLD);
            if (!SpFun.NoText(Table))
            {
                RslVls["where"] = Table;
                RslVls["fnd"] = 2;
                return RslVls;
            }
            Table = SpFun.GetString("SELECT " + DatabaseObjects.Fields.AlternativeBarcodeFld + " FROM ItemsInfo WHERE " + DatabaseObjects.Fields.AlternativeBarcodeFld + "='" + SqlVlv + "';", DataAccessingType.OLD);
            if (!SpFun.NoText(Table))
            {
                RslVls["where"] = Table;
                RslVls["fnd"] = 3;
                return RslVls;
            }
            string R = "";
            int Index = 0;
            double Prce = 0, Totp = 0, Qntr = 0;
            // The input must be at least as long as the four configured segments combined; e.g.
            // Barcode 6, Quantity 5 and the other two 0 needs at least 11 characters.
            if (BlncProperties.Barcode.Length + BlncProperties.Price.Length + BlncProperties.Quantity.Length + BlncProperties.TotalPrice.Length <= Vlv.Length)
            {
                // Beyond the prefix there must be more than 6 characters, because the fallback
                // code extraction below drops the last 6.
                if (BalanceBrcodeStart.Length > 0 && Vlv.Length > 6 + BalanceBrcodeStart.Length)
                {
                    if (Vlv.StartsWith(BalanceBrcodeStart))
                    {
                        string xbcStr = "";
                        // Segment Start values are 1-based, hence the -1. Without a configured
                        // barcode segment, the code is everything between the prefix and the last
                        // 6 characters: prefix "2" on a 13-character input gives Substring(1, 6),
                        // characters 2 to 7.
                        if (BlncProperties.Barcode.Start > 0 && BlncProperties.Barcode.Length > 0) R = Vlv.Substring(BlncProperties.Barcode.Start - 1, BlncProperties.Barcode.Length);
                        else R = Vlv.Substring(BalanceBrcodeStart.Length, Vlv.Length - (BalanceBrcodeStart.Length + 6));
                        string SqlR = R.Replace("'", "''");
                        // AND binds tighter than OR, so this matches a non-empty alternative
                        // barcode equal to R, or a main barcode equal to R.
                        Table = GetIfEqual1("SELECT " + DatabaseObjects.Fields.BarcodeFld + " FROM ItemsInfo WHERE " + DatabaseObjects.Fields.AlternativeBarcodeFld + "<>'' AND " + DatabaseObjects.Fields.AlternativeBarcodeFld + "='" + SqlR + "' OR " + DatabaseObjects.Fields.BarcodeFld + "='" + SqlR + "';");
                        if (Table.Length > 0) Index = 1;
                        else
                        {
                            Table = GetIfEqual1("SELECT " + DatabaseObjects.Fields.BarcodeFld + " FROM ItemsInfo where " + DatabaseObjects.Fields.BarcodeFld + "='" + SqlR + "';");
                            if (Table.Length > 0) Index = 2;
                            else
                            {
                                Table = GetIfEqual1("SELECT " + DatabaseObjects.Fields.BarcodeFld + " FROM BarCodeItms where " + DatabaseObjects.Fields.BarcodeFld + "='" + SqlR + "';");
                                if (Table.Length > 0) Index = 3;
                            }
                        }
                        // A usable total-price segment takes precedence; the unit price is read
                        // only when it is not, so at most one of Totp and Prce is set.
                        if (BlncProperties.TotalPrice.Start > 0 && BlncProperties.TotalPrice.Length > 0 && BlncProperties.TotalPrice.Start - 1 + BlncProperties.TotalPrice.Length <= Vlv.Length)
                        {
                            xbcStr = Vlv.Substring(BlncProperties.TotalPrice.Start - 1, BlncProperties.TotalPrice.Length);
                            // Decimal is the 1-based position where the point is inserted: "01250"
                            // with Decimal 4 becomes "012.50", which gives 12.5.
                            if (BlncProperties.TotalPrice.Decimal > 0) xbcStr = xbcStr.Substring(0, BlncProperties.TotalPrice.Decimal - 1) + "." + xbcStr.Substring(BlncProperties.TotalPrice.Decimal - 1);
                            Totp = EnCoding.Val(xbcStr);
                        }
                        else if (BlncProperties.Price.Start > 0 && BlncProperties.Price.Length > 0)
                        {
                            xbcStr = Vlv.Substring(BlncProperties.Price.Start - 1, BlncProperties.Price.Length);
                            if (BlncProperties.Price.Decimal > 0) xbcStr = xbcStr.Substring(0, BlncProperties.Price.Decimal - 1) + "." + xbcStr.Substring(BlncProperties.Price.Decimal - 1);
                            Prce = EnCoding.Val(xbcStr);
                        }
                        // Quantity is read only when the input covers the prefix plus all four
                        // segment lengths.
                        if (BlncProperties.Quantity.Start > 0 && BlncProperties.Quantity.Length > 0 && Vlv.Length >= BalanceBrcodeStart.Length + BlncProperties.Barcode.Length + BlncProperties.Price.Length + BlncProperties.Quantity.Length + BlncProperties.TotalPrice.Length)
                        {
                            xbcStr = Vlv.Substring(BlncProperties.Quantity.Start - 1, BlncProperties.Quantity.Length);
                            if (BlncProperties.Quantity.Decimal > 0) xbcStr = xbcStr.Substring(0, BlncProperties.Quantity.Decimal - 1) + "." + xbcStr.Substring(BlncProperties.Quantity.Decimal - 1);
                            Qntr = EnCoding.Val(xbcStr);
                        }
                        // Price and quantity are parsed even when no item was found, but they are
                        // returned only together with a matched code.
                        if (!SpFun.NoText(Table))
                        {
                            RslVls["where"] = Table;
                            RslVls["fnd"] = Index;
                            RslVls["price"] = Prce;
                            RslVls["total"] = Totp;
                            RslVls["qitity"] = Qntr;
                            return RslVls;
                        }
                    }
                }
            }
            return null;
        }
        public event FindEventHandler ValueFound;
    }

    /// <summary>
    /// Defaults to not cancelled with no return values.
    /// </summary>
    public class SearchEventsArgs
    {
        public bool Cancel;
        public List<StringAndDouble> ReturnValues;

        public SearchEventsArgs()
        {
            Cancel = false;
            ReturnValues = null;
        }
    }
}
