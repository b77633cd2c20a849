/*
 * Ties a data-entry form's save and delete events to rows in the table named by
 * DatabaseProperties.ScreenTbName for the form's current record. The constructor loads the MainID
 * guide, default currency, rate and report date format, and subscribes only when both guides are
 * usable. After an insert or update, SetItemsActions first calls GetCurrentGuide, which finds or
 * creates the table row for the current item and refreshes its price, currency, rate and card
 * fields. It then either deletes rows or reads the flagged rows and inserts repeated dated
 * entries. Before a delete, rows keyed by the current guide are removed.
 */
using System;
using System.Linq;
using System.Text;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.DataEntry.Assets;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using FastReport;
using System.Web.UI.WebControls;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class ItemsActionsClass
    {
        /// <summary>
        /// Stays null unless the constructor guard passes, in which case no handlers are attached
        /// and the object does nothing.
        /// </summary>
        DataForm Frm;
        string MainID;
        string CrID;
        string DfAc;
        double Rate;
        /// <summary>
        /// Read from a FrmBill's MyOrd; for any other form it stays 0, so SetItemsActions takes the
        /// non-negative branch.
        /// </summary>
        int MySide;
        /// <summary>
        /// Builds a SQL literal for one card field of a FrmBill, for example a project value abc
        /// becomes 'abc' with quotes; other forms and other card types yield Null.
        /// </summary>
        private string GetValue(ICardType Tp) {
            string ReturnValue = "";
            if (Frm is FrmBill) {
                FrmBill MyFrm = (FrmBill)Frm;
                switch (Tp) {
                    case ICardType.CostCenters:
                        ReturnValue = MyFrm.SrhCostCenter.Value;
                        break;
                    case ICardType.Projects:
                        ReturnValue = MyFrm.SrhProject.Value;
                        break;
                    case ICardType.Branches:
                        ReturnValue = MyFrm.SrhBranch.Value;
                        break;
                }
            }
            // A value that NoText treats as empty becomes the unquoted SQL keyword Null rather
            // than a quoted empty string.
            return (ReturnValue.NoText()) ? "Null" : "'" + ReturnValue + "'";
        }
        
        public ItemsActionsClass(DataForm _Frm) {
            Frm = null;
            MainID = "";
            CrID = "";
            DfAc = "";
            Rate = 0;
            MySide = 0;

            MainID = AssetsTools.FinancialTransactionsGuide();
            CrID = DatabaseProperties.GeneralProperties.GetKey("Defult_Currency");
            DfAc = DatabaseProperties.GeneralProperties.GetKey("Defult_Date_Format_In_Report");                
            // Rate starts as the rate of the default currency, but GetCurrentGuide later replaces
            // both CrID and Rate with the form's card values.
            Rate = DatabaseValues.CurrencyRate(CrID);
            // Both guides must be longer than five characters; otherwise Frm stays null and no
            // form events are subscribed.
            if (MainID.Length > 5 && CrID.Length > 5) {
                Frm = _Frm;
                if (Frm is FrmBill) {
                    MySide = ((FrmBill)Frm).MyOrd.GetInt("MySide");
                }
                Frm.DataWillBeDeleted += new EventHandler(Frm_DataWillBeDeleted);
                Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataInsertedSuccessfully);
                Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
                Frm.DataDeletedSuccessfully += new EventHandler(Frm_DataDeletedSuccessfully);
            }
        }

        /// <summary>
        /// Runs before the record is removed, so Frm.CurrentGuide still names the record whose rows
        /// are deleted.
        /// </summary>
        void Frm_DataWillBeDeleted(object sender, EventArgs e) {
            string delStr = "delete from  " + DatabaseProperties.ScreenTbName + 
                                 " where  ScreenCardGuid = '" + Frm.CurrentGuide + "'";
            DataFunctions.ExcuteThis(delStr);
        }
        void Frm_DataDeletedSuccessfully(object sender, EventArgs e) {
           
        }

        void Frm_DataUpdateSuccessfully(object sender, EventArgs e) {
            SetItemsActions();
        }

        void Frm_DataInsertedSuccessfully(object sender, EventArgs e) {
            SetItemsActions();
        }

        /// <summary>
        /// Returns an empty string when no Items row matches the current guide, which makes
        /// SetItemsActions stop; otherwise returns the guid of the row that the rest of the run
        /// works on.
        /// </summary>
        private string GetCurrentGuide() {
            string GetGuide = "";
            TBReader CurrentRd = SpFun.GetTBReader("Select ItemGuide, UnitPrice from Items where ItemGuide = '" + Frm.CurrentGuide + "'", DataAccessingType.WorkWithDatabase);
            if (!CurrentRd.Read()) return "";
            TBReader NRd = SpFun.GetTBReader("Select ScreenCardGuid From " + DatabaseProperties.ScreenTbName + " WHere ScreenCardGuid = '" + Frm.CurrentGuide + "'", DataAccessingType.WorkWithDatabase);
            // An existing row for the current guide is reused, so repeated saves do not add new
            // rows.
            if (NRd.Read()) {
                GetGuide = NRd.GetString(0);
                while (NRd.Read()) DataFunctions.ExcuteThis("Delete From " + DatabaseProperties.ScreenTbName + " where ScreenCardGuid = '" + NRd.Read().ToString() + "'");
            }
            else {
                // Sequence number is one past the highest Sq among rows of MainID, for example a
                // maximum of 4 gives 5.
                int Sq = (int)(SpFun.GetNumber("Select Max(Sq) from " + DatabaseProperties.ScreenTbName + " WHere ItemOrServicyGuid = '" + MainID + "'", DataAccessingType.WorkWithDatabase) + 1);
                GetGuide = Guid.NewGuid().ToString();
                // New row columns in order: fresh guid, MainID, current item guide, card currency,
                // sequence number and the item's unit price.
                SpFun.InsertValues(120, DatabaseProperties.ScreenTbName, "'" + GetGuide + "','" + MainID + "','" + Frm.CurrentGuide + "','" + Frm.CardCurrency.Value + "'," + Sq.ToString() + "," + 
                                                                       CurrentRd.GetDouble("UnitPrice").ToString());
            }
            // From here on the instance uses the card's currency and rate, not the defaults loaded
            // in the constructor.
            CrID = Frm.CardCurrency.Value;
            Rate = Frm.CardRate.Value;
            // Applied to both reused and new rows, so price, currency, rate, date format and card
            // values always reflect the latest save.
            string UpdateStr = " Update  " + DatabaseProperties.ScreenTbName + " Set  " +
                                                              " McValue = " + CurrentRd.GetDouble("UnitPrice").ToString() + "," +
                                                              "ToCurrency = '" + CrID + "'," +
                                                              "Rate = " + Rate.ToString() + "," +
                                                              "Finishing = " + ((DfAc.NoText()) ? "Null" : "'" + DfAc + "'") + "," +
                                                              "CC = " + GetValue(ICardType.CostCenters) + "," +
                                                              "Pr = " + GetValue(ICardType.Projects) + "," +
                                                              "Bh = " + GetValue(ICardType.Branches) +
                  " Where ScreenCardGuid = '" + GetGuide + "'";
            DataFunctions.ExcuteThis(UpdateStr);
            return GetGuide;
        }

        private void SetItemsActions() {            
            // Both guides are needed to build the statements below.
            if (CrID.NoText() || MainID.NoText()) return;
            string GetTheGuide = GetCurrentGuide();
            if (GetTheGuide.NoText()) return;
            // When this setting is on, the user must confirm with Yes; answering No ends the run
            // without changes.
            if (DatabaseProperties.GeneralProperties.GetBoolean("Copy_PriceIn_To_ScreenTb")) {
                if (!SpFun.BooleanMessegeYesNo(" سحب الاصول الثابتة الجديدة بواسطة التكاليف مدعوم \n" +
				        " هل تريد القيام بذلك \n" +
                        "--------------------------------- \n" +
                        "Scanner support about items \n" +
                        " Do you want to deed it ! "))
                    return;
            }
            // For a negative side, rows of the current guide are removed except those with
            // PayOrGet = 1.
            if (MySide < 0) {//نقصان
                DataFunctions.ExcuteThis("delete from  " + DatabaseProperties.ScreenTbName +
                               " where  ScreenCardGuid = '" + Frm.CurrentGuide +
                               "' and PayOrGet <> 1");
                DataFunctions.ExcuteThis("");
            }
            else {
                DataFunctions.ExcuteThis("" + GetTheGuide + "'");
                // Reads every table row joined to the current item whose PayOrGet flag is 1; each
                // one drives its own schedule of entries.
                string stri = "Select *"+
            " from " + DatabaseProperties.ScreenTbName +
            " Left Join Items on Items.ItemGuide = " + DatabaseProperties.ScreenTbName + ".ScreenCardGuid" +
            " where Items.ItemGuide = '" + Frm.CurrentGuide + "' and " + DatabaseProperties.ScreenTbName + ".PayOrGet = 1";
                TBReader RScreen = SpFun.GetTBReader(stri, DataAccessingType.WorkWithDatabase);
                while (RScreen.Read()) {
                    // The schedule starts at the form's date unless the row has its own Finishing
                    // date.
                    DateTime FldDt = Frm.DataDateControl.Value;
                    if (!SpFun.NoText(RScreen["Finishing"])) FldDt = RScreen.GetDate("Finishing");
                    // FfOrder holds a SQL expression with parameters filled from the current row;
                    // a bare expression such as UnitPrice*2 becomes Select UnitPrice*2.
                    string StrFldFor = StatementsTools.ReplaceParams(RScreen.GetString("FfOrder"),RScreen.CurrentRow);
                    if (!StrFldFor.ToLowerInvariant().Trim().StartsWith("select ")) StrFldFor = "Select " + StrFldFor;
                    double FFDbl = SpFun.GetNumber(StrFldFor, DataAccessingType.WorkWithDatabase);                    
                    // Only a positive amount produces entries; zero or negative results skip the
                    // row.
                    if (FFDbl > 0) {
                        // Rate of the row's target currency; the amount and PP are divided by it
                        // to give the second value of each pair.
                        double PrLc = DatabaseValues.CurrencyRate(RScreen.GetString("ToCurrency"));
                        // Inserts QFor entries, moving the date forward after each one.
                        for (int i = 0; i < RScreen.GetInt("QFor"); i++) {
                            // The target argument is 0 when ORS is positive and 1 otherwise; empty
                            // CCoC, CC, Pr and Bh values are written as Null.
                            SpFun.InsertValues(121, "" + ((RScreen.GetInt("ORS") > 0) ? "0" : "1") + "", "'" +
                                                              GetTheGuide + "','" +
                                                              Frm.CurrentGuide + "','" +
                                                            RScreen.GetString("ToCurrency") + "'," +
                                                            SpFun.GetDateValue(FldDt) + ",'" +
                                                            RScreen.GetString("ScreenCardGuid") + "'," +
                                                            FFDbl + "," +  (FFDbl / PrLc) + "," +
                                                            ((RScreen.GetString("CCoC").NoText()) ? "Null" : "'" + RScreen.GetString("CCoC") + "'") + ",'" +
                                                            RScreen.GetString("AOutMo") + "'," +
                                                            ((RScreen.GetString("CC").NoText()) ? "Null" : "'" + RScreen.GetString("CC") + "'") + "," +
                                                            ((RScreen.GetString("Pr").NoText()) ? "Null" : "'" + RScreen.GetString("Pr") + "'") + "," +
                                                            ((RScreen.GetString("Bh").NoText()) ? "Null" : "'" + RScreen.GetString("Bh") + "'") + "," +
                                                            Convert.ToByte(!RScreen.GetBoolean("CPPPe")) + "," +
                                                            (RScreen.GetDouble("PP") / PrLc).ToString("0.000") + "," +
                                                            RScreen.GetDouble("PP").ToString("0.000") + ",'" +
                                                            RScreen.GetString("Pe") + "'");
                            // CDBY 1 steps by weeks, any other value by months; with QDsiHo 2,
                            // weekly stepping and QFor 3, entries fall on day D, D+14 and D+28.
                            int CDBYv = RScreen.GetInt("CDBY");
                            switch (CDBYv) {
                                case 1:
                                    FldDt = FldDt.AddDays(RScreen.GetInt("QDsiHo") * 7);
                                    break;
                                default:
                                    FldDt = FldDt.AddMonths(RScreen.GetInt("QDsiHo"));
                                    break;
                            }
                        }
                    }
                }
                // When at least one row with this guid exists, its ORS is set to -1, so on the
                // next save the ORS test above passes 1.
                if (SpFun.GetNumber("Select count(*) From " + DatabaseProperties.ScreenTbName + " Where ScreenCardGuid = '" + GetTheGuide + "'", DataAccessingType.WorkWithDatabase) < 1)
                    DataFunctions.ExcuteThis("delete from  " + DatabaseProperties.ScreenTbName +
                                   " where  ScreenCardGuid = '" + GetTheGuide + "'");
                else DataFunctions.ExcuteThis("Update " + DatabaseProperties.ScreenTbName + " Set ORS = -1 where ScreenCardGuid = '" + GetTheGuide + "'");
            }
        }
    }
}
