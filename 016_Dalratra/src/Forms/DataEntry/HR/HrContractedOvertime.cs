/*
 * Sets up a contracted-overtime entry form and fills its days grid from vacation data. Before
 * loading, the days grid gets date, boolean and text columns, and the employees grid gets an agent
 * search column. Each grid is tagged with its own save key. The Build button reads the agents
 * listed, fetches vacations for the first one between the two dates, and writes one checked row
 * per vacation. The equation box gets its keywords after load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.Ribbon;


namespace Dalratra.Forms.DataEntry.HR
{
    public partial class HrContractedOvertime : FormDataEntryXtra
    {
        public HrContractedOvertime()
        {
            InitializeComponent();

            KeysToSave["cbo_activitydomains"] = "agentscards";
            SecurityType = SecurityType.ByLevel;
            SecurityCardName = "HRContractedOvertime";
        }

        private void HrContractedOvertime_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.AddDateColumn("lnc_date", "datetime", 140, true, DatabaseProperties.DateFormat);
            Tv.AddBoolean("lnc_workornot", "Compensatedfromthework");
            Tv.AddTextColumn("lnc_specialcode", "lnc_specialcode", 175, false);

            TvAgnts.AddSearchColumn("cbo_agent", "emloyee", true, ICardType.AgentsCards, 190, "", null, "", "", "agnt_name");

            // Both grids save into tb_griddata, so a separate cbo_tablebringdata value keeps their
            // rows apart; ResetExtraKeys runs after each key is added.
            Tv.KeysToSave.Add(new TowStringsValue("cbo_tablebringdata", "HRPREContractedOvertime"));
            Tv.ResetExtraKeys();

            TvAgnts.KeysToSave.Add(new TowStringsValue("cbo_tablebringdata", "HRPREContractedOvertimeAgnt"));
            TvAgnts.ResetExtraKeys();

        }

        private List<string> GetEmployees()
        {
            List<string> Empl = new List<string>();
            for (int i = 0; i < TvAgnts.Rows.Count; i++)
            {
                // Blank agent cells are skipped, so the 50 minimum empty rows add no employees.
                if (!SpFun.NoText(TvAgnts["cbo_agent", i]))
                    Empl.Add(SpFun.CString(TvAgnts["cbo_agent", i]));
            }
            return Empl;
        }

        private void BtBuild_Click(object sender, EventArgs e)
        {
            List<string> NewEmpl = GetEmployees();

            // Only NewEmpl[0]'s vacations are read; with no agent listed the grid stays unchanged.
            if (NewEmpl.Count < 1) return;

            // DateValue is a double; the cast to int drops any time fraction.
            TBReader Vac = HRStaticsTools.GetVacationsBetween(
                NewEmpl[0],
                (int)EdFDate.DateValue,
                (int)EdTDate.DateValue
            );

            Tv.NewRecord();

            // With 60 vacations and 50 rows, the grid grows to 65 rows.
            if (Tv.Rows.Count < Vac.Count)
                XtrGridTools.SetRowsCount(Vac.Count + 5, Tv);

            while (Vac.Read())
            {
                Tv["lnc_date", Vac.CurrentRowIndex] = Vac["lnear_datecombine"];
                Tv["lnc_workornot", Vac.CurrentRowIndex] = true;
            }
        }

        private void HrContractedOvertime_FormLoaded(object sender, EventArgs e)
        {
            RcSalaryFunction.SetKeyWords(HRStaticsTools.GetFunctions());
        }
    }
}
