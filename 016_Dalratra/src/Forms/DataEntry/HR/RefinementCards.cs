/*
 * Edits one employee's refinement card. Picking a contract fills the employee. Picking an employee
 * loads contract rows and fills the executions grid with addition and deduction items. The refresh
 * button reloads those rows, runs each item's claim queries and appends every nonzero result as
 * another contract row. RecalcTotals turns the balance and the grid totals into NmbTotal and
 * copies its negation into the payment fields. After an insert or update, the leave date is
 * written back to the employee and HRStaticsTools checks the card; after a delete, HRStaticsTools
 * checks the employee. FD and TD are set by CheckData and read later by LoadVacations and Calcing,
 * and Ri is the row cursor that AddDataRow advances.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Reports;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class RefinementCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Start and end of the period as numeric date values. CheckData sets them, and Calcing
        /// reads whatever the last CheckData left here.
        /// </summary>
        private double FD = 0;
        private double TD = 0;
        /// <summary>
        /// Index of the next TvContractDetails row that AddDataRow fills. LoadVacations resets it
        /// to 0.
        /// </summary>
        private int Ri = 0;
        private int Ri2 = 0;

        public RefinementCards()
        {
            InitializeComponent();
            // Every record saved from this form carries the RefinementCards document type under
            // the DocType key.
            KeysToSave["DocType"] = ((int)DocTypes.RefinementCards).ToString();
            this.SecurityType = SecurityType.ByLevel;
            this.SecurityCardName = "RefinementCards";
            // ValueChanged, DataRecordLoaded and BeforeDataSave are attached only once the form is
            // shown, so nothing raised before that point reaches those handlers.
            this.Shown += new EventHandler(RefinementCards_Shown);
        }

        void RefinementCards_Shown(object sender, EventArgs e)
        {
            this.ValueChanged += new EventHandler(RefinementCards_ValueChanged);
            this.DataRecordLoaded += new EventHandler(RefinementCards_DataRecordLoaded);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(RefinementCards_BeforeDataSave);
        }

        void RefinementCards_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        void RefinementCards_DataRecordLoaded(object sender, EventArgs e)
        {
            RecalcTotals();
        }

        void RefinementCards_ValueChanged(object sender, EventArgs e)
        {
            RecalcTotals();
        }

        public void RecalcTotals()
        {
            // Example: a balance of 1000, a contract column "5" total of 300, a TvDisExtr "1"
            // total of 50 and a "2" total of 20 give 1000 - (300 + 50 - 20) = 670.
            NmbTotal.Value = NmbBalance.Value - (TvContractDetails.GetTotal("5")
                + TvDisExtr.GetTotal("1") - TvDisExtr.GetTotal("2"));
            // Both payment amounts get the negated total, so 670 becomes -670.
            NmbValue.Value = NmbRateValue.Value = NmbTotal.Value * -1;
        }

        private void RefinementCards_FormLoaded(object sender, EventArgs e)
        {
            this.DataRecordNew += new EventHandler(RefinementCards_DataRecordNew);
        }

        void RefinementCards_DataRecordNew(object sender, EventArgs e)
        {
            this.SrhCurrencyGuide02.Value = DatabaseProperties.DefaultCurrency;
            // Clears DataChanged after the default currency is assigned, so a new record that has
            // only this default does not count as edited.
            this.DataChanged = false;
        }

        static string SqlText(string Vl)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, for example
            // O'Neil becomes O''Neil; null becomes "".
            return Vl == null ? "" : Vl.Replace("'", "''");
        }

        /// <summary>
        /// Every grid gets the SimCode column. Each grid saves its rows with RecordType = Tp and
        /// shows only rows of that type, so the four grids are kept apart by the codes 201 to 204.
        /// </summary>
        private void PrepareGrid(XtrEnterDataGrid Tv, int Tp)
        {
            Tv.AddTextColumn("001", "SimCode", 150, false);
            // The contract grid adds its own Description column later, after its number columns,
            // so there Description comes last.
            if (Tv != TvContractDetails)
            {
                Tv.AddTextColumn("OtherNotes", "Description", 150, false);
            }
            Tv.KeysToSave.Add(new TowStringsValue("RecordType", Tp.ToString()));
            Tv.ExtraOnShowStatement = "Where RecordType = " + Tp.ToString();
        }
        private void RefinementCards_FormWillBeLoad(object sender, EventArgs e)
        {
            // Added before PrepareGrid, so the item search column is the first column of the
            // executions grid.
            TvExecutions.AddSearchColumn("RefinementCard", "RefinementCard", true, ICardType.HRAddition_Deduction);
            PrepareGrid(TvExecutions, 204);

            PrepareGrid(TvContractDetails, 201);

            TvContractDetails.AddNumber("3",
                "dayvalue", false, 100, "", "", null, DatabaseProperties.ValuesFormat);
            TvContractDetails.AddNumber("2",
                "hourvalue", false, "", "", DatabaseProperties.ValuesFormat);
            TvContractDetails.AddNumber("1",
                "monthvalue", false, "", "", DatabaseProperties.ValuesFormat);

            TvContractDetails.AddNumber("4",
                "monthamount", false, 120, "", "", null, DatabaseProperties.ValuesFormat);
            TvContractDetails.AddNumber("5",
                "amountperday", false, 120, "", "", null, DatabaseProperties.ValuesFormat);
            TvContractDetails.AddTextColumn("OtherNotes", "Description", 150, false);

            // If the HRRfnCatDis option has text, it becomes a condition limiting categories to
            // the listed guids. The same condition then restricts both SrhRfnCat1 and the category
            // column of TvDisExtr.
            string Ss = DatabaseProperties.GetGuidOption("HRRfnCatDis");
            if (!SpFun.NoText(Ss)) Ss = "Guid <> '' And Guid in (" + Ss + ")";
            SrhRfnCat1.SearchCondition = Ss;
            TvDisExtr.AddSearchColumn("002", "CategoryName", false, ICardType.Category, 120, "", null, "", "", Ss);
            TvDisExtr.AddNumber("2",
                "hourvalue", false, "", "", DatabaseProperties.ValuesFormat);
            TvDisExtr.AddNumber("1",
                "dayvalue", false, "", "", DatabaseProperties.ValuesFormat);
            PrepareGrid(TvDisExtr, 202);

            PrepareGrid(TvReceivables, 203);
            TvReceivables.AddBoolean("IsSelected", "IsSelected").Width = 150;

            string Ss2 = DatabaseProperties.GeneralProperties.GetText("HREmpCatDis");
            // The employee category condition is applied only when HREmpCatDis has text.
            if(Ss2.Length>0)
                SrhRfnCat2.SearchCondition = "Guid <> '' And Guid in (" + Ss2 + ")";

            AddNmbLocRate ANu = new AddNmbLocRate(NmbValue, NmbRateValue, NmbRate, this);
            // The payment account starts from the DefaultRefinementAccount key in the general
            // properties.
            SrhAccountGuide02.DefaultValue = DatabaseProperties.GeneralProperties.GetKey("DefaultRefinementAccount");
        }

        private void SrhCurrencyGuide02_ValueChanged(object sender, EventArgs e)
        {
            // The rate fields are enabled only for a currency other than the default. A stored or
            // new record keeps its rate; otherwise the rate is fetched for the date in
            // xtrDataDate2.
            NmbRate.Enabled = NmbRateValue.Enabled = SrhCurrencyGuide02.Value != DatabaseProperties.DefaultCurrency;
            if (InSetNewRecord || InShowData) return;
            NmbRate.Value = DatabaseValues.CurrencyRate(SrhCurrencyGuide02.Value, "", (int)xtrDataDate2.DateValue);
        }

        private void SrhProcessType_ValueChanged(object sender, EventArgs e)
        {
            // Wired to SrhContract. With a contract chosen, the employee comes from that
            // contract's EmpValue in HREmpTerms and the employee field is locked. With no
            // contract, the field is unlocked again. While a stored record is shown, the employee
            // is not looked up again.
            SrhAgent.Enabled = true;
            if (!SpFun.NoText(SrhContract.Value))
            {
                //EmpValue
                if (!InShowData)
                    SrhAgent.Value = SpFun.GetString(@"Select EmpValue From HREmpTerms Where Guid = '" + SqlText(SrhContract.Value) + "'");
                SrhAgent.Enabled = false;
            }
        }

        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            // While a stored record is shown, its saved rows are not replaced; PrepareCalcing
            // checks the same state itself.
            if (!InShowData)
                LoadData();

            PrepareCalcing();
        }

        private bool CheckData()
        {
            // Without an employee, CheckData returns false and FD and TD keep their last values.
            if (SpFun.NoText(SrhAgent.Value)) return false;

            object VlX = null;
            FD = eDBegin.DateValue;
            TD = eDDate.DateValue;

            // FD comes first from eDBegin, then from the employee's FAppDate, then from
            // FBeginDate, and finally from today.
            if (FD == 0)
            {
                VlX = SpFun.GetObject(@"Select CardDateValue from CardsData where SaveInTable = 'HREmployees' and SaveInField = 'FAppDate' and CardKey = '" + SqlText(SrhAgent.Value) + "'");
                if (!SpFun.NoText(VlX)) FD = SpFun.GetDateValue(SpFun.CDate(VlX));
                else
                {
                    VlX = SpFun.GetObject(@"Select CardDateValue from CardsData where SaveInTable = 'HREmployees' and SaveInField = 'FBeginDate' and CardKey = '" + SqlText(SrhAgent.Value) + "'");
                    if (!SpFun.NoText(VlX)) FD = SpFun.GetDateValue(SpFun.CDate(VlX));
                }
            }

            // TD comes first from eDDate, then from FLeaveWorkingDate, then from FEndDate, and
            // finally from today + 1.
            if (TD == 0)
            {
                VlX = SpFun.GetObject(@"Select CardDateValue from CardsData where SaveInTable = 'HREmployees' and SaveInField = 'FLeaveWorkingDate' and CardKey = '" + SqlText(SrhAgent.Value) + "'");
                if (!SpFun.NoText(VlX)) TD = SpFun.GetDateValue(SpFun.CDate(VlX));
                else
                {
                    VlX = SpFun.GetObject(@"Select CardDateValue from CardsData where SaveInTable = 'HREmployees' and SaveInField = 'FEndDate' and CardKey = '" + SqlText(SrhAgent.Value) + "'");
                    if (!SpFun.NoText(VlX)) TD = SpFun.GetDateValue(SpFun.CDate(VlX));
                }
            }

            if (FD == 0) FD = SpFun.TodayValue();
            if (TD == 0) TD = SpFun.TodayValue() + 1;
            if (FD == 0 || TD == 0) return false;
            return true;
        }

        private void LoadData()
        {
            if (!CheckData()) return;
            LoadVacations();
        }

        object GetValue(yDataRow Rx, string Fw)
        {
            // Returns null for a column the table lacks, so AddDataRow accepts tables that have
            // only some of the fields.
            if (Rx.Table.ColumnExist(Fw)) return Rx[Fw]; else return null;
        }
        EvteRio.Windows.iGridLib.iGRow AddDataRow(yDataRow Rx)
        {
            // Writes into the existing row at the Ri cursor instead of adding a row.
            EvteRio.Windows.iGridLib.iGRow NI = TvContractDetails.Rows[Ri];
            Ri++;

            TvContractDetails["001", NI.Index] = GetValue(Rx, "SimCode");
            TvContractDetails["2", NI.Index] = GetValue(Rx, "hourvalue");
            TvContractDetails["1", NI.Index] = GetValue(Rx, "monthvalue");
            TvContractDetails["4", NI.Index] = GetValue(Rx, "monthamount");
            // Column "3" is SpFun.Ratio of amountperday and monthamount; column "5" keeps the raw
            // amountperday.
            TvContractDetails["3", NI.Index] = SpFun.Ratio(GetValue(Rx, "amountperday"), GetValue(Rx, "monthamount"));
            TvContractDetails["5", NI.Index] = GetValue(Rx, "amountperday");

            return NI;
        }

        private void LoadVacations()
        {
            // FD was already fixed by CheckData before this line runs. So changing eDBegin here
            // affects only the next CheckData.
            eDBegin.DateValue = SpFun.GetNumber(@"Select CardDateValue from CardsData where SaveInTable = 'HREmployees' and SaveInField = 'FAppDate' and CardKey = '" + SqlText(SrhAgent.Value) + "'");

            HRStaticsTools.PrepareForCalcReport();

            Ri = 0;
            List<yDataTable> Dt = HRStaticsTools.GetEmployeeRefinement(SrhAgent.Value, FD, TD);
            // Clears the grid before filling, in step with Ri being reset to 0.
            TvContractDetails.NewRecord();
            foreach (yDataTable Dtx in Dt)
            {
                // Tables are matched by lower-cased name: rows of "aadded" fill the grid, and the
                // monthamount of the first "adeleted" row becomes NmbBalance. Other tables are
                // ignored, and an empty "adeleted" leaves the balance as it was.
                switch (Dtx.Name.ToLowerInvariant())
                {
                    case "aadded":
                        foreach (yDataRow Rx in Dtx.Rows)
                        {
                            EvteRio.Windows.iGridLib.iGRow NI = AddDataRow(Rx);
                        }
                        break;
                    case "adeleted":
                        if (Dtx.Rows.Count > 0) NmbBalance.Value = SpFun.CNumber(Dtx[0, "monthamount"]);
                        break;
                }
            }
        }

        private void RefinementCards_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveToEmployee();
        }

        private void RefinementCards_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveToEmployee();
        }

        private void SaveToEmployee()
        {
            // Stores the numeric value of eDDate as the employee's FLeaveWorkingDate. This runs
            // after every successful insert and update.
            DataFunctions.ExcuteThis(@"Update CardsData Set CardDateValue = " + eDDate.DateValue.ToString()
                + " where SaveInTable = 'HREmployees' and SaveInField = 'FLeaveWorkingDate' and CardKey = '" + SqlText(SrhAgent.Value) + "'");
            HRStaticsTools.CheckRefinementCard(CurrentGuide);
        }

        private void RefinementCards_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            DataWillBeSaved();
        }

        private void RefinementCards_DataWillBeUpdated(object sender, EventArgs e)
        {
            DataWillBeSaved();
        }
        void DataWillBeSaved()
        {
            // Before each insert or update, TxDetails goes through SpFun.IsEmpty with the
            // translated term 1068 as the alternative.
            TxDetails.Text = SpFun.IsEmpty(TxDetails.Text, Translator.Term("1068"));
        }

        private void RefinementCards_DataWillBeDeleted(object sender, EventArgs e)
        {
        }

        private void RefinementCards_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            // After a delete, the employee shown in SrhAgent is checked again.
            HRStaticsTools.CheckEmployee(SrhAgent.Value);
        }

        private void eDBegin_ValueChanged(object sender, EventArgs e)
        {
        }

        private void eDDate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void eDBegin_Leave(object sender, EventArgs e)
        {
        }

        private void eDDate_Leave(object sender, EventArgs e)
        {
        }

        private void ChkLayoff_CheckedChanged(object sender, EventArgs e)
        {
            PrepareCalcing();
        }

        void PrepareCalcing()
        {
            // Does nothing while a record is loading or being reset. Otherwise it clears the
            // executions grid and writes each matching item guid into the row with the reader's
            // current row index.
            if (InShowData || InSetNewRecord) return;
            TvExecutions.NewRecord();
            string Ss = @"Select Guid from HRAddition_Deductions Where CalcClaimingAddition <> ''";
            // Both filters require a CalcClaimingAddition that is not ''. With layoff checked,
            // items need a nonzero Nmb8; unchecked, they need AddClaimCond = 0 and an Nmb8 that is
            // zero or null.
            if (ChkLayoff.Checked)
            {
                Ss += " And COALESCE(Nmb8, 0) <> 0";
            }
            else
            {
                Ss += " And AddClaimCond = 0 and COALESCE(Nmb8, 0) = 0";
            }

            TBReader TbR = SpFun.GetTBReader(Ss, DataAccessingType.DataBaseSharing);
            while (TbR.Read())
            {
                TvExecutions["RefinementCard", TbR.CurrentRowIndex] = TbR[0];
            }
        }

        int GetNewAddRow(RefinementRowType nTp)
        {
            // Returns the first row with an empty SimCode, or -1 when every row has text.
            for (int H = 0; H < TvContractDetails.Rows.Count; H++)
            {
                if (SpFun.NoText(TvContractDetails["001", H])) return H;
            }
            return -1;
        }
        void AddValueToList(string Txt, double Vlu)
        {
            // SN is used directly as a row index, so a free row must exist.
            int SN = GetNewAddRow(RefinementRowType.LayOff);
            TvContractDetails["001", SN] = Txt;
            TvContractDetails["3", SN] = Vlu;
            TvContractDetails["5", SN] = Vlu;
            // This local Ri shadows the row-cursor field, which stays unchanged. The LayOff tag is
            // set on the row in both cases.
            HrRowInfo Ri = default(HrRowInfo);
            Ri.InfoType = RefinementRowType.LayOff;
            TvContractDetails.Rows[SN].Tag = Ri;
        }
        private void TvDisExtr_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
        }
        
        private void BtRefresh_Click(object sender, EventArgs e)
        {
            // Order matters: the items are refilled and the contract grid is cleared, then
            // LoadData sets FD and TD and loads rows, Calcing appends computed rows into the first
            // empty rows after them, and RecalcTotals runs last.
            PrepareCalcing();
            TvContractDetails.NewRecord();
            if (SrhAgent.IsEmpty) return;
            LoadData();
            Calcing();
            RecalcTotals();
        }

        private void Calcing()
        {
            //CalcClaimingAddition
            if (SrhAgent.IsEmpty) return;
            string NameEmployee = SrhAgent.Value;
            for (int H = 0; H < TvExecutions.Rows.Count; H++)
            {
                // For each item guid in the executions grid, its HRAddition_Deductions record is
                // read. Its queries are built for the employee over FD to TD together with the
                // employee's extras.
                string cId = SpFun.CString(TvExecutions["RefinementCard", H]);
                if (!SpFun.NoText(cId))
                {
                    TBReader TbRx = SpFun.GetTBReader(@"Select * From HRAddition_Deductions Where Guid = '" + SqlText(cId) + @"';",
                        DataAccessingType.DataBaseSharing);
                    if (TbRx.Read())
                    {
                        string Ss = TbRx.GetString("CalcClaimingAddition");
                        string Ss2 = TbRx.GetString("CalcClaimingDiscount");
                        double Vlx = 0;
                        if (!SpFun.NoText(Ss))
                        {
                            Ss = ReportsTools.GetQuery(Ss, NameEmployee, FD, TD, HRStaticsTools.GetEmployeeExtras(NameEmployee), this);
                            Vlx = SpFun.GetNumber(Ss);
                            // A nonzero addition result is appended as it is; for example, 150
                            // becomes a row of 150.
                            if (Vlx != 0) AddValueToList(TbRx.GetString("Description"), Vlx);
                        }

                        // The discount text goes through GetQuery once with the form, and again
                        // without it when the result has text. The number it yields is appended
                        // negated, so 40 becomes -40.
                        Ss2 = ReportsTools.GetQuery(Ss2, NameEmployee, FD, TD, HRStaticsTools.GetEmployeeExtras(NameEmployee), this);
                        if (!SpFun.NoText(Ss2))
                        {
                            Ss2 = ReportsTools.GetQuery(Ss2, NameEmployee, FD, TD, HRStaticsTools.GetEmployeeExtras(NameEmployee));
                            Vlx = SpFun.GetNumber(Ss2);
                            if (Vlx != 0) AddValueToList(TbRx.GetString("Description"), Vlx*-1);
                        }
                    }
                }
            }
        }

        private void ChkIsPaid_CheckedChanged(object sender, EventArgs e)
        {
            // The payment bond group, disabled at design time, is enabled only while the paid box
            // is checked.
            GrPaymentBond.Enabled = ChkIsPaid.Checked;
        }
    }
}
