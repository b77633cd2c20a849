/*
 * Posts one taxation document row to the "*Dynamics365" destination. The row's employer
 * registration number is passed through PrepareString and used to look up a company record, whose
 * first column goes with the row's ID to PostDocument. Long posting results are returned to the
 * caller, while short ones are logged to MECOrderFailed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
#region Used Classes
#endregion

namespace MissionsExecuting.Classes
{
    public class SM_SyrianTax
    {
        /// <summary>
        /// Supplies the connection string for both the company lookup and the failure log.
        /// </summary>
        yJobToWork myJob;
        public SM_SyrianTax(yJobToWork FromJob)
        {
            myJob = FromJob;
        }
        public string Post(object RecordToExport)
        {
            DataRow myRow;
            // Input that is not a DataRow returns an error message instead of throwing.
            if (RecordToExport is DataRow) myRow = (DataRow)RecordToExport;
            else return "o.RecordToExport is not DataRow.";
            string WB_EmployerRegNumber = myRow["WB_EmployerRegNumber"].ToString();
            string Base = "Posting:Taxation_Cloud_SyriaTaxation_Base";
            string Result = CSClassLibrary4.Statics.StaticsFunctions.PrepareString(Base, true, WB_EmployerRegNumber);
            string ID = myRow["ID"].ToString();
            Base = "Taxation_Cloud_SyriaTaxation_Document";
            // The filter uses the value returned by PrepareString, not the raw column, with single
            // quotes doubled.
            var results = Statics.GetTable("SELECT * FROM vwTaxation_Cloud_Company WHERE WB_EmployerRegNumber = '" +
                Result.Replace("'", "''") +
                "'", myJob.MySubKey.Properties["ConnectionString"]);
            string Info = "";
            // Only the first column of the first row is used, so no match and an empty value both
            // give the not-found message.
            if (results.Rows.Count > 0) Info = results.Rows[0][0].ToString();
            if (string.IsNullOrEmpty(Info)) return "WB_EmployeeNumber not found";
            else
            {
                List<string> Destinations = new List<string>();
                Destinations.Add("*Dynamics365");
                string PesonalInfo = Info;
                Result = CSClassLibrary4.Statics.StaticsFunctions.PostDocument(Base, true, ID
                    , "Taxation_Cloud_SyriaTaxation_Document_Line", "DocumentNo_", PesonalInfo, Destinations);
                // A result of 12 or more characters is returned as is. A shorter one, such as
                // "OK", is logged with ID -1 and the row's DocumentNo_, and an empty string is
                // returned.
                if (Result.Length > 11) return Result;
                else
                {
                    Statics.ExecuteThis("INSERT INTO [MECOrderFailed] (ID,LogOrder) VALUES"
                        + "(-1"
                        + " ,'" + Result.Replace("'", "''")
                        + " " + myRow["DocumentNo_"].ToString().Replace("'", "''")
                        + "')"
                        , myJob.MySubKey.Properties["ConnectionString"]);
                    return "";
                }
            }
        }
    }
}
