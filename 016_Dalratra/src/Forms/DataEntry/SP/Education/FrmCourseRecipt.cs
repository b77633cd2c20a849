/*
 * An entry form that saves one header row to BondH and amount rows through the related window
 * RtlAc. Choosing a specialty card in SrhAgent reads its agents row, and RecalcValue either
 * disables RtlAc or fills NmbValue by one of three pricing rules. Choosing a course fills both
 * cost-center fields. SrhCostCenter and SrhContraCost then copy each other's value, using the
 * InSet flag so the copy stops after one step. Load-time handlers set up the save columns, the
 * agent filter and the posted toggle, and save handlers pass the header currency and the bond
 * check to the database.
 */
using System;
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class FrmCourseRecipt : FormDataEntryXtra
    {
        /// <summary>
        /// Nothing in the form assigns this flag, so FormLoaded always takes the payment branch:
        /// the amount is saved to Debt and the currency value to Dopt.
        /// </summary>
        private bool IsPayment = true;
        private AddAgentAccountLoc AgntLocker;
        /// <summary>
        /// Holds the Imported column of the current bond, which FormWillBeLoad reads.
        /// </summary>
        private TBReader MyOrd;
        /// <summary>
        /// Set while one cost-center handler writes the other field, so that the second handler
        /// returns instead of writing the value back.
        /// </summary>
        private bool InSet;
        public FrmCourseRecipt()
        {
            InitializeComponent();
            CardSecurityType = CardSecurityType.Bond;
            BtnPrint.DefaultSmallImage = Classes.ProgramResource.BTPrint1;
            CardSecurityType = CardSecurityType.Bond;
            Dalratra.Controls.ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);

            SrhAgent.ValueChanged += SrhAgent_ValueChanged;
            SrhCource.ValueChanged += SrhCource_ValueChanged;
            SrhCostCenter.ValueChanged += SrhCostCenter_ValueChanged;
            // Name later serves as the bond number: FormWillBeLoad puts it into the bondh query
            // and into KeysToSave, and FormLoaded passes it to BondDefaultCurrency and EntryName.
            Name = "";
            // Every saved record also gets the Stuts column set to 1.
            ObjectsToSave.Add(new ObjectValue(ValueType.Number, "Stuts", 1));
            TypeIsBlockID = true;
        }

        /// <summary>
        /// A negative Fv means the code looks up agent_Value for the current agent first; if no row
        /// is found, Fv stays negative and nothing changes. Only zero disables RtlAc, stops its
        /// auto save and clears its account, cost center and amounts. Positive values leave the
        /// window as it is.
        /// </summary>
        private void ChechSalaryType(int Fv)
        {
            if (Fv < 0)
            {
                var MyReader = SpFun.GetTBReader("Select agent_Value FROM agents WHERE card_number = '" + SrhAgent.Value.Replace("'", "''") + "';");
                if (MyReader.Read())
                    Fv = MyReader.GetInt("agent_Value");
            }
            if (Fv == 0)
            {
                RtlAc.AutoSave = false;
                SrhAccount.Value = SrhCostCenter.Value = "";
                NmbValue.Value = NmbRateValue.Value = 0;
                RtlAc.Enabled = false;
                NmbValue.Value = 0;
            }
        }

        /// <summary>
        /// Re-enables RtlAc on every call, so a window that ChechSalaryType disabled comes back
        /// whenever the agent or cost center changes. An empty agent leaves the amounts untouched.
        /// </summary>
        private void RecalcValue()
        {
            RtlAc.AutoSave = true;
            RtlAc.Enabled = true;
            if (SrhAgent.Value.Length > 0)
            {
                NmbValue.IsNeeded = NmbRateValue.IsNeeded = SrhAccount.IsNeeded = true;
                var MyReader = SpFun.GetTBReader("Select agent_Value, agent_amountOne, agent_amountTwo, agent_Ratio FROM agents WHERE card_number = '" + SrhAgent.Value.Replace("'", "''") +
                                "';");
                if (MyReader.Read())
                {
                    // An agent_Value below 1 disables the window and returns before any amount is
                    // computed.
                    if (MyReader.GetInt("agent_Value") < 1)
                    {
                        ChechSalaryType(0);
                        return;
                    }
                    // A cost center shorter than 5 characters is refilled from the course. This
                    // works only because RtlAc was enabled above, which SrhCource_ValueChanged
                    // requires.
                    if (SrhCostCenter.Value.Length < 5)
                        SrhCource_ValueChanged(null, null);
                    if(SrhCostCenter.Value.Length > 0)
                        switch (MyReader.GetInt("agent_Value"))
                        {
                            // Fixed price: if agent_amountOne is 500, NmbValue becomes 500.
                            case 1:
                                NmbValue.Value = MyReader.GetDouble("agent_amountOne");
                                break;
                            // Per-lesson price: if agent_amountTwo is 50 and MethodLesons returns
                            // 8 for the cost center, NmbValue becomes 400.
                            case 2:
                                NmbValue.Value = MyReader.GetDouble("agent_amountTwo") *
                                                 Dalratra.Classes.Education.MethodLesons(SrhCostCenter.Value);
                                break;
                            case 3:
                                // Needs a course value longer than 5 characters. The code
                                // multiplies agent_Ratio, the total debt on StudentAccounts-type
                                // accounts for this cost center, and the total debt of this
                                // agent's salary bonds for the course, then passes the product to
                                // SpFun.Ratio with 100. Any other agent_Value leaves NmbValue
                                // unchanged.
                                if (SrhCource.Value.Length > 5)
                                    NmbValue.Value = SpFun.Ratio(MyReader.GetDouble("agent_Ratio") *
                                                         SpFun.GetNumber(
                                                             "SELECT SUM(bondo.Debt) FROM bondo INNER JOIN bondh ON bondo.Number = bondh.Number WHERE bondo.Account IN (SELECT Accounts.Account FROM Accounts INNER JOIN" +
                                                             " actypes ON Accounts.Finally = actypes.Finally WHERE Accounts.Kind = 1 AND actypes.Attribute =" + (int) AccountType.StudentAccounts + ") AND bondh.CostCenter = '" + SrhCostCenter.Value.Replace("'", "''") + "';") *
                                                         SpFun.GetNumber("SELECT SUM(bondo.Debt) FROM bondo INNER JOIN bondh" +
                                                                          " ON bondo.Number = bondh.Number INNER JOIN salary ON bondh.Number = salary.SalaryNumber" +
                                                                          " WHERE salary.Agent = '" + SrhAgent.Value.Replace("'", "''") +
                                                                          "' AND bondh.SubCosting = '" + SrhCource.Value.Replace("'", "''") + "';"), 100);
                                break;
                        }
                }
            }
        }
        private void SrhCostCenter_ValueChanged(object sender, EventArgs e)
        {
            if (SrhCostCenter.Value.Length > 0)
                SrhAccount.Value =
                    SpFun.GetString("SELECT Account" + " FROM projectsss WHERE number = '" +
                                    SrhCostCenter.Value.Replace("'", "''") + "';");
            RecalcValue();
            // InShowData also blocks the copy, so showing a stored record keeps both cost centers
            // as they were saved.
            if(InSet || InShowData)return;
            InSet = true;
            SrhContraCost.Value = SrhCostCenter.Value;
            InSet = false;
        }

        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            RecalcValue();
        }

        private void SrhCource_ValueChanged(object sender, EventArgs e)
        {
            // Acts only while RtlAc is enabled. A course value of 5 characters or fewer clears
            // both cost-center fields; a longer one looks up its CardCosting.
            if(RtlAc.Enabled)
                SrhCostCenter.Value = SrhContraCost.Value = SrhCource.Value.Length > 5
                    ? SpFun.GetString(
                        "SELECT CardCosting FROM dbstudent.dbstudent WHERE number = '" + SrhCource.Value.Replace("'", "''") + "';")
                    : "";
        }

        private void SingleNotePaper_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // Gives every related row the header's current currency before the save.
            RtlAc.ReAddExtraValueToSave("Currency", SrhCurrency.Value);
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
            // AddNmbLocRate links the amount, the currency value and the rate; the form keeps no
            // reference to it.
            var tem1p = new AddNmbLocRate(NmbValue, NmbRateValue, NmbRate, this);
            NmbValue.SaveInField = IsPayment ? "Debt" : "Credit";
            NmbRateValue.SaveInField = IsPayment ? "Dopt" : "NmbRateValue";
            // Limits the agent search to the account types whose Attribute is one of the three
            // listed; GROUP_CONCAT returns them as a comma list, and the query is cached.
            SrhAgent.SearchCondition = "agent_accountType in (" + SpFun.GetString("SELECT GROUP_CONCAT(actypes.Attribute) FROM actypes WHERE actypes.Attribute in (" + (int)AccountType.EducationAccountsTotal + ", " + (int)AccountType.Halls + ", " + (int)AccountType.ceylon + ");", DataAccessingType.Cached) + ");";
            Text = DatabaseValues.EntryName(Name);
            // The column on the other side is saved as 0, so each related row fills both columns.
            if (IsPayment)
            {
                RtlAc.AddExtraNumberToSave("NmbRateValue", 0);
                RtlAc.AddExtraNumberToSave("Credit", 0);
            }
            else
            {
                RtlAc.AddExtraNumberToSave("Dopt", 0);
                RtlAc.AddExtraNumberToSave("Debt", 0);
            }

            //SpestialValue for archive
            AddSpecialValue("ArchiveAccount", "Debt", SrhAccount.Name, ValueColType.DebitValue);
            AddSpecialValue("ContraArchiveAccount", "Credit", SrhAccount.Name, ValueColType.DebitValue);
        }

        private void SingleNotePaper_FormWillBeLoad(object sender, EventArgs e)
        {
            // Reads the Imported flag for bond Number = Name; the posted toggle receives its
            // negation.
            MyOrd = SpFun.GetTBReader("Select Imported From bondh WHERE Number = " + Name + ";",
                DataAccessingType.UpdateAbele);
            MyOrd.Read();
            KeysToSave["Number"] = Name;
            Dalratra.Controls.ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["Imported"])
               , this, securityComboBox1);
            // AgntLocker ties the agent to the contra account, currency and contra cost center.
            AgntLocker = new AddAgentAccountLoc(SrhAgent, SrhContraAccount, this, SrhCurrency, SrhContraCost, null);
        }

        private void SrhContraCost_ValueChanged(object sender, EventArgs e)
        {
            if(InSet || InShowData)return;
            InSet = true;
            SrhCostCenter.Value = SrhContraCost.Value;
            InSet = false;
        }

        private void FrmCourseRecipt_DataRecordLoaded(object sender, EventArgs e)
        {
            // Passing -1 makes ChechSalaryType read agent_Value itself, so a loaded record whose
            // agent has value 0 shows RtlAc disabled.
            ChechSalaryType(-1);
        }

        private void SrhAgent_ValueChanged_1(object sender, EventArgs e)
        {
            // Runs only when both the agent and the contra cost center are set.
            if (SrhAgent.IsEmpty || SrhContraCost.IsEmpty)return;
            var Condition = DatabaseValues.CostCenterCondition(SrhContraCost.Value, "");
            // The code takes the ParentValue of the agent's AssociatedCostID tree node. It keeps
            // that value only when it passes CostCenterCondition for the contra cost center and
            // the node's type is Spises.
            SrhCostCenter.Value = SpFun.GetString("SELECT projecttrees.ParentValue FROM projecttrees WHERE ID = (SELECT agents.AssociatedCostID FROM agents WHERE card_number = '" + SrhAgent.Value.Replace("'", "''") + "') AND projecttrees.ParentValue IN (" + Condition + ") AND projecttrees.ValueType = " + (int)TreeType.Spises + ";");
        }
    }
}
