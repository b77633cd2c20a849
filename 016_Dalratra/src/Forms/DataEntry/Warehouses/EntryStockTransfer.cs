/*
 * Edits a stock transfer between two stores, saving an outgoing record through the form and an
 * incoming record through GrIn, each with its own bill guide, agent, accounts and totals. The
 * FormWillBeLoad handler runs LocalLoad, which reads the operation-balance definition into MyOrd,
 * resolves BGuide and InBGuide, and calls LoadConsts to apply defaults and layout and to build the
 * item grid. The FormLoaded handler then builds the price controller and the related-bills
 * drop-down from those values. Changes in the item grid and in either account grid call
 * RecalTotals, which fills the totals for both sides. Before a save, SetKeysToSave copies the
 * shared header values into GrIn, and around an update a stored entry number is read and written
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses {
    /// <summary>
    /// Stock Transfer
    /// </summary>
    public partial class EntryStockTransfer : FormDataEntryXtra { 
        #region Properties and Declarations

        /// <summary>
        /// Reader on the operation-balance definition row; nearly every option in the form is read
        /// from it, so LocalLoad must have read it before LoadConsts or any later handler runs.
        /// </summary>
        TBReader MyOrd;

        /// <summary>
        /// One locker for the outgoing agent and account pair and one for the incoming pair; the
        /// second is handed to MyBillsTools.
        /// </summary>
        private AddAgentAccountLoc AgntLocker, AgntLocker2;
        
        // To store the values
        List<Strings6Int3> AddValues;
        /// <summary>
        /// ShowTotals turns on the counts in the item column headers; UseVariableUnitPrice makes
        /// LocalItemPrice try the item's variable price first.
        /// </summary>
        bool ShowTotals = false, UseVariableUnitPrice=false;
        /// <summary>
        /// Price type taken from the definition; while it is None, SetPrice2 does nothing.
        /// </summary>
        PriceType Price2 = PriceType.None;

        private string TypeID = "";
        /// <summary>
        /// Guides of the outgoing and incoming bill definitions; LocalLoad throws unless both are
        /// longer than 5 characters.
        /// </summary>
        string BGuide="", InBGuide="";
        bool Price2ForInput=false;
        BalanceProperties BlncProperties;

        private bool WithCodes = false;

        DataView CodeDv;
        string BalanceBrcodeStart = "";
        double TmpTotl=0,TmpPrc=0,TmpQty=0;
        /// <summary>
        /// When true, the incoming net total is built from the second value column instead of the
        /// outgoing item total.
        /// </summary>
        bool Price2ForIn = false;

        string QtyTxt = "", ItmTxt = "";

        /// <summary>
        /// Shared item-grid helper, created in PrepareItemsGrid; BeforeDataSave and FormLoaded call
        /// it, so it must exist before either runs.
        /// </summary>
        public BillsTools MyBillsTools;
        private bool InSet = false,ShowNameB=false;
        private double DefDs = 0;
        // Form specific declarations
        PriceControler PrcCr;

        /// <summary>
        /// Fallback account list used by SetOtherAccounts when the chosen agent has no accounts of
        /// its own.
        /// </summary>
        List<string> OthAcc = new List<string>();
        /// <summary>
        /// While true, RecalTotals returns at once.
        /// </summary>
        private bool InWork = false;

        /// <summary>
        /// Carries the target code read before an update to the after-save handler; 0 means there
        /// is nothing to write back.
        /// </summary>
        private int LastEntryNumber = 0;
        #endregion Properties and Declarations

        public EntryStockTransfer() {
            InitializeComponent();

            // The designer also attaches separate print handlers to these events, so a successful
            // save runs both this handler and the print check.
            DataInsertedSuccessfully += EntryStockTransfer_DataSavedSuccessfully;
            DataUpdateSuccessfully += EntryStockTransfer_DataSavedSuccessfully;
            
            CardSecurityType = CardSecurityType.OperationBill;
            // Put any necessary code after Initializing the Component
            AddValues = new List<Strings6Int3>();

            // Static event; each instance supplies its source store as the key for the information
            // view.
            Statics.InfoWillShow += new EventHandler(Statics_InfoWillShow);
            FormLoaded += new EventHandler(EntryStockTransfer_FormLoaded);
            EGDetails.AfterCellValueChanged += new CellEventHandler(EGDetails_AfterCellValueChanged);
            // Created only for the side effects of its constructor and not stored.
            new LinkedCardCheck(this);
        }

        /// <summary>
        /// Keys are lower-cased before the switch, so a case matches only if its column constant is
        /// lower case.
        /// </summary>
        void EGDetails_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e) {
            switch(EGDetails.Cols[e.ColIndex].Key.ToLowerInvariant()) {
                case Stock2ColumnName:
                    // Editing the second stock column writes the main quantity back into it, so
                    // the two columns stay equal.
                    EGDetails[Stock2ColumnName, e.RowIndex] = EGDetails[QtyColumn, e.RowIndex];
                    SetPrice2(e.RowIndex);
                    break;
                case ItemColumnName:
                    SetPrice2(e.RowIndex);
                    break;
                case QtyColumn:
                    EGDetails[Stock2ColumnName, e.RowIndex] = EGDetails[QtyColumn, e.RowIndex];
                    break;
            }
        }

        /// <summary>
        /// Returns a price in the form's currency. With a variable price of 500 and a rate of 2 the
        /// result is 250; when the item is empty or its variable price is 0 or less, the price
        /// comes from PrcCr for Price2 and is divided by the rate the same way.
        /// </summary>
        private String2Double6 LocalItemPrice(int Rw) {
            String2Double6 Sd = new String2Double6("","");
            double TmpP = 0;
            bool Ok = true;
            string Qx = SpFun.CString(EGDetails[ItemColumnName, Rw]);

            //First Check Variable Price
            if(UseVariableUnitPrice) {
                if(!SpFun.NoText(Qx)) {
                    // Single quotes in the item key are doubled before it is put into the query
                    // text.
                    TmpP=SpFun.GetNumber("Select [" + Field_BalanceVariablePrice + "] from "+Card_BalancesV +" where " + Field_BalancesKey2 + "='" + Qx.Replace("'", "''") + "'", DataAccessingType.Logical);
                    if(TmpP > 0) Ok = false;
                }
            }

            if(Ok) { //Get price from normal method
                Sd = PrcCr.GetPrice(Rw, Price2);
                Sd.Number1 = Sd.Number1 / NmbRate.Value;
                return Sd;
            } else {
                Sd.Number1 = TmpP / NmbRate.Value;
                return Sd;
            }
        }

        /// <summary>
        /// Clears InRecalcRow and the calculated-fields list so the shared recalculation runs again
        /// from this column, then restores the caller's flag.
        /// </summary>
        private void RecalcRow(int Rw, XtrColInformations Tef, XtrEnterDataGrid Cr) {
            bool Nq = Cr.InRecalcRow;
            Cr.InRecalcRow = false;
            Cr.CalcedFields.Clear();
            XtrGridTools.RecalcRow(Rw, Tef, Cr);
            Cr.InRecalcRow = Nq;
        }

        /// <summary>
        /// Refreshes the price column from LocalItemPrice and recalculates the row; it is skipped
        /// when the rate is 0 or less, which keeps LocalItemPrice from dividing by zero.
        /// </summary>
        private void SetPrice2(int Rx) {
            if(Price2 == PriceType.None) return;
            EGDetails.InRecalcRow = false;
            if(NmbRate.Value > 0) {
                EGDetails[PriceColumn, Rx] = LocalItemPrice(Rx).Number1;
                EGDetails.InRecalcRow = false;
                RecalcRow(Rx, (XtrColInformations)EGDetails.Cols[PriceColumn].Tag, EGDetails);
            }
        }
        
        #region Form Events

        void EntryStockTransfer_FormLoaded(object sender, EventArgs e) {
            // Uses BGuide, so it depends on LocalLoad having run first.
            PrcCr = new PriceControler(BGuide, true, EGDetails, SrhAgent, SrhCurrency, NmbRate, SrhCostCenter,
                                                        SrhProject, SrhBranch, SrhFromStore);
            BillRelationsDropDown D = new BillRelationsDropDown(BtRBill,this, EGDetails, "", false, false);
            D.IsOperationBill = true;
            D.AddExtraGuideField(Field_OperationBalances);
            D.AddControl(SrhAgent); D.AddControl(SrhAgAccount); D.AddControl(SrhCostCenter);
            D.AddControl(SrhAgentI); D.AddControl(SrhAgAccountI); D.AddControl(SrhCostCenterI);
            D.AddControl(SrhFromStore); D.AddControl(SrhToStore); D.AddControl(xtrDataText1);
            D.AddControl(SrhProject); D.AddControl(SrhProjectI); D.AddControl(SrhBranch); D.AddControl(SrhBranchI);
            // Totals are recomputed whenever the related-bills drop-down has copied values in.
            D.Calculated += new EventHandler(DrpBl_Calculated);

            // An access level below 1 locks the quantity column, and likewise the second stock
            // column.
            if(AccessLevel.ChangeQty<1)EGDetails.Cols[QtyColumn].CellStyle.ReadOnly = iGBool.True;
            if(AccessLevel.ChangeQty2 < 1) EGDetails.Cols[Stock2ColumnName].CellStyle.ReadOnly = iGBool.True;
            
            
            // Applies the group locking rules to the outgoing controls and then to the incoming
            // ones, and forces them to stay enabled.
            GroupLockDataEntry DF = DataEntryMethods.PrepareFormWithGroupRules(this, SrhCostCenter, SrhProject, SrhBranch,SrhToStore);
            DF.PrepareControls2(SrhCostCenterI, SrhProjectI, SrhBranchI);
            DF.ForceEnableControls();

            DataEntryMethods.CheckAndPrepareDataNumber(BillNumber, this, SrhCostCenter, SrhProject, SrhBranch);
            // The two time editors are shown only when time entry is enabled in the general
            // settings.
            xtrDataTime2.Visible = xtrDataTime1.Visible = DatabaseProperties.GeneralProperties.GetBoolean(AppSettings.Time_CardEntryEnabled);

            // Item input rules are added only when the definition was read and enables them.
            if(MyOrd != null) {
                if(MyOrd.GetBoolean(Field_ItemsInputRules)) {
                    MyBillsTools.CheckItemsRules = true;
                    BillStaticTools.AddItemsInputRules(this);
                }
            }
        }

        private void DrpBl_Calculated(object sender, EventArgs e) {
            RecalTotals();
        }

        private void ImportItems_Click(object sender, EventArgs e) {
            XtrGridTools.ImportBillItems(EGDetails, SrhCurrency.Value, NmbRate.Value);
        }

        private void FrmBill_Click(object sender, EventArgs e) {
            XtrGridTools.ExportBillItems(EGDetails, SrhCurrency.Value, NmbRate.Value);
        }

        /// <summary>
        /// Shows the form for the given transfer type, whose options can change the input form.
        /// </summary>
        /// <param name="_TypeID"></param>
        /// <param name="OnKey"></param>
        /// <returns></returns>
        public Form ShowMe(string _TypeID, string OnKey)
        {
            // TypeID is stored before the base ShowMe, because the load handler passes it to
            // LocalLoad.
            TypeID = _TypeID;
            this.Name = TypeID;
            ShowMe(OnKey);
            return this;
        }

        // Form specific code
        private void LocalLoad(string TypeID) {
            AgntLocker = new AddAgentAccountLoc(SrhAgent, SrhAgAccount, this, SrhCurrency, SrhCostCenter, null);
            AgntLocker2 = new AddAgentAccountLoc(SrhAgentI, SrhAgAccountI, this, SrhCurrency, SrhCostCenterI, null);


            
            // A guid selects that definition; any other value reads the whole table and uses its
            // first row.
            if(SpFun.IsGuid(TypeID))
                MyOrd = SpFun.GetTBReader("Select * from [" + Field_OperationBalances + "] Where Guide='" + TypeID + "'", DataAccessingType.Definitions);
            else
                MyOrd = SpFun.GetTBReader("Select * from [" + Field_OperationBalances + "]", DataAccessingType.Definitions);

            // The outgoing record maps its number column to the items count field, and GrIn gets
            // the same key.
            ExtraToSave[DataColumnName] = Field_ItemsCount;//Number Column
            GrIn.NumbersToSave[DataColumnName] = 2;

            // The same exception is thrown when no definition row exists and when either bill
            // guide cannot be found.
            if(!MyOrd.Read()) {
                throw new Exception("There is no operation balance in database, Please insert atleast one Operation balance to the operaions balances folder"); }
            BGuide  =   SpFun.GetString("Select Guide from "+Card_Values+" where BGuide='" + MyOrd.GetString(Field_Guide) + "'" + BillDertStart +"O" ,DataAccessingType.Definitions);
            InBGuide = SpFun.GetString("Select Guide from " + Card_Values + " where BGuide='" + MyOrd.GetString(Field_Guide) + "'" + BillDertStart + "I", DataAccessingType.Definitions);
            if(BGuide.Length > 5 && InBGuide.Length > 5) {
                this.Name = TypeID;
                Price2ForIn = MyOrd.GetBoolean(Field_Price2ForInput);
                LoadConsts();
                
            } else {
                throw new Exception("There is no operation balance in database, Please insert atleast one Operation balance to the operaions balances folder");
            }

            //Default add expiry date Check
            if(MyOrd.GetBoolean(Field_CheckAddExpiryDate)) {
                // The expiry helpers are created only for the side effects of their constructors.
                BillExpiryDateChecker BC = new BillExpiryDateChecker(this, EGDetails);
            }

            //Default verify add expiry date Check
            if(DatabaseProperties.GeneralProperties.GetBoolean(AppSettings.Bill_VerifyExpiryDates)) {
                BillVerifyExpiryDate BC2 = new BillVerifyExpiryDate(this, EGDetails, SrhFromStore);
            }


            // Reads the automatic extra-account rules linked to this definition; they are turned
            // into AddValues further down.
            TBReader T = SpFun.GetTBReader("Select * from " + Card_OperationBalCards + " where BGuide='" + TypeID.Replace("'", "''") + "'", DataAccessingType.Definitions);
            // Each definition flag switches the matching pair of lookups, outgoing and incoming,
            // to the bill-scoped search type.
            if(MyOrd.GetBoolean(Field_UseStore)) {
                SrhFromStore.SearchAutoType = SrhToStore.SearchAutoType = ICardType.BillInFrom;
            }
            if(MyOrd.GetBoolean(Field_CostCenters)) {
                SrhCostCenter.SearchAutoType = SrhCostCenterI.SearchAutoType = ICardType.BillCostCenter;
            }
            if(MyOrd.GetBoolean(Field_Projects)) {
                SrhProject.SearchAutoType = SrhProjectI.SearchAutoType = ICardType.BillProjects;
            }
            if(MyOrd.GetBoolean(Field_Branches)) {
                SrhBranch.SearchAutoType = SrhBranchI.SearchAutoType = ICardType.BillBranches;
            }
            if(MyOrd.GetBoolean(Field_AccAccount)) {
                SrhAgAccount.SearchAutoType = SrhAgAccountI.SearchAutoType = ICardType.BillAccountsfro;
            }
            if(MyOrd.GetBoolean(Field_AgAccount)) {
                SrhAgent.SearchAutoType = SrhAgentI.SearchAutoType = ICardType.BillAgentsFro;
            }

            // Per rule: Value1 and Value2 are agent groups for the outgoing and incoming agent,
            // Value3 is the text inserted into the value query, Value5 the lower-cased account
            // compared in AddToGrid, Value6 goes into the challenge column, and Number1 picks the
            // target grid.
            while(T.Read())
                AddValues.Add(new Strings6Int3(T.GetString(Field_RelatedItem), T.GetString(Field_ForAcc), T.GetString(Field_KeepNote),
                    T.GetString(Field_OtherAcc), T.GetString(Field_Operand).ToLowerInvariant(), T.GetString(Field_AuxValue),
                    T.GetInt(Field_RelatedCol), T.GetInt(Field_TypesApear), 0));
        }

        /// <summary>
        /// Runs only after both bill guides were found; it sets the price type, the save keys, the
        /// defaults, the layout and the item grid.
        /// </summary>
        private void LoadConsts() {
            Price2 = (PriceType)MyOrd.GetInt(Field_Price2);
            //Try to avoid duplicate guides bill & In bill
            KeysToSave[DataGuideField] = BGuide;

            // The incoming record saves under InBGuide.
            GrIn.KeysToSave[DataGuideField] = InBGuide;
            //Bill Sizing
            this.SizeChanged += new EventHandler(FrmBill_SizeChanged);

            //Bill Name
            this.Text = DatabaseValues.StockTransfareName(MyOrd);
            // Needs MyOrd and BGuide, so this call must stay after both are set.
            PrepareItemsGrid();
            // A new record starts as posted unless the definition needs checking.
            ChkPosted.DefaultValue = !MyOrd.GetBoolean(Field_NeedToCheck);
            SrhCurrency.DefaultValue = MyOrd.GetString(Field_Finance);
            SrhFromStore.DefaultValue = MyOrd.GetString(Field_Store);
            SrhToStore.DefaultValue = MyOrd.GetString(Field_InStore);
            SrhAgent.DefaultValue = MyOrd.GetString(Field_SellerAgent);
            SrhAgentI.DefaultValue = MyOrd.GetString(Field_BuyerAgent);
            SrhAgAccount.DefaultValue = MyOrd.GetString(Field_SellerAccount);
            SrhAgAccountI.DefaultValue = MyOrd.GetString(Field_BuyerAccount);
            SrhCostCenter.DefaultValue = MyOrd.GetString(Field_Section);
            SrhCostCenterI.DefaultValue = MyOrd.GetString(Field_AnotherSection);
            SrhProject.DefaultValue = MyOrd.GetString(Field_Project);
            SrhProjectI.DefaultValue = MyOrd.GetString(Field_AnotherProject);
            SrhBranch.DefaultValue = MyOrd.GetString(Field_Unit);
            SrhBranchI.DefaultValue = MyOrd.GetString(Field_AnotherUnit);
            SrhProductsAccount.DefaultValue = MyOrd.GetString(Field_ProductAccount);
            SrhProductsAccountI.DefaultValue = MyOrd.GetString(Field_AnotherProductAccount);
            // Falls back to the database's default currency when the definition's currency is
            // shorter than 5 characters.
            if(SrhCurrency.DefaultValue.Length < 5) SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
            
            
            
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1,
            !Convert.ToBoolean(MyOrd[Field_BalanceNeedCheck]), this, securityComboBox1);

            //Show & Hide Fields
            switch(MyOrd.GetInt(Field_BalanceType)) {
                // Type 5 sets both groups to 184 pixels high, hides the outgoing account grid and
                // every discount, extras and net field with their labels, and moves the item grid
                // up 100 pixels while making it 100 taller.
                case 5:
                    GrOut.Height = GrIn.Height = 184;             
                    GrvAccounts.Visible = false;
                    obdavoLabel1.Visible = obdavoLabel2.Visible = obdavoLabel3.Visible = obdavoLabel4.Visible = obdavoLabel5.Visible = obdavoLabel6.Visible = false;
                    NmbDiscount.Visible = NmbDiscountI.Visible = NmbExtras.Visible = NmbExtrasI.Visible = NmbNetTotal.Visible = NmbNetTotalI.Visible = false;                    
                    EGDetails.Top -= 100;
                    EGDetails.Height += 100;
                    break;
                // Type 10 hides both groups and the currency and rate, and the item grid moves to
                // GrIn's top and grows by 240 pixels.
                case 10:
                    GrOut.Visible = GrIn.Visible = SrhCurrency.Visible = NmbRate.Visible = false;
                    EGDetails.Top = GrIn.Top;
                    EGDetails.Height += 240;
                    break;
            }

            Price2ForIn = MyOrd.GetBoolean(Field_Price2ForInput);
            
            // Adds a second BeforeDataSave handler next to the one the designer attaches.
            BeforeDataSave += new System.ComponentModel.CancelEventHandler(EntryStockTransfer_BeforeDataSave);
            // With an independent date, the incoming date is read-only and follows InDate on every
            // change and again before an update.
            if(MyOrd.GetBoolean(Field_IndepndantDate)) {
                BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(EntryStockTransfer_BeforeDataUpdate);
                InDate.ValueChanged += new EventHandler(InDate_ValueChanged);
                InDateI.ReadOnly = true;
            }

            ShowTotals = MyOrd.GetBoolean(Field_ShowItemsTotals);

            
            // Entry buttons are set up only for types below 10, so the flag passed inside is
            // always true here.
            if (MyOrd.GetInt(Field_BalanceType) < 10)
            {

                ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, (MyOrd.GetInt(Field_BalanceType) < 10));
                XtrEntryButtonRelate XE = new XtrEntryButtonRelate(BtAcEntryI, this, (MyOrd.GetInt(Field_BalanceType) < 10), 1, GrIn);
            }
        }
        
        private void FrmBill_PriceChanged(object sender, EventArgs e) {
            RecalTotals();
        }

        /// <summary>
        /// Counts rows whose item cell is not empty and sums their quantities; rows with quantities
        /// 2, 3.5 and 1 make the headers read "... : (6.5)" and "... : (3)". With NotNew false the
        /// plain titles come back.
        /// </summary>
        private void SetHeadTotals(bool NotNew) {
            if(ShowTotals) {
                if(NotNew) {
                    double Qt = 0, Items = 0;
                    int Pq = EGDetails.Cols[ItemColumnName].Index, Vj = EGDetails.Cols[QtyColumn].Index;
                    for(int Rw = 0; Rw < EGDetails.Rows.Count; Rw++) {
                        if(!SpFun.NoText(EGDetails.Cells[Rw, Pq].AuxValue)) {
                            Qt += SpFun.CNumber(EGDetails.Cells[Rw, Vj].AuxValue);
                            Items++;
                        }
                    }
                    EGDetails.Cols[QtyColumn].Text = QtyTxt + " : (" + Qt.ToString("#,##0.###") + ")";
                    EGDetails.Cols[ItemColumnName].Text = ItmTxt + " : (" + Items.ToString() + ")";
                } else {
                    EGDetails.Cols[QtyColumn].Text = QtyTxt;
                    EGDetails.Cols[ItemColumnName].Text = ItmTxt;
                }
            }
        }

        private void EntryStockTransfer_DataSavedSuccessfully(object sender, EventArgs e) {
            // Items are copied after every successful insert or update.
            DatabaseValues.CopyItems(CurrentGuide);
            if(LastEntryNumber > 0) {
                // Writes the saved target code back into the appendix row found by record guide,
                // window guide and image guide, then clears it so it is applied only once.
                DataFunctions.ExcuteThis(
                    "Update [" + Field_AppendixObjects + "] Set [" + Field_ObjectTargetCode + "]='" + LastEntryNumber.ToString() +
                    "' Where [" + Field_GuidedField + "]='" + CurrentGuide.Replace("'", "''") + 
                    "' And [" + Field_GuideFieldIndex2 + "]='" + Field_WinGuide +
                    "' And IsNull([" + Field_ObjectTargetGuide + "],'')='" + PublicMessages.EntryStockTransfaringImageGuide + "'");
                LastEntryNumber = 0;
            }
        }

        private void EntryStockTransfer_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e) {
            // An earlier cancel is kept; SetKeysToSave runs only when the save goes ahead, so GrIn
            // always gets fresh values.
            if(!e.Cancel) e.Cancel = !MyBillsTools.AllowSave();
            if(e.Cancel) return;
            SetKeysToSave();
        }

        void InDate_ValueChanged(object sender, EventArgs e) {
            // Skipped while a record is being shown, so loading does not overwrite the stored
            // incoming date.
            if(InShowData) return;
            InDateI.Value = InDate.Value;
        }
        
        private void EntryStockTransfer_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e) {
            InDateI.Value = InDate.Value;
        }


        /// <summary>
        /// Copies the shared header values into the incoming record before it is saved.
        /// </summary>
        private void SetKeysToSave() {
            ExtraToSave[DataColumnName] = Field_ItemsCount;//Number Column

            GrIn.KeysToSave[Field_Finance] = SrhCurrency.Value;
            // The incoming record stores the destination store under the same field name the
            // source store uses, so each record holds its own store in that column.
            GrIn.KeysToSave[SrhFromStore.SaveInField] = SrhToStore.Value;
            GrIn.KeysToSave[Field_OtherDescription] = xtrDataText1.Text;

            GrIn.NumbersToSave[Field_Rat_Double] = NmbRate.Value;
            GrIn.NumbersToSave[BillNumber2] = BillNumber.Value;
            
        }

        private void FrmBill_SizeChanged(object sender, EventArgs e) {
            // Splits the width between the two groups; at width 816 each is (816 - 44) / 2 = 386
            // wide and GrIn starts at 816 - (386 + 26) = 404.
            GrIn.Width=GrOut.Width = (this.Width - 44) / 2;
            GrIn.Left = this.Width - (GrIn.Width + 26);
        }

        private PropertiesCollection GetProperties() {
            PropertiesCollection Pc = new PropertiesCollection();
            // Cost is marked as not sure unless the definition says VAT is included.
            Pc[Field_CostCalcNotSure] = !MyOrd.GetBoolean(Field_ThisIsInVat);
            return Pc;
        }

        /// <summary>
        /// Builds MyBillsTools from MyOrd and adds the stock, price, variable price and value
        /// columns, so it must run after MyOrd is read.
        /// </summary>
        private void PrepareItemsGrid() {

            ItmTxt = Translator.Term("Item");QtyTxt= Translator.Term(QtyColumn);

            MyBillsTools = new BillsTools(this, EGDetails, SrhFromStore, SrhAgent, SrhCostCenter, SrhProject,
                SrhBranch, MyOrd,NmbRate, null, SrhCurrency, Field_BalancesKey2, false, SpBoolean.NotSet, true, null, true,
                GetProperties(), false, -1);

            MyBillsTools.SerachInVariableUnits = MyOrd.GetBoolean(Field_SearchInVariableUnits);
            MyBillsTools.AffectCustomPrice = MyBillsTools.ForceSetCustomPrice = MyOrd.GetBoolean(Field_ForceCustomPrice);
            MyBillsTools.BillOptionName = BGuide;
            MyBillsTools.LocalOptionPrepared = true;

            EGDetails.AddNumber(Stock2ColumnName, Field_StockQty, false, "", BillingTitleFormat + "(" + Field_Quantity + ")", DatabaseProperties.QuantityFormat);
            EGDetails.AddNumber(QtyColumn2, Term(Field_StockQty) + "  (2)", false, "", BillingTitleFormat + "(" + Field_Quantity + ")", DatabaseProperties.QuantityFormat);
            EGDetails.AddNumberView(PriceColumn, Field_BalancePrice, 125, BillingTitleFormat + "(" + Field_Price + ")",
            BillingTitleFormat + "(" + Field_Quantity + ")", DatabaseProperties.ValuesFormat, "", null, true);
            EGDetails.AddNumber(Field_BalanceVariablePrice, Field_BalanceVariablePrice, false, 125, "Variable Unit Price",
                BillingTitleFormat + "(" + Field_BalanceVariablePrice + ")", null, DatabaseProperties.ValuesFormat, 0, "", false, true);
            EGDetails.AddNumberView(Field_BalancesValue2, Field_BalancesValue, 100, BillingTitleFormat + "(" + Field_BalancesValue + ")", 
                "", DatabaseProperties.ValuesFormat, "");
            // Adds the price field to the quantity column's recalculation list; the tag is
            // assigned back so the grid sees the change.
            XtrColInformations RT = (XtrColInformations)EGDetails.Cols[QtyColumn].Tag;
            RT.RecalcCols += ";" + Field_BalancePrice;
            EGDetails.Cols[QtyColumn].Tag = RT;

            // Both account grids are tied to the same item total.
            MyBillsTools.AddAccountsGrid(GrvAccounts, NmbTotal); MyBillsTools.AddAccountsGrid(GrvAccountsI, NmbTotal);
            MyBillsTools.NeedToRecalc += new EventHandler(MyBillsTools_NeedToRecalc);
            MyBillsTools.AddItemsGeneralMenues();
            MyBillsTools.PrepareValueBuilder();
            MyBillsTools.LoadItemsStyle();
            MyBillsTools.AgntLocker = AgntLocker2;
            MyBillsTools.SearchInPatchCode = SpFun.CBoolean(MyOrd[Field_SearchInPatchCodes]);
            EGDetails.SetExtraProperties("SearchInPatchCodes", MyOrd.GetBoolean(Field_SearchInPatchCodes1));
            
            MyBillsTools.CheckForPatchCode = SpFun.CBoolean(MyOrd[Field_CheckIfBatchCodeRepeated]);
            MyBillsTools.ForceCheckQuantity = MyOrd.GetBoolean(Field_GiveWarningOnSellingZeroStock);
            MyBillsTools.UseVariableUnitPrice = SpFun.CBoolean(MyOrd[Field_SearchInVariableUnits]);

            // The expiry-date menu is added only when the batch expiry column is visible.
            if(EGDetails.Cols[Field_BalancesBatchExpiry].Visible) {
                BillExpiryDateMenu Bd = new BillExpiryDateMenu(this,EGDetails, SrhFromStore);
            }
        }
        
        private void MyBillsTools_NeedToRecalc(object sender, EventArgs e) {
            RecalTotals();
        }

        private void EntryStockTransfer_DataRecordNew(object sender, EventArgs e) {
            // A new record gets the current time and no pending entry number.
            InDate.Value = SpFun.Now();
            LastEntryNumber = 0;
        }
        
        private void EntryStockTransfer_Shown(object sender, EventArgs e) {
            ShowNameB = EGDetails.Cols[Field_ObjectName].Visible;
            // Subscribed on Shown, so setting the incoming agent during load does not add rule
            // accounts.
            SrhAgentI.ValueChanged += new EventHandler(SrhAgAccountI_ValueChanged);
        }

        private void SrhAgAccountI_ValueChanged(object sender, EventArgs e) {
            AddOtherValues();
        }

        /// <summary>
        /// Each rule whose groups fit both current agents adds one row; Number1 above 1 goes to the
        /// outgoing grid, any other value to the incoming grid.
        /// </summary>
        private void AddOtherValues() {
            if(InShowData || AddValues.Count < 1) return;
            foreach(Strings6Int3 Rty in AddValues) {
                if(InRange(SrhAgent.Value, Rty.Value1) && InRange(SrhAgentI.Value, Rty.Value2)) { 
                    if(Rty.Number1 > 1)
                        AddToGrid(GrvAccounts, Rty);
                    else
                        AddToGrid(GrvAccountsI, Rty);
                    }
            }
        }

        /// <summary>
        /// Returns at once if the account is already in the grid, compared in lower case; otherwise
        /// it fills the first empty row it found.
        /// </summary>
        private void AddToGrid(XtrEnterDataGrid Grd, Strings6Int3 Vlu) {
            int I = -1;
            for(int  Rw=0;Rw<Grd.Rows.Count;Rw++) {
                if(SpFun.CString(Grd[Field_OtherAcc, Rw]).ToLowerInvariant()==Vlu.Value5) return;

                if(!XtrGridTools.IsNotEmptyRow(Rw, Grd))
                    if(I<0)I=Rw;
            }

            Grd[Field_OtherAcc,I]=Vlu.Value5;
            // The rest of the query expression comes from the rule's stored text; the result goes
            // to the F column for outgoing rules and the S column otherwise.
            double J = SpFun.GetNumber("Select Isnull(" + Vlu.Value3, DataAccessingType.Logical);
            if(Vlu.Number1>1)
                Grd[Field_FValue,I] = J;                
            else
                Grd[Field_SValue, I] = J;                
            Grd[Field_Challeng, I] = Vlu.Value6;
        }

        /// <summary>
        /// Both ids longer than 5 characters use the group check; a group with no agent gives
        /// false; an empty group matches any agent.
        /// </summary>
        private bool InRange(string Ag, string Gr) {
            if(Ag.Length>5 && Gr.Length>5)
                return DatabaseValues.AgentBelongsToGroup(Ag, Gr);
            else if(Gr.Length>5) return false;
            else return true;
        }
        
        /// <summary>
        /// Also resets DefDs to 0 and reloads it from the agent's item discount when an agent is
        /// set; accounts already in the grid are not added twice.
        /// </summary>
        private void SetOtherAccounts(XtrEnterDataGrid EGOthers) {
            DefDs = 0;
            List<string> A = null;
            if(SrhAgent.Value.Length>0) {
                A = DatabaseValues.GetAgentAccounts(SrhAgent.Value);
                DefDs = DatabaseValues.AgentItemsDiscount(SrhAgent.Value);
            }
            if(A == null || A.Count < 1) A = OthAcc;
            foreach(string C in A) {
                if(EGOthers.IndexOfValue(Field_OtherAcc,C) <0) {
                    EGOthers[Field_OtherAcc, XtrGridTools.FirstAvaiableRow(EGOthers)] = C;
                }
            }
        }

        private void EntryStockTransfer_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e) {
            
        }
        
        /// <summary>
        /// Example: an item total of 1000 with outgoing extras 50 and discount 30 gives a net of
        /// 1020; the incoming net uses the second value total only when Price2ForIn is set.
        /// </summary>
        private void RecalTotals() {
            if(InWork) return;
            double G = EGDetails.GetTotal(Field_BalancesValue);
            double G2 = Price2ForIn ? EGDetails.GetTotal(Field_BalancesValue2) : G;
            NmbTotal.Value = G;
            TowDoubleValues Tj = GetEgOthTotal(GrvAccounts);
            NmbDiscount.Value = Tj.Value1;
            NmbExtras.Value = Tj.Value2;
            Tj = GetEgOthTotal(GrvAccountsI);
            NmbDiscountI.Value = Tj.Value1;
            NmbExtrasI.Value = Tj.Value2;
            NmbNetTotal.Value = G + NmbExtras.Value - NmbDiscount.Value;
            NmbNetTotalI.Value = G2 + NmbExtrasI.Value - NmbDiscountI.Value;
            SetHeadTotals(true);
        }
        
        /// <summary>
        /// Rows in the form's currency add their values directly; other rows add their foreign
        /// values divided by the rate, so 200 at a rate of 4 adds 50.
        /// </summary>
        private TowDoubleValues GetEgOthTotal(XtrEnterDataGrid Gv) {
            double M1 = 0, M2 = 0;
            for(int Rw = 0;Rw<Gv.Rows.Count;Rw++) {
                if(SpFun.IsEqualString(Gv[Field_Finance, Rw], SrhCurrency.Value)) {
                    M1 += SpFun.CNumber(Gv[Field_SValue, Rw]);
                    M2 += SpFun.CNumber(Gv[Field_FValue, Rw]);
                } else {
                    M1 += SpFun.CNumber(Gv[Field_OtherSValue, Rw]) / NmbRate.Value;
                    M2 += SpFun.CNumber(Gv[Field_OtherFValue, Rw]) / NmbRate.Value;
                }
            }
            return new TowDoubleValues(M1, M2);
        }

        private void EntryStockTransfer_DataRecordLoaded(object sender, EventArgs e) {
            RecalTotals();
        }

        private void GrvAccounts_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e) {
            // Ignored while a record is shown; its own load path recalculates once.
            if(InShowData) return;            
            RecalTotals();            
        }

        private void GrvAccountsI_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e) {
            if(InShowData) return;            
            RecalTotals();
        }

        private void EntryStockTransfer_DataInsertedSuccessfully(object sender, EventArgs e) {
            // Prints the related report only when the definition asks for printing after insert,
            // and the update handler below does the same for updates.
            if (MyOrd.GetBoolean(Field_AfterInsertPrint)) DataEntryMethods.BQuickPrint(this,
                MyOrd.GetString(Field_RelatedReport));
        }

        private void EntryStockTransfer_DataUpdateSuccessfully(object sender, EventArgs e) {
            if (MyOrd.GetBoolean(Field_AfterUpdatePrint)) DataEntryMethods.BQuickPrint(this,
                MyOrd.GetString(Field_RelatedReport));
        }

        private void EntryStockTransfer_FormWillBeLoad(object sender, EventArgs e) {
            // Exceptions from LocalLoad, such as a missing definition, are not caught here.
            LocalLoad(TypeID);
        }


        /// <summary>
        /// The bill check runs after a delete whether it succeeded or failed.
        /// </summary>
        private void EntryStockTransfer_DataDeletedSuccessfully(object sender, EventArgs e) {
            DatabaseValues.CheckAfterDeleteBill(CurrentGuide);
        }

        private void EntryStockTransfer_DataDeleteFailed(object sender, EventArgs e) {
            DatabaseValues.CheckAfterDeleteBill(CurrentGuide);
        }

        private void EntryStockTransfer_ValueChanged(object sender, EventArgs e) {
            // When printing unsaved data is not allowed, any unsaved change disables printing;
            // otherwise the normal print check decides.
            if (ReadyForData && (AccessLevel.PrintingUnSaved == 0 ||
                    AccessLevel.PrintingUnSaved < CurrentSecurity)) {
                if (DataChanged) BtnPrint.Enabled = false; else
                    DataEntryMethods.CheckFormPrinting(this);
            }
        }

        private void EntryStockTransfer_DataWillBeInserted(object sender, BooleanEventArgs e) {
            PrepareForSave();
        }

        /// <summary>
        /// Keeps the entered date and sets its time to the current clock, so midnight with the
        /// clock at 14:05:09 becomes 14:05:09; BreakDateChange is on so the date change triggers no
        /// other reaction.
        /// </summary>
        private void PrepareForSave() {
            DateTime Y = SpFun.Now();
            BreakDateChange = true;
            InDate.Value = InDate.Value.Date.AddHours(Y.Hour).AddMinutes(Y.Minute).AddSeconds(Y.Second);
            BreakDateChange = false;
        }

        private void BtEntry_Click(object sender, EventArgs e) {

        }

        private void EntryStockTransfer_DataWillBeUpdated(object sender, EventArgs e) {
            // Saves the current target code before the update so the after-save handler can
            // restore it.
            LastEntryNumber = (int)SpFun.GetNumber("Select [" + Field_ObjectTargetCode + "] from [" + Field_AppendixObjects +
                    "] Where [" + Field_GuidedField + "]='" + CurrentGuide.Replace("'", "''") + 
                    "' And [" + Field_GuideFieldIndex2 + "]='" + Field_WinGuide +
                    "' And IsNull([" + Field_ObjectTargetGuide + "],'')='" + PublicMessages.EntryStockTransfaringImageGuide + "'", DataAccessingType.Logical);
        }

        private void EntryStockTransfer_BeforeDataSave_1(object sender, CancelEventArgs e) {
            // The lock-date check uses the earlier of the done date and the bill date; delete
            // below uses the same rule.
            if(!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue>InDate.DateValue? InDate.Value : EdDoneIN.Value);
        }

        private void EntryStockTransfer_BeforeDataDelete(object sender, CancelEventArgs e) {
            if(!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
        }

        private void Statics_InfoWillShow(object sender, EventArgs e) {
            // Gives the information view the source store as its key.
            Statics.TempKeyForInformations = SrhFromStore.Value;
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private XtrDataNumber BillNumber;
        public XtrDataDate InDate;
        private XtrRelatedWindow GrIn;
        private ObdavoGroupBox GrOut;
        private SecurityComboBox securityComboBox1;
        private XtrDataDate EdDoneIN;
        private XtrSearchData SrhCurrency;
        private XtrDataNumber NmbRate;
        public XtrSearchData SrhProductsAccount;
        public XtrSearchData SrhAgAccount;
        private XtrSearchData SrhAgent;
        private XtrEnterDataGrid GrvAccounts;
        private ObdavoLabel obdavoLabel1;
        private XtrDataNumber NmbDiscount;
        private XtrDataNumber NmbNetTotal;
        private ObdavoLabel obdavoLabel3;
        private XtrDataNumber NmbExtras;
        private ObdavoLabel obdavoLabel2;
        public XtrSearchData SrhAgAccountI;
        private XtrButton BtAcEntryI;
        private XtrDataNumber NmbNetTotalI;
        private ObdavoLabel obdavoLabel4;
        private XtrDataNumber NmbExtrasI;
        private ObdavoLabel obdavoLabel5;
        private XtrDataNumber NmbDiscountI;
        private ObdavoLabel obdavoLabel6;
        private XtrEnterDataGrid GrvAccountsI;
        public XtrSearchData SrhProductsAccountI;
        private XtrSearchData SrhAgentI;
        public XtrDataDate InDateI;
        private XtrToggleButton xtrToggleButton1;
        private XtrButton BtEntry;
        private ObdavoButton BtBrowse;
        private EnterImageData enterImageData1;
        private XtrDataNumber NmbTotal;
        private ObdavoLabel obdavoLabel7;
        private XtrSearchData SrhToStore;
        private XtrDataText xtrDataText1;
        private SpDropDown BtRBill;
        public XtrSearchData SrhBranch;
        public XtrSearchData SrhProject;
        public XtrSearchData SrhBranchI;
        public XtrSearchData SrhProjectI;
        public XtrSearchData SrhFromStore;
        public XtrDataText TxNote2;
        public XtrDataText TxNote3;
        private EnterCheckBoxData ChkPosted;
        public XtrSearchData SrhCostCenter;
        public XtrSearchData SrhCostCenterI;
        private XtrDataTime xtrDataTime1;
        private XtrDataTime xtrDataTime2;
        public XtrSearchData xtrSearchData1;
        public XtrEnterDataGrid EGDetails;

        /// <summary>
        /// The designer's container is disposed only on an explicit dispose, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls, including the two mirrored groups, and wires most form events;
        /// the save, print and delete handlers attached here run alongside the ones added in code.
        /// </summary>
        private void InitializeComponent() {
            this.BillNumber = new XtrDataNumber();
            this.InDate = new XtrDataDate();
            this.xtrDataTime1 = new XtrDataTime();
            this.GrIn = new XtrRelatedWindow();
            this.xtrDataTime2 = new XtrDataTime();
            this.ChkPosted = new EnterCheckBoxData();
            this.SrhAgAccountI = new XtrSearchData();
            this.BtAcEntryI = new XtrButton();
            this.NmbNetTotalI = new XtrDataNumber();
            this.obdavoLabel4 = new ObdavoLabel();
            this.NmbExtrasI = new XtrDataNumber();
            this.obdavoLabel5 = new ObdavoLabel();
            this.NmbDiscountI = new XtrDataNumber();
            this.obdavoLabel6 = new ObdavoLabel();
            this.GrvAccountsI = new XtrEnterDataGrid();
            this.SrhBranchI = new XtrSearchData();
            this.SrhProductsAccountI = new XtrSearchData();
            this.SrhProjectI = new XtrSearchData();
            this.SrhAgentI = new XtrSearchData();
            this.SrhCostCenterI = new XtrSearchData();
            this.InDateI = new XtrDataDate();
            this.GrOut = new ObdavoGroupBox();
            this.BtEntry = new XtrButton();
            this.SrhAgAccount = new XtrSearchData();
            this.NmbNetTotal = new XtrDataNumber();
            this.obdavoLabel3 = new ObdavoLabel();
            this.NmbExtras = new XtrDataNumber();
            this.obdavoLabel2 = new ObdavoLabel();
            this.NmbDiscount = new XtrDataNumber();
            this.obdavoLabel1 = new ObdavoLabel();
            this.GrvAccounts = new XtrEnterDataGrid();
            this.SrhBranch = new XtrSearchData();
            this.SrhProject = new XtrSearchData();
            this.SrhProductsAccount = new XtrSearchData();
            this.SrhAgent = new XtrSearchData();
            this.SrhCostCenter = new XtrSearchData();
            this.securityComboBox1 = new SecurityComboBox();
            this.EdDoneIN = new XtrDataDate();
            this.SrhCurrency = new XtrSearchData();
            this.NmbRate = new XtrDataNumber();
            this.xtrToggleButton1 = new XtrToggleButton();
            this.BtBrowse = new ObdavoButton();
            this.enterImageData1 = new EnterImageData();
            this.NmbTotal = new XtrDataNumber();
            this.obdavoLabel7 = new ObdavoLabel();
            this.EGDetails = new XtrEnterDataGrid();
            this.SrhToStore = new XtrSearchData();
            this.SrhFromStore = new XtrSearchData();
            this.xtrDataText1 = new XtrDataText();
            this.BtRBill = new SpDropDown();
            this.TxNote2 = new XtrDataText();
            this.TxNote3 = new XtrDataText();
            this.xtrSearchData1 = new XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrvAccountsI)).BeginInit();
            this.GrOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrvAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // Base buttons
            // 
            this.BtnClose.Location = new System.Drawing.Point(720, 581);
            this.BtnDelete.Location = new System.Drawing.Point(626, 581);
            this.BtnUpdate.Location = new System.Drawing.Point(532, 581);
            this.BtnNew.Location = new System.Drawing.Point(438, 581);
            this.BtnInsert.Location = new System.Drawing.Point(344, 581);
            this.BtnPrint.Location = new System.Drawing.Point(503, 553);
            this.BtnPrint.Size = new System.Drawing.Size(149, 23);
            // 
            // BillNumber
            // 
            this.BillNumber.ActivateAltAction = false;
            this.BillNumber.AllowNegative = true;
            this.BillNumber.AllowPart = false;
            this.BillNumber.AutoNumber = true;
            this.BillNumber.CharsList = "";
            this.BillNumber.ClearOnNew = true;
            this.BillNumber.DefaultValue = 0D;
            this.BillNumber.ExtraKeysCondition = null;
            this.BillNumber.FormatCostom = "#,##0.###";
            this.BillNumber.FormatType = IFormatetype.Custom;
            this.BillNumber.Id = "";
            this.BillNumber.IsNeeded = true;
            this.BillNumber.IsUnique = true;
            this.BillNumber.LabelAreaWidthTemplate = "";
            this.BillNumber.LabelText = "";
            this.BillNumber.LabelTip = "";
            this.BillNumber.Location = new System.Drawing.Point(10, 9);
            this.BillNumber.MaxLength = 256;
            this.BillNumber.Name = BillNumber2;
            this.BillNumber.RelatedLabel = null;
            this.BillNumber.ReserveWord = "";
            this.BillNumber.SaveInField = BillNumber2;
            this.BillNumber.Size = new System.Drawing.Size(203, 21);
            this.BillNumber.TabIndex = 4;
            this.BillNumber.TabStop = false;
            this.BillNumber.Text = "";
            this.BillNumber.TextEditorWidth = 134;
            this.BillNumber.UseGroupStartNumber = true;
            this.BillNumber.Value = 1D;
            this.BillNumber.ValueEquation = "";
            this.BillNumber.Word = "";
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = DateFormats.MinusShort;
            this.InDate.DateType = IDateType.Miladi;
            this.InDate.DateValue = 45761D;
            this.InDate.DefaultValue = new System.DateTime(((long)(0)));
            this.InDate.Id = "";
            this.InDate.LabelAreaWidthTemplate = "";
            this.InDate.LabelText = "";
            this.InDate.Location = new System.Drawing.Point(9, 63);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = "InDate";
            this.InDate.OnlyDate = false;
            this.InDate.RelatedTimeControl = this.xtrDataTime1;
            this.InDate.SaveInField = "";
            this.InDate.Size = new System.Drawing.Size(162, 21);
            this.InDate.TabIndex = 7;
            this.InDate.Text = "";
            this.InDate.TextEditorWidth = 93;
            this.InDate.Value = new System.DateTime(2025, 4, 16, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "";
            // 
            // xtrDataTime1
            // 
            this.xtrDataTime1.AllowNull = true;
            this.xtrDataTime1.DateValue = 2.31482E-06D;
            this.xtrDataTime1.Id = "";
            this.xtrDataTime1.IsNeeded = false;
            this.xtrDataTime1.LabelText = "";
            this.xtrDataTime1.Location = new System.Drawing.Point(173, 63);
            this.xtrDataTime1.MyLabel = null;
            this.xtrDataTime1.Name = "xtrDataTime1";
            this.xtrDataTime1.RelatedDateValue = null;
            this.xtrDataTime1.SaveInField = "";
            this.xtrDataTime1.Size = new System.Drawing.Size(102, 21);
            this.xtrDataTime1.TabIndex = 57;
            this.xtrDataTime1.TextEditorWidth = 96;
            this.xtrDataTime1.Value = null;
            this.xtrDataTime1.ValueEquation = "";
            this.xtrDataTime1.ValueNumber = 0D;
            this.xtrDataTime1.View12Hours = true;
            this.xtrDataTime1.ViewSeconds = true;
            this.xtrDataTime1.Word = "";
            // 
            // GrIn
            // 
            this.GrIn.BackColor = System.Drawing.Color.Transparent;
            this.GrIn.Controls.Add(this.xtrDataTime2);
            this.GrIn.Controls.Add(this.ChkPosted);
            this.GrIn.Controls.Add(this.SrhAgAccountI);
            this.GrIn.Controls.Add(this.BtAcEntryI);
            this.GrIn.Controls.Add(this.NmbNetTotalI);
            this.GrIn.Controls.Add(this.obdavoLabel4);
            this.GrIn.Controls.Add(this.NmbExtrasI);
            this.GrIn.Controls.Add(this.obdavoLabel5);
            this.GrIn.Controls.Add(this.NmbDiscountI);
            this.GrIn.Controls.Add(this.obdavoLabel6);
            this.GrIn.Controls.Add(this.GrvAccountsI);
            this.GrIn.Controls.Add(this.SrhBranchI);
            this.GrIn.Controls.Add(this.SrhProductsAccountI);
            this.GrIn.Controls.Add(this.SrhProjectI);
            this.GrIn.Controls.Add(this.SrhAgentI);
            this.GrIn.Controls.Add(this.SrhCostCenterI);
            this.GrIn.Controls.Add(this.InDateI);
            this.GrIn.DataChanged = false;
            this.GrIn.DataGuideField = Field_Guide;
            this.GrIn.DataMainGuideField = Field_OperationBalances;
            this.GrIn.InShowData = false;
            this.GrIn.Location = new System.Drawing.Point(412, 87);
            this.GrIn.Name = "GrIn";
            this.GrIn.RelatedControl = null;
            this.GrIn.ReplasmentLabel = "";
            this.GrIn.SaveInTable = "";
            this.GrIn.Size = new System.Drawing.Size(394, 286);
            this.GrIn.TabIndex = 8;
            this.GrIn.TabStop = false;
            this.GrIn.Text = "";
            this.GrIn.Word = "";
            // 
            // xtrDataTime2
            // 
            this.xtrDataTime2.AllowNull = true;
            this.xtrDataTime2.DateValue = 2.31482E-06D;
            this.xtrDataTime2.Id = "";
            this.xtrDataTime2.IsNeeded = false;
            this.xtrDataTime2.LabelText = "";
            this.xtrDataTime2.Location = new System.Drawing.Point(163, 16);
            this.xtrDataTime2.MyLabel = null;
            this.xtrDataTime2.Name = "xtrDataTime2";
            this.xtrDataTime2.RelatedDateValue = null;
            this.xtrDataTime2.SaveInField = "";
            this.xtrDataTime2.Size = new System.Drawing.Size(102, 21);
            this.xtrDataTime2.TabIndex = 58;
            this.xtrDataTime2.TextEditorWidth = 96;
            this.xtrDataTime2.Value = null;
            this.xtrDataTime2.ValueEquation = "";
            this.xtrDataTime2.ValueNumber = 0D;
            this.xtrDataTime2.View12Hours = true;
            this.xtrDataTime2.ViewSeconds = true;
            this.xtrDataTime2.Word = "";
            // 
            // ChkPosted
            // 
            this.ChkPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkPosted.CommandKey = "";
            this.ChkPosted.DefaultValue = true;
            this.ChkPosted.Id = "";
            this.ChkPosted.Location = new System.Drawing.Point(308, 163);
            this.ChkPosted.Name = "ChkPosted";
            this.ChkPosted.SaveInField = "";
            this.ChkPosted.Size = new System.Drawing.Size(79, 16);
            this.ChkPosted.TabIndex = 45;
            this.ChkPosted.Text = "";
            this.ChkPosted.Value = 0;
            this.ChkPosted.Word = "";
            // 
            // SrhAgAccountI
            // 
            this.SrhAgAccountI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgAccountI.ClearOnNew = true;
            this.SrhAgAccountI.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgAccountI.DefaultValue = "";
            this.SrhAgAccountI.Id = "";
            this.SrhAgAccountI.IsNeeded = false;
            this.SrhAgAccountI.IsUnique = false;
            this.SrhAgAccountI.LabelAreaWidthTemplate = "";
            this.SrhAgAccountI.LabelText = "";
            this.SrhAgAccountI.LabelTip = "";
            this.SrhAgAccountI.Location = new System.Drawing.Point(10, 64);
            this.SrhAgAccountI.MaxLength = 256;
            this.SrhAgAccountI.Name = "SrhAgAccountI";
            this.SrhAgAccountI.RelatedLabel = null;
            this.SrhAgAccountI.SaveInField = "";
            this.SrhAgAccountI.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAgAccountI.SearchCondition = "";
            this.SrhAgAccountI.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgAccountI.Size = new System.Drawing.Size(233, 21);
            this.SrhAgAccountI.TabIndex = 35;
            this.SrhAgAccountI.Text = "";
            this.SrhAgAccountI.TextEditorWidth = 164;
            this.SrhAgAccountI.Value = "";
            this.SrhAgAccountI.ValueEquation = "";
            this.SrhAgAccountI.Word = "";
            // 
            // BtAcEntryI
            // 
            this.BtAcEntryI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAcEntryI.Id = "";
            this.BtAcEntryI.Location = new System.Drawing.Point(278, 16);
            this.BtAcEntryI.MyCommand = FormCommand.None;
            this.BtAcEntryI.Name = "BtAcEntryI";
            this.BtAcEntryI.PauseEvent = false;
            this.BtAcEntryI.Size = new System.Drawing.Size(111, 21);
            this.BtAcEntryI.TabIndex = 40;
            this.BtAcEntryI.Word = "";
            // 
            // NmbNetTotalI
            // 
            this.NmbNetTotalI.ActivateAltAction = false;
            this.NmbNetTotalI.AllowNegative = true;
            this.NmbNetTotalI.AllowPart = true;
            this.NmbNetTotalI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbNetTotalI.AutoNumber = false;
            this.NmbNetTotalI.CharsList = "";
            this.NmbNetTotalI.ClearOnNew = true;
            this.NmbNetTotalI.DefaultValue = 0D;
            this.NmbNetTotalI.ExtraKeysCondition = null;
            this.NmbNetTotalI.FormatCostom = "";
            this.NmbNetTotalI.FormatType = IFormatetype.Ammount;
            this.NmbNetTotalI.Id = "";
            this.NmbNetTotalI.IsNeeded = false;
            this.NmbNetTotalI.IsUnique = false;
            this.NmbNetTotalI.LabelAreaWidthTemplate = "";
            this.NmbNetTotalI.LabelTip = "";
            this.NmbNetTotalI.Location = new System.Drawing.Point(281, 137);
            this.NmbNetTotalI.MaxLength = 256;
            this.NmbNetTotalI.Name = "NmbNetTotalI";
            this.NmbNetTotalI.ReadOnly = true;
            this.NmbNetTotalI.RelatedLabel = null;
            this.NmbNetTotalI.ReserveWord = "";
            this.NmbNetTotalI.SaveInField = "";
            this.NmbNetTotalI.Size = new System.Drawing.Size(106, 21);
            this.NmbNetTotalI.TabIndex = 44;
            this.NmbNetTotalI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbNetTotalI.UseGroupStartNumber = false;
            this.NmbNetTotalI.Value = 0D;
            this.NmbNetTotalI.ValueEquation = "";
            this.NmbNetTotalI.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel4.AutoSize = false;
            this.obdavoLabel4.Id = "";
            this.obdavoLabel4.Location = new System.Drawing.Point(281, 119);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(106, 16);
            this.obdavoLabel4.TabIndex = 43;
            this.obdavoLabel4.Text = "";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel4.Word = "";
            // 
            // NmbExtrasI
            // 
            this.NmbExtrasI.ActivateAltAction = false;
            this.NmbExtrasI.AllowNegative = true;
            this.NmbExtrasI.AllowPart = true;
            this.NmbExtrasI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbExtrasI.AutoNumber = false;
            this.NmbExtrasI.CharsList = "";
            this.NmbExtrasI.ClearOnNew = true;
            this.NmbExtrasI.DefaultValue = 0D;
            this.NmbExtrasI.ExtraKeysCondition = null;
            this.NmbExtrasI.FormatCostom = "";
            this.NmbExtrasI.FormatType = IFormatetype.Ammount;
            this.NmbExtrasI.Id = "";
            this.NmbExtrasI.IsNeeded = false;
            this.NmbExtrasI.IsUnique = false;
            this.NmbExtrasI.LabelAreaWidthTemplate = "";
            this.NmbExtrasI.LabelTip = "";
            this.NmbExtrasI.Location = new System.Drawing.Point(281, 97);
            this.NmbExtrasI.MaxLength = 256;
            this.NmbExtrasI.Name = "NmbExtrasI";
            this.NmbExtrasI.ReadOnly = true;
            this.NmbExtrasI.RelatedLabel = null;
            this.NmbExtrasI.ReserveWord = "";
            this.NmbExtrasI.SaveInField = "";
            this.NmbExtrasI.Size = new System.Drawing.Size(106, 21);
            this.NmbExtrasI.TabIndex = 42;
            this.NmbExtrasI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbExtrasI.UseGroupStartNumber = false;
            this.NmbExtrasI.Value = 0D;
            this.NmbExtrasI.ValueEquation = "";
            this.NmbExtrasI.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel5.AutoSize = false;
            this.obdavoLabel5.Id = "";
            this.obdavoLabel5.Location = new System.Drawing.Point(281, 79);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(106, 16);
            this.obdavoLabel5.TabIndex = 41;
            this.obdavoLabel5.Text = "";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel5.Word = "";
            // 
            // NmbDiscountI
            // 
            this.NmbDiscountI.ActivateAltAction = false;
            this.NmbDiscountI.AllowNegative = true;
            this.NmbDiscountI.AllowPart = true;
            this.NmbDiscountI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbDiscountI.AutoNumber = false;
            this.NmbDiscountI.CharsList = "";
            this.NmbDiscountI.ClearOnNew = true;
            this.NmbDiscountI.DefaultValue = 0D;
            this.NmbDiscountI.ExtraKeysCondition = null;
            this.NmbDiscountI.FormatCostom = "";
            this.NmbDiscountI.FormatType = IFormatetype.Ammount;
            this.NmbDiscountI.Id = "";
            this.NmbDiscountI.IsNeeded = false;
            this.NmbDiscountI.IsUnique = false;
            this.NmbDiscountI.LabelAreaWidthTemplate = "";
            this.NmbDiscountI.LabelTip = "";
            this.NmbDiscountI.Location = new System.Drawing.Point(281, 57);
            this.NmbDiscountI.MaxLength = 256;
            this.NmbDiscountI.Name = "NmbDiscountI";
            this.NmbDiscountI.ReadOnly = true;
            this.NmbDiscountI.RelatedLabel = null;
            this.NmbDiscountI.ReserveWord = "";
            this.NmbDiscountI.SaveInField = "";
            this.NmbDiscountI.Size = new System.Drawing.Size(106, 21);
            this.NmbDiscountI.TabIndex = 39;
            this.NmbDiscountI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDiscountI.UseGroupStartNumber = false;
            this.NmbDiscountI.Value = 0D;
            this.NmbDiscountI.ValueEquation = "";
            this.NmbDiscountI.Word = "";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel6.AutoSize = false;
            this.obdavoLabel6.Id = "";
            this.obdavoLabel6.Location = new System.Drawing.Point(281, 39);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(106, 16);
            this.obdavoLabel6.TabIndex = 38;
            this.obdavoLabel6.Text = "";
            this.obdavoLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel6.Word = "";
            // 
            // GrvAccountsI
            // 
            this.GrvAccountsI.AfectRowSaveEvent = false;
            this.GrvAccountsI.AllowAddRows = true;
            this.GrvAccountsI.AllowDeleteRows = true;
            this.GrvAccountsI.AllowRemoveSeparateCol = true;
            this.GrvAccountsI.AllowUserToSortData = true;
            this.GrvAccountsI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GrvAccountsI.AutoLoadData = true;
            this.GrvAccountsI.AutoRecalculate = true;
            this.GrvAccountsI.AutoSaveData = true;
            this.GrvAccountsI.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.GrvAccountsI.BackColorOddRows = System.Drawing.Color.White;
            this.GrvAccountsI.BorderStyle = iGBorderStyle.Sunken;
            this.GrvAccountsI.ClearOnNew = true;
            this.GrvAccountsI.Color_CurrentCell = System.Drawing.Color.Empty;
            this.GrvAccountsI.Color_HoverCell = System.Drawing.Color.Empty;
            this.GrvAccountsI.CurrencyField = "";
            this.GrvAccountsI.CustomShowSource = "";
            this.GrvAccountsI.EndEditByArrows = true;
            this.GrvAccountsI.Header.Height = 20;
            this.GrvAccountsI.IsNeeded = false;
            this.GrvAccountsI.Location = new System.Drawing.Point(3, 184);
            this.GrvAccountsI.MainField = DataGuideField;
            this.GrvAccountsI.MinRowsCount = 100;
            this.GrvAccountsI.Name = "GrvAccountsI";
            this.GrvAccountsI.NeedToSetChange = true;
            this.GrvAccountsI.ProcessEnter = false;
            this.GrvAccountsI.ProcessTab = false;
            this.GrvAccountsI.RecordGuideField = "";
            this.GrvAccountsI.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.GrvAccountsI.SaveinTable = "";
            this.GrvAccountsI.SelectionMode = iGSelectionMode.MultiExtended;
            this.GrvAccountsI.ShowControlsInAllCells = false;
            this.GrvAccountsI.ShowNumbers = true;
            this.GrvAccountsI.ShowUnifyWidthMenu = true;
            this.GrvAccountsI.Size = new System.Drawing.Size(388, 99);
            this.GrvAccountsI.TabIndex = 37;
            this.GrvAccountsI.UniqueRowKey = false;
            this.GrvAccountsI.UseProgramStyle = true;
            this.GrvAccountsI.WindowKey = "";
            this.GrvAccountsI.Word = "";
            this.GrvAccountsI.CellValueChanged += new CellEventHandler(this.GrvAccountsI_CellValueChanged);
            // 
            // SrhBranchI
            // 
            this.SrhBranchI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhBranchI.ClearOnNew = true;
            this.SrhBranchI.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranchI.DefaultValue = "";
            this.SrhBranchI.Id = "";
            this.SrhBranchI.IsNeeded = false;
            this.SrhBranchI.IsUnique = false;
            this.SrhBranchI.LabelAreaWidthTemplate = "";
            this.SrhBranchI.LabelText = "";
            this.SrhBranchI.LabelTip = "";
            this.SrhBranchI.Location = new System.Drawing.Point(10, 160);
            this.SrhBranchI.MaxLength = 256;
            this.SrhBranchI.Name = "SrhBranchI";
            this.SrhBranchI.RelatedLabel = null;
            this.SrhBranchI.SaveInField = "";
            this.SrhBranchI.SearchAutoType = ICardType.Branches;
            this.SrhBranchI.SearchCondition = "";
            this.SrhBranchI.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranchI.Size = new System.Drawing.Size(233, 21);
            this.SrhBranchI.TabIndex = 24;
            this.SrhBranchI.Text = "";
            this.SrhBranchI.TextEditorWidth = 164;
            this.SrhBranchI.Value = "";
            this.SrhBranchI.ValueEquation = "";
            this.SrhBranchI.Word = "";
            // 
            // SrhProductsAccountI
            // 
            this.SrhProductsAccountI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProductsAccountI.ClearOnNew = true;
            this.SrhProductsAccountI.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProductsAccountI.DefaultValue = "";
            this.SrhProductsAccountI.Id = "";
            this.SrhProductsAccountI.IsNeeded = false;
            this.SrhProductsAccountI.IsUnique = false;
            this.SrhProductsAccountI.LabelAreaWidthTemplate = "";
            this.SrhProductsAccountI.LabelText = "";
            this.SrhProductsAccountI.LabelTip = "";
            this.SrhProductsAccountI.Location = new System.Drawing.Point(10, 112);
            this.SrhProductsAccountI.MaxLength = 256;
            this.SrhProductsAccountI.Name = "SrhProductsAccountI";
            this.SrhProductsAccountI.RelatedLabel = null;
            this.SrhProductsAccountI.SaveInField = "";
            this.SrhProductsAccountI.SearchAutoType = ICardType.NormalAccounts;
            this.SrhProductsAccountI.SearchCondition = "";
            this.SrhProductsAccountI.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProductsAccountI.Size = new System.Drawing.Size(233, 21);
            this.SrhProductsAccountI.TabIndex = 36;
            this.SrhProductsAccountI.Text = "";
            this.SrhProductsAccountI.TextEditorWidth = 140;
            this.SrhProductsAccountI.Value = "";
            this.SrhProductsAccountI.ValueEquation = "";
            this.SrhProductsAccountI.Word = "";
            // 
            // SrhProjectI
            // 
            this.SrhProjectI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProjectI.ClearOnNew = true;
            this.SrhProjectI.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProjectI.DefaultValue = "";
            this.SrhProjectI.Id = "";
            this.SrhProjectI.IsNeeded = false;
            this.SrhProjectI.IsUnique = false;
            this.SrhProjectI.LabelAreaWidthTemplate = "";
            this.SrhProjectI.LabelText = "";
            this.SrhProjectI.LabelTip = "";
            this.SrhProjectI.Location = new System.Drawing.Point(10, 136);
            this.SrhProjectI.MaxLength = 256;
            this.SrhProjectI.Name = "SrhProjectI";
            this.SrhProjectI.RelatedLabel = null;
            this.SrhProjectI.SaveInField = "";
            this.SrhProjectI.SearchAutoType = ICardType.Projects;
            this.SrhProjectI.SearchCondition = "";
            this.SrhProjectI.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProjectI.Size = new System.Drawing.Size(233, 21);
            this.SrhProjectI.TabIndex = 24;
            this.SrhProjectI.Text = "";
            this.SrhProjectI.TextEditorWidth = 164;
            this.SrhProjectI.Value = "";
            this.SrhProjectI.ValueEquation = "";
            this.SrhProjectI.Word = "";
            // 
            // SrhAgentI
            // 
            this.SrhAgentI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgentI.ClearOnNew = true;
            this.SrhAgentI.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentI.DefaultValue = "";
            this.SrhAgentI.Id = "";
            this.SrhAgentI.IsNeeded = false;
            this.SrhAgentI.IsUnique = false;
            this.SrhAgentI.LabelAreaWidthTemplate = "";
            this.SrhAgentI.LabelText = "";
            this.SrhAgentI.LabelTip = "";
            this.SrhAgentI.Location = new System.Drawing.Point(10, 40);
            this.SrhAgentI.MaxLength = 256;
            this.SrhAgentI.Name = "SrhAgentI";
            this.SrhAgentI.RelatedLabel = null;
            this.SrhAgentI.SaveInField = "";
            this.SrhAgentI.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgentI.SearchCondition = "";
            this.SrhAgentI.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgentI.Size = new System.Drawing.Size(233, 21);
            this.SrhAgentI.TabIndex = 33;
            this.SrhAgentI.Text = "";
            this.SrhAgentI.TextEditorWidth = 164;
            this.SrhAgentI.Value = "";
            this.SrhAgentI.ValueEquation = "";
            this.SrhAgentI.Word = "";
            // 
            // SrhCostCenterI
            // 
            this.SrhCostCenterI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCostCenterI.ClearOnNew = true;
            this.SrhCostCenterI.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenterI.DefaultValue = "";
            this.SrhCostCenterI.Id = "";
            this.SrhCostCenterI.IsNeeded = false;
            this.SrhCostCenterI.IsUnique = false;
            this.SrhCostCenterI.LabelAreaWidthTemplate = "";
            this.SrhCostCenterI.LabelText = "";
            this.SrhCostCenterI.LabelTip = "";
            this.SrhCostCenterI.Location = new System.Drawing.Point(10, 88);
            this.SrhCostCenterI.MaxLength = 256;
            this.SrhCostCenterI.Name = "SrhCostCenterI";
            this.SrhCostCenterI.RelatedLabel = null;
            this.SrhCostCenterI.SaveInField = "";
            this.SrhCostCenterI.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenterI.SearchCondition = "";
            this.SrhCostCenterI.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenterI.Size = new System.Drawing.Size(233, 21);
            this.SrhCostCenterI.TabIndex = 34;
            this.SrhCostCenterI.Text = "";
            this.SrhCostCenterI.TextEditorWidth = 164;
            this.SrhCostCenterI.Value = "";
            this.SrhCostCenterI.ValueEquation = "";
            this.SrhCostCenterI.Word = "";
            // 
            // InDateI
            // 
            this.InDateI.AllowNullValues = false;
            this.InDateI.DateFormat = DateFormats.MinusShort;
            this.InDateI.DateType = IDateType.Miladi;
            this.InDateI.DateValue = 45761D;
            this.InDateI.DefaultValue = new System.DateTime(((long)(0)));
            this.InDateI.Id = "";
            this.InDateI.LabelAreaWidthTemplate = "";
            this.InDateI.LabelText = "";
            this.InDateI.Location = new System.Drawing.Point(10, 16);
            this.InDateI.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDateI.Name = "InDateI";
            this.InDateI.OnlyDate = false;
            this.InDateI.RelatedTimeControl = this.xtrDataTime2;
            this.InDateI.SaveInField = "";
            this.InDateI.Size = new System.Drawing.Size(151, 21);
            this.InDateI.TabIndex = 32;
            this.InDateI.Text = "";
            this.InDateI.TextEditorWidth = 82;
            this.InDateI.Value = new System.DateTime(2025, 4, 16, 0, 0, 0, 0);
            this.InDateI.ValueEquation = "";
            this.InDateI.Word = "";
            // 
            // GrOut
            // 
            this.GrOut.BackColor = System.Drawing.Color.Transparent;
            this.GrOut.Controls.Add(this.BtEntry);
            this.GrOut.Controls.Add(this.SrhAgAccount);
            this.GrOut.Controls.Add(this.NmbNetTotal);
            this.GrOut.Controls.Add(this.obdavoLabel3);
            this.GrOut.Controls.Add(this.NmbExtras);
            this.GrOut.Controls.Add(this.obdavoLabel2);
            this.GrOut.Controls.Add(this.NmbDiscount);
            this.GrOut.Controls.Add(this.obdavoLabel1);
            this.GrOut.Controls.Add(this.GrvAccounts);
            this.GrOut.Controls.Add(this.SrhBranch);
            this.GrOut.Controls.Add(this.SrhProject);
            this.GrOut.Controls.Add(this.SrhProductsAccount);
            this.GrOut.Controls.Add(this.SrhAgent);
            this.GrOut.Controls.Add(this.SrhCostCenter);
            this.GrOut.Location = new System.Drawing.Point(10, 87);
            this.GrOut.Name = "GrOut";
            this.GrOut.RelatedControl = null;
            this.GrOut.ReplasmentLabel = "";
            this.GrOut.Size = new System.Drawing.Size(394, 286);
            this.GrOut.TabIndex = 9;
            this.GrOut.TabStop = false;
            this.GrOut.Text = "";
            this.GrOut.Word = "";
            // 
            // BtEntry
            // 
            this.BtEntry.Id = "";
            this.BtEntry.Location = new System.Drawing.Point(73, 13);
            this.BtEntry.MyCommand = FormCommand.None;
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.PauseEvent = false;
            this.BtEntry.Size = new System.Drawing.Size(178, 22);
            this.BtEntry.TabIndex = 46;
            this.BtEntry.Word = "";
            this.BtEntry.Click += new System.EventHandler(this.BtEntry_Click);
            // 
            // SrhAgAccount
            // 
            this.SrhAgAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgAccount.ClearOnNew = true;
            this.SrhAgAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgAccount.DefaultValue = "";
            this.SrhAgAccount.Id = "";
            this.SrhAgAccount.IsNeeded = false;
            this.SrhAgAccount.IsUnique = false;
            this.SrhAgAccount.LabelAreaWidthTemplate = "";
            this.SrhAgAccount.LabelText = "";
            this.SrhAgAccount.LabelTip = "";
            this.SrhAgAccount.Location = new System.Drawing.Point(10, 64);
            this.SrhAgAccount.MaxLength = 256;
            this.SrhAgAccount.Name = "SrhAgAccount";
            this.SrhAgAccount.RelatedLabel = null;
            this.SrhAgAccount.SaveInField = "";
            this.SrhAgAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAgAccount.SearchCondition = "";
            this.SrhAgAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgAccount.Size = new System.Drawing.Size(241, 21);
            this.SrhAgAccount.TabIndex = 23;
            this.SrhAgAccount.Text = "";
            this.SrhAgAccount.TextEditorWidth = 172;
            this.SrhAgAccount.Value = "";
            this.SrhAgAccount.ValueEquation = "";
            this.SrhAgAccount.Word = "";
            // 
            // NmbNetTotal
            // 
            this.NmbNetTotal.ActivateAltAction = false;
            this.NmbNetTotal.AllowNegative = true;
            this.NmbNetTotal.AllowPart = true;
            this.NmbNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbNetTotal.AutoNumber = false;
            this.NmbNetTotal.CharsList = "";
            this.NmbNetTotal.ClearOnNew = true;
            this.NmbNetTotal.DefaultValue = 0D;
            this.NmbNetTotal.ExtraKeysCondition = null;
            this.NmbNetTotal.FormatCostom = "";
            this.NmbNetTotal.FormatType = IFormatetype.Ammount;
            this.NmbNetTotal.Id = "";
            this.NmbNetTotal.IsNeeded = false;
            this.NmbNetTotal.IsUnique = false;
            this.NmbNetTotal.LabelAreaWidthTemplate = "";
            this.NmbNetTotal.LabelTip = "";
            this.NmbNetTotal.Location = new System.Drawing.Point(281, 112);
            this.NmbNetTotal.MaxLength = 256;
            this.NmbNetTotal.Name = "NmbNetTotal";
            this.NmbNetTotal.ReadOnly = true;
            this.NmbNetTotal.RelatedLabel = null;
            this.NmbNetTotal.ReserveWord = "";
            this.NmbNetTotal.SaveInField = "";
            this.NmbNetTotal.Size = new System.Drawing.Size(106, 21);
            this.NmbNetTotal.TabIndex = 31;
            this.NmbNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbNetTotal.UseGroupStartNumber = false;
            this.NmbNetTotal.Value = 0D;
            this.NmbNetTotal.ValueEquation = "";
            this.NmbNetTotal.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel3.AutoSize = false;
            this.obdavoLabel3.Id = "";
            this.obdavoLabel3.Location = new System.Drawing.Point(281, 93);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(106, 19);
            this.obdavoLabel3.TabIndex = 30;
            this.obdavoLabel3.Text = "";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "";
            // 
            // NmbExtras
            // 
            this.NmbExtras.ActivateAltAction = false;
            this.NmbExtras.AllowNegative = true;
            this.NmbExtras.AllowPart = true;
            this.NmbExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbExtras.AutoNumber = false;
            this.NmbExtras.CharsList = "";
            this.NmbExtras.ClearOnNew = true;
            this.NmbExtras.DefaultValue = 0D;
            this.NmbExtras.ExtraKeysCondition = null;
            this.NmbExtras.FormatCostom = "";
            this.NmbExtras.FormatType = IFormatetype.Ammount;
            this.NmbExtras.Id = "";
            this.NmbExtras.IsNeeded = false;
            this.NmbExtras.IsUnique = false;
            this.NmbExtras.LabelAreaWidthTemplate = "";
            this.NmbExtras.LabelTip = "";
            this.NmbExtras.Location = new System.Drawing.Point(281, 72);
            this.NmbExtras.MaxLength = 256;
            this.NmbExtras.Name = "NmbExtras";
            this.NmbExtras.ReadOnly = true;
            this.NmbExtras.RelatedLabel = null;
            this.NmbExtras.ReserveWord = "";
            this.NmbExtras.SaveInField = "";
            this.NmbExtras.Size = new System.Drawing.Size(106, 21);
            this.NmbExtras.TabIndex = 29;
            this.NmbExtras.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbExtras.UseGroupStartNumber = false;
            this.NmbExtras.Value = 0D;
            this.NmbExtras.ValueEquation = "";
            this.NmbExtras.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = "";
            this.obdavoLabel2.Location = new System.Drawing.Point(281, 53);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(106, 19);
            this.obdavoLabel2.TabIndex = 28;
            this.obdavoLabel2.Text = "";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "";
            // 
            // NmbDiscount
            // 
            this.NmbDiscount.ActivateAltAction = false;
            this.NmbDiscount.AllowNegative = true;
            this.NmbDiscount.AllowPart = true;
            this.NmbDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbDiscount.AutoNumber = false;
            this.NmbDiscount.CharsList = "";
            this.NmbDiscount.ClearOnNew = true;
            this.NmbDiscount.DefaultValue = 0D;
            this.NmbDiscount.ExtraKeysCondition = null;
            this.NmbDiscount.FormatCostom = "";
            this.NmbDiscount.FormatType = IFormatetype.Ammount;
            this.NmbDiscount.Id = "";
            this.NmbDiscount.IsNeeded = false;
            this.NmbDiscount.IsUnique = false;
            this.NmbDiscount.LabelAreaWidthTemplate = "";
            this.NmbDiscount.LabelTip = "";
            this.NmbDiscount.Location = new System.Drawing.Point(281, 32);
            this.NmbDiscount.MaxLength = 256;
            this.NmbDiscount.Name = "NmbDiscount";
            this.NmbDiscount.ReadOnly = true;
            this.NmbDiscount.RelatedLabel = null;
            this.NmbDiscount.ReserveWord = "";
            this.NmbDiscount.SaveInField = "";
            this.NmbDiscount.Size = new System.Drawing.Size(106, 21);
            this.NmbDiscount.TabIndex = 27;
            this.NmbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDiscount.UseGroupStartNumber = false;
            this.NmbDiscount.Value = 0D;
            this.NmbDiscount.ValueEquation = "";
            this.NmbDiscount.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "";
            this.obdavoLabel1.Location = new System.Drawing.Point(281, 13);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(106, 19);
            this.obdavoLabel1.TabIndex = 26;
            this.obdavoLabel1.Text = "";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "";
            // 
            // GrvAccounts
            // 
            this.GrvAccounts.AfectRowSaveEvent = false;
            this.GrvAccounts.AllowAddRows = true;
            this.GrvAccounts.AllowDeleteRows = true;
            this.GrvAccounts.AllowRemoveSeparateCol = true;
            this.GrvAccounts.AllowUserToSortData = true;
            this.GrvAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GrvAccounts.AutoLoadData = true;
            this.GrvAccounts.AutoRecalculate = true;
            this.GrvAccounts.AutoSaveData = true;
            this.GrvAccounts.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.GrvAccounts.BackColorOddRows = System.Drawing.Color.White;
            this.GrvAccounts.BorderStyle = iGBorderStyle.Sunken;
            this.GrvAccounts.ClearOnNew = true;
            this.GrvAccounts.Color_CurrentCell = System.Drawing.Color.Empty;
            this.GrvAccounts.Color_HoverCell = System.Drawing.Color.Empty;
            this.GrvAccounts.CurrencyField = "";
            this.GrvAccounts.CustomShowSource = "";
            this.GrvAccounts.EndEditByArrows = true;
            this.GrvAccounts.Header.Height = 20;
            this.GrvAccounts.IsNeeded = false;
            this.GrvAccounts.Location = new System.Drawing.Point(3, 184);
            this.GrvAccounts.MainField = DataGuideField;
            this.GrvAccounts.MinRowsCount = 100;
            this.GrvAccounts.Name = "GrvAccounts";
            this.GrvAccounts.NeedToSetChange = true;
            this.GrvAccounts.ProcessEnter = false;
            this.GrvAccounts.ProcessTab = false;
            this.GrvAccounts.RecordGuideField = "";
            this.GrvAccounts.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.GrvAccounts.SaveinTable = "";
            this.GrvAccounts.SelectionMode = iGSelectionMode.MultiExtended;
            this.GrvAccounts.ShowControlsInAllCells = false;
            this.GrvAccounts.ShowNumbers = true;
            this.GrvAccounts.ShowUnifyWidthMenu = true;
            this.GrvAccounts.Size = new System.Drawing.Size(388, 99);
            this.GrvAccounts.TabIndex = 25;
            this.GrvAccounts.UniqueRowKey = false;
            this.GrvAccounts.UseProgramStyle = true;
            this.GrvAccounts.WindowKey = "";
            this.GrvAccounts.Word = "";
            this.GrvAccounts.CellValueChanged += new CellEventHandler(this.GrvAccounts_CellValueChanged);
            // 
            // SrhBranch
            // 
            this.SrhBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.LabelText = "";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(10, 160);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(319, 21);
            this.SrhBranch.TabIndex = 24;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 226;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // SrhProject
            // 
            this.SrhProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.LabelText = "";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(10, 136);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(319, 21);
            this.SrhProject.TabIndex = 24;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 226;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // SrhProductsAccount
            // 
            this.SrhProductsAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProductsAccount.ClearOnNew = true;
            this.SrhProductsAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProductsAccount.DefaultValue = "";
            this.SrhProductsAccount.Id = "";
            this.SrhProductsAccount.IsNeeded = false;
            this.SrhProductsAccount.IsUnique = false;
            this.SrhProductsAccount.LabelAreaWidthTemplate = "";
            this.SrhProductsAccount.LabelText = "";
            this.SrhProductsAccount.LabelTip = "";
            this.SrhProductsAccount.Location = new System.Drawing.Point(10, 112);
            this.SrhProductsAccount.MaxLength = 256;
            this.SrhProductsAccount.Name = "SrhProductsAccount";
            this.SrhProductsAccount.RelatedLabel = null;
            this.SrhProductsAccount.SaveInField = "";
            this.SrhProductsAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhProductsAccount.SearchCondition = "";
            this.SrhProductsAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProductsAccount.Size = new System.Drawing.Size(241, 21);
            this.SrhProductsAccount.TabIndex = 24;
            this.SrhProductsAccount.Text = "";
            this.SrhProductsAccount.TextEditorWidth = 148;
            this.SrhProductsAccount.Value = "";
            this.SrhProductsAccount.ValueEquation = "";
            this.SrhProductsAccount.Word = "";
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "";
            this.SrhAgent.LabelText = "";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(10, 40);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(241, 21);
            this.SrhAgent.TabIndex = 21;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 172;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.LabelText = "";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 88);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(241, 21);
            this.SrhCostCenter.TabIndex = 22;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 172;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "";
            this.securityComboBox1.LabelText = "";
            this.securityComboBox1.Location = new System.Drawing.Point(227, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(161, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 10;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 91;
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 45761D;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "";
            this.EdDoneIN.LabelAreaWidthTemplate = "";
            this.EdDoneIN.LabelText = "";
            this.EdDoneIN.Location = new System.Drawing.Point(412, 9);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "";
            this.EdDoneIN.Size = new System.Drawing.Size(155, 21);
            this.EdDoneIN.TabIndex = 11;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "";
            this.EdDoneIN.TextEditorWidth = 98;
            this.EdDoneIN.Value = new System.DateTime(2025, 4, 16, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.LabelText = "";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(594, 37);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = Field_Finance;
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(188, 21);
            this.SrhCurrency.TabIndex = 12;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 119;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.ExtraKeysCondition = null;
            this.NmbRate.FormatCostom = "";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "";
            this.NmbRate.LabelText = Field_Rat_Double;
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(693, 63);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = Field_Rat_Double;
            this.NmbRate.ScreenTip.Text = "";
            this.NmbRate.Size = new System.Drawing.Size(115, 21);
            this.NmbRate.TabIndex = 13;
            this.NmbRate.TextEditorWidth = 82;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = Field_Rat_Double;
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrToggleButton1.Id = "";
            this.xtrToggleButton1.Location = new System.Drawing.Point(659, 553);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(149, 22);
            this.xtrToggleButton1.TabIndex = 44;
            this.xtrToggleButton1.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "";
            this.BtBrowse.Location = new System.Drawing.Point(344, 553);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(152, 22);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 45;
            this.BtBrowse.Text = "";
            this.BtBrowse.Word = "";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(167, 553);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "";
            this.enterImageData1.Size = new System.Drawing.Size(64, 51);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 47;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "";
            // 
            // NmbTotal
            // 
            this.NmbTotal.ActivateAltAction = false;
            this.NmbTotal.AllowNegative = true;
            this.NmbTotal.AllowPart = true;
            this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbTotal.AutoNumber = false;
            this.NmbTotal.CharsList = "";
            this.NmbTotal.ClearOnNew = true;
            this.NmbTotal.DefaultValue = 0D;
            this.NmbTotal.ExtraKeysCondition = null;
            this.NmbTotal.Font = new System.Drawing.Font("", 10F);
            this.NmbTotal.FormatCostom = "";
            this.NmbTotal.FormatType = IFormatetype.Ammount;
            this.NmbTotal.Id = "";
            this.NmbTotal.IsNeeded = false;
            this.NmbTotal.IsUnique = false;
            this.NmbTotal.LabelAreaWidthTemplate = "";
            this.NmbTotal.LabelTip = "";
            this.NmbTotal.Location = new System.Drawing.Point(9, 579);
            this.NmbTotal.MaxLength = 256;
            this.NmbTotal.Name = "NmbTotal";
            this.NmbTotal.ReadOnly = true;
            this.NmbTotal.RelatedLabel = this.obdavoLabel7;
            this.NmbTotal.ReserveWord = "";
            this.NmbTotal.SaveInField = "";
            this.NmbTotal.Size = new System.Drawing.Size(152, 24);
            this.NmbTotal.TabIndex = 49;
            this.NmbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbTotal.TextEditorWidth = 146;
            this.NmbTotal.UseGroupStartNumber = false;
            this.NmbTotal.Value = 0D;
            this.NmbTotal.ValueEquation = "";
            this.NmbTotal.Word = "";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel7.AutoSize = false;
            this.obdavoLabel7.Id = "";
            this.obdavoLabel7.Location = new System.Drawing.Point(9, 553);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(152, 22);
            this.obdavoLabel7.TabIndex = 48;
            this.obdavoLabel7.Text = "";
            this.obdavoLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel7.Word = "";
            // 
            // EGDetails
            // 
            this.EGDetails.AfectRowSaveEvent = false;
            this.EGDetails.AllowAddRows = true;
            this.EGDetails.AllowDeleteRows = true;
            this.EGDetails.AllowRemoveSeparateCol = true;
            this.EGDetails.AllowUserToSortData = true;
            this.EGDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EGDetails.AutoLoadData = true;
            this.EGDetails.AutoRecalculate = true;
            this.EGDetails.AutoSaveData = true;
            this.EGDetails.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGDetails.BackColorOddRows = System.Drawing.Color.White;
            this.EGDetails.BorderStyle = iGBorderStyle.Sunken;
            this.EGDetails.ClearOnNew = true;
            this.EGDetails.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGDetails.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGDetails.CurrencyField = "";
            this.EGDetails.CustomShowSource = "";
            this.EGDetails.EndEditByArrows = true;
            this.EGDetails.Header.Height = 20;
            this.EGDetails.IsNeeded = true;
            this.EGDetails.Location = new System.Drawing.Point(9, 379);
            this.EGDetails.MainField = DataGuideField;
            this.EGDetails.MinRowsCount = 1000;
            this.EGDetails.Name = "EGDetails";
            this.EGDetails.NeedToSetChange = true;
            this.EGDetails.ProcessEnter = false;
            this.EGDetails.ProcessTab = false;
            this.EGDetails.RecordGuideField = "";
            this.EGDetails.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGDetails.SaveinTable = "";
            this.EGDetails.SelectionMode = iGSelectionMode.MultiExtended;
            this.EGDetails.ShowControlsInAllCells = false;
            this.EGDetails.ShowNumbers = true;
            this.EGDetails.ShowUnifyWidthMenu = true;
            this.EGDetails.Size = new System.Drawing.Size(799, 168);
            this.EGDetails.TabIndex = 50;
            this.EGDetails.UniqueRowKey = false;
            this.EGDetails.UseProgramStyle = true;
            this.EGDetails.WindowKey = "";
            this.EGDetails.Word = "";
            // 
            // SrhToStore
            // 
            this.SrhToStore.ClearOnNew = true;
            this.SrhToStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhToStore.DefaultValue = "";
            this.SrhToStore.Id = "";
            this.SrhToStore.IsNeeded = true;
            this.SrhToStore.IsUnique = false;
            this.SrhToStore.LabelAreaWidthTemplate = "";
            this.SrhToStore.LabelText = "";
            this.SrhToStore.LabelTip = "";
            this.SrhToStore.Location = new System.Drawing.Point(301, 37);
            this.SrhToStore.MaxLength = 256;
            this.SrhToStore.Name = "SrhToStore";
            this.SrhToStore.RelatedLabel = null;
            this.SrhToStore.SaveInField = "";
            this.SrhToStore.SearchAutoType = ICardType.Stores;
            this.SrhToStore.SearchCondition = "";
            this.SrhToStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhToStore.Size = new System.Drawing.Size(245, 21);
            this.SrhToStore.TabIndex = 52;
            this.SrhToStore.Text = "";
            this.SrhToStore.TextEditorWidth = 176;
            this.SrhToStore.Value = "";
            this.SrhToStore.ValueEquation = "";
            this.SrhToStore.Word = "";
            // 
            // SrhFromStore
            // 
            this.SrhFromStore.ClearOnNew = true;
            this.SrhFromStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhFromStore.DefaultValue = "";
            this.SrhFromStore.Id = "";
            this.SrhFromStore.IsNeeded = true;
            this.SrhFromStore.IsUnique = false;
            this.SrhFromStore.LabelAreaWidthTemplate = "";
            this.SrhFromStore.LabelText = "";
            this.SrhFromStore.LabelTip = "";
            this.SrhFromStore.Location = new System.Drawing.Point(9, 37);
            this.SrhFromStore.MaxLength = 256;
            this.SrhFromStore.Name = "SrhFromStore";
            this.SrhFromStore.RelatedLabel = null;
            this.SrhFromStore.SaveInField = "";
            this.SrhFromStore.SearchAutoType = ICardType.Stores;
            this.SrhFromStore.SearchCondition = "";
            this.SrhFromStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhFromStore.Size = new System.Drawing.Size(245, 21);
            this.SrhFromStore.TabIndex = 51;
            this.SrhFromStore.Text = "";
            this.SrhFromStore.TextEditorWidth = 176;
            this.SrhFromStore.Value = "";
            this.SrhFromStore.ValueEquation = "";
            this.SrhFromStore.Word = "";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "";
            this.xtrDataText1.LabelText = Field_OtherDescription;
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(301, 63);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = Field_OtherDescription;
            this.xtrDataText1.Size = new System.Drawing.Size(388, 21);
            this.xtrDataText1.TabIndex = 53;
            this.xtrDataText1.TextEditorWidth = 343;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = Field_OtherDescription;
            // 
            // BtRBill
            // 
            this.BtRBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRBill.Enabled = false;
            this.BtRBill.Id = "";
            this.BtRBill.Location = new System.Drawing.Point(237, 552);
            this.BtRBill.Name = "BtRBill";
            this.BtRBill.PrepareChildItems = false;
            this.BtRBill.Size = new System.Drawing.Size(102, 52);
            this.BtRBill.TabIndex = 54;
            this.BtRBill.Text = "";
            this.BtRBill.Word = "";
            // 
            // TxNote2
            // 
            this.TxNote2.ActivateAltAction = false;
            this.TxNote2.CharsList = "";
            this.TxNote2.ClearOnNew = true;
            this.TxNote2.Id = "";
            this.TxNote2.IsNeeded = false;
            this.TxNote2.IsUnique = false;
            this.TxNote2.LabelAreaWidthTemplate = "";
            this.TxNote2.LabelText = "";
            this.TxNote2.LabelTip = "";
            this.TxNote2.Location = new System.Drawing.Point(10, 271);
            this.TxNote2.MaxLength = 256;
            this.TxNote2.Name = "TxNote2";
            this.TxNote2.RelatedLabel = null;
            this.TxNote2.ReserveWord = "";
            this.TxNote2.SaveInField = "";
            this.TxNote2.Size = new System.Drawing.Size(286, 21);
            this.TxNote2.TabIndex = 55;
            this.TxNote2.TextEditorWidth = 217;
            this.TxNote2.ValueEquation = "";
            this.TxNote2.Visible = false;
            this.TxNote2.Word = "";
            // 
            // TxNote3
            // 
            this.TxNote3.ActivateAltAction = false;
            this.TxNote3.CharsList = "";
            this.TxNote3.ClearOnNew = true;
            this.TxNote3.Id = "";
            this.TxNote3.IsNeeded = false;
            this.TxNote3.IsUnique = false;
            this.TxNote3.LabelAreaWidthTemplate = "";
            this.TxNote3.LabelText = "";
            this.TxNote3.LabelTip = "";
            this.TxNote3.Location = new System.Drawing.Point(412, 271);
            this.TxNote3.MaxLength = 256;
            this.TxNote3.Name = "TxNote3";
            this.TxNote3.RelatedLabel = null;
            this.TxNote3.ReserveWord = "";
            this.TxNote3.SaveInField = "";
            this.TxNote3.Size = new System.Drawing.Size(271, 21);
            this.TxNote3.TabIndex = 56;
            this.TxNote3.TextEditorWidth = 210;
            this.TxNote3.ValueEquation = "";
            this.TxNote3.Visible = false;
            this.TxNote3.Word = "";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelText = "";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 296);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "";
            this.xtrSearchData1.SearchAutoType = ICardType.EntryBills;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(261, 21);
            this.xtrSearchData1.TabIndex = 58;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 192;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Visible = false;
            this.xtrSearchData1.Word = "";
            // 
            // EntryStockTransfer
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(816, 611);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.xtrDataTime1);
            this.Controls.Add(this.TxNote2);
            this.Controls.Add(this.TxNote3);
            this.Controls.Add(this.BtRBill);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.SrhToStore);
            this.Controls.Add(this.SrhFromStore);
            this.Controls.Add(this.EGDetails);
            this.Controls.Add(this.NmbTotal);
            this.Controls.Add(this.obdavoLabel7);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.GrOut);
            this.Controls.Add(this.GrIn);
            this.Controls.Add(this.BillNumber);
            this.DataDateControl = this.InDate;
            this.Name = "EntryStockTransfer";
            this.PostedField = "";
            this.SaveInTable = "";
            this.Text = "EntryStockTransfer";
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.EntryStockTransfer_BeforeDataInsert);
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.EntryStockTransfer_BeforeDataDelete);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.EntryStockTransfer_BeforeDataSave_1);
            this.DataUpdateSuccessfully += new System.EventHandler(this.EntryStockTransfer_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.EntryStockTransfer_DataInsertedSuccessfully);
            this.DataDeletedSuccessfully += new System.EventHandler(this.EntryStockTransfer_DataDeletedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.EntryStockTransfer_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.EntryStockTransfer_DataRecordNew);
            this.DataWillBeUpdated += new System.EventHandler(this.EntryStockTransfer_DataWillBeUpdated);
            this.DataWillBeInserted += new BooleanEventHandler(this.EntryStockTransfer_DataWillBeInserted);
            this.DataDeleteFailed += new System.EventHandler(this.EntryStockTransfer_DataDeleteFailed);
            this.ValueChanged += new System.EventHandler(this.EntryStockTransfer_ValueChanged);
            this.FormWillBeLoad += new System.EventHandler(this.EntryStockTransfer_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.EntryStockTransfer_Shown);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.BillNumber, 0);
            this.Controls.SetChildIndex(this.GrIn, 0);
            this.Controls.SetChildIndex(this.GrOut, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.obdavoLabel7, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.EGDetails, 0);
            this.Controls.SetChildIndex(this.SrhFromStore, 0);
            this.Controls.SetChildIndex(this.SrhToStore, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.BtRBill, 0);
            this.Controls.SetChildIndex(this.TxNote3, 0);
            this.Controls.SetChildIndex(this.TxNote2, 0);
            this.Controls.SetChildIndex(this.xtrDataTime1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrIn.ResumeLayout(false);
            this.GrIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrvAccountsI)).EndInit();
            this.GrOut.ResumeLayout(false);
            this.GrOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrvAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
