/*
 * Builds the SQL filter text for the inventory report by joining string pieces taken from the
 * search controls, the user's security levels and inherited conditions. MyConditions is the
 * central builder. It asks each source in turn for a fragment, wraps non-empty ones in parentheses
 * and joins them with AND. The smaller properties supply pieces for it or for the outer query:
 * quantity filters, serial filters and a WHERE clause over Store.Quantity. ViewPrice converts a
 * price read from a data reader row into the report currency.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Management;
using System.Net.NetworkInformation;
using System.Text;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using EvteRio.Windows.iGridLib;
using Elegant.Ui;
using System.Web.UI.HtmlControls;
using System.Media;
using FastColoredTextBoxNS;
using ComponentFactory.Krypton.Toolkit;
using System.Dynamic;
using DeviceManager;
using Dalratra.Controls.EnterData;
using Dalratra.Classes;
using FastReport;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterDataXtra;
using Microsoft.Office.Interop.Excel;

namespace Dalratra.Forms.Reports {
    /// <summary>
    /// Inventory report
    /// </summary>
    public partial class InventoryCheckListXtra : Dalratra.Forms.Inherits.FinalReport {

        /// <summary>
        /// Return inherits conditions as string
        /// </summary>
        /// <returns></returns>
        private string GetInhiretsConditions() {
            // Each inherited condition is wrapped in parentheses. AND is only inserted when
            // SpFun.NoText reports that Res already holds text, so an empty InhiretsConditions
            // list yields an empty string.
            string Res = "";
            foreach (string X in InhiretsConditions) {
                if (!SpFun.NoText(Res)) Res += " AND ";
                Res += " ( " + X + " ) ";
            }
            return Res;
        }

        /// <summary>
        /// My condition for report
        /// </summary>
        /// <param name="FotBillType"></param>
        /// <returns></returns>
        private string MyConditions(int FotBillType) {
            // IsFirst becomes true once any fragment has been written to Res, and from then on
            // every later fragment is prefixed with AND. Despite its name, it does not mark the
            // first fragment.
            string Res = ""; bool IsFirst = false;
            
            // Users outside the admin group are limited to items and stores at or below their
            // security levels. These two comparisons are joined with And inside one fragment.
            if (!DatabaseValues.IsAdminGroup) {
                Res += " ( Security <= " + DatabaseValues.SecurityLevelForItem().ToString()
                        + " ) And " + RPSource + ".STSecurity <= " + DatabaseValues.SecurityLevelForStore().ToString();
                IsFirst = true;
            }

            if (SrhItem.Value.Length > 0) {
                if (IsFirst) {
                    // Single quotes are doubled so that the typed item code stays inside the SQL
                    // string literal.
                    Res += " AND ( ItemCode = '" + SrhItem.Value.Replace("'", "''") + "' )"; IsFirst = true;
                } else {
                    Res += " ( ItemCode = '" + SrhItem.Value.Replace("'", "''") + "' )"; IsFirst = true;
                }
            }
            if (SrhGroup.Value.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + DatabaseValues.GroupCondition(SrhGroup.Value, "GroupCode") + ")";
                } else {
                    Res += "(" + DatabaseValues.GroupCondition(SrhGroup.Value, "GroupCode") + ")";
                    IsFirst = true;
                }
            }
            // XX collects OR alternatives built from the level-5 values.
            string XX = ""; 
            List<TowStringsValue> CAT = GetValuesOfLevel(5);
            if (CAT.Count>0){
                foreach (TowStringsValue TT in CAT) {
                    // For each value, the Definations column named by Value2 is read without
                    // taking locks. Every row adds one alternative to XX.
                    TBReader D = SpFun.GetTBReader("SELECT " + TT.Value2 + " FROM Definations   WITH(NOLOCK) ", DataAccessingType.OleDb);
                    while (D.Read()) {
                        if (XX.Length>0) XX += " OR ";
                        // Inside the Value1 template, "Store." is replaced with SrcQry + "[@] "
                        // and ".Value" is replaced with the row's text as a quoted literal.
                        XX += " (" + TT.Value1.Replace("Store.", SrcQry + "[@] ").Replace(".Value", "'" + D.GetString(0) + "'") + " ) ";
                    }
                }
                if (IsFirst) {
                    Res += " AND ( " + XX + " ) "; IsFirst = true;
                } else {
                    Res += " ( " + XX + " ) "; IsFirst = true;
                }         
            }

            if (SrhStore.Value.Length > 0) {
                if (IsFirst) {
                    // Each addition here has a string operand, so the char literals are appended
                    // as text.
                    Res += ' ' + "AND" + ' ' + '(' + DatabaseValues.StoreCondition(SrhStore.Value, RPSource + ".Store") + ')';
                } else {
                    Res += '(' + DatabaseValues.StoreCondition(SrhStore.Value, RPSource + ".Store") + ')';
                    IsFirst = true;
                }
            }
            if (SplitForBeginingInventory) {
                // FotBillType above zero keeps rows whose bill number is not 0; zero or below
                // keeps only rows with bill number 0. For example, FotBillType 1 gives
                // "<RPSource>.BillNumber <> 0".
                string XS = RPSource + ".BillNumber"; string XL; if (FotBillType > 0) { XL = " <> 0 "; } else { XL = " = 0 "; }
                if (IsFirst) {
                    Res += " AND (" + XS + XL + ')';
                } else {
                    Res += '(' + XS + XL + ')';
                    IsFirst = true;
                }
            }
            string NM = GetSourceCondition("BillSource", RPSource, "S");
            if (NM.Length>0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += '(' + NM + ')';
                    IsFirst = true;
                }
            }

            // FotBillType above -5 uses the report's date range. The value -10 instead keeps every
            // movement up to the end date, giving a running balance as of EDFDate.
            if (FotBillType > -5) NM = DateCondition; else if (FotBillType == -10) { NM = SrcQry + " ITDate <= " + EDFDate.DateValue.ToString();  }

            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }

            NM = MainExtraCondition();
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }

            NM = PostedRole;
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }
            NM = MySerialCondition;
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }

            NM = GetInhiretsConditions();
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }


            // AssetsField is set before GetStockedItems runs. It is then passed on to
            // GetAssetsCondition.
            AssetsField = "AssetsLink";
            NM = GetStockedItems("BillDate");
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }

            NM = GetAssetsCondition(AssetsField);
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }

            if (SrhMainCost.Value.Length > 0) NM = DatabaseValues.CostCenterCondition(SrhMainCost.Value, RPSource + ".CostCenter");
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }

            // NM is cleared so the project filter starts from an empty string.
            NM = "";
            if (SrhPrjct.Value.Length > 0) NM = DatabaseValues.ProjectsCondition(SrhPrjct.Value, RPSource + ".PrjctCode");
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }
            if (SrhBrnch.Value.Length > 0) NM = DatabaseValues.BranchsCondition(SrhBrnch.Value, RPSource + ".Branch");
            if (NM.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + NM + ')';
                } else {
                    Res += " ( " + NM + ')';
                    IsFirst = true;
                }
            }
            NM = "";
            // A DateValue of zero means that bound was left empty. Each bound is compared as a
            // number.
            if (eXprFDate.DateValue > 0 || eXprTDate.DateValue > 0) {
                if (eXprFDate.DateValue > 0) NM = RPSource + ".ExpiryDate>=" + eXprFDate.DateValue.ToString();
                if (eXprTDate.DateValue > 0) {
                    // When both bounds are set, NM closes and reopens a parenthesis so that the
                    // wrapping below gives two separate groups. For example, 100 and 200 produce "
                    // AND (R.ExpiryDate>=100) AND (R.ExpiryDate <= 200)".
                    if (NM.Length > 0) NM += ") AND (" + RPSource + ".ExpiryDate <= " + eXprTDate.DateValue.ToString();
                    else NM = RPSource + ".ExpiryDate<=" + eXprTDate.DateValue.ToString();
                }
                if (NM.Length>0) {
                    if (IsFirst) {
                        Res += " AND (" + NM + ')';
                    } else {
                        Res += " ( " + NM + ')';
                        IsFirst = true;
                    }
                }
            }

            // The five category filters each require an exact match on their CatNSel column, with
            // quotes doubled in the same way.
            if (SrhCat1.Value.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + RPSource + ".Cat1Sel='" + SrhCat1.Value.Replace("'", "''") + "')";
                } else {
                    Res += " (" + RPSource + ".Cat1Sel='" + SrhCat1.Value.Replace("'", "''") + "')";
                    IsFirst = true;
                }
            }
            if (SrhCat2.Value.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + RPSource + ".Cat2Sel='" + SrhCat2.Value.Replace("'", "''") + "')";
                } else {
                    Res += " (" + RPSource + ".Cat2Sel='" + SrhCat2.Value.Replace("'", "''") + "')";
                    IsFirst = true;
                }
            }
            if (SrhCat3.Value.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + RPSource + ".Cat3Sel='" + SrhCat3.Value.Replace("'", "''") + "')";
                } else {
                    Res += " (" + RPSource + ".Cat3Sel='" + SrhCat3.Value.Replace("'", "''") + "')";
                    IsFirst = true;
                }
            }
            if (SrhCat4.Value.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + RPSource + ".Cat4Sel='" + SrhCat4.Value.Replace("'", "''") + "')";
                } else {
                    Res += " (" + RPSource + ".Cat4Sel='" + SrhCat4.Value.Replace("'", "''") + "')";
                    IsFirst = true;
                }
            }
            if (SrhCat5.Value.Length > 0) {
                if (IsFirst) {
                    Res += " AND (" + RPSource + ".Cat5Sel='" + SrhCat5.Value.Replace("'", "''") + "')";
                } else {
                    Res += " (" + RPSource + ".Cat5Sel='" + SrhCat5.Value.Replace("'", "''") + "')";
                    IsFirst = true;
                }
            }
            return Res;
        }

        /// <summary>
        /// Unless empty items are shown, rows with zero quantity are excluded. QuantityCondition is
        /// then ANDed on.
        /// </summary>
        private string GetZeroCondition {
            get {
                string Res = "";
                if (!ShowEmptyItms) Res = " ( Store.Quantity <>  0 )  ";
                string zX = QuantityCondition;
                if (zX.Length > 1) {
                    if (Res.Length > 3) Res += " AND ";
                    Res += " ( " + zX + " )  ";
                }
                // The length test over 3 separates real conditions from an empty string. If
                // nothing was chosen, the result is empty, so no WHERE is emitted.
                if (Res.Length > 3) Res = " WHERE  " + Res;
                return Res;
            }
        }
        /// <summary>
        /// The serial filter applies only when serial details are on and TxSerial has text. With
        /// option "2" checked it matches Serials exactly; otherwise it searches TATNumberList for
        /// the trimmed text anywhere. The N prefix makes the literal Unicode.
        /// </summary>
        private string MySerialCondition {
            get {
                string Res = "";
                if (DetailSerials && TxSerial.Text.Length > 0) {
                    if (ChkOptions["2"].Checked) Res = " " + RPSource + ".Serials = N'" + TxSerial.Text.Trim().Replace("'", "''") + "'";
                    else Res = " " + RPSource + ".TATNumberList LIKE N'%" + TxSerial.Text.Trim().Replace("'", "''") + "%' ";
                }
                return Res;
            }
        }

        private string QuantityCondition {
            get {
                string Res = "";
                // The combo value is read as a number and cast to int. 1 keeps negative stock, 2
                // positive, 3 zero, and 4 quantities above 50.
                switch ((int)EnCoding.Val(CmbQuantityCnd.Value)) {
                    // Any other value, including an unset combo, adds no quantity filter.
                    default: return Res;
                    case 1: return " (Store.Quantity < 0 ) ";
                    case 2: return " (Store.Quantity > 0 )  ";
                    case 3: return " (Store.Quantity = 0 ) ";
                    case 4: return " (Store.Quantity > 50 ) ";
                }
            }
        }

        /// <summary>
        /// This builds the same serial filter as MySerialCondition, but against the RQ alias and
        /// without trimming the typed text.
        /// </summary>
        private string SerialCondition {
            get {
                string Res = "";
                if (DetailSerials && TxSerial.Text.Length > 0) {
                    if (ChkOptions["2"].Checked) Res = " RQ.Serials = N'" + TxSerial.Text.Replace("'", "''") + "'"; else Res = " RQ.TATNumberList LIKE N'%" + TxSerial.Text.Replace("'", "''") + "%' ";
                }
                return Res;
            }
        }


        /// <summary>
        /// Return view value for pricing cost
        /// </summary>
        /// <param name="Vlu"></param>
        /// <param name="Dr"></param>
        /// <returns></returns>
        private double ViewPrice(object Vlu,SqlDataReader Dr) {
            // If the row's CurRatio has text, a price already in the chosen currency is returned
            // unchanged. Otherwise it is multiplied by the number read from the Currency column
            // and divided by NmbRate. For example, 10 × 2 / 4 gives 5. Rows without CurRatio go
            // through SpFun.Ratio with NmbRate instead.
            if (!SpFun.NoText(Dr["CurRatio"])) {
                if (SpFun.IsEqualString(SrhCurrency.Value, Dr["Currency"])) return SpFun.CNumber(Vlu); else return (SpFun.CNumber(Vlu) * SpFun.CNumber(Dr["Currency"])) / NmbRate.Value;
            } else return SpFun.Ratio(Vlu, NmbRate.Value);
        }


    }
}
