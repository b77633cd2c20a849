/*
 * Runs a gym subscription card. The constructor sets the card key and reads default currency, cost
 * and account for it. Choosing a cost center loads its card types and costs into Vls. Changing the
 * card type reprices from Vls plus GymTax and recomputes the expiry date. After each insert or
 * update the bond is checked and the SubscriptionsEntry procedure runs for the card. A toggle
 * holds a stop or active state kept in Bond.Comment3. FormLoaded must run before the cost-center
 * and record-loaded handlers take effect, because it subscribes them.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Gym
{
    /// <summary>
    ///     بطاقات الاشتراكات بالنوادي الرياضية
    /// </summary>
    public partial class FrmSubscriptionsCards : FormDataEntryXtra
    {
        /// <summary>
        /// نسبة الرسم
        /// </summary>
        private double GymTax =0;
        /// <summary>
        /// قائمة لحفظ مدد وكلفة البرنامج
        /// </summary>
        private StringAndDoubleCollection Vls =new StringAndDoubleCollection();
        /// <summary>
        /// مصطلح سريان
        /// </summary>
        private string TrmA ="";
        /// <summary>
        /// مصطلح انتهى
        /// </summary>
        private string TrmU ="";
        /// <summary>
        /// الحالة الحالية
        /// </summary>
        private string CurState ="";
        /// <summary>
        /// الحالة المحملة
        /// </summary>
        private string LoadedState ="";
        /// <summary>
        ///     بطاقة اشتراك
        /// </summary>
        public FrmSubscriptionsCards()
        {
            InitializeComponent();
            // Name and KeysToSave["0"] get the same key, and the next three defaults are looked up
            // by it, so it must be set first.
            Name = KeysToSave["0"] = GymProperties.SubscriptionsContract;
            SrhCurrency.DefaultValue = DatabaseValues.BondDefaultCurrency(KeysToSave["0"]);
            NmbValue.DefaultValue = SpFun.GetNumber(@"Select Cost From Subscription Where GCD = '" + SqlValue(Name) + "'", DataAccessingType.OleDb);
            SrhContractAcc.DefaultValue = DatabaseValues.BondDefaultAccount(KeysToSave["0"]);
            TgState.PressedChanged += TgState_PressedChanged;
            
            BeforeDataSave += FrmSubscriptionsCards_BeforeDataSave;

            SrhAgent.SearchCondition = "ClassGroup='" + SqlValue(GymProperties.GymPlayersGroup) + "'";
            CardSecurityType = CardSecurityType.Bond;
            Dalratra.Controls.ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);
        }

        /// <summary>
        /// يهيئ قيمة نصية لإدراجها ضمن جملة استعلام
        /// </summary>
        private static string SqlValue(object value)
        {
            var text = Convert.ToString(value);
            // Doubling single quotes keeps a value inside its quoted SQL literal, so O'Neil
            // becomes O''Neil.
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        ///     عند تحميل
        /// </summary>
        private void FrmSubscriptionsCards_FormLoaded(object sender, EventArgs e)
        {
            GymTax = DatabaseProperties.GetXtrNumberOption("GymTax");
            CmbType.Editable = false;//يجعله مغلقا
            DatabaseVoids.AddAgentAccountLoc(SrhAgAccount, SrhAgent, this, SrhCurrency, null);
            SrhCashAccount.DefaultValue = GymProperties.CashAccount;
            SrhCostCenter.ValueChanged += SrhCostCenter_ValueChanged;
            // The flag is cleared so the values set during loading do not count as user edits.
            DataChanged = false;
            DataRecordLoaded += FrmSubscriptionsCards_DataRecordLoaded;
        }
        /// <summary>
        ///     عند تحميل بطاقة
        /// </summary>
        private void FrmSubscriptionsCards_DataRecordLoaded(object sender, EventArgs e)
        {
            // Vls is reloaded for the record's cost center before the saved card type is selected.
            // That selection then replaces the first entry chosen by the cost-center handler.
            SrhCostCenter_ValueChanged(sender, e);
            CmbType.SelectedValue = MyReader["CardType"];
            LoadState();
        }

        /// <summary>
        ///     عند تغير مركز الكلفة
        /// </summary>
        private void SrhCostCenter_ValueChanged(object sender, EventArgs e)
        {
            // Values shorter than five characters, including empty, are ignored, and Vls keeps its
            // previous list.
            if (SrhCostCenter.Value.Length < 5) return;
            
            var Rd = SpFun.GetTBReader("Select CardType,Cost From Subscription Where GCD = '" + SqlValue(SrhCostCenter.Value) + "'");  
            Vls.Clear();
            while (Rd.Read())
            {
                // If a card type appears twice, the later row's cost wins.
                Vls[Rd.GetString("CardType")] = Rd.GetDouble("Cost");
            }
            if (Rd.Count > 0) CmbType.SelectedIndex = 0;
        }
        /// <summary>
        ///     عند نجاحها
        /// </summary>
        private void FrmSubscriptionsCards_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
            CheckEntry(CurrentGuide);
        }
        /// <summary>
        /// يفحص البطاقة
        /// </summary>
        private void CheckEntry(string Gd)
        {
            DataFunctions.ExcuteThis("Exec SubscriptionsEntry '" + SqlValue(Gd) + "'");
        }
        /// <summary>
        ///     عند نجاح التحديث
        /// </summary>
        private void FrmSubscriptionsCards_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // The bond is checked, the toggle state is written to Bond rows, and then the entry
            // procedure runs on the saved card.
            DatabaseValues.CheckBondEntry(CurrentGuide);
            SaveState();
            CheckEntry(CurrentGuide);
        }
        /// <summary>
        ///     عند تغير الاشتراك المحدد
        /// </summary>
        private void CmbType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // While a stored record is being shown, its saved price and end date stay as they are.
            if (!InShowData)
            {
                RePrice();
                SetDateEnd();
            }
        }
        /// <summary>
        ///     يحدد التاريخ الختامي بالاعتماد على الاشتراك والعدد
        /// </summary>
        private void SetDateEnd()
        {
            DateLength Ln = DatabaseValues.GetDateLendg(CmbType.Value);
            // The length is multiplied by the count and the result is one day short. For example,
            // with a one-month length and count 3, a start of 2020-12-20 gives 2021-03-20 minus a
            // day, which is 2021-03-19.
            eDEndDate.Value = SpFun.AddDate(eDDate.Value, Ln.DateType, SpFun.CInt(NmbCount.Value) * Ln.Count).AddDays(-1);
        }
        /// <summary>
        ///     يعيد التسعير
        /// </summary>
        private void xtrSearchData1_ValueChanged(object sender, EventArgs e)
        {
            RePrice();
        }
        /// <summary>
        ///     يعيد التسعير
        /// </summary>
        private void RePrice()
        {
            if (InShowData) return;
            // The tax is a percentage. A cost of 100 with GymTax 10 gives 100 + 1000/100 = 110.
            NmbValue.Value = Vls[CmbType.Value] + (Vls[CmbType.Value] * GymTax) / 100;
        }

        private void FrmSubscriptionsCards_FormWillBeLoad(object sender, EventArgs e)
        {
            SrhCostCenter.DefaultValue = GymProperties.GymDefaultSport;
        }

        private void FrmSubscriptionsCards_DataRecordNew(object sender, EventArgs e)
        {
            // The arguments are unused. A new card gets the default cost center's prices, and the
            // toggle is hidden because an unsaved card has no stored state.
            SrhCostCenter_ValueChanged(null, null);
            RePrice();
            TgState.Visible = false;
            DataChanged = false;
            SetDateEnd();
        }
        void FrmSubscriptionsCards_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The end date is recomputed from the current date, card type and count just before
            // every save.
            SetDateEnd();
        }
        /// <summary>
        /// تحميل الحالة
        /// </summary>
        private void LoadState()
        {
            // Comment3 is read from Bond or BondTemp for this card. Both LoadedState and CurState
            // start from it.
            LoadedState =CurState = SpFun.GetString("Select Comment3 From Bond Where CardGUID = '" + SqlValue(CurrentGuide) +"" +
                               "'" +
                               "Union " +
                               "Select Comment3 From BondTemp Where CardGUID = '" + SqlValue(CurrentGuide) + "'");
            // An empty state or STOP shows as pressed, and any other value shows as released.
            switch (CurState.ToUpper())
            {
                case "":
                case "STOP":
                    TgState.Pressed = true;
                    break;

                default:
                    TgState.Pressed = false;
                    break;
            }
            
            TgState.Visible = true ;
        }

        /// <summary>
        /// عند تغير حالة الضغط
        /// </summary>
        private void TgState_PressedChanged(object sender, EventArgs e)
        {
            // Both terms are looked up once and then cached in the fields.
            if(SpFun.NoText(TrmA))TrmA =ProgramLanguage.Term("سريان");
            if(SpFun.NoText(TrmU))TrmU =ProgramLanguage.Term("مسحوب");
            TgState.Text = TgState.Pressed ? TrmA : TrmU;

            // The expiry date is shown only while the toggle is pressed.
            eDEndDate.Visible = TgState.Pressed ;

            if (InShowData) return;//يحصل أرث للزر خلال الضغط فيجب أن لا نعينه مرتين

            // Pressing a card that was loaded as STOP resets the state to empty, which SaveState
            // writes as Null. Otherwise pressed gives STOP and released gives TRUE.
            if (TgState.Pressed && LoadedState.ToUpper()== "STOP") CurState = "";
            else
                CurState = TgState.Pressed ? "STOP" : "TRUE";
        }
        /// <summary>
        /// يحفظ الحالة
        /// </summary>
        private void SaveState()
        {
            // An empty CurState is stored as SQL Null rather than as an empty string.
            DataFunctions.ExcuteThis("Update Bond Set Comment3 ="+ (SpFun.NoText(CurState)? "Null" : "'" + SqlValue(CurState) + "'") + " Where CardGUID = '"+ SqlValue(CurrentGuide)+"'");
        }

        /// <summary>
        /// عند تعديل
        /// </summary>
        private void FrmSubscriptionsCards_DataWillBeUpdated(object sender, EventArgs e)
        {
            // The card's Debit rows in Bond are removed before the update is saved. After a
            // successful update, CheckBondEntry and SubscriptionsEntry run for the same card.
            DataFunctions.ExcuteThis("Delete From Bond Where DebitCredit = 'Debit' and CardGUID = '"+ SqlValue(CurrentGuide) + "'");
        }
    }
}
