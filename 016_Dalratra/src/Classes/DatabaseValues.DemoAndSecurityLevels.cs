/*
 * Decides whether the program runs activated or as a demo, and reads the current group's
 * permission levels from the Securities table. DnxExist tries each activation source in turn and
 * stores the outcome in Statics.DongleExist. DoNotOpen and ShowDemoMsg rely on that flag.
 * IsNotDemo compares row counts against fixed limits and pops the demo message. The level methods
 * return fixed maximums for admin groups through the IsAdminGroup property; otherwise they build
 * SQL by splicing Statics.CurrentGroup and caller ids into the text, and SpFun runs it against the
 * store chosen by DataAccessingType.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using StaticClasses;
namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Checks activation sources in a fixed order: online activation, _RegSrKey.AppIsOn,
        /// serial, then the SMX device. The first source that succeeds sets DongleExist to true and
        /// returns true, so later sources are not touched. The status label is written only when
        /// MainForm exists, so this can run before the main form is built.
        /// </summary>
        public static bool DnxExist()
        {
            // OnlineReg may be null when online registration was never set up; the code then moves
            // straight to the local checks.
            if (Program.OnlineReg != null)
            {
                if (Program.OnlineReg.ActivationExists)
                {
                    Dalratra.Classes.Statics.DongleExist = true;
                    if (Program.MainForm != null) { Program.MainForm.Lpdng.Text = "(Online Activation:" + Program.OnlineReg.ActivationAgent; }

                    return true;
                }
            }

            if (_RegSrKey.AppIsOn)
            {
                Dalratra.Classes.Statics.DongleExist = true;
                return true;
            }


            if (Dalratra.Classes.Methods.ySerial.SerialStaticTools.SerialReady())
            {
                Dalratra.Classes.Statics.DongleExist = true;
                return true;
            }

            // An empty DeviceID means the device has not been probed yet, so DeviceReady is called
            // to try to fill it before the check below.
            if (SpFun.NoText(Dalratra.Classes.Methods.SMXTools.lSMXTools.DeviceID))
                Dalratra.Classes.Methods.SMXTools.lSMXTools.DeviceReady();

            // Tested again because DeviceReady above may have filled DeviceID.
            if (!SpFun.NoText(Dalratra.Classes.Methods.SMXTools.lSMXTools.DeviceID))
            {
                if (Program.MainForm != null) { Program.MainForm.Lpdng.Text = "(S:" + Dalratra.Classes.Methods.SMXTools.lSMXTools.ShortID; }
                Dalratra.Classes.Statics.DongleExist = true;
                // The device's ShortID is handed to _RegSrKey.SetActivation before returning true.
                _RegSrKey.SetActivation(Dalratra.Classes.Methods.SMXTools.lSMXTools.ShortID);
                return true;
            }
            else
            {

                // None of the sources succeeded: the label shows "(Not Activated)" and the flag is
                // cleared, so DoNotOpen falls through to the demo limits.
                if (Program.MainForm != null)
                {
                    Program.MainForm.Lpdng.Text = "(Not Activated)";
                }
                Dalratra.Classes.Statics.DongleExist = false;
                return false;
            }
        }

        /// <summary>
        /// Reads the cached DongleExist flag and does not call DnxExist, so the result is only
        /// current if DnxExist ran earlier. Without activation the answer is whatever IsNotDemo
        /// gives.
        /// </summary>
        public static bool DoNotOpen()
        {
            if (Dalratra.Classes.Statics.DongleExist) return false;

            return IsNotDemo;
        }


        /// <summary>
        /// True as soon as one limit is exceeded: more than 100 Cards rows, more than 50 Bills
        /// rows, or more than 50 Entries rows. For example, 101 cards gives true even with no
        /// bills, and the later counts are not queried because || short-circuits. When true it also
        /// calls ShowDemoMsg, which re-runs DnxExist.
        /// </summary>
        public static bool IsNotDemo
        {
            get
            {
                if ((SpFun.GetNumber("SELECT count(*) from Cards", DataAccessingType.Data) > 100)
                ||(SpFun.GetNumber("SELECT count(*) from Bills", DataAccessingType.Data) > 50)
                    || (SpFun.GetNumber("SELECT count(*) from Entries", DataAccessingType.Data) > 50))
                {
                    ShowDemoMsg();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// BillID is spliced unquoted into the WHERE clause, so it must already be in the form the
        /// Guide column compares against.
        /// </summary>
        public static bool BillMaxMized(string BillID)
        {
            return SpFun.GetBoolean("select MaxMizedRec from Bills where Guide = " + BillID + ";", DataAccessingType.Settings);
        }
        /// <summary>
        /// Only a RestSec_POS value of exactly 2 counts as a restaurant; every other value gives
        /// false.
        /// </summary>
        public static bool POSIsRestaurant(string POSID)
        {
            return SpFun.GetNumber("select RestSec_POS from POS where Guide = " + POSID + ";", DataAccessingType.Settings) == 2;
        }



        /// <summary>
        /// Re-runs DnxExist, which also refreshes the status label and DongleExist. The message
        /// appears only when no activation source answers.
        /// </summary>
        public static void ShowDemoMsg()
        {

            if (DnxExist()) return;
            SpFun.MsgBox("This is a Demo Version Only");

        }

        /// <summary>
        /// Returns the allowed extra percentage for the bill page. Posted bills read SecA_With and
        /// unposted ones read SecA_Without, from the row keyed by CiD 1, 'GLGenId', the current
        /// group, FileID 4 and PageID equal to the bill guide.
        /// </summary>
        private static double BillAllowExtras(string BillGuide, bool Posted)
        {
            if (Posted)
                return SpFun.GetNumber(@"select SecA_With from Securities where  CiD=1 AND SecurityName = 'GLGenId' AND  GroupID = " + Statics.CurrentGroup + " And FileID = 4 And PageID = " + BillGuide + ";", DataAccessingType.Settings);
            else
                return SpFun.GetNumber(@"select SecA_Without from Securities where  CiD=1 AND SecurityName = 'GLGenId' AND  GroupID = " + Statics.CurrentGroup + " And FileID = 4 And PageID = " + BillGuide + ";", DataAccessingType.Settings);
        }

        /// <summary>
        /// Same lookup as BillAllowExtras, but for the discount columns SecDes_With and
        /// SecDes_Without.
        /// </summary>
        private static double BillAllowDescounts(string BillGuide, bool Posted)
        {
            if (Posted)
                return SpFun.GetNumber(@"select SecDes_With from Securities where  CiD=1 AND SecurityName = 'GLGenId' AND  GroupID = " + Statics.CurrentGroup + " And FileID = 4 And PageID = " + BillGuide + ";", DataAccessingType.Settings);
            else
                return SpFun.GetNumber(@"select SecDes_Without from Securities where  CiD=1 AND SecurityName = 'GLGenId' AND  GroupID = " + Statics.CurrentGroup + " And FileID = 4 And PageID = " + BillGuide + ";", DataAccessingType.Settings);

        }

        /// <summary>
        /// Admin groups always pass. Otherwise the gap between net and total is expressed as a
        /// percentage of TotalValue and compared with the group's limit. When net equals total,
        /// nothing is checked and the result is true.
        /// </summary>
        public static bool AllowDescountsAndExtras(double TotalValue, double NetValue, string BillGuide, bool Posted)
        {

            if (IsAdminGroup) return true;

            // Extra case. For example, total 200 and net 210 gives (10/200)*100 = 5, allowed when
            // the extras limit is at least 5. With TotalValue 0 the division is double arithmetic
            // and gives Infinity, which exceeds any limit and is rejected.
            if (NetValue > TotalValue)
            {
                if (((NetValue - TotalValue) / TotalValue) * 100 <= BillAllowExtras(BillGuide, Posted))
                {
                    return true;
                }
                else
                {
                    SpFun.MsgBox("كمية المضاف غير مسموح بها");
                    return false;
                }
            }
            // Discount case. For example, total 200 and net 180 gives 10 percent, compared with
            // the discount limit. A rejection shows its message before returning false.
            if (NetValue < TotalValue)
            {
                if (((TotalValue - NetValue) / TotalValue) * 100 <= BillAllowDescounts(BillGuide, Posted))
                {
                    return true;
                }
                else
                {
                    SpFun.MsgBox("كمية الخصم غير مسموح بها");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only an EnableStockItem value of 1 counts as a stock item.
        /// </summary>
        public static bool ItemIsStockItem(string ItemID)
        {
            return SpFun.GetNumber("SELECT EnableStockItem from Items where Guide = " + ItemID + ";", DataAccessingType.Data) == 1;
        }


        /// <summary>
        /// Stock items read SecC_With and other items read SecC_Without. Both come from the bill's
        /// Securities row in the Security store, using BillID as PageID.
        /// </summary>
        public static bool CanChangeItemPrice(string ItemID, string BillID)
        {
            if (ItemIsStockItem(ItemID))
                return SpFun.GetBoolean("Select SecC_With From Securities Where CiD = 1 And SecurityName = 'GLGenId' AND  GroupID = " + Statics.CurrentGroup + " And FileID = 4 And PageID = " + BillID + ";", DataAccessingType.Security);
            else
                return SpFun.GetBoolean("Select SecC_Without From Securities Where CiD = 1 And SecurityName = 'GLGenId' AND  GroupID = " + Statics.CurrentGroup + " And FileID = 4 And PageID = " + BillID + ";", DataAccessingType.Security);
        }



        /// <summary>
        /// Only the two journal-entry types use CiD, reading SecLvl_With or SecLvl_Without from the
        /// 'Journal_Voucher' row for that CiD. These two cases skip the admin check. Every other
        /// type falls back to SecurityLevel(Tp).
        /// </summary>
        public static int SecurityLevel(SearchControlType Tp, string CiD)
        {
            switch (Tp)
            {
                case SearchControlType.EntriesPosted:
                    return (int)SpFun.GetNumber(@"select SecLvl_With from Securities where CiD = " + CiD + @" And SecurityName = 'Journal_Voucher' AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.EntriesUnPosted:
                    return (int)SpFun.GetNumber(@"select SecLvl_Without from Securities where CiD = " + CiD + @" And SecurityName = 'Journal_Voucher' AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
            }
            return SecurityLevel(Tp);
        }

        /// <summary>
        /// Admin groups get 5. Each listed type reads SecCo from the 'GLGenId' row with its own
        /// FileID. Types not listed also get 5.
        /// </summary>
        public static int SecurityInsertLevel(SearchControlType Tp)
        {
            if (IsAdminGroup) return 5;

            switch (Tp)
            {
                case SearchControlType.Accounts:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 1 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Agents:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 2 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Items:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 3 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Groups:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 10 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.ClosingAccounts:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 13 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Stors:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 6 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Currencies:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 17 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.CostCenters:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 14 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Projects:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 15 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Branches:
                    return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 16 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
            }
            return 5;

        }

        /// <summary>
        /// CiD must not be null, because its Length is read first. An empty CiD always falls back
        /// to the single-argument overload.
        /// </summary>
        public static int SecurityInsertLevel(SearchControlType Tp, string CiD)
        {
            if (CiD.Length > 0)
            {
                // All four entry and bill types read SecCo from the 'Journal_Voucher' row of the
                // given CiD. These cases do not check for an admin group, unlike the fallback
                // overload.
                switch (Tp)
                {
                    case SearchControlType.EntriesPosted:
                        return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = " + CiD + @" And SecurityName = 'Journal_Voucher' AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                    case SearchControlType.EntriesUnPosted:
                        return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = " + CiD + @" And SecurityName = 'Journal_Voucher' AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                    case SearchControlType.BillsPosted:
                        return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = " + CiD + @" And SecurityName = 'Journal_Voucher' AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                    case SearchControlType.BillsUnPosted:
                        return (int)SpFun.GetNumber(@"select SecCo from Securities where CiD = " + CiD + @" And SecurityName = 'Journal_Voucher' AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                }
                return SecurityInsertLevel(Tp);
            }
            else
            {
                return SecurityInsertLevel(Tp);
            }
        }

        /// <summary>
        /// Applies only when DatabaseProperties.LockByContryRules is set, and only to RecordPrint
        /// on FrmBill or POS forms. Every other command and form returns true.
        /// </summary>
        public static bool AllowByConttryRules(Form Frm, FormCommand Cmd, bool SaveResault)
        {
            if (!DatabaseProperties.LockByContryRules) return true;
            switch (Cmd)
            {
                case FormCommand.RecordPrint:
                    if ((Frm is Dalratra.Forms.DataEntry.Warehouses.FrmBill) || (Frm is Dalratra.Forms.DataEntry.Warehouses.POS))
                    {
                        // The form is cast to DataForm to read CurrentGuide. An empty guide means
                        // no saved record, so printing is refused.
                        if (SpFun.NoText(((Dalratra.Forms.InheritsXtra.DataForm)Frm).CurrentGuide))
                        {
                            SpFun.MsgBox("Nothing to Print");
                            return false;
                        }

                        // A Printed_LocalAr value above 0 means the bill was printed before, so
                        // each bill can pass this check only once.
                        if (SpFun.GetNumber("select Printed_LocalAr from bills where Guide=" + ((Dalratra.Forms.InheritsXtra.DataForm)Frm).CurrentGuide + ";", DataAccessingType.Data) > 0)
                        {
                            SpFun.MsgBox("DONOT PRINT TWICE");
                            return false;
                        }

                        // The counter is raised only when SaveResault is true, so a caller can
                        // test permission without using up the single print.
                        if (SaveResault)
                            DataFunctions.ExcuteThis("update bills set Printed_LocalAr=Printed_LocalAr+1 where Guide=" + ((Dalratra.Forms.InheritsXtra.DataForm)Frm).CurrentGuide + ";");


                    }
                    break;
            }

            return true;
        }
        /// <summary>
        /// الاضافة على الحساب
        /// </summary>
        public static bool AllowInsertInAccount(string AcID)
        {
            // An empty AcID gives false. Otherwise the group's insert level for accounts must be
            // at least the account's EnableChild value. For example, level 5 against EnableChild 1
            // gives true.
            if (AcID.Length > 0)
                return SecurityInsertLevel(SearchControlType.Accounts) >= SpFun.GetNumber(@"select EnableChild from accounts where guide = " + AcID + ";", DataAccessingType.Data);

            return false;
        }





        /// <summary>
        /// Checks Statics.IsAdminGroup rather than the IsAdminGroup property, and admins get 10.
        /// Otherwise the column name is "Lvl" plus the enum's integer value; a PriceType equal to 3
        /// reads Lvl3 from the 'ItemPrice_Security' row.
        /// </summary>
        public static int SecurityLevelForPrice(PriceType Tp)
        {
            if (Statics.IsAdminGroup) return 10;

            return (int)SpFun.GetNumber(@"select Lvl" + (int)Tp + " from Securities where CiD = 1 And SecurityName = 'ItemPrice_Security' AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
        }

        public static SearchControlType CardTypeToSearchControlType(ICardType Tp)
        {
            // The plain, Normal and AllWithMain variants of a card family all map to the same
            // search type. Types with no case, such as Employees, Currency, ClosingAccounts and
            // VariableUnits, fall through to Agents.
            switch (Tp)
            {
                case ICardType.CreditCards:
                    return SearchControlType.CreditCards;
                case ICardType.ArchiveCards:
                    return SearchControlType.ArchiveCards;
                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain: return SearchControlType.CostCenters;

                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain: return SearchControlType.Projects;

                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain: return SearchControlType.Branches;

                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain: return SearchControlType.Stors;

                case ICardType.MainAccounts: return SearchControlType.Accounts;
                case ICardType.NormalAccounts: return SearchControlType.Accounts;
                case ICardType.AllAccounts: return SearchControlType.Accounts;

                case ICardType.Items: return SearchControlType.Items;
                case ICardType.ItemsGroups: return SearchControlType.Groups;

                case ICardType.AgentsGroups: return SearchControlType.AgentsGroups;
                case ICardType.AgentsCards: return SearchControlType.Agents;
            }
            return SearchControlType.Agents;
        }

        /// <summary>
        /// اسم الكارت المعني في جدول الاكسس
        /// </summary>
        public static string SecurityCardName(ICardType Tp)
        {
            // Several card types share one table name; for example, all three account variants
            // give "CardsP". A type with no case returns an empty string, which callers must
            // handle.
            switch (Tp)
            {
                case ICardType.MainAccounts: return "CardsP";
                case ICardType.NormalAccounts: return "CardsP";
                case ICardType.AllAccounts: return "CardsP";

                case ICardType.Employees: return "CardsC";
                case ICardType.AgentsCards: return "CardsC";
                case ICardType.Items: return "CardsI";
                case ICardType.ItemsGroups: return "ItmsTrees";
                case ICardType.ClosingAccounts: return "CloseCards";

                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain: return "Stors";

                case ICardType.Currency: return "NATypes";

                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain: return "CostCards";

                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain: return "ProjCards";

                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain: return "BranchCards";

                case ICardType.AgentsGroups: return "CardsC_Group";

                case ICardType.VariableUnits: return "VariableUnits";
            }
            return "";
        }
        /// <summary>
        /// مستوى الصلاحيات
        /// </summary>
        public static int SecurityLevel(SearchControlType Tp)
        {
            // Admin groups get 5 with no query. Each listed type reads SecLvl from the 'GLGenId'
            // row with its FileID, and unlisted types also get 5. ArchiveCards (FileID 12) appears
            // here but not in SecurityInsertLevel, where it falls to 5.
            if (IsAdminGroup) return 5;
            switch (Tp)
            {
                case SearchControlType.ArchiveCards:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 12 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Accounts:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 1 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Agents:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 2 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Items:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 3 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Groups:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 10 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.ClosingAccounts:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 13 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Stors:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 6 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Currencies:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 17 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.CostCenters:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 14 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Projects:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 15 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
                case SearchControlType.Branches:
                    return (int)SpFun.GetNumber(@"select SecLvl from Securities where CiD = 1 AND SecurityName = 'GLGenId' And FileID = 16 AND GroupID = " + Statics.CurrentGroup + ";", DataAccessingType.Security);
            }
            return 5;
        }

        public static DataTable UserGroupAccounts(int Lvl, string MainID)
        {
            // Passes 21 as FunNumber, so the filter column is Sec21, and 1 as QryNum, so the table
            // holds at most one Guide.
            return UserGroupList(21, Lvl, MainID, 1);
        }

        /// <summary>
        /// الصلاحيات وفق الصلاحيات على اساس جدول المجموعات
        /// </summary>
        public static DataTable UserGroupList(int FunNumber, int Lvl, string MainID, int QryNum)
        {
            // Builds "select top QryNum Guide from accounts where SecFunNumber >= Lvl" and keeps
            // only rows with EnableChild = 0, highest GcdTot first. For example, FunNumber 21, Lvl
            // 3 and QryNum 1 gives "top 1 ... Sec21 >= 3". Only a null MainID drops the Main =
            // MainID filter.
            if (MainID != null)
                return SpFun.GetTable(@" select top " + QryNum.ToString() + @" Guide from accounts where Sec" + FunNumber.ToString() + " >= " + Lvl +
                        " And " +
                        @" Main = " + MainID + @" And EnableChild = 0
        order by GcdTot desc", DataAccessingType.Data);
            else
                return SpFun.GetTable(@" select top " + QryNum.ToString() + @" Guide from accounts where Sec" + FunNumber.ToString() + " >= " + Lvl +
                        " And " +
                        @" EnableChild = 0
        order by GcdTot desc", DataAccessingType.Data);
        }


    }
}
