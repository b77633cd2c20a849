/*
 * A data-entry form for an employee's beginning card, saved to HrBeginningCards. Picking an
 * employee fills the side grid with that employee's cost center, branch, project and ID number.
 * For a new entry it also presets the expiry date and the last closing card, and counts the days
 * since that card. After an insert or update it runs the HR checks and may move the employee's
 * HireDate. The grid columns "Value" and "ShowInfo" are added in FormWillBeLoad, and AddInfoToGrid
 * relies on them existing.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class FrmBeginningCard : FormDataEntryXtra
    {
        public FrmBeginningCard()
        {
            InitializeComponent();
            KeysToSave["CtrC"] = "ctrc";
            SecurityType = SecurityType.ByLevel;
            SecurityCardName = "FrmBeginningCard";
        }

        private void FrmBeginningCard_SaveButtonClicked(object sender, EventArgs e)
        {
            // TxDescription is marked required, so a blank description is replaced with a
            // translated default before the save goes ahead.
            if (SpFun.NoText(TxDescription.Text))
                TxDescription.Text = ProgramLanguage.Term("Opening card");
        }
        private void FrmBeginningCard_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            AfterSave();
        }

        private void FrmBeginningCard_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            AfterSave();
        }
        /// <summary>
        /// Used by both insert and update. Nothing is done when no employee is chosen.
        /// </summary>
        private void AfterSave()
        {
            var CagID = SrhAgent.Value;
            if (SpFun.NoText(CagID)) return;
            HRStaticsTools.CheckBiggingCardActions(CurrentGuide);
            HRStaticsTools.CheckEmployee(SrhAgent.Value);

            TBReader ZDataTBReader = SpFun.GetTBReader("select * from Employees where CGUID='" + CagID.Replace("'", "''") + "'", DataAccessingType.ODBC);
            if (!ZDataTBReader.Read()) return;
            // HireDate is written only when it is empty or earlier than the card date. For
            // example, a stored 2024-10-01 with a card date of 2024-11-19 becomes '20241119',
            // while a stored 2024-12-01 is left alone.
            if (SpFun.NoText(ZDataTBReader["HireDate"]) || SpFun.CDate(ZDataTBReader["HireDate"]) < eDDate.Value)
                DataFunctions.ExcuteThis("Update Employees Set HireDate='" + eDDate.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' where CGUID='" + CagID.Replace("'", "''") + "'");
        }
        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            // The expiry date is cleared on every change. The expiry and closing-card lookups run
            // only for a user edit, not while a record is being shown or a new record is being set
            // up.
            eDExpDate.DateValue = 0;
            LoadAgentInfor();
                if (!SrhAgent.IsEmpty && !InShowData && InSetNewRecord == false)
                {
                    var NewDte = HRStaticsTools.GetLastExpiryDate(SrhAgent.Value);
                    if (NewDte.HasValue)
                        eDExpDate.Value = NewDte.Value;
                    ResitRastClosingInfo();
                }
        }
        //(سحب اداره الخروج الاخيرة للموظف و حساب عدد الايام السابقة منها
        private void ResitRastClosingInfo()
        {
            // If the query finds no card, the field is empty and the cutout days keep their
            // previous value.
            SrhLastRefinement.Value = GetLastClosingCard();
            if (SrhLastRefinement.IsEmpty) return;
            object DDte = SpFun.GetObject("select tMmtAdditionalDate from LastRefinements where CGUID='" + SrhLastRefinement.Value.Replace("'", "''") + "'", DataAccessingType.ODBC);
            // A null or non-date result leaves NmbCutoutDays unchanged.
            if (DDte is DateTime)
                NmbCutoutDays.Value = eDDate.Value.Date.ToOADate() - ((DateTime)DDte).Date.ToOADate();
        }
        private string GetLastClosingCard()
        {
            // Takes the card with the newest closure date before one day from now. The card must
            // not be blocked, must have status 0, and its parent must appear in an active
            // HrLastRefinementActions row.
            string Comm = "Select top 1 LastRefinements.cguid from [LastRefinements]  " +
                                "where nsnBlocked=0 and ntbcontrolstatus=0 " +
                                "and  [sParentGUID]   IN " +
                                "(SELECT    sCardGUID " +
                                "FROM            dbo.HrLastRefinementActions  " +
                                "WHERE        (nIsActive <> 0)) " +
                                "and tMmtClosureDate < GETDATE() +1 " +
                                "and cemployeeguid='" + SrhAgent.Value.Replace("'", "''") + "' " +
                                "Order By tMmtClosureDate Desc";
            return SpFun.GetString(Comm, DataAccessingType.ODBC);
        }
        private void LoadAgentInfor()
        {
            // The grid is cleared first, so each load replaces its rows. An empty employee leaves
            // the grid empty.
            Tv.Rows.Clear();

                if (SrhAgent.IsEmpty) return;
                TBReader R = SpFun.GetTBReader(SpFun.GetSelectStatement(16) + " where cguid='" + SrhAgent.Value.Replace("'", "''") + "'", DataAccessingType.ODBC);
                if (R.Read())
                {
                    AddInfoToGrid(R.GetString("CCostCenter"), ICardType.CostCenters, "Cost Center");
                    AddInfoToGrid(R.GetString("CBranch"), ICardType.Branches, "CBranch");
                    AddInfoToGrid(R.GetString("CProject"), ICardType.Projects, "CProject");
                    AddInfoToGrid(R.GetString("IDNo"), ICardType.None, "ID Number");
                }
        }
        private void AddInfoToGrid(string Im, ICardType Tp, string Trm)
        {
            if (SpFun.NoText(Im)) return;
            string ShowInfo = "";
            // A typed value is hidden when the user lacks the BrowsePosted permission on it. An
            // ICardType.None value, such as the ID number, is shown as raw text.
            if (Tp != ICardType.None && !DatabaseValues.AllowAction(PermissionsCommand.BrowsePosted, Im, Tp)) return;
            iGRow Row = Tv.Rows.Add();
            if (Tp != ICardType.None)
            {
                FourStringsValues Vl = SpFun.GetSearchInformation(Tp);
                const string Command = " Select {0} From [{1}] Where {2}  =  '{3}'";
                // The search information supplies the display column, the table and the key
                // column. SName is bracketed before it goes into the query.
                ShowInfo = SpFun.GetString(String.Format(Command, Vl.Value1.Replace("SName", "[SName]"), Vl.Value3, Vl.Value2, Im.Replace("'", "''")), DataAccessingType.ODBC);
            }
            else
                ShowInfo = Im;


            Row.Cells["Value"].Value = ProgramLanguage.Term(Trm);
            Row.Cells["ShowInfo"].Value = ShowInfo;
        }
        private void FrmBeginningCard_FormWillBeLoad(object sender, EventArgs e)
        {
            HRStaticsTools.PrepareEmployeeCardForView();
            Tv.Cols.Add("Value", ProgramLanguage.Term("Info"), 125);
            Tv.Cols.Add("ShowInfo", ProgramLanguage.Term("ShowInfo"), 125);
        }

        private void FrmBeginningCard_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadAgentInfor();
        }

        private void FrmBeginningCard_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            // After a delete, the employee check runs again for the employee still shown in the
            // field.
            HRStaticsTools.CheckEmployee(SrhAgent.Value);
        }

        private void GrBuildVacation_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while a record is loading or a new one is being set, so the stored vacation
            // type is not overwritten. When checked, the default comes from the
            // IDFirstLaborConstructionRecord option.
            if (InShowData || InSetNewRecord) return;
            SrhVacationType.ReadOnly = !GrBuildVacation.Checked;
            if (GrBuildVacation.Checked) SrhVacationType.Value = DatabaseProperties.GetGuidOption("IDFirstLaborConstructionRecord");
            else SrhVacationType.Value = "";
        }


    }
}
