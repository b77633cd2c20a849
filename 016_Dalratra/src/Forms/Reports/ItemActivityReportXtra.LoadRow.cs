/*
 * Turns one data row of item movements into a grid row for an item activity report, and advances
 * the running totals the report keeps across rows. LoadRow adds the grid row first and classifies
 * the movement as incoming or outgoing by its BuyQt and SellQt values. It removes the row again
 * when neither value is positive. The quantity and VAT balances travel through the ref parameters,
 * while the in and out totals, the last quantity and price, and the cost trackers GgPrc and FfPrc
 * live in class members, so rows must be fed in movement order and each call depends on the state
 * the previous one left. Optional blocks for average cost, FIFO cost and extra fields run only
 * when the matching class flags are set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Xtra.Enums;
using Dalratra.Forms;
using Dalratra.Properties;
using System.ComponentModel.Design;
using Dalratra.Controls.ViewData.ObdavoReportView;

namespace Dalratra.Forms.Reports {
    public partial class ItemActivityReportXtra : Dalratra.Forms.Inherits.FinalReport {

        /// <summary>
        /// Returns the new grid row, or null when the data row has neither a positive BuyQt nor a
        /// positive SellQt, so callers must skip null. UntFct is the unit factor: stored quantities
        /// are divided by it for display, so with UntFct 12 a QUANT of 24 shows as 2. Unt is
        /// written as the displayed unit name.
        /// </summary>
        private EvteRio.Windows.iGridLib.iGRow LoadRow(Dalratra.Controls.ViewData.ObdavoReportView.ReportGrid Tv, System.Data.DataRow Dr, ref double Blnce,
          ref double VUBlnce, double UntFct, string Unt) {
            BillInfo TmpBillInfo = new BillInfo();
            EvteRio.Windows.iGridLib.iGRow Tr = Tv.Rows.Add();
            TmpBillInfo.BillGuide = Dalratra.Classes.SpFun.CString(Dr["BillGuide"]);
            TmpBillInfo.BillType = Dalratra.Classes.SpFun.CString(Dr["BillType"]);
            Tr.RowTextCell.AuxValue = TmpBillInfo;
            Tr.CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            Tr.Key = Dalratra.Classes.SpFun.CString(Dr["RelatedKey"]);
            Tr.Tag = Convert.ToBoolean(Dr["RtrnDcmnt"]) || Convert.ToBoolean(Dr["RtrnTpcl"]);
            if (DetailSerials) {
                Tr.Cells["Bch_Code"].Value = Dr["Bch_Code"];
            }
            Tr.Cells["QUANT"].Value = Convert.ToDouble(Dr["QUANT"]) / UntFct;
            // A positive BuyQt makes the movement incoming and colours it blue; otherwise a
            // positive SellQt makes it outgoing. TmpQty and TmpIsInPut set here are read again by
            // the cost blocks further down.
            if (Convert.ToDouble(Dr["BuyQt"]) > 0) {
                Tr.CellStyle.ForeColor = Color.Blue;
                VUTotIn += Dalratra.Classes.SpFun.CNumber(Dr["Vat_In"]);
                TmpQty = Convert.ToDouble(Dr["BuyQt"]) / UntFct;
                Tr.Cells["BuyQt"].Value = TmpQty;
                TmpIsInPut = true;
                TotIn = TotIn + TmpQty;
            } else if (Convert.ToDouble(Dr["SellQt"]) > 0) {
                VUTotOut += Dalratra.Classes.SpFun.CNumber(Dr["Vat_Out"]);
                TmpQty = Convert.ToDouble(Dr["SellQt"]) / UntFct;
                Tr.Cells["SellQt"].Value = TmpQty;
                TmpIsInPut = false;
                TotOut = TotOut + TmpQty;
            } else {
                // A row with no positive buy or sell quantity is taken out again before any
                // balance or total is touched.
                Tv.Rows.RemoveAt(Tr.Index);
                return null;
            }
            // Blnce accumulates the raw QUANT in base units and is divided by UntFct only when
            // displayed; e.g. with UntFct 12, a balance of 24 plus a QUANT of 36 gives 60, shown
            // as 5.
            Blnce = Blnce + Convert.ToDouble(Dr["QUANT"]);
            AddToQuantities(Dalratra.Classes.SpFun.CString(Dr["BillType"]), Dalratra.Classes.SpFun.CString(Dr["AcntName"]), Convert.ToDouble(Dr["RecOrd"]));
            //VAt 
            VUBlnce = VUBlnce + (Dalratra.Classes.SpFun.CNumber(Dr["Vat_In"]) - Dalratra.Classes.SpFun.CNumber(Dr["Vat_Out"]));
            // A non-negative RecOrd marks rows that get the account, price, currency and
            // extra-cost cells; rows with a negative RecOrd still count in the balances but leave
            // those cells empty.
            bool TmpBill1 = Convert.ToInt16(Dr["RecOrd"]) >= 0;
            if (TmpBill1) {
                // The credit limit is multiplied, not divided, by the unit factor.
                Tr.Cells["AccountRemain"].Value = Dalratra.Classes.SpFun.CNumber(Dr["CrdtLimt"]) * UntFct;
            }
            // In second-language mode the alternate name AcntName1 is shown, falling back to
            // AcntName when it is empty.
            if (!Dalratra.Classes.ProgramLanguage.IsSecondLang) {
                Tr.Cells["AcntName"].Value = Dr["AcntName"].ToString();
            } else {
                string TmpS1 = Dr["AcntName1"].ToString();
                if (TmpS1.Length > 0) {
                    Tr.Cells["AcntName"].Value = TmpS1;
                } else {
                    Tr.Cells["AcntName"].Value = Dr["AcntName"].ToString();
                }
            }
            Tr.Cells["Acnt_Code"].Value = Dr["Acnt_Code"];
            Tr.Cells["VU_IN"].Value = Dr["Vat_In"];
            Tr.Cells["VU_OUT"].Value = Dr["Vat_Out"];
            Tr.Cells["VUBLNCE"].Value = VUBlnce;
            Tr.Cells["RqstNo"].Value = Dr["RqstNo"];
            Tr.Cells["BillNumber"].Value = Dr["BillNumber"];
            Tr.Cells["BillNumber3"].Value = Dr["BillNumber3"];
            Tr.Cells[StringTable.Get(458910)].Value = Dr[StringTable.Get(458910)];
            Tr.Cells["Blnce"].Value = Blnce / UntFct;
            Tr.Cells["VchrNo"].Value = Dr["VchrNo"];
            Tr.Cells["VchrTyCod"].Value = Dr["VchrTyCod"];
            if (TmpBill1) {
                Tr.Cells["QUANT2"].Value = Dr["QUANT2"];
            }
            TmpPrc = Dalratra.Classes.SpFun.CNumber(Dr["BillSPrice"]);
            if (TmpBill1) {
                Tr.Cells["TotPrice"].Value = TmpPrc;
            }
            if (TmpBill1) {
                Tr.Cells["BillCurrencyName"].Value = Dr["BillCurrencyName"];
            }
            if (TmpBill1) {
                Tr.Cells["BillLocalPrice"].Value = Dr["BillLocalPrice"];
            }
            if (TmpBill1) {
                // Per-unit figure from SpFun.Ratio of the bill price and the quantity already
                // converted by UntFct.
                Tr.Cells["TotPrice2"].Value = Dalratra.Classes.SpFun.Ratio(TmpPrc, TmpQty);
            }
            if (TmpBill1) {
                Tr.Cells["ExtraCosts"].Value = Dr["ExtraCosts"];
                Tr.Cells["ExtraCostsRatio"].Value = Dr["ExtraCostsRatio"];
                Tr.Cells["ExtraCostsValue"].Value = Dalratra.Classes.SpFun.Ratio(Tr.Cells["ExtraCostsRatio"].Value, TmpQty);
                Tr.Cells["ExtraCostsCurrencyName"].Value = Dr["ExtraCostsCurrencyName"];
            }
            if (!Dalratra.Classes.SpFun.NoText(Dr["AddDesc"])) {
                Tr.Cells["AddDesc"].Value = Dr["AddDesc"];
            }
            if (!Dalratra.Classes.SpFun.NoText(Dr["UserDesc"])) {
                Tr.Cells["UserDesc"].Value = Dr["UserDesc"];
            }
            // EntryUserName is optional in the source table, so its column is checked before
            // reading; every other column read by name here must exist, or the DataRow indexer
            // throws.
            if (Dr.Table.Columns.IndexOf("EntryUserName") >= 0) {
                Tr.Cells["EntryUserName"].Value = Dr["EntryUserName"];
            }
            if (!Dalratra.Classes.SpFun.NoText(Dr["VchrNotes"])) {
                Tr.Cells["VchrNotes"].Value = Dr["VchrNotes"];
            }

            Tr.Cells["Item_Code"].Value = Dr["Item_Code"];
            Tr.Cells["Item_Name"].Value = Dr["Item_Name"];
            Tr.Cells["ItemUsrCode"].Value = Dr["ItemUsrCode"];
            Tr.Cells["PrntID"].Value = Dr["PrntID"];
            Tr.Cells[StringTable.Get(94404)].Value = Dr[StringTable.Get(94404)];
            Tr.Cells["ItemUnit"].Value = Unt;
            Tr.Cells["ItemBarcode"].Value = Dr["ItemBarcode"];
            Tr.Cells["CstmrStoreCode"].Value = Dr["CstmrStoreCode"];
            Tr.Cells["SlsmnCode"].Value = Dr["SlsmnCode"];
            Tr.Cells["SlsmnName"].Value = Dr["SlsmnName"];
            Tr.Cells["CstmrUsrCode"].Value = Dr["CstmrUsrCode"];
            Tr.Cells["CstmrBarcode"].Value = Dr["CstmrBarcode"];
            Tr.Cells["EntryUser"].Value = Dr["EntryUser"];
            Tr.Cells["RcrdYear"].Value = Dr["RcrdYear"];
            Tr.Cells["RcrdSqnNum"].Value = Dr["RcrdSqnNum"];
            Tr.Cells["VchrIdntty"].Value = Dr["VchrIdntty"];
            Tr.Cells["ItemTypeImprt"].Value = Dr["ItemTypeImprt"];
            Tr.Cells["PrjctCode"].Value = Dr["PrjctCode"];
            Tr.Cells["AcntEntryTime"].Value = Dr["AcntEntryTime"];
            Tr.Cells["UpdateTime"].Value = Dr["UpdateTime"];
            // Several cells in this stretch are filled from a source column whose name differs
            // from the grid column's.
            Tr.Cells[StringTable.Get(220606)].Value = Dr[StringTable.Get(652284)];
            Tr.Cells[StringTable.Get(109792)].Value = Dr[StringTable.Get(652322)];
            Tr.Cells["AutoSerial"].Value = Dr["AutoSerial"];
            Tr.Cells["Expire_Date"].Value = Dr["Expire_Date"];
            Tr.Cells[StringTable.Get(456806)].Value = Dr[StringTable.Get(456806)];
            Tr.Cells["RestQty"].Value = Dalratra.Classes.SpFun.CNumber(Dr["RestQty"]) / UntFct;
            Tr.Cells["BillSPrice"].Value = Dalratra.Classes.SpFun.CNumber(Dr["BillSPrice"]);
            Tr.Cells["EntryBranch"].Value = Dr["EntryBranch"];
            Tr.Cells["LinesDisCount"].Value = Dr["LinesDisCount"];
            Tr.Cells[StringTable.Get(6894)].Value = Dr[StringTable.Get(6894)];
            Tr.Cells[StringTable.Get(119260)].Value = Dr[StringTable.Get(119260)];
            Tr.Cells[StringTable.Get(143622)].Value = Dr[StringTable.Get(652386)];
            Tr.Cells[StringTable.Get(394)].Value = Dr[StringTable.Get(543278)];
            Tr.Cells[StringTable.Get(418)].Value = Dr[StringTable.Get(543310)];
            Tr.Cells[StringTable.Get(442)].Value = Dr[StringTable.Get(543342)];
            Tr.Cells[StringTable.Get(466)].Value = Dr[StringTable.Get(543374)];
            Tr.Cells[StringTable.Get(490)].Value = Dr[StringTable.Get(543406)];
            // Each of these groups is copied only when its key column has text according to
            // SpFun.NoText, so an empty group leaves its cells blank.
            if (!Dalratra.Classes.SpFun.NoText(Dr[StringTable.Get(328)])) {
                Tr.Cells[StringTable.Get(102888)].Value = Dr[StringTable.Get(102888)];
                Tr.Cells[StringTable.Get(99440)].Value = Dr[StringTable.Get(99440)];
                Tr.Cells[StringTable.Get(328)].Value = Dr[StringTable.Get(569128)];
            }
            if (!Dalratra.Classes.SpFun.NoText(Dr[StringTable.Get(346)])) {
                Tr.Cells[StringTable.Get(432380)].Value = Dr[StringTable.Get(432380)];
                Tr.Cells[StringTable.Get(432430)].Value = Dr[StringTable.Get(432430)];
                Tr.Cells[StringTable.Get(346)].Value = Dr[StringTable.Get(569154)];
            }
            if (!Dalratra.Classes.SpFun.NoText(Dr[StringTable.Get(304)])) {
                // This cell joins two source columns with a fixed separator string between them.
                Tr.Cells[StringTable.Get(304)].Value = Dalratra.Classes.SpFun.CString(Dr[StringTable.Get(102818)]) + StringTable.Get(102850) + Dalratra.Classes.SpFun.CString(Dr[StringTable.Get(102856)]);
                Tr.Cells[StringTable.Get(102818)].Value = Dr[StringTable.Get(102818)];
                Tr.Cells[StringTable.Get(102856)].Value = Dr[StringTable.Get(102856)];
            }
            // TmpPrc is reloaded from the BillSPrice cell and is the price the cost blocks below
            // work with.
            TmpPrc = Dalratra.Classes.SpFun.CNumber(Tr.Cells["BillSPrice"].Value);
            bool TmpChanged = false;
            // Running average cost: GgPrc.Value1 holds the quantity on hand and Value2 its total
            // value, both carried over from earlier rows.
            if (GnAvg) {
                if (TmpIsInPut) {
                    // Incoming rows flagged RtrnDcmnt add their quantity and value; e.g. 10 units
                    // worth 50, then 5 units with TmpPrc 4, give 15 units worth 70 and an average
                    // from SpFun.Ratio of 70 and 15.
                    if (Dalratra.Classes.SpFun.CBoolean(Dr["RtrnDcmnt"])) {
                        TmpChanged = true;
                        GgPrc.Value1 += TmpQty;
                        GgPrc.Value2 += TmpPrc * TmpQty;
                        Tr.Cells["GAvrgPrice"].Value = GgPrc.Value2;
                        Tr.Cells["GAvrgPrice2"].Value = Dalratra.Classes.SpFun.Ratio(GgPrc.Value2, GgPrc.Value1);
                    } else if (Tr.Index > 0) {
                        GgPrc.Value1 += TmpQty;
                        TmpPrc = Dalratra.Classes.SpFun.CNumber(eTv.Details.Rows[Tr.Index - 1].Cells["GAvrgPrice2"].Value);
                        GgPrc.Value2 = TmpPrc * GgPrc.Value1;
                        Tr.Cells["GAvrgPrice2"].Value = TmpPrc;
                        Tr.Cells["GAvrgPrice"].Value = TmpPrc * Dalratra.Classes.SpFun.CNumber(Tr.Cells["Blnce"].Value);
                        Tr.Cells["PrfttVlMain"].Value = TmpTot * TmpQty - TmpPrc * TmpQty;
                    } else {
                        // On the first row there is no earlier average to read, so only the
                        // quantity is added.
                        GgPrc.Value1 += TmpQty;
                    }
                } else {
                    if (Dalratra.Classes.SpFun.CBoolean(Dr["RtrnDcmnt"])) {
                        // Outgoing rows flagged RtrnDcmnt take the extra-cost ratio out of the
                        // value and their quantity out of stock; a negative value is then turned
                        // positive.
                        GgPrc.Value2 -= Dalratra.Classes.SpFun.CNumber(Tr.Cells["ExtraCostsRatio"].Value);
                        GgPrc.Value1 -= TmpQty;
                        if (GgPrc.Value2 < 0) GgPrc.Value2 *= -1;
                        if (TmpChanged) TmpPrc = Dalratra.Classes.SpFun.Ratio(GgPrc.Value2, GgPrc.Value1);
                        else {
                            // Here the price is the remaining value over this row's quantity, and
                            // the tracked value is restated as that price times the balance shown
                            // on the row.
                            TmpPrc = Dalratra.Classes.SpFun.Ratio(GgPrc.Value2, TmpQty);
                            GgPrc.Value2 = TmpPrc * Dalratra.Classes.SpFun.CNumber(Tr.Cells["Blnce"].Value);
                        }
                        Tr.Cells["GAvrgPrice2"].Value = TmpPrc;
                        Tr.Cells["GAvrgPrice"].Value = GgPrc.Value2;
                        Tr.Cells["PrfttVlMain"].Value = (TmpTot * TmpQty) - (TmpPrc * TmpQty);
                        TmpChanged = true;
                    } else {
                        // Ordinary outgoing rows are costed at the current average, with the
                        // quantity capped at the stock on hand. E.g. 10 units worth 50, selling 4
                        // at a bill price of 40: average 5, cost 20, profit 20, leaving 6 units
                        // worth 30. The capped TmpQty also feeds the FIFO block.
                        TmpTot = Dalratra.Classes.SpFun.Ratio(GgPrc.Value2, GgPrc.Value1);
                        Tr.Cells["GAvrgPrice2"].Value = TmpTot;
                        if (TmpQty > GgPrc.Value1) TmpQty = GgPrc.Value1;
                        Tr.Cells["GAvrgPrice"].Value = TmpTot * TmpQty;
                        Tr.Cells["PrfttVlMain"].Value = TmpPrc - (TmpTot * TmpQty);
                        GgPrc.Value1 -= TmpQty;
                        GgPrc.Value2 -= TmpTot * TmpQty;
                    }
                }
                // Stock value at average cost: the average price times the running balance shown
                // on this row.
                Tr.Cells["GPrfttVlMain"].Value = (Dalratra.Classes.SpFun.CNumber(Tr.Cells["GAvrgPrice2"].Value) *
                  Dalratra.Classes.SpFun.CNumber(Tr.Cells["Blnce"].Value));
            }


            // FIFO cost through FfPrc: incoming rows flagged RtrnDcmnt add TmpQty at TmpPrc, and
            // outgoing rows draw TmpQty from it.
            if (Fifo) {
                if (TmpIsInPut) {
                    if (Dalratra.Classes.SpFun.CBoolean(Dr["RtrnDcmnt"])) {
                        FfPrc.AddPrice(TmpQty, TmpPrc);
                        Tr.Cells["FAvrgPrice"].Value = FfPrc.GetAvrg();
                    }
                } else {
                    // The result of GetQty is used per unit: times the quantity it gives the cost,
                    // and BalAvrg is the bill price minus that cost.
                    TmpTot = FfPrc.GetQty(TmpQty);
                    Tr.Cells["FAvrgPrice"].Value = TmpTot;
                    Tr.Cells["FPrfttVlMain"].Value = (TmpTot * TmpQty);
                    Tr.Cells["BalAvrg"].Value = TmpPrc - (TmpTot * TmpQty);
                }

                // Every row, incoming or outgoing, shows FfPrc.GetAllPrice after this row's
                // change.
                Tr.Cells["PrftVlMain"].Value = FfPrc.GetAllPrice();
            }
            // Extra fields are added last, after all standard cells are set.
            if (WithExtraFields) LoadExtraFieldsRow(Tr, Dr);
            return Tr;
        }
    }
}
