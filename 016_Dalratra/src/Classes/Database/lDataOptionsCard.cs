/*
 * Returns the id of a special blocked card row and creates the row on first use. A stored id is
 * reused if it is not empty. Otherwise a new id is generated, inserted into cardslist and saved.
 */
using System;
using EasyDo.IO;

namespace Dalratra.Classes.Database
{
    public class lDataOptionsCard
    {
        public string GetBlockCardID()
        {
            string lt = DatabaseProperties.GeneralProperties.GetKey("BlockedCard");
            if (!SpFun.NoText(lt))
                return lt;
            lt = SpFun.NewGuide();
            string blockedName = ProgramLanguage.Term("PersonelBlocked");
            if (blockedName != null)
                blockedName = blockedName.Replace("'", "''");
            string q = "insert into [cardslist] (id,"
                + DefinedUsers.ColLitrUsingLast + ",StudLitrWaiting,WorkingsStatus,Datyasal,PettyCashStatus,PettyCashSecStatus,StationUse,StudLitrIsfin,ActiveStatus,Msltan,Sarf,QareeliID,EstelamAvalieh,\"No.\",PersonelID)"
                + " values ('" + lt + "',-1, -1 ,'1','/Date()/',0,0,'0',-1,1,'-',0,'0',0 ,'" + blockedName + "',0)";
            DataFunctions.ExcuteThis(q);
            // Saved after the insert, so later calls return this id without inserting again.
            DatabaseProperties.GeneralProperties.SetKey("BlockedCard", lt);
            return lt;
        }

        public void LocalPrepare()
        {

        }
    }


}
