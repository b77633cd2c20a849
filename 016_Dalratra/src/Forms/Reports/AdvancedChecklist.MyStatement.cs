/*
 * Builds the SQL batch for the advanced checklist report as one string, assembled from UI state at
 * the moment it is called. MyStatement sets the report date, drops the #Tmp temp tables, rebuilds
 * them through FillTable, selects quantity and price columns into #Export, and appends a Group By
 * of the ticked fields. GetReportFields turns the fixed field list from MainGroupFields into
 * column lists or comparison expressions, choosing by a mode number and by which field checkboxes
 * are ticked. The price and unit combo boxes steer GetPriceQuery and GetCostPrice through
 * ReportPrice and SelectUnit. The event handler at the end hands report loading to
 * LocalLoadReport.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using Dalratra.Classes;

namespace Dalratra.Forms.Reports
{
    public partial class AdvancedChecklist : Dalratra.Forms.Inherits.FinalReport
    {        
        #region " < توابع و رویه ها و ابزار لازم>"        
        /// <summary>
        /// Returns the whole batch as text. FillTable is called in the order 1, 0, -1, 2, 3, which
        /// builds #TmpE, #TmpB, #TmpF, #TmpC and #TmpD in that order, all before the final select
        /// that reads #TmpE and joins #TmpI and #TmpJ.
        /// </summary>
        private string MyStatement()
        {
            // The report date is pasted in as a literal from EDToDate, and @@Date is copied from
            // it, so GetSumFilter receives the same value twice. SQL Server's SELECT INTO fails if
            // the target temp table already exists, so every #Tmp table is dropped first. In the
            // inner union, a row with In1 10, Out1 3 and Inventory 7 gives ABS(0) < 2 with
            // Inventory >= 1 and lands in the N = 0 branch. With Inventory 4 the same row gives
            // ABS(3) = 3 and lands in the N = 1 branch, where its quantities are zeroed.
            string s = @"
declare @@Date Char(8),@@DateV Char(8)
set @@DateV = '" + EDToDate.DateValue.ToString() + @"' /*Bugdes*/
set @@Date = @@DateV
" + RAddedExFields(0) + @"
EXEC GetSumFilter  @@DateV,@@Date

IF OBJECT_ID('tempdb..#TmpA') IS NOT NULL 
drop Table
#TmpA

IF OBJECT_ID('tempdb..#TmpB') IS NOT NULL 
drop Table
#TmpB

IF OBJECT_ID('tempdb..#TmpC') IS NOT NULL 
drop Table
#TmpC

IF OBJECT_ID('tempdb..#TmpD') IS NOT NULL 
drop Table
#TmpD

IF OBJECT_ID('tempdb..#TmpE') IS NOT NULL 
drop Table
#TmpE

IF OBJECT_ID('tempdb..#TmpF') IS NOT NULL 
drop Table
#TmpF

IF OBJECT_ID('tempdb..#TmpG') IS NOT NULL 
drop Table
#TmpG

IF OBJECT_ID('tempdb..#TmpH') IS NOT NULL 
drop Table
#TmpH

IF OBJECT_ID('tempdb..#TmpI') IS NOT NULL 
drop Table
#TmpI

IF OBJECT_ID('tempdb..#TmpJ') IS NOT NULL 
drop Table
#TmpJ
" + FillTable(1) + FillTable(0) + FillTable(-1) + FillTable(2) + FillTable(3) + GetCostPrice(1) + @"

Select 
" + QuantityStatement(1) + @" 
,
" + QuantityStatement(2) + @"
,
" + QuantityStatement(2) + @"
,
" + QuantityStatement(2) + @"
,
" + QuantityStatement(2) + @"
,
" + QuantityStatement(0) + GetPriceQuery(2) + @" 
" + RAddedExFields(3) + @"
*    into #Export
from 
(
Select " + GetReportFields(3) + @" 
from 
(
Select " + GetReportFields(1) + @" 
from 
(
Select " + GetReportFields(1, "#TmpE") + ",0 N,#TmpE.In1,#TmpE.Out1,#TmpE.Inventory from " + GetCostPrice(4) + @" Left zJOIN #TmpI on #TmpE.Code = #TmpI.Code Left zJOIN #TmpJ on #TmpE.Code = #TmpJ.Code where ABS(#TmpE.In1-#TmpE.Out1-#TmpE.Inventory)<2 and #TmpE.Inventory >=1 and " + GetReportFields(4, "#TmpE", "#TmpI") + @" " + GetReportFields(4, "#TmpE", "#TmpB") + @"
Union
Select " + GetReportFields(4, "#TmpE", "#TmpJ") + ",1 N,0 In1,0 Out1,0 Inventory from " + GetReportFields(4, "#TmpE", "#TmpC") + @" Left zJOIN #TmpI on #TmpE.Code = #TmpI.Code Left zJOIN #TmpJ on #TmpE.Code = #TmpJ.Code where not (ABS(#TmpE.In1-#TmpE.Out1-#TmpE.Inventory)<2 and #TmpE.Inventory >=1) and " + GetReportFields(4, "#TmpE", "#TmpD") + @" " + GetReportFields(2, "#TmpE") + @" " + RAddedExFields(2) + GetCondition(3, 0) + @") BigTbl
) A ";
            
           
            // Collects the ticked grouping fields in MainGroupFields order, comma-separated.
            string RG = "";
            foreach (string fd in MainGroupFields)
            {
                if (IsFieldChecked(fd))
                {
                    // The comma goes in only once something is already present, so no leading or
                    // trailing comma appears. For example, ticking StoreName and Code gives
                    // "StoreName,Code".
                    if (!RG.NoText()) RG += ",";
                    RG += fd + "";
                }
            }
            // With nothing ticked, no Group By clause is added at all.
            if(!RG.NoText()) s += " Group By " + RG;
            return s;            
        }
        /// <summary>
        /// Maps the unit combo's value to 1, 2 or 3. Any other value, including -1, becomes 0.
        /// </summary>
        private int SelectUnit
        {
            get
            {
                switch (CmbUnit.SelectedValue.CInt())
                {
                    case 2: return 2;
                    case 3: return 3;
                    case 1: return 1;
                    default: return 0;
                }
            }
        }
        /// <summary>
        /// Mode 1 returns a Where filter on InvQ in the temp table that matches the price type;
        /// other price types give an empty string. Mode 4 returns a filter on a nonzero In1 - Out1
        /// in #TmpE for the four cost-based types only. Mode 0 and any unlisted mode return "".
        /// </summary>
        private string GetCostPrice(int Tp)
        {
            string sResult = "";
            switch (Tp)
            {
                case 0: break;
                case 1:
                    switch (ReportPrice)
                    {
                        case PriceType.CostAverage:
                            sResult = "Where #TmpB.InvQ<>0 ";
                            break;
                        case PriceType.FIFO:
                            sResult = "Where #TmpC.InvQ<>0 ";
                            break;
                        case PriceType.LastPurchasePrice:
                            sResult = "Where #TmpD.InvQ<>0 ";
                            break;
                        case PriceType.CostByDate:
                            sResult = "Where #TmpJ.InvQ<>0 ";
                            break;
                    }
                    break;
                case 4:
                    switch (ReportPrice)
                    {
                        case PriceType.CostAverage:
                        case PriceType.LastPurchasePrice:
                        case PriceType.CostByDate:
                        case PriceType.FIFO:
                            sResult = "where isnull(#TmpE.In1 - #TmpE.Out1,0)<>0";
                            break;
                        default:
                            sResult = "";
                            break;
                    }
                    break;
            }
            return sResult;
        }
        /// <summary>
        /// The price column name comes from the price combo. A unit above 1 is appended to it, so
        /// column P with unit 3 becomes P3.
        /// </summary>
        private string GetPriceQuery(int Tp)
        {
            string sResult = "";
            string field = CmbPrice.SelectedValue.CString();
            if (SelectUnit > 1) field += SelectUnit.ToString();
            switch (Tp)
            {
                // Mode 0 emits a null-safe A-prefixed column only for the list price types;
                // cost-based types add nothing.
                case 0:
                    switch (ReportPrice)
                    {
                        case PriceType.AgentPrice:
                        case PriceType.WholePrice:
                        case PriceType.EndUserPrice:
                        case PriceType.StanderCost:
                        case PriceType.Price5:
                        case PriceType.Price6:
                        case PriceType.Price7:
                            sResult = ",isnull(A." + field + @",0) " + field + @"
";
                            break;
                        case PriceType.CostAverage:
                            break;
                    }
                    break;
                // Mode 1 emits the bare column with a leading comma, again only for list price
                // types.
                case 1:
                    switch (ReportPrice)
                    {
                        case PriceType.AgentPrice:
                        case PriceType.WholePrice:
                        case PriceType.EndUserPrice:
                        case PriceType.StanderCost:
                        case PriceType.Price5:
                        case PriceType.Price6:
                        case PriceType.Price7:
                            sResult = "," + field;
                            break;
                        default:
                            sResult = "";
                            break;
                    }
                    break;
                // Mode 2 reads the raw combo value rather than SelectUnit, and only -1 produces
                // output. Because SelectUnit maps -1 to 0, the name carries no unit suffix here: P
                // gives ",P,SecP,ThiP,FouP".
                case 2:
                    int unit = CmbUnit.SelectedValue.CInt();
                    switch (unit)
                    {
                        case -1:
                            switch (ReportPrice)
                            {
                                case PriceType.AgentPrice:
                                case PriceType.WholePrice:
                                case PriceType.EndUserPrice:
                                case PriceType.StanderCost:
                                case PriceType.Price5:
                                case PriceType.Price6:
                                case PriceType.Price7:
                                    sResult = "," + field + ",Sec" + field + ",Thi" + field + ",Fou" + field;
                                    break;
                                default:
                                    sResult = "";
                                    break;
                            }
                            break;
                    }
                    break;
            }
            return sResult;
        }
        /// <summary>
        /// Recomputed from the price combo on every read, so it always reflects the current
        /// selection.
        /// </summary>
        private PriceType ReportPrice
        {
            get { return DatabaseValues.GetPriceType( CmbPrice.SelectedValue.CString ()); }
        }
        /// <summary>
        /// The shorter overloads pass empty source and second-source names.
        /// </summary>
        private string GetReportFields(int Tp)
        {
            return GetReportFields(Tp, "", "");
        }
        private string GetReportFields(int Tp, string Src)
        {
            return GetReportFields(Tp, Src, "");
        }
        /// <summary>
        /// Built once and cached in _mainGroupFields. It holds 18 fixed names followed by the
        /// Statement_FieldID of each extra field. Extra fields added after the first read are not
        /// picked up. The list order drives the column order of every generated list.
        /// </summary>
        private List<string> MainGroupFields
        {
            get
            {
                if (_mainGroupFields == null)
                {
                    List<string> RList = new List<string>();
                    RList.Add("StoreName");
                    RList.Add("ReceiptID");
                    RList.Add("RcptDate");
                    RList.Add("RcptDesc");
                    RList.Add("SuppName");
                    RList.Add("NeedDate");
                    RList.Add("RcptStore");
                    RList.Add("Code");
                    RList.Add("GroupName");
                    RList.Add("Name");
                    RList.Add("[In1]");
                    RList.Add("Out1");
                    RList.Add("Inventory");
                    RList.Add("In2");
                    RList.Add("Out2");
                    RList.Add("Sec");
                    RList.Add("Unit2");
                    RList.Add("Thi");
                    foreach (TableFieldInfo fi in ExtraFields)
                    {
                        RList.Add(fi.Statement_FieldID);
                    }
                    _mainGroupFields = RList;
                }
                return _mainGroupFields;
            }
        }
        /// <summary>
        /// Matches on either Statement_FieldID or Name and returns the first hit. When nothing
        /// matches, it returns a blank TableFieldInfo with None types instead of null.
        /// </summary>
        private TableFieldInfo AddedFieldType(string idFld)
        {
            foreach (TableFieldInfo fi in ExtraFields)
            {
                if (idFld == fi.Statement_FieldID || idFld == fi.Name) return fi;
            }
            return new TableFieldInfo("", XtrColType.None, null, ICardType.None, false, "");
        }
        /// <summary>
        /// Treats a field as added when its id starts with the text form of IDXtraItemsCard_AF.
        /// </summary>
        private bool IsAddedField(string idFld)
        {
            return (idFld.StartsWith(DatabaseValues.IDXtraItemsCard_AF + ""));
        }
        /// <summary>
        /// Src gets a trailing dot only when non-empty, so "#TmpA" yields "#TmpA.Code" and an empty
        /// Src yields "Code". SrcB has its dot inserted inside the loop.
        /// </summary>
        private string GetReportFields(int Tp, string Src, string SrcB)
        {
            if (!Src.NoText()) Src += ".";

            string sResult = "";


            foreach (string fd in MainGroupFields)
            {
                // Mode 5 covers every field, ticked or not, with the second source taking
                // precedence. For example, Src #TmpA and SrcB #TmpB give
                // "ISNULL(#TmpB.Code,#TmpA.Code)Code".
                if (Tp == 5)
                {
                    if (!sResult.NoText()) sResult += ",";
                    sResult +="ISNULL(" + SrcB + "." + fd + "," + Src + fd + ")" + fd + @"
";
                }
                else if(Tp ==4)
                {
                    // Mode 4 emits one comparison expression per field, separated by a newline, a
                    // comma and a newline.
                    if (!sResult.NoText()) sResult += @"
,
";                    
                    sResult +="ISNULL(" + Src + fd + "," + SrcB + "." + fd + ")= " + Src + fd + @" =" + SrcB + "." + fd + @" then 0 else 1 end ";
                }
                else if (Tp > 1 || IsFieldChecked(fd))
                {
                    sResult += Src + fd + ",";
                }
                else if (Tp == 1)
                {
                    // In mode 1 an unticked field becomes an empty literal under its own name, so
                    // every branch of a union keeps the same column count and order.
                    sResult += "'' " + fd + ",";
                }
            }
            // Only mode 2 drops the final comma; modes 1 and 3 keep it for the caller.
            if (Tp == 2)
            {
                if (sResult.EndsWith(",")) sResult = sResult.Substring(0, sResult.Length - 1);
            }
            return sResult;
        }
        /// <summary>
        /// TmType picks both the temp table letter and the checkbox that decides whether it is
        /// filled: 1 is E, 2 is C, 3 is D, -1 is F. Any other value, including the 0 used by
        /// MyStatement, is B, and Multi stays true for it.
        /// </summary>
        private string FillTable(int TmType)
        {
            bool Multi = true;
            string sd = "";
            switch (TmType)
            {
                case 1: Multi = FieldChecked("CmbGroup"); sd = "E";
                 break;
                case 2: Multi = FieldChecked("CmbReceiptQ"); sd = "C";
                break;
                case 3: Multi = FieldChecked("CmbItem"); sd = "D";
                break;
                case -1:Multi = FieldChecked("CmbItem1"); sd = "F";
                break;
                default: sd = "B"; break;
            }

            string s = @"IF OBJECT_ID('tempdb..#Tmp" + sd + @"') IS NOT NULL 
drop Table
" + RAddedExFields(0) + @"
";
 // When the controlling checkbox is off, only the prefix text is returned and the table is not
 // filled.
 if(Multi)
 {
     // Both union branches join #TmpA to #TmpB and #TmpH on the same seven receipt keys, StoreName
     // through RcptStore. The first branch, tagged X = -1, keeps rows with #TmpB.OutQ > 0 and uses
     // #TmpA-prefixed columns. The second, tagged X = 1, keeps rows where #TmpH.OutQ is below
     // #TmpB.OutQ, uses unprefixed columns and adds the price and extra-condition text.
     s +="select  *\ninto #Tmp" + sd + @"
" + GetReportFields(3) + @"
from 
(
Select " + GetReportFields(3) + @" 
from 
(
Select " + GetReportFields(1, "#TmpA") + @",-1 X  from #TmpA zJoin #TmpB on #TmpA.StoreName = #TmpB.StoreName and #TmpA.ReceiptID = #TmpB.ReceiptID and #TmpA.RcptDate = #TmpB.RcptDate and #TmpA.RcptDesc = #TmpB.RcptDesc and #TmpA.SuppName = #TmpB.SuppName and #TmpA.NeedDate = #TmpB.NeedDate and #TmpA.RcptStore = #TmpB.RcptStore zJoin #TmpH on #TmpA.StoreName = #TmpH.StoreName and #TmpA.ReceiptID = #TmpH.ReceiptID and #TmpA.RcptDate = #TmpH.RcptDate and #TmpA.RcptDesc = #TmpH.RcptDesc and #TmpA.SuppName = #TmpH.SuppName and #TmpA.NeedDate = #TmpH.NeedDate and #TmpA.RcptStore = #TmpH.RcptStore where #TmpB.OutQ >0
Union
Select " + GetReportFields(1) + @",1 X from #TmpA zJoin #TmpB on #TmpA.StoreName = #TmpB.StoreName and #TmpA.ReceiptID = #TmpB.ReceiptID and #TmpA.RcptDate = #TmpB.RcptDate and #TmpA.RcptDesc = #TmpB.RcptDesc and #TmpA.SuppName = #TmpB.SuppName and #TmpA.NeedDate = #TmpB.NeedDate and #TmpA.RcptStore = #TmpB.RcptStore zJoin #TmpH on #TmpA.StoreName = #TmpH.StoreName and #TmpA.ReceiptID = #TmpH.ReceiptID and #TmpA.RcptDate = #TmpH.RcptDate and #TmpA.RcptDesc = #TmpH.RcptDesc and #TmpA.SuppName = #TmpH.SuppName and #TmpA.NeedDate = #TmpH.NeedDate and #TmpA.RcptStore = #TmpH.RcptStore where #TmpH.OutQ<#TmpB.OutQ " + GetPriceQuery(1) + @" " + RAddedExFields(1) + @" " + AddToCondition(GetCondition(1, TmType),MainExtraCondition()) + @" " + GetCondition(2, TmType) + @") BigTbl ) A " + GetReportFields(2) + " " + GetReportFields(2) + " " + GetReportFields(2, "#TmpA") + " #Tmp" + sd + " " + GetReportFields(4, "#TmpA", "#TmpB") + " " + GetReportFields(5, "#TmpA", "#TmpB") + " " + GetReportFields(2, "#TmpA");
 }
 return s;
        }
        private bool FieldChecked(string FD1)
        {
            return this.FieldChecked(FD1, "", "", "", "", "", "");
        }
        private bool FieldChecked(string FD1, string FD2)
        {
            return this.FieldChecked(FD1, FD2, "", "", "", "", "");
        }
        private bool FieldChecked(string FD1, string FD2, string FD3)
        {
            return this.FieldChecked(FD1, FD2, FD3, "", "", "", "");
        }
        private bool FieldChecked(string FD1, string FD2, string FD3, string FD4, string FD5)
        {
            return this.FieldChecked(FD1, FD2, FD3, FD4, FD5, "", "");
        }
        /// <summary>
        /// Returns true as soon as any given name has its ChkFields entry checked. Names of length
        /// 0 or 1 are skipped, so the empty padding from the shorter overloads is never looked up.
        /// If no name matches, the result is false.
        /// </summary>
        private bool FieldChecked(string FD1, string FD2, string FD3, string FD4, string FD5, string FD6, string FD7)
        {
            string[] fds = new string[] { FD1, FD2, FD3, FD4, FD5, FD6, FD7 };
            foreach(string fd in fds)
            {
                if(fd.Length>1)
                {
                    if (ChkFields[fd].Checked) return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Hands the report load to LocalLoadReport when the form raises its load event.
        /// </summary>
        private void AdvancedChecklist_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            LocalLoadReport();
        }

    }
}
