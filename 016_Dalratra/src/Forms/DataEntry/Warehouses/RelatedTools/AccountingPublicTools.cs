/*
 * Wires warehouse data-entry forms to shared helper logic: it registers keyword-to-function
 * mappings on a DataForm, builds an agent search filter from an order record, and completes the
 * currency data of an entry grid row before saving. The two Add methods only register names, so
 * they must run before the form evaluates those keywords. SetAgentsCondition and
 * CheckRowCurrencyBeforeSave change the passed controls in place and return nothing.
 */
using System;
using System.ComponentModel.Design;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public static class AccountingPublicTools
    {
        /// <summary>
        /// Each call maps a FormKeyword to a function name, and calls that also pass SrhAgent.Name
        /// bind that value to the agent search control. Several keywords share one function name.
        /// ItemsTypes and TrsTable both use ItemGroup_ItemType, and every Compsites variant from
        /// CompsitesSn on uses GetCompositesTrsCondition, so changing one of those functions
        /// affects all of its keywords.
        /// </summary>
        public static void AddItemsGeneralFunctions(InheritsXtra.DataForm Frm , XtrSearchData SrhAgent) {
            Frm.AddSpecialValue(FormKeyword.Expirable ,        "CheckIfItem_Expirable");
            Frm.AddSpecialValue(FormKeyword.SerialNumber ,     "CheckIfItem_SerialNumber");
            Frm.AddSpecialValue(FormKeyword.GeneralName ,      "ItemGeneralName");
            Frm.AddSpecialValue(FormKeyword.WriteDesc ,        "WriteDesc");
            Frm.AddSpecialValue(FormKeyword.Fixed ,            "CheckIfItem_Fixed");
            Frm.AddSpecialValue(FormKeyword.ExpireDate ,       "GetExpireGeneralCondition"  , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.AgentsTypes ,      "ItemGroup_AgentsType"       , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.ItemsTypes ,       "ItemGroup_ItemType"         , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.TrsTable,          "ItemGroup_ItemType"         , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.BalanceCondition,  "BalanceCondition"           , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.TrsCondition,      "TrsCondition"               , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.ExistedSNOutg,     "GetExistedSNCondition"      , SrhAgent.Name, 0, 1);
            Frm.AddSpecialValue(FormKeyword.ExistedSNAll,      "GetExistedSNCondition"      , SrhAgent.Name, 0, 1);
            Frm.AddSpecialValue(FormKeyword.SelectedAgent,     "GetSelectedAgentCondition"  , SrhAgent.Name, 0, 1);
            Frm.AddSpecialValue(FormKeyword.ItemsTypeCondition,"GetItemsTypesCondition");
            Frm.AddSpecialValue(FormKeyword.SnTrsCondition,    "SnTrsCondition"             , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.BalanceDet,        "GetBalanceDetCondition"     , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.BalanceTrs,        "GetBalanceTrsCondition"     , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.Compsites,         "GetCompositesCondition"     , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.CompsitesSn,       "GetCompositesTrsCondition"  , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.CompsitesExpire,   "GetCompositesTrsCondition"  , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.CompsitesNormal,   "GetCompositesTrsCondition"  , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.CompsitesSnOnly,   "GetCompositesTrsCondition"  , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.CompsitesSnOk,     "GetCompositesTrsCondition"  , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.CompsitesAll,      "GetCompositesTrsCondition"  , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.CompsitesTrs,      "GetCompositesTrsCondition"  , SrhAgent.Name);
            Frm.AddSpecialValue(FormKeyword.CompsitesNumeric,  "GetCompositesTrsCondition"  , SrhAgent.Name);
            // These parent stock-detail entries pass null instead of a control name. The first two
            // use ValueColType.Text, and the rest pass 0.
            Frm.AddSpecialValue(FormKeyword.cFrmStockdetail              ,"getParent_cFrmStockDetail"                     , null, ValueColType.Text);
            Frm.AddSpecialValue(FormKeyword.cFrmStockDetWithoutDetail    ,"getParent_cFrmStockDetailWithoutDetail"        , null, ValueColType.Text);
            Frm.AddSpecialValue(FormKeyword.cFrmStockDetWithoutAss       ,"getParent_cFrmStockDetailWithoutAssembely"     , null, 0);
            Frm.AddSpecialValue(FormKeyword.cFrmStockDetWithoutAssDetail ,"getParent_cFrmStockDetailWithoutAssemblyDetail", null, 0);
            Frm.AddSpecialValue(FormKeyword.HideMatrixOut  ,   "GetExceptMatrixOutgCondition"                         , null, 0);

        }
        /// <summary>
        /// Works like the item version, with both account keywords bound to the account search
        /// control's name.
        /// </summary>
        public static void AddAccountsGeneralFunctions(InheritsXtra.DataForm Frm , XtrSearchData SrhAgAccount) {
            Frm.AddSpecialValue(FormKeyword.NetFirstLevel,"GetNetFirstLevelCondition"  , SrhAgAccount.Name,0);
            Frm.AddSpecialValue(FormKeyword.AccountsCondition,"AccountsCondition", SrhAgAccount.Name, 0);
        }
        /// <summary>
        /// Builds the agent filter from up to five group fields of MyOrd and skips any field that
        /// NoText reports as empty. The agent code part overwrites SearchCondition. Every later
        /// part is appended, with " And " put in front only when the condition is already
        /// non-empty. If the agent code is empty, the condition the control already held stays, and
        /// later parts are joined onto it. Example: if only AgCode and AuxiliaryGrp2 are filled,
        /// the result is "&lt;code condition&gt; And &lt;group 2 condition&gt;". A null MyOrd
        /// leaves the control unchanged.
        /// </summary>
        public static void SetAgentsCondition(XtrSearchData SrhAgent, TBReader MyOrd) {
            if (MyOrd == null) return;
            if (!MyOrd[DataTables.Agents.AgCode].NoText())      SrhAgent.SearchCondition =              "" +  DatabaseValues.AgentsGroupCondition(MyOrd.GetString(DataTables.Agents.AgCode),"="      ) + "" ;
            if (!MyOrd[DataTables.Agents.AuxiliaryCategory].NoText()) { if (SrhAgent.SearchCondition.Length > 0) SrhAgent.SearchCondition += " And ";
                SrhAgent.SearchCondition +=         "" +  DatabaseValues.AgentsGroupCondition(MyOrd.GetString(DataTables.Agents.AuxiliaryCategory),"="  ) + "" ;}
            if (!MyOrd[DataTables.Agents.AuxiliaryGrp +"1"].NoText()) { if (SrhAgent.SearchCondition.Length > 0) SrhAgent.SearchCondition += " And ";
                SrhAgent.SearchCondition +=         "" +  DatabaseValues.AgentsGroupCondition(MyOrd.GetString(DataTables.Agents.AuxiliaryGrp +"1") , "="      )+ "" ;}
            if (!MyOrd[DataTables.Agents.AuxiliaryGrp +"2"].NoText()) { if (SrhAgent.SearchCondition.Length > 0) SrhAgent.SearchCondition += " And ";
                SrhAgent.SearchCondition +=         "" +  DatabaseValues.AgentsGroupCondition(MyOrd.GetString(DataTables.Agents.AuxiliaryGrp +"2") , "="      )+ "" ;}
            if (!MyOrd[DataTables.Agents.AgSubCode].NoText()) { if (SrhAgent.SearchCondition.Length > 0) SrhAgent.SearchCondition += " And ";
                SrhAgent.SearchCondition +=         "" +  DatabaseValues.AgentsGroupCondition(MyOrd.GetString(DataTables.Agents.AgSubCode) , "="      )+ "" ;}
        }
        /// <summary>
        /// Fills only blank cells of row Rw, and the order of the steps matters. First the currency
        /// defaults to the form's currency, so the rate step always has a currency to compare. Next
        /// the rate comes from NmbRate when the row's currency equals SrhCurrency ignoring case;
        /// otherwise it comes from DatabaseValues.CurrencyRate. Last, the columns DR and CR get the
        /// amount times the rate when the D or C amount is positive and they are still empty.
        /// Example: D = 100, rate 3.75 and DR empty give DR = 375. A zero amount leaves DR as it
        /// is.
        /// </summary>
        public static void CheckRowCurrencyBeforeSave(XtrEnterDataGrid EGOthers ,XtrSearchData SrhCurrency , XtrDataNumber NmbRate ,int Rw ,string D, string C, string DR, string CR ) {
            if (EGOthers.Cells[Rw , DataTables.EntryData.Currency].AuxValue.NoText()) EGOthers.Cells[Rw , DataTables.EntryData.Currency].AuxValue = SrhCurrency.Value;
            if (EGOthers.Cells[Rw , DataTables.EntryData.CurrencyRate].AuxValue.NoNumber()) {
                if (SpFun.CString(EGOthers.Cells[Rw , DataTables.EntryData.Currency].AuxValue).ToLowerInvariant() == SrhCurrency.Value.ToLowerInvariant())             EGOthers.Cells[Rw , DataTables.EntryData.CurrencyRate].AuxValue = NmbRate.Value;
                else EGOthers.Cells[Rw , DataTables.EntryData.CurrencyRate].AuxValue = DatabaseValues.CurrencyRate(SpFun.CString(EGOthers.Cells[Rw , DataTables.EntryData.Currency].AuxValue));
            }
            if (SpFun.CNumber(EGOthers.Cells[Rw ,     D ].AuxValue) >0 && EGOthers.Cells[Rw , DR].AuxValue.NoNumber())             EGOthers.Cells[Rw , DR].AuxValue =             (SpFun.CNumber(EGOthers.Cells[Rw , D ].AuxValue) * SpFun.CNumber(EGOthers.Cells[Rw ,  DataTables.EntryData.CurrencyRate].AuxValue));
            if (SpFun.CNumber(EGOthers.Cells[Rw ,     C ].AuxValue) >0 && EGOthers.Cells[Rw , CR].AuxValue.NoNumber())             EGOthers.Cells[Rw , CR].AuxValue =             (SpFun.CNumber(EGOthers.Cells[Rw , C ].AuxValue) * SpFun.CNumber(EGOthers.Cells[Rw ,  DataTables.EntryData.CurrencyRate].AuxValue));
        }
    }
}
