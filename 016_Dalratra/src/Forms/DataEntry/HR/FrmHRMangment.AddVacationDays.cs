/*
 * Handles an event by advancing the shared reader nRd one row and giving that row's emn one
 * vacation day, then passing its day and vk1 values to HRStaticsTools.
 */
using System;
using System.Data;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.InheritsXtra;
using System.Windows.Forms;
using Dalratra.Classes;
using ComponentFactory.Krypton.Toolkit;
using EvteRio.Windows.iGridLib;


namespace Dalratra.Forms.DataEntry.HR
{
    public partial class FrmHRMangment : ManagmentForm
    {

        void AddVacationDaysStep(object s, EventArgs t)
        {
            // Once the reader has no rows left, each call does nothing.
            if (nRd.Read())
            { 
                // The fraction is dropped before adding one, so 4.5 becomes 5; doubled quotes keep
                // the literal valid.
                DataFunctions.ExcuteThis("update emps set vacdy=trunc(vacdy)+1 where emn='" + (nRd.GetString (0) ?? string.Empty).Replace("'", "''") + "'"); 
                HRStaticsTools.SetDayaddVacations(nRd.GetString(0),nRd.GetInt("day"),nRd.GetString("vk1"));
            }
        }



    
    }
}
