using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.Mail;
using Dalratra.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using FastReport;
using EvteRio.Windows.iGridLib;
using Elegant.Ui;
using System.Net.Cache;
using System.Media;
using System.Runtime.CompilerServices;

namespace Dalratra.Classes
{
    /// <summary>    
    /// <remarks>set string values and run functions for transaction processing</remarks>
    /// </summary>
    public static partial class DatabaseValues
    {
        /// <summary>
        ///  <para>Returns New Code (Depending on card type), or main code accepting for entry operator</para>
        /// <para>If MainKey given, will return the next possible entry number for main key</para>
        /// </summary>        
        public static string NewCode(ICardType Tp, string MainID, int ForAdd)
        {
            switch (Tp)
            {
                case ICardType.Items: return NewProductCode(MainID, ForAdd);
                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain: return NewStoreCode(MainID, ForAdd);
                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain: return NewCostCenter(MainID, ForAdd);
                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain: return NewProjectCode(MainID, ForAdd);
                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain: return NewBranchCode(MainID, ForAdd);
                case ICardType.ItemsGroups: return NewGroupCode(MainID, ForAdd);
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts: return NewAccountCode(MainID, ForAdd);
            }
            // Card types without a case here get "".
            return "";
        }

        /// <summary>
        /// <para>Returns the next possible code for given code</para>
        /// <para>For Example: If given 01 will return 02 ...   00001 will be 00002</para>
        /// <para>will not accept entry only, given only</para>
        /// </summary>        
        public static string NewCode(string Od)
        {
            string OldNumber = "";
            // Walks back from the end while the characters are digits, so only the trailing
            // numeric run is incremented and any text before it is kept.
            for (int i = Od.Length - 1; i >= 0 && Od[i] >= '0' && Od[i] <= '9'; i--)
                OldNumber = Od[i] + OldNumber;
            string NewCode1 = Od.Substring(0, Od.Length - OldNumber.Length);
            string NewCode2 = (EnCoding.Val(OldNumber) + 1).ToString();
            // Pads back to the original digit count, so "AC0099" becomes "AC0100". "999" becomes
            // "1000", because the new number is already longer than the old one.
            while (NewCode2.Length < OldNumber.Length)
                NewCode2 = "0" + NewCode2;
            NewCode1 += NewCode2;
            return NewCode1;
        }

        /// <summary>
        /// as SpFun.NewCode(); from structured table and main table
        /// <para>if main ky not given, will return last empty key (main keys, accepting the entry operator, not returning the same)</para>
        /// <para>if main ky given, will return last empty key for entries</para>
        /// </summary>
        public static string NewCode(string CodeFld, string MainFld, string MainKy, string TblName, int WithAdd)
        {
            // MainKy must not be null, since its Length is read. An empty key drops the comparison
            // and leaves the bare field as the condition.
            string WhereTxt = (MainKy.Length > 0 ? "='" + EscapeSqlValue(MainKy) + "'" : "");
            // String max puts "9" above "10", so the max is taken only among codes of the greatest
            // length under the key. With codes 9 and 10 this yields "10".
            string strcode = SpFun.GetString("select max(" + CodeFld + ") from " + TblName + " where length(" + CodeFld + ")=(select max(length(" + CodeFld + ")) from " + TblName + " where " + MainFld + WhereTxt + ") and " + MainFld + WhereTxt, DataAccessingType.StringOne).ToString().Trim();
            // A key with no codes under it gives "", and the New...Code wrappers take that as the
            // signal to build the first child code from the parent's FollowUp.
            if (strcode.Length == 0) return "";
            string Adds = (EnCoding.Val(strcode) + WithAdd).ToString("0");
            int l = Adds.Length;
            if (l > strcode.Length) l--;
            // Only as many leading characters are kept as the sum does not cover. If Val reads
            // "0107" as 107, adding 1 gives "108", l is 3 and the result is "0" + "108" = "0108".
            // For "99" plus 1, "100" is one digit longer, l drops to 2 and the result is "100". A
            // sum two or more digits longer than the code makes the Substring length negative and
            // throws.
            return strcode.Substring(0, strcode.Length - l) + Adds;
        }

        ///<summary>Returns next product code with add (for example + 1) to last existing code or null or agiven main key</summary>        
        public static string NewProductCode(string MainKy, int WithAdd)
        {
            string txt = NewCode("Code", "Mk", MainKy, "Items", WithAdd);
            // When the key has no children yet, the first child code is the parent's FollowUp with
            // WithAdd appended. FollowUp "12" with WithAdd 1 gives "121".
            if (txt.Length == 0 && MainKy.Length > 0) txt = SpFun.GetString("select FollowUp from Items where Mk='" + EscapeSqlValue(MainKy) + "'", DataAccessingType.StringOne) + WithAdd.ToString("0");
            return txt;
        }

        ///<summary>Returns next store code with add (for example + 1) to last existing code or null or agiven main key</summary>        
        public static string NewStoreCode(string MainKy, int WithAdd)
        {
            string txt = NewCode("Code", "StM", MainKy, "Stores", WithAdd);
            // Stores pad the appended part to two digits, so FollowUp "12" with WithAdd 1 gives
            // "1201".
            if (txt.Length == 0 && MainKy.Length > 0) txt = SpFun.GetString("select FollowUp from Stores where StM='" + EscapeSqlValue(MainKy) + "'", DataAccessingType.StringOne) + WithAdd.ToString("00");
            return txt;
        }

        ///<summary>Returns next CostCenter code with add (for example + 1) to last existing code or null or agiven main key</summary>        
        public static string NewCostCenter(string MainKy, int WithAdd)
        {
            string txt = NewCode("Code", "CstM", MainKy, "CostCenters", WithAdd);
            if (txt.Length == 0 && MainKy.Length > 0) txt = SpFun.GetString("select FollowUp from CostCenters where CstM='" + EscapeSqlValue(MainKy) + "'", DataAccessingType.StringOne) + WithAdd.ToString("0");
            return txt;
        }

        ///<summary>Returns next Project code with add (for example + 1) to last existing code or null or agiven main key</summary>        
        public static string NewProjectCode(string MainKy, int WithAdd)
        {
            string txt = NewCode("Code", "PrjM", MainKy, "Projects", WithAdd);
            if (txt.Length == 0 && MainKy.Length > 0) txt = SpFun.GetString("select FollowUp from Projects where PrjM='" + EscapeSqlValue(MainKy) + "'", DataAccessingType.StringOne) + WithAdd.ToString("0");
            return txt;
        }

        ///<summary>Returns next Bracnh code with add (for example + 1) to last existing code or null or agiven main key</summary>        
        public static string NewBranchCode(string MainKy, int WithAdd)
        {
            string txt = NewCode("Code", "BrnM", MainKy, "Branches", WithAdd);
            if (txt.Length == 0 && MainKy.Length > 0) txt = SpFun.GetString("select FollowUp from Branches where BrnM='" + EscapeSqlValue(MainKy) + "'", DataAccessingType.StringOne) + WithAdd.ToString("0");
            return txt;
        }

        ///<summary>Returns next ItemGroup (FollowUp) with add (for example + 1) to last existing code or null or agiven main key</summary>                
        public static string NewGroupCode(string MainKy, int WithAdd)
        {
            string txt = NewCode("Code", "Mk", MainKy, "GroupFollowUps", WithAdd);
            // The appended part is two digits, as for stores. The FollowUp is read from the Items
            // row whose Mk is the key.
            if (txt.Length == 0 && MainKy.Length > 0) txt = SpFun.GetString("select FollowUp from Items where Mk='" + EscapeSqlValue(MainKy) + "'", DataAccessingType.StringOne) + WithAdd.ToString("00");
            return txt;
        }

        ///<summary>Returns next account code with add (for example + 1) to last existing code or null or agiven main key</summary>        
        public static string NewAccountCode(string MainKy, int WithAdd)
        {
            string txt = NewCode("Code", "Mk", MainKy, "Accounts", WithAdd);
            if (txt.Length == 0 && MainKy.Length > 0) txt = SpFun.GetString("select FollowUp from Accounts where Mk='" + EscapeSqlValue(MainKy) + "'", DataAccessingType.StringOne) + WithAdd.ToString("0");
            return txt;
        }

        ///<summary>if not allowed, will give message above</summary>        
        public static bool AccountAllowedToBeMain(string ACID)
        {
            // Any account whose Mk equals ACID makes ACID a parent. The message is shown here
            // before false is returned.
            if (SpFun.GetNumber("Select count(*) from Accounts where Mk='" + EscapeSqlValue(ACID) + "'", DataAccessingType.StringOne) > 0)
            {
                SpFun.MsgBox("Account you want to use as main, has main accounts, you can not use other accounts with child in transactions unless activating *Main in transfare bills* program feature");
                return false;
            }
            return true;
        }

        ///<summary>Returns closing account for given account</summary>
        ///<remarks>May return empty null string ""</remarks>
        public static string AccountClosingAccount(string ACID)
        {
            return SpFun.GetString("select ClosingAccID from Accounts where ACID='" + EscapeSqlValue(ACID) + "'", DataAccessingType.StringOne);
        }

        ///<summary>Returns summary account currency for given account</summary>
        public static string AccountCurrency(string ACID)
        {
            return SpFun.GetString("select CurID from Accounts where ACID='" + EscapeSqlValue(ACID) + "'", DataAccessingType.StringOne);
        }

        ///<summary>Returns cost center for given account</summary>
        ///<remarks>May return empty null string ""</remarks>
        public static string AccountDefaultCostCenter(string ACID)
        {
            return SpFun.GetString("select CostCenIn from Accounts where ACID='" + EscapeSqlValue(ACID) + "'", DataAccessingType.StringOne);
        }

        ///<summary>Returns agent default currency</summary>        
        public static string AgentDefaultCurrency(string AgID)
        {
            // A blank agent returns "" without querying.
            if (SpFun.NoText(AgID)) return "";
            return SpFun.GetString("select CurID from Agent where AgentID='" + EscapeSqlValue(AgID) + "'", DataAccessingType.StringOne);
        }

        ///<summary>Returns summary account currency for given account</summary>
        public static string AccountDefaultCurrency(string ACID)
        {
            return SpFun.GetString("select CurID from Accounts where ACID='" + EscapeSqlValue(ACID) + "'", DataAccessingType.StringOne);
        }

        public static int CheckTransfareBill(string BillID, string ContraBTp, bool AllInNumber)
        {
            // AllInNumber goes to the procedure as 0 or 1.
            return DataFunctions.ExcuteThis("call CeckTransferBill('" + EscapeSqlValue(BillID) + "','" + EscapeSqlValue(ContraBTp) + "'," + Convert.ToByte(AllInNumber).ToString(), 600);
        }

        /// <summary>
        /// Copys all record (except ItemID and billid) in temporary table 
        /// <para>missing fields will be defualt fields</para>
        /// <remarks>if items count more than 1 (not null)</remarks>
        /// </summary>        
        public static int CopyItems(string FromBill)
        {
            string SettID = "ProgramMessages";
            StringAndTowBool b = DatabaseProperties.ProgramMessages[SettID];
            // Existing rows are cleared only when more than one exists and the ProgramMessages
            // setting allows it. Bool1 off with Bool2 on deletes without asking, and Bool1 on asks
            // the user first. A single row is never deleted here.
            if (SpFun.GetNumber("select Count(*) from sItems where BillID='" + EscapeSqlValue(FromBill) + "'", DataAccessingType.Num) > 1)
                if ((!b.Bool1 && b.Bool2) || (b.Bool1 && SpFun.BooleanMessegeYesNo(SettID)))
                    //clear previous items
                    DataFunctions.ExcuteThis("delete from sItems where BillID='" + EscapeSqlValue(FromBill) + "'", 600);

            // The deletion above runs before this call. Both currency terms are passed to the
            // procedure.
            return DataFunctions.ExcuteThis("call CopyItems('" + EscapeSqlValue(FromBill) + "','" + Translator.Term("MyCur1") + "','" + Translator.Term("MyCur2") + "'", 600);
        }

        public static int CheckInventoryBill(string BillID, bool ForceBill1, bool ForceBill2)
        {
            // The third procedure argument is always 0, and the two flags go in as 0 or 1.
            return DataFunctions.ExcuteThis("call CheckInventoryBill('" + EscapeSqlValue(BillID) + "'," + Convert.ToByte(ForceBill1) + ",0," + Convert.ToByte(ForceBill2), 600);
        }

        ///<summary>m+m - m-m - or '' - optionally bill type overriding management setting</summary>
        public static int CheckPOSPost(string POSID, string BillTp, bool UseDefalueAccounts)
        {
            // A bill type of five characters or fewer is not passed, and that argument is left
            // empty.
            return DataFunctions.ExcuteThis("call CheckPOSPost('" + EscapeSqlValue(POSID) + "'," + (BillTp.Length > 5 ? "'" + EscapeSqlValue(BillTp) + "'" : "") + ",0," + Convert.ToByte(UseDefalueAccounts));
        }

        ///<summary>Check POS entries are not empty</summary>
        public static int CheckPOSEntries()
        {
            // The delete comes first in the batch, so the two updates only touch rows that remain.
            return DataFunctions.ExcuteThis("Delete from sItems where ItemID is null or trim(ItemID)=''; update sItems set QaCOnt='" + ProgramLanguage.Term("MyCur1") + "' where QaCOnt NOT LIKE '%[^0-9]%'; update sItems set STCode='" + ProgramLanguage.Term("MyCur2") + "' where STCode NOT LIKE '%[^0-9]%'");
        }

        ///<summary>Active in Bill Type? Give bill type, or 'ID' (itemID) for post</summary>
        public static bool BillUsePointsSystem(string BillType)
        {
            return BillUsePointsSystem(BillType, "");
        }

        ///<summary>Active in Bill Type? Give bill type, or 'ID' (itemID) for post</summary>
        public static bool BillUsePointsSystem(string BillType, string ByID)
        {
            // With no bill type but an sItems ID, the type is read from that row. If it is still
            // blank, the result is false without reading BillTypes.
            if (SpFun.NoText(BillType) && !SpFun.NoText(ByID)) BillType = SpFun.GetString("select BillType from sItems where ID='" + EscapeSqlValue(ByID) + "'", DataAccessingType.StringOne);
            if (SpFun.NoText(BillType)) return false;
            return SpFun.GetBoolean("select PointsSystem from BillTypes where BillTp='" + EscapeSqlValue(BillType) + "'", DataAccessingType.Bool);
        }

        public static int CheckBillType(string BillType)
        {
            return DataFunctions.ExcuteThis("call CheckBillType('" + EscapeSqlValue(BillType) + "'");
        }

        public static int CheckAfterDeleteBill(string BillID)
        {
            return DataFunctions.ExcuteThis("call CheckAfterDeleteBill('" + EscapeSqlValue(BillID) + "'");
        }

        ///<summary>Runs all necessary check for Bill, merging double accounts in entries</summary>
        public static int CheckBill(string BillID, bool ActivePointsSystem, bool AsUpdate, double BillDate, bool RunAfterSaveTools, string BillType, bool OfficialInvoice, int itemsRcCount)
        {
            // This overload always merges duplicate accounts.
            return CheckBill(BillID, true, ActivePointsSystem, AsUpdate, BillDate, RunAfterSaveTools, BillType, OfficialInvoice, itemsRcCount);
        }

        /// <summary>
        /// <para>If TxID does not exsit, checks has tax code with 'used for agent', and copys that of general's</para>
        /// <remarks>void if Agnt is '' or there isn't generals</remarks>
        /// </summary>        
        public static int CheckTaxForAgent(string Agnt)
        {
            // Tp 1 marks the ID as an agent.
            return CheckTaxCode(Agnt, 1);
        }

        /// <summary>
        /// <para>If TxID does not exsit, checks has tax code with 'used for agent', and copys that of general's</para>
        /// <remarks>void if Acc is '' or there isn't generals</remarks>
        /// </summary>        
        public static int CheckTaxForAccount(string Acc)
        {
            // Tp 0 marks the ID as an account.
            return CheckTaxCode(Acc, 0);
        }

        ///<summary>Will run check account and references for formal code libraries </summary>
        public static void CheckAllEntries()
        {
            CheckAllEntries("", "");
        }

        ///<summary>Will run check account and references for formal code libraries (optionally account or agent)</summary>
        public static void CheckAllEntries(string Ag, string Ac)
        {
            // The NoCkecksByProg setting turns off every check here, including the balance and
            // orphan passes.
            if (DatabaseProperties.GeneralProperties.GetBoolean("NoCkecksByProg")) return;
            // Only this first query honours the agent and account filters. The PurAnnz and
            // cost-centre queries below always scan all entries.
            string Txt = "select Ent.Mdrk as ID,Ent.PurTafseely as Acc,b.BillID from Entries as Ent Inner Join Bills as b on b.EntryID=Ent.Mdrk Where (Ent.PurTafseely not in (select Accounts.ACID from Accounts)) " +
                    (SpFun.NoText(Ag) ? "" : " and b.AgenID='" + EscapeSqlValue(Ag) + "'") +
                    (SpFun.NoText(Ac) ? "" : " and Ent.PurTafseely='" + EscapeSqlValue(Ac) + "'");
            TBReader RD = SpFun.GetTBReader(Txt, DataAccessingType.StringOne, 600);
            List<TowStringsValue> TAsk = new List<TowStringsValue>();
            string Caption = Translator.Term("Entries Checks");
            // Each task pairs the repair call with the message shown for it.
            while (RD.Read()) TAsk.Add(new TowStringsValue(
                 "call FixEntryAccounts('" + EscapeSqlValue(RD.GetString("ID")) + "','" + Translator.Term("MyCur1") + "','" + Translator.Term("MyCur2") + "')",
                 Caption + " - '" + RD.GetString("Acc") + "' Not EXSIST, in bill No " + RD.GetString("BillID") + ". Click OK To Fix it."));
            Txt = "select Ent.Mdrk as ID,Ent.PurAnnz as Acc,b.BillID from Entries as Ent Inner Join Bills as b on b.EntryID=Ent.Mdrk Where (Ent.PurAnnz not in (select Accounts.ACID from Accounts))";
            RD = SpFun.GetTBReader(Txt, DataAccessingType.StringOne, 600);
            while (RD.Read()) TAsk.Add(new TowStringsValue(
                 "call FixEntryAccounts('" + EscapeSqlValue(RD.GetString("ID")) + "','" + Translator.Term("MyCur1") + "','" + Translator.Term("MyCur2") + "')",
                 Caption + " - '" + RD.GetString("Acc") + "' Not EXSIST, in bill No " + RD.GetString("BillID") + ". Click OK To Fix it."));
            Txt = "select Ent.Mdrk as ID,Ent.PurKCPC as Acc,b.BillID from Entries as Ent Inner Join Bills as b on b.EntryID=Ent.Mdrk Where (Ent.PurKCPC not in (select CostCenters.CstC from CostCenters))";
            RD = SpFun.GetTBReader(Txt, DataAccessingType.StringOne, 600);
            while (RD.Read()) TAsk.Add(new TowStringsValue(
                 "call RepairRecord('" + EscapeSqlValue(RD.GetString("ID")) + "')",
                 Caption + " - '" + RD.GetString("Acc") + "' Not EXSIST, in bill No " + RD.GetString("BillID") + ". Click OK To Fix it."));
            // The first batch runs here, before the list is cleared and reused for the balance and
            // orphan checks.
            if (TAsk.Count > 0) SpFun.ThreadExcute(TAsk, Translator.Term("Checking entries"));

            //تسوية مشكلة الارصدة الخارجة
            if (SpFun.NoText(Ac))
            {
                // Without an account, any bill with a nonzero due or total amount and a nonzero
                // Abs pair is repaired. With an account, only the Abs pair is tested, for bills
                // that have that account on either side.
                Txt = "select BillID as ID,'' as Acc,BillID from Bills where (DueN!=0 or totaldbt!=0 or totalcrd!=0 or DueC!=0) and ((AbsN+AbsnL)!=0 Or (AbsC+AbsCL)!=0)";
            }
            else
            {
                Txt = "select b.BillID as ID,b.PurTafseely as Acc,b.BillID from Bills b where (b.PurTafseely='" + EscapeSqlValue(Ac) + "' or b.PurAnnz='" + EscapeSqlValue(Ac) + "') and ((b.AbsN+b.AbsnL)!=0 or (b.AbsC+b.AbsCL)!=0)";
            }
            TAsk.Clear();
            RD = SpFun.GetTBReader(Txt, DataAccessingType.StringOne, 600);
            while (RD.Read()) TAsk.Add(new TowStringsValue(
                 "call RepairRecord('" + EscapeSqlValue(RD.GetString("ID")) + "')",
                 Caption + " - '" + RD.GetString("Acc") + "' Not EXSIST, in bill No " + RD.GetString("BillID") + ". Click OK To Fix it."));
            // Entries whose Mdrk matches no bill's EntryID are repaired whatever account or agent
            // was given.
            Txt = "select Mdrk as ID from Entries where Mdrk not in (select EntryID from Bills)";
            RD = SpFun.GetTBReader(Txt, DataAccessingType.StringOne, 600);
            while (RD.Read()) TAsk.Add(new TowStringsValue(
                 "call RepairRecord('" + EscapeSqlValue(RD.GetString("ID")) + "')",
                 Translator.Term("Checking entries")));
            if (TAsk.Count > 0) SpFun.ThreadExcute(TAsk, Translator.Term("Checking entries"));
        }

        /// <summary>
        /// Only NormalBills and EntryBills build a query, and every other type returns null, so
        /// callers must test for it. An empty GID lists every entry, one row per Mdrk.
        /// </summary>
        static TBReader CheckNeedToRebuildEntry(string GID, ICardType Tp)
        {
            string Wh = "";
            switch (Tp)
            {
                case ICardType.NormalBills:
                case ICardType.EntryBills:
                    Wh = "select Mdrk from Entries where 1=1" + (SpFun.NoText(GID) ? "" : " and Mdrk='" + EscapeSqlValue(GID) + "'") + " group by Mdrk";
                    break;
            }
            if (SpFun.NoText(Wh)) return null;
            return SpFun.GetTBReader(Wh, DataAccessingType.StringOne);
        }

        public static int CheckTaxCode(string ID, int Tp)
        {
            return DataFunctions.ExcuteThis("call CheckTaxCode('" + EscapeSqlValue(ID) + "'," + Tp.ToString("0"));
        }

        ///<summary>
        /// <para>Runs all necessary check for Bill or some features:</para>
        /// <para>//add accounts, fix invoice after main bill,//fix datepay after main post,//fix details</para>
        /// <para>will check all Accounts, Agents, Branches, Costcenters, Entries, CommodityAgent Issues, Taxing checks, Inventory Checks in bills for selected BillID</para>
        /// </summary>
        /// <param name="BillID">Bill ID; ='all' for all sBills</param>
        /// <param name="MrgDblct">Only for Entries: will merge double accounts (1,1,X,0) with (1,0,X,0) and (1,1,0,X)</param>
        public static int CheckBill(string BillID, bool MrgDblct, bool ActivePointsSystem, bool AsUpdate, double BillDate, bool RunAfterSaveTools, string BillType, bool OfficialInvoice, int itemRcCount)
        {
            // The extra third argument is always false here.
            return CheckBill(BillID, MrgDblct, false, ActivePointsSystem, AsUpdate, BillDate, RunAfterSaveTools, BillType, OfficialInvoice, itemRcCount);
        }

        private static string EscapeSqlValue(string value)
        {
            // Each single quote is doubled so a quote in the value stays inside the quoted
            // literal, so a'b becomes a''b. Null stays null, which string concatenation turns into
            // empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
