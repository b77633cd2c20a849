/*
 * Resolves the text typed or scanned into the item-code cell of the EGDetails grid into an item
 * code by trying a chain of lookups in a fixed order. The order is FoundedByMethod, then a
 * BalanceBrcodeStart-prefixed barcode with embedded price and quantity fields, then the
 * CompactBarcode layout, then the Tbl_Filles barcode columns, then a serial code, then a
 * variable-unit barcode and finally a patch code. Each later stage runs only while TmpFound is
 * still empty. Instance fields TmpQty, TmpPrc, TmpTotl, TempPatchRecord and ExtraValuesToSet carry
 * what the search extracted to CheckIfAdded, which merges duplicate rows, and to SetExtraValue,
 * which fills extra cells. The remaining members sum quantities across rows under item rules and
 * cache form-dependent flags lazily through SpBoolean.NotSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using DeviceManager;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools {
    public partial class BillsTools
    {
        /// <summary>
        /// When a code is resolved, the handler writes it into the cell itself and sets e.Cancel.
        /// It also sets e.Cancel when FoundedByMethod succeeds but leaves the code cell empty.
        /// </summary>
        private void EGDetails_BeforeCellNotFoundSearch(XtrEditableGrid sender, CancelCellEventArgs e) {
            // Per-search state is reset here so that a patch record or queued values from an
            // earlier row cannot carry over. Both fields are read again at the end of this method.
            TempPatchRecord = null;
            ExtraValuesToSet = null;

            string ClNm;
            ClNm = EGDetails.Cols[e.ColIndex].Key;
            // Only the item-code column runs the lookup chain. For any other column
            // ExtraValuesToSet is null after the reset above, so the method does nothing.
            if (ClNm == "InvoiceItemCode") {
                // The variable unit and OrderItemRestQty left from a previous code are cleared so
                // that a new lookup starts clean. The variable-unit stage below may fill them
                // again.
                EGDetails.Cells[e.RowIndex, "InvoiceItemVariableUnit"].Value = null;
                EGDetails.Cells[e.RowIndex, "InvoiceItemVariableUnit"].AuxValue = null;
                EGDetails.Cells[e.RowIndex, "OrderItemRestQty"].Value = null;
                EGDetails.Cells[e.RowIndex, "OrderItemRestQty"].AuxValue = null;

                byte TmpUnt = 0;
                string TmpFound = "";
                string cd = "";
                string SubUnd = "";
                // lK is the cell text passed through SpFun.NetText, with single quotes doubled so
                // that it can sit inside the SQL string literals built below.
                string lK = SpFun.NetText(SpFun.CString(EGDetails.Cells[e.RowIndex, e.ColIndex].Value)).Replace("'", "''");

                // On success the code is read back from the row's InvoiceItemCode cell rather than
                // returned by FoundedByMethod.
                if (FoundedByMethod(e.RowIndex, lK)) {
                    TmpFound = SpFun.CString(EGDetails["InvoiceItemCode", e.RowIndex]);
                    if (SpFun.NoText(TmpFound)) {
                        e.Cancel = true;
                        return;
                    }
                    // A method match takes the item's default unit.
                    TmpUnt = (byte)DatabaseValues.ItemDefaultUint(TmpFound);
                } else if (BlncProperties.Barcode.Length + BlncProperties.Price.Length + BlncProperties.Quantity.Length + BlncProperties.TotalPrice.Length <= lK.Length) {//begining barcode
                    // The prefix must be configured, and lK must be longer than the prefix plus
                    // six characters.
                    if (BalanceBrcodeStart.Length > 0 && lK.Length > 6 + BalanceBrcodeStart.Length) {
                        if (lK.StartsWith(BalanceBrcodeStart)) {
                            string PrcTxt = "";
                            // A configured Barcode field is cut at its 1-based Start. Otherwise
                            // the code is everything between the prefix and the last six
                            // characters: prefix "22" and a 13-character lK give Substring(2, 5).
                            if (BlncProperties.Barcode.Start > 0 && BlncProperties.Barcode.Length > 0) 
                                cd = QuoteCodePart(lK.Substring(BlncProperties.Barcode.Start - 1, BlncProperties.Barcode.Length)); 
                            else 
                                cd = QuoteCodePart(lK.Substring(BalanceBrcodeStart.Length, lK.Length - (BalanceBrcodeStart.Length+6)));
                            // The three barcode columns are tried in order. TmpUnt records which
                            // one matched (1, 2 or 3) and is later stored on the InvoiceItemUnit
                            // column.
                            if (SimilarBarcode1) TmpFound = GetIfEqual1("InvoiceItemBarcode='" + cd + "' OR InvoiceItemBarcode='" + cd + "'");
                            else TmpFound = GetIfEqual1("InvoiceItemBarcode='" + cd + "' Or InvoiceItemBarcode='" + cd + "'");
                            
                            if (TmpFound.Length > 0) TmpUnt = 1;
                            else {
                                if (SimilarBarcode2) TmpFound = GetIfEqual1("InvoiceItemBarcode2='" + cd + "' ");
                                else TmpFound = GetIfEqual1("InvoiceItemBarcode2='" + cd + "'");
                                if (TmpFound.Length > 0) TmpUnt = 2;
                                else {
                                    if (SimilarBarcode3) TmpFound = GetIfEqual1("InvoiceItemBarcode3='" + cd + "' ");
                                    else TmpFound = GetIfEqual1("InvoiceItemBarcode3='" + cd + "'");
                                    if (TmpFound.Length > 0) TmpUnt = 3;
                                }
                            }
                            // A TotalPrice field that is configured and fits inside lK wins over
                            // Price. Decimal is the 1-based place where a point is inserted:
                            // "01250" with Decimal 3 becomes "01" + "." + "250" = "01.250", which
                            // EnCoding.Val turns into TmpTotl.
                            if (BlncProperties.TotalPrice.Start > 0 && BlncProperties.TotalPrice.Length > 0 && BlncProperties.TotalPrice.Start - 1 + BlncProperties.TotalPrice.Length <= lK.Length) {
                                PrcTxt = lK.Substring(BlncProperties.TotalPrice.Start - 1, BlncProperties.TotalPrice.Length);
                                if (BlncProperties.TotalPrice.Decimal > 0) PrcTxt = PrcTxt.Substring(0, BlncProperties.TotalPrice.Decimal - 1) + "." + PrcTxt.Substring(BlncProperties.TotalPrice.Decimal - 1);
                                TmpTotl = EnCoding.Val(PrcTxt);
                            } else if (BlncProperties.Price.Start > 0 && BlncProperties.Price.Length > 0) {
                                PrcTxt = lK.Substring(BlncProperties.Price.Start - 1, BlncProperties.Price.Length);
                                if (BlncProperties.Price.Decimal > 0) PrcTxt = PrcTxt.Substring(0, BlncProperties.Price.Decimal - 1) + "." + PrcTxt.Substring(BlncProperties.Price.Decimal - 1);
                                TmpPrc = EnCoding.Val(PrcTxt);
                            }
                            // Quantity is read only when lK covers the prefix plus all four field
                            // lengths. It is parsed into TmpQty, which CheckIfAdded later adds to
                            // a matching row.
                            if (BlncProperties.Quantity.Start > 0 && BlncProperties.Quantity.Length > 0 && lK.Length >= BalanceBrcodeStart.Length + BlncProperties.Barcode.Length + BlncProperties.Price.Length + BlncProperties.Quantity.Length + BlncProperties.TotalPrice.Length) {
                                PrcTxt = lK.Substring(BlncProperties.Quantity.Start - 1, BlncProperties.Quantity.Length);
                                if (BlncProperties.Quantity.Decimal > 0) PrcTxt = PrcTxt.Substring(0, BlncProperties.Quantity.Decimal - 1) + "." + PrcTxt.Substring(BlncProperties.Quantity.Decimal - 1);
                                TmpQty = EnCoding.Val(PrcTxt);
                            }
                            // Rows found through a prefixed barcode are marked
                            // InvoiceItemIsDiscretionary. CheckIfAdded never merges into such
                            // rows.
                            if (!SpFun.NoText(TmpFound))
                                EGDetails["InvoiceItemIsDiscretionary", e.RowIndex] = true;
                        }
                    }
                }
                // The CompactBarcode fallback applies when nothing has been found yet. Text is the
                // required prefix, Int1 the 1-based start and Int2 the length. For example, Text
                // "99", Int1 3 and Int2 6 take characters 3 to 8 and need lK to be longer than 9
                // characters.
                if (TmpFound.Length <= 0) {
                    if (CompactBarcode.Text.Length > 0 && CompactBarcode.Int1 > 0 && CompactBarcode.Int2 > 0) {
                        if (lK.StartsWith(CompactBarcode.Text) && lK.Length > CompactBarcode.Int1 + CompactBarcode.Int2 && CompactBarcode.Int1 > 0) {
                            cd = QuoteCodePart(lK.Substring(CompactBarcode.Int1-1, CompactBarcode.Int2));
                            TmpFound = GetIfEqual1("InvoiceItemBarcode='" + cd + "'");
                            if (TmpFound.Length > 0) TmpUnt = 1;
                            else {
                                TmpFound = GetIfEqual1("InvoiceItemBarcode2='" + cd + "'");
                                if (TmpFound.Length > 0) TmpUnt = 2;
                                else {
                                    TmpFound = GetIfEqual1("InvoiceItemBarcode3='" + cd + "'");
                                    if (TmpFound.Length > 0) TmpUnt = 3;
                                    else {
                                        // After the three barcode columns, the extracted part is
                                        // tried as the item code itself, which leaves TmpUnt at 0.
                                        TmpFound = GetIfEqual1("InvoiceItemCode='" + cd + "'");
                                    }
                                }
                            }
                            // Only a found code longer than ten characters fetches
                            // GetBarcodeInfos. Every column of its first row is copied into the
                            // same-named cell of this row.
                            if (TmpFound.Length > 10) {
                                yDataTable DT = DatabaseValues.GetBarcodeInfos(TmpFound, "", lK);
                                if (DT != null && DT.Rows.Count > 0) {
                                    foreach (yDataColumn Clm in DT.Cols) EGDetails[Clm.Name, e.RowIndex] = DT[0, Clm.Name];
                                }
                            }
                        }
                    }
                }
                // The next stage matches the whole of lK against the BarcodeBarcode columns in
                // order, setting TmpUnt to 1, 2 or 3 by the column that matched.
                // DoNotGetUnSelectedCodes chooses between QryName and the ItemIsWithout condition.
                if (SpFun.NoText(TmpFound)) {
                    string qrStr1 = "(SELECT ItemCode FROM Tbl_Filles WHERE " + (DoNotGetUnSelectedCodes?QryName:"(ItemIsWithout is null OR ItemIsWithout<>1)") + " '";
                    string qrStr2 = "";

                    if (SimilarBarcode1) TmpFound = GetIfEqual1(qrStr1 + " AND (BarcodeBarcode='" + lK + "' " + qrStr2);
                    else TmpFound = GetIfEqual1(qrStr1 + " AND BarcodeBarcode='" + lK + "'" + qrStr2);
                    if (TmpFound.Length > 0) TmpUnt = 1;
                    else {
                        if (SimilarBarcode2) TmpFound = GetIfEqual1(qrStr1 + " AND (BarcodeBarcode2='" + lK + "' " + qrStr2);
                        else TmpFound = GetIfEqual1(qrStr1 + " AND BarcodeBarcode2='" + lK + "'" + qrStr2);
                        if (TmpFound.Length > 0) TmpUnt = 2;
                        else {
                            if (SimilarBarcode3) TmpFound = GetIfEqual1(qrStr1 + " AND (BarcodeBarcode3='" + lK + "' " + qrStr2);
                            else TmpFound = GetIfEqual1(qrStr1 + " AND BarcodeBarcode3='" + lK + "'" + qrStr2);
                            if (TmpFound.Length > 0) TmpUnt = 3;
                        }
                    }
                }
                // With WithCodes on, lK is looked up as an ItemCodeID, and a negative MySide adds
                // the ItemIsOutOrder filter. On a hit, the row's Tag receives a one-item
                // SerialDetails list, the quantity is set to that count (1), and the serial info
                // is queued in ExtraValuesToSet for SetExtraValue at the end.
                if (WithCodes && SpFun.NoText(TmpFound)) { //code from serial barcode
                    string CommonQry = "SELECT ItemCode,ItemDefaultUint FROM Tbl_Items WHERE ItemCodeID = '" + lK + "' ";
                    
                    if (MySide < 0)
                        CommonQry += "AND (ItemIsOutOrder IS NULL OR ItemIsOutOrder=0)";

                    TBReader gRd = SpFun.GetTBReader(CommonQry, DataAccessingType.ReadOnly);
                    if (gRd.Read()) {
                        EGDetails.CancelTempChange = true;
                        TmpFound = SpFun.CString(gRd["InvoiceItemCode"]);
                        TmpUnt = (byte)SpFun.CInt(gRd["InvoiceItemUnit"]);
                        List<SerialDetails> serList = new List<SerialDetails>();
                        serList.Add(new SerialDetails(lK, null, null, null));
                        EGDetails.Rows[e.RowIndex].Tag = serList;
                        EGDetails.Cells[e.RowIndex, "InvoiceItemQty"].Value = serList.Count;
                        EGDetails.CancelTempChange = true;
                        EGDetails.TempForRowValueChanged = -1;
                        if (ExtraValuesToSet == null) ExtraValuesToSet = new List<StringAndObject>();
                        ExtraValuesToSet.AddRange(BillStaticTools.GetSerialInfo(TmpFound, lK));
                    }
                }
                // A variable-unit barcode supplies the item, the unit and SubUnd, which is written
                // into InvoiceItemVariableUnit at the end. It sets OrderItemRestQty to 1 and
                // replaces TmpQty with the stored quantity unless TmpQty is negative.
                if (SerachInVariableUnits && SpFun.NoText(TmpFound)) { //Code from variable unit barcode
                    TBReader VarRd = SpFun.GetTBReader("SELECT * FROM Tbl_VarUnits_Barcodes WHERE VarUnitBarcode='" + lK + "'", DataAccessingType.ReadOnly);
                    if (VarRd.Read()) {
                        TmpFound = VarRd.GetString("ItemCode");
                        TmpUnt = (byte)VarRd.GetInt("ItemDefaultUint");
                        SubUnd = VarRd.GetString("VarUnit");
                        EGDetails["OrderItemRestQty", e.RowIndex] = 1;
                        if(TmpQty >= 0) TmpQty=VarRd.GetDouble("InvoiceItemQty");
                    }
                }
                // The patch record stays in TempPatchRecord for use below. Its price replaces
                // TmpPrc only when the grid's GetPriceFromPC extra property is true, and lK is
                // kept in InvoicePatchCode.
                if (SearchInPatchCode && SpFun.NoText(TmpFound)) { //Code from PatchCode
                    TempPatchRecord=DatabaseValues.GetLastPatchCode(lK);
                    if (TempPatchRecord.Read()) {
                        TmpFound = TempPatchRecord.GetString("InvoiceItemCode");
                        if(SpFun.CBoolean(EGDetails.GetExtraProperties("GetPriceFromPC")))
                            TmpPrc = TempPatchRecord.GetDouble("InvoicePatchPrice");
                        EGDetails["InvoicePatchCode", e.RowIndex] = lK;
                    }
                }
                // On a found code, with MergeDoublicated on and TmpQty not negative, the quantity
                // goes to an existing row with the same code and unit, and this row is cleared.
                // Returning here means queued ExtraValuesToSet are not applied on that path.
                if (TmpFound.Length > 0) {
                    e.Cancel = true;
                    EGDetails[e.ColIndex, e.RowIndex] = TmpFound;
                    if (MergeDoublicated && TmpQty >= 0 && CheckIfAdded(TmpFound, TmpUnt, e.RowIndex)) {
                        XtrGridTools.ClearRow(e.RowIndex, EGDetails);
                        EGDetails.CancelNextCell = true;
                        RecalcTotals();
                        return;
                    }
                    // A TmpUnt of 0 means no unit was chosen, so the unit column's NumberParametr1
                    // keeps its previous value.
                    if (TmpUnt > 0) {
                        XtrColInformations XCI = (XtrColInformations)EGDetails.Cols["InvoiceItemUnit"].Tag;
                        XCI.NumberParametr1 = TmpUnt;
                        EGDetails.Cols["InvoiceItemUnit"].Tag = XCI;
                    }
                    // The patch record's fields are packed into a one-row yDataTable and exposed
                    // to the grid as the PatchCodeInformations extra property.
                    if (TempPatchRecord != null && TempPatchRecord.Count > 0) {
                        yDataTable yDT = new yDataTable();
                        yDT[0, "InvoicePatchDate"] = TempPatchRecord["InvoiceItemUnit"];
                        yDT[0, "InvoicePatchCode"] = TempPatchRecord["InvoicePatchCode"];
                        yDT[0, "InvoicePatchCodeCounter"] = TempPatchRecord["InvoicePatchCodeCounter"];

                        EGDetails.SetExtraProperties("PatchCodeInformations", yDT);
                    }
                }
                if (SubUnd.Length > 0) {
                    EGDetails["InvoiceItemVariableUnit", e.RowIndex] = SubUnd;
                }
            }
            // Queued values are written last, after the code, unit and variable unit are in place.
            if (ExtraValuesToSet != null) {
                SetExtraValue(e.RowIndex); 
            }
        }
        /// <summary>
        /// Doubled quotes are first collapsed and then every quote is doubled. Parts cut from the
        /// already escaped lK are therefore not escaped twice: "a''b" becomes "a'b", then "a''b".
        /// </summary>
        private static string QuoteCodePart(string s) {
            return s.Replace("''", "'").Replace("'", "''");
        }
        /// <summary>
        /// Linear search by name; returns false when nothing is queued.
        /// </summary>
        private bool InExtraValues(string Fld) {
            if (ExtraValuesToSet == null) return false;
            foreach (StringAndObject SAO in ExtraValuesToSet) if (SAO.Name == Fld) return true;
            return false;
        }
        /// <summary>
        /// Precondition: ExtraValuesToSet is not null, as the caller checks. InvoiceItemCode
        /// entries are skipped because the search has already written the code. A unit entry sets
        /// InAfterChange before it is written.
        /// </summary>
        private void SetExtraValue(int nRw) {
            foreach (StringAndObject SAO in ExtraValuesToSet) {
                switch (SAO.Name) {
                    case "InvoiceItemCode":
                        break;
                    case "InvoiceItemQty":
                        EGDetails[SAO.Name, nRw] = SAO.Value;
                        break;
                    case "InvoiceItemUnit":
                        EGDetails.InAfterChange = true;
                        EGDetails[SAO.Name, nRw] =SAO.Value;
                        break;
                    default:
                        EGDetails[SAO.Name, nRw] = SAO.Value;
                        break;
                }
            }
        }
        /// <summary>
        /// A unit of 0 is replaced by the item's default unit. The first other row that is not
        /// discretionary and whose code and unit AuxValues match receives the added quantity. That
        /// quantity is TmpQty if it is non-zero, else the quantity of row InRw, else 1 when InRw is
        /// -1. For example, an existing 2 plus a new row's 3 gives 5. TmpQty is then zeroed so it
        /// is not applied again.
        /// </summary>
        private bool CheckIfAdded(string Im, byte TmpUnt, int InRw) {
            if(TmpUnt < 1) TmpUnt = (byte)DatabaseValues.ItemDefaultUint(Im);
            for (int i = 0; i < EGDetails.Rows.Count; ++i) {
                if (i != InRw && !SpFun.CBoolean( EGDetails.Cells[i, "InvoiceItemIsDiscretionary"].Value) && SpFun.IsEqualString(Im, EGDetails.Cells[i, "InvoiceItemCode"].AuxValue) && SpFun.IsEqualInt(TmpUnt, EGDetails.Cells[i, "InvoiceItemUnit"].AuxValue)) {
                    EGDetails.InRecalcRow = false;
                    EGDetails["InvoiceItemQty", i] = SpFun.CNumber(EGDetails["InvoiceItemQty", i]) + (TmpQty != 0 ? TmpQty : InRw > -1 ? EGDetails.GetNumber(InRw, "InvoiceItemQty") : 1);
                    RecalcRow(i, (XtrColInformations)EGDetails.Cols["InvoiceItemQty"].Tag, EGDetails);
                    TmpQty = 0;
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// The bill's date comes from the owning form's date control.
        /// </summary>
        private double BillDateValue {
            get {
                return Frm.DataDateControl.DateValue;
            }
        }
        /// <summary>
        /// The flag is read from OrdCheckInnerStores of a FrmBill's or POS's order and cached. For
        /// other form types it stays NotSet, is evaluated again on each call and returns false.
        /// </summary>
        public bool CheckInnerStores {
            #region
            get {
                if (_checkInnerStores == SpBoolean.NotSet) {
                    if (Frm is FrmBill) {
                        if (((FrmBill)Frm).MyOrd.GetBoolean("OrdCheckInnerStores"))
                            _checkInnerStores = SpBoolean.True;
                        else _checkInnerStores = SpBoolean.False;
                    } else if (Frm is POS) {
                        if (((POS)Frm).BillOrd.GetBoolean("OrdCheckInnerStores"))
                            _checkInnerStores = SpBoolean.True;
                        else _checkInnerStores = SpBoolean.False;
                    }
                }
                return _checkInnerStores == SpBoolean.True;
            }
            #endregion
        }
        /// <summary>
        /// A change triggers a recalculation only when the grid is not in edit, except that column
        /// 1 always triggers one.
        /// </summary>
        private void EGDetails_CellValueChanged(XtrEditableGrid sender, CellEventArgs e) {
            if (!EGDetails.InEdit || e.ColIndex == 1) CellCouseRecalc(e.RowIndex, e.ColIndex, true);
        }

        /// <summary>
        /// Rows Rw and sRw count together only when code, ItemShade and unit are equal. A null gRd
        /// means no further rules apply. The variable unit is compared only when
        /// VariableUnitIsFactor is false. For each ItemsRulesFields entry whose two flag fields are
        /// both true on the item record, the Value3 field must match as well.
        /// </summary>
        private bool AllowedForItemRules(int Rw, int sRw, TBReader gRd) {
            if (!SpFun.IsEqualString(EGDetails["InvoiceItemCode", Rw], EGDetails["InvoiceItemCode", sRw])) return false;
            if (!SpFun.IsEqualString(EGDetails["ItemShade", Rw], EGDetails["ItemShade", sRw])) return false;
            if (!SpFun.IsEqualString(EGDetails["InvoiceItemUnit", Rw], EGDetails["InvoiceItemUnit", sRw])) return false;
            if (gRd == null) return true;
            if (!DatabaseProperties.VariableUnitIsFactor) {
                if (!SpFun.IsEqualString(EGDetails["InvoiceItemVariableUnit", Rw], EGDetails["InvoiceItemVariableUnit", sRw])) return false;
            }

            foreach (ThreeStringsValues TSV in BillStaticTools.ItemsRulesFields) {
                if (gRd.GetBoolean(TSV.Value1) && gRd.GetBoolean(TSV.Value2)) {
                    if (!SpFun.IsEqualString(EGDetails[TSV.Value3, Rw], EGDetails[TSV.Value3, sRw])) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This overload calls the full check with fixed arguments and discards the out byte.
        /// </summary>
        private bool CheckItmQuantity(int Rw, bool ByRow) {
            byte s = 0;
            return CheckItmQuantity(Rw, ByRow, true, false, 0, out s);
        }
        /// <summary>
        /// The sum covers rows 0 to Rw inclusive that have the same code and the same variable
        /// unit, where an empty unit falls back to SrhStore.Value. With a non-empty Ru, raw
        /// OrderItemRestQty plus InvoiceItemNoBill are summed. Otherwise each row's quantity plus
        /// packed is multiplied by its unit's factor: 2 × 12 + 1 × 1 = 25.
        /// </summary>
        public double GetItemQuantityInRow(int Rw, string Ru) {
            bool ByRow = !string.IsNullOrEmpty(Ru);
            string TmpItm = "";
            int TUwt = SpFun.CInt(EGDetails["InvoiceItemUnit", Rw]);
            string ItmCd = SpFun.CString(EGDetails["InvoiceItemCode", Rw]);
            string TmpShd = SpFun.CString(SpFun.IsNull(EGDetails["InvoiceItemVariableUnit", Rw], SrhStore.Value));
            double CrntFct = DatabaseValues.GetItemFactor(ItmCd, TUwt);
            double nQty = 0, Fctr = 0;

            if (SpFun.NoText(ItmCd)) return 0;
            TBReader FlRd = null;
            // The item-rules record is loaded only for codes longer than five characters when
            // CheckItemsRules is on, and a missing record yields 0. Otherwise FlRd stays null and
            // only code, shade and unit are compared.
            if (ItmCd.Length > 5 && CheckItemsRules) {
                FlRd = SpFun.GetTBReader("Select * FROM Tbl_Fille WHERE ItemCode='" + ItmCd.Replace("'", "''") + "' ", DataAccessingType.ReadOnly);
                if (!FlRd.Read()) return 0;
            }
            for (int k = 0; k <= Rw; ++k) {
                TmpItm = SpFun.CString(EGDetails["InvoiceItemCode", k]);
                if (SpFun.NoText(TmpItm)) continue;
                if (SpFun.IsEqualString(TmpItm, ItmCd) && SpFun.IsEqualString(TmpShd, SpFun.IsNull(EGDetails["InvoiceItemVariableUnit", k], SrhStore.Value))) {
                    if (AllowedForItemRules(Rw, k, FlRd))
                        if (ByRow) {
                            nQty += SpFun.CNumber(EGDetails["OrderItemRestQty", k]) + SpFun.CNumber(EGDetails["InvoiceItemNoBill", k]);
                        } else {
                            Fctr = DatabaseValues.GetItemFactor(TmpItm, SpFun.CInt(EGDetails["InvoiceItemUnit", k]));
                            nQty += (SpFun.CNumber(EGDetails["InvoiceItemQty", k]) + SpFun.CNumber(EGDetails["InvoiceItemPacked", k])) * Fctr;
                        }
                }
            }
            return nQty;
        }
        /// <summary>
        /// The flag is true only for a FrmBill whose order has OrdStockReturn or OrdStoreOutput
        /// set. Every other case is cached as false.
        /// </summary>
        private bool ReadReverceQty {
            get {
                if (_readReverceQty == SpBoolean.NotSet) {
                    if (Frm is FrmBill) {
                        if (MyOrd.GetBoolean("OrdStockReturn") || MyOrd.GetBoolean("OrdStoreOutput"))
                            _readReverceQty = SpBoolean.True;
                        else _readReverceQty = SpBoolean.False;
                    }
                    if (_readReverceQty == SpBoolean.NotSet) _readReverceQty = SpBoolean.False;
                }
                return _readReverceQty == SpBoolean.True;
            }
        }
    }
}
