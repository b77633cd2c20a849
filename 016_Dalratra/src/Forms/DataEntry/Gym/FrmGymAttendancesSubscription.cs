/*
 * Edits a subscription card with a related amounts section and an attendance grid. The form raises
 * FormWillBeLoad, then FormLoaded, then record events such as DataRecordNew and DataRecordLoaded.
 * FormWillBeLoad reads the form's Definition row and builds the grid columns. FormLoaded chooses
 * the save fields and attaches the cost-center, record-loaded and card-type handlers. Picking a
 * cost center fills the card type combo and Vls from CostOrderUint. Picking a card type sets
 * NmbValue from Vls and sizes the grid to that type's Value2 count.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Gym 
{
    public partial class FrmGymAttendancesSubscription : FormDataEntryXtra
	{
        /// <summary>
        /// Chooses, in FormLoaded, which field pair NmbValue and NmbRateValue save into, and which
        /// other pair is saved as zero.
        /// </summary>
        private bool IsPayment = false;
        private AddAgentAccountLoc AgntLocker;
        /// <summary>
        /// Order units of the current cost center, looked up by the selected card type value. It is
        /// replaced on each accepted cost-center change and read by AttCount and
        /// CmbCardType_SelectedIndexChanged.
        /// </summary>
        private TowStringsAndObjectCollection Vls=new TowStringsAndObjectCollection();
        private TBReader MyOrd;
        /// <summary>
        /// Set while Tv_CellValueChanged writes the partner cell, so that write does not run the
        /// handler again.
        /// </summary>
        private bool InCahnge = false;
        public FrmGymAttendancesSubscription()
        {
            InitializeComponent();
            CardSecurityType = CardSecurityType.Bond;
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            CardSecurityType =  CardSecurityType.Bond;
            ControlsLibraries.PrepareButtonForShowEntry(BtEntry,this,false);
            Name = "";
            Tv.ExtraValuesToSave.Add(new ObjectValue(ValueType.Text, "CardName", "1"));
            DataRecordNew += FrmGymAttendancesSubscription_DataRecordNew;
            // Limits member and coach searches to cards whose Barcode equals the configured group;
            // SqlText escapes the group value.
            SrhAgent.SearchCondition = "Barcode='" + SqlText(GymProperties.GymPlayersGroup) + "'";
            SrhCoach.SearchCondition = "Barcode='" + SqlText(GymProperties.CoachesGroup) + "'";
            TypeIsBlockID = true;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// A new record starts with an empty grid and an end date one month after today, e.g. 10
        /// Jan gives 10 Feb. DataChanged is reset so these defaults do not count as user edits.
        /// </summary>
        private void FrmGymAttendancesSubscription_DataRecordNew(object sender, EventArgs e)
        {
            Tv.Rows.Clear();
            eDEndDate.Value = DateTime.Now.Date.AddMonths(1);
            DataChanged = false;
        }

        private void SingleNotePaper_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Re-adds the card's current currency to the related section's extra values just
            // before saving.
            RtlAc.ReAddExtraValueToSave("CurrencyID", SrhCurrency.Value);
        }

        private void SingleNotePaper_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        private void SingleNotePaper_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        private void SingleNotePaper_FormLoaded(object sender, EventArgs e)
        {            
            SrhCurrency.DefaultValue = DatabaseValues.BondDefaultCurrency(Name);
            AddNmbLocRate LocRate = new AddNmbLocRate(NmbValue, NmbRateValue, NmbRate, this);
            AddNmbLocRate LocRate2 = new AddNmbLocRate(NmbPaid, NmbPaidRate, NmbRate, this);
            NmbValue.SaveInField = IsPayment ? "BondValue" : "bondRecived";
            NmbRateValue.SaveInField = IsPayment ?"LBondValue" : "LBondRecived";
            Text = DatabaseValues.EntryName(Name);
            if (IsPayment)
            {
                RtlAc.AddExtraNumberToSave("LBondRecived", 0);
                RtlAc.AddExtraNumberToSave("bondRecived", 0);
            }
            else
            {
                RtlAc.AddExtraNumberToSave("LBondValue", 0);
                RtlAc.AddExtraNumberToSave("BondValue", 0);
            }
            AddSpecialValue("CostCenter", "CenterID", this.SrhAccount.Name, ValueColType.Money);
            
            AddSpecialValue("AgentID", "CommercialID", this.SrhAccount.Name, ValueColType.Money);
            SrhCostCenter.ValueChanged +=SrhCostCenter_ValueChanged;
            DataRecordLoaded += FrmGymAttendancesSubscription_DataRecordLoaded;
            CmbCardType.SelectedIndexChanged += CmbCardType_SelectedIndexChanged;
        }

        /// <summary>
        /// The cost-center handler must run first, because it rebuilds the combo items and Vls that
        /// SetValue and AttCount depend on. The grid is then sized from AttCount and padded up to
        /// MinRowsCount.
        /// </summary>
        private void FrmGymAttendancesSubscription_DataRecordLoaded(object sender, EventArgs e)
        {
            SrhCostCenter_ValueChanged(sender,e);
            CmbCardType.SetValue(MyReader[CmbCardType.SaveInField]);
            Tv.Rows.Count = AttCount;
            if (Tv.Rows.Count < Tv.MinRowsCount)
            {
                Tv.Rows.Count = Tv.MinRowsCount;
                Tv.RefreshGrid();
            }
        }

        /// <summary>
        /// Returns 0 when the center value has fewer than 5 characters or the selected type's
        /// Value2 is empty. Otherwise it returns Value2 as an integer, e.g. "12" gives 12 rows.
        /// </summary>
        private int AttCount
        {
            get
            {
                string center = SrhCostCenter.Value;
                if (center.Length < 5) return 0;
                else if (SpFun.NoText(Vls[CmbCardType.Value].Value2)) return 0;
                else return SpFun.CInt(Vls[CmbCardType.Value].Value2);
            }
        }

        private void CmbCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a record is being shown, so stored values are not overwritten during a
            // load.
            if (InShowData) return;
            NmbValue.Value = Vls.GetNumber(CmbCardType.Value);
            Tv.Rows.Count = AttCount;
            Tv.RefreshGrid();

        }

        private void SrhCostCenter_ValueChanged(object sender, EventArgs e)
        {
            // Center values of 5 characters or fewer leave the combo and Vls unchanged. Each combo
            // item shows CostName and carries Guide as its value.
            if (SrhCostCenter.Value.Length > 5)
            {
                CmbCardType.Items.Clear();
                TBReader Orders = SpFun.GetTBReader("Select Guide,CostName,Value2,Value3 from CostOrderUint where OrderCode='" + SqlText(SrhCostCenter.Value) + "'", DataAccessingType.ReqProperties);
                while (Orders.Read()) CmbCardType.AddItem(Orders["CostName"], Orders.GetString("Guide"));
                Vls=new TowStringsAndObjectCollection(Orders,"CostName", "Select Guide,Value,Value2,Value3 from CostOrderUint where OrderCode='" + SqlText(SrhCostCenter.Value) + "'","Value");
            }
        }
        private void SingleNotePaper_FormWillBeLoad(object sender, EventArgs e)
        {
            // The Saved column of this form's Definition row, inverted, sets the posted toggle's
            // initial state.
            MyOrd= SpFun.GetTBReader("Select * From Definition Where DefinitionType='Forms' And Name='" + SqlText(Name) + "'", DataAccessingType.ReqProperties);
            MyOrd.Read();
            KeysToSave["CardID"] = Name;
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["Saved"]), this, securityComboBox1);
            AgntLocker = new AddAgentAccountLoc(SrhAgent, SrhContraAccount,this,SrhCurrency, SrhCostCenter, null);
            new CostCenterLocker(SrhCostCenter, SrhAccount, NmbValue, this,NmbRate);
            CmbCardType.Editable = false;
            Tv.AddDateColumn("CostDate", Translator.Term("Date"), 100, true, DatabaseProperties.ShortDateFormat);
            Tv.AddBoolean("App", Translator.Term("Attend")).Width = 75;
            Tv.AddTextColumn("Notes");
            SrhCashAcc.DefaultValue = GymProperties.CashAccount;
            Tv.CellValueChanged += Tv_CellValueChanged;
        }

        private void Tv_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Keeps App and CostDate in step. Ticking App stamps today's date, and unticking it
            // clears the date. Entering a date ticks App, and clearing the date unticks it.
            if (!InShowData && !InCahnge)
            {
                InCahnge = true;
                switch (Tv.Cols[e.ColIndex].Key)
                {
                    case "App":
                        if (Tv.GetNumber(e.RowIndex, "App") > 0) Tv["CostDate", e.RowIndex] = DateTime.Now.Date;
                        else Tv["CostDate", e.RowIndex] = null;
                        break;
                    case "CostDate":
                        if (SpFun.NoText(Tv["CostDate", e.RowIndex])) Tv["App", e.RowIndex] = 0; else Tv["App", e.RowIndex] = 1;
                        break;
                }
                InCahnge = false;
            }
        }
    }
}
