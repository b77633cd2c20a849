/*
 * Runs a data-entry form whose header record saves to the SuroohehGhabz table, with the RtlAc
 * related window saving cost-center rows to obdavoCostCenterUse under the same SG_DescID. Before
 * an insert or update, BlockSave checks a configured usage limit for the chosen course. An insert
 * is also refused when the same agent, course and cost center already exist. On load the form
 * reads this entry's posted state, picks debit or credit columns for the amounts, and attaches
 * helper objects that keep related fields in step. The two cost-center boxes mirror each other
 * under the InSet guard.
 */
using System;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class FrmWantCource : Forms.InheritsXtra.FormDataEntryXtra
    {
        private Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        /// <summary>
        /// Row read in FormWillBeLoad holding SG_DescID, i_WhenEdit and the item-state column of
        /// this entry; only the state column is used, to set the posted toggle.
        /// </summary>
        private Classes.TBReader MyOrd;
        private Controls.Ribbon.ObdavoButton BtBrowse;
        private Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        private Controls.EnterData.EnterImageData enterImageData1;
        private Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Controls.EnterDataXtra.XtrDataText TxNotes;
        private Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Controls.EnterDataXtra.XtrDataDate EDEditDate;
        private Controls.EnterDataXtra.XtrDataNumber NmbNumber;
        private Controls.EnterDataXtra.XtrRelatedWindow RtlAc;
        private Controls.EnterDataXtra.XtrDataNumber NmbRateValue;
        public Controls.EnterDataXtra.XtrDataNumber NmbValue;
        public Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Controls.EnterDataXtra.XtrSearchData SrhContraCost;
        public Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        public Controls.EnterDataXtra.XtrSearchData SrhCource;
        private Controls.EnterDataXtra.XtrDataNumber NmbDescRt;
        public Controls.EnterDataXtra.XtrDataNumber NmbDesc;
        public Controls.EnterDataXtra.XtrSearchData SrhDsAcc;
        public Controls.EnterDataXtra.XtrSearchData SrhAgent;
        public Controls.EnterDataXtra.XtrSearchData SrhContraAccount;
        /// <summary>
        /// Chooses which side the amounts save to in FormLoaded: false sends NmbValue and
        /// NmbRateValue to the credit columns and saves the debit pair as zero.
        /// </summary>
        bool IsPayment = false;
        Forms.InheritsXtra.RelatedClasses.AddAgentAccountLoc AgntLocker;
        /// <summary>
        /// Re-entrancy guard: setting one cost-center box raises the other's ValueChanged, which
        /// returns at once while this is true instead of writing back.
        /// </summary>
        bool InSet = false;


        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmWantCource()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

            CardSecurityType = CardSecurityType.Bond;
            BtnPrint.DefaultSmallImage = Classes.ProgramResource.BTPrint1;
            CardSecurityType = CardSecurityType.Bond;
            Dalratra.Controls.ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);
            // Name is later used as the table in BlockSave's usage query and as the SG_DescID key
            // in FormWillBeLoad, so whatever Name holds when those run decides which rows they
            // touch.
            Name = "";

            SrhAgent.CutomNewCard = SpCardType.StudentsCards;

            // Only the insert check is wired here; the matching update check, BeforeDataUpdate, is
            // wired in InitializeComponent.
            BeforeDataInsert += new System.ComponentModel.CancelEventHandler(FrmWantCource_BeforeDataInsert);

            TypeIsBlockID = true;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Cancels the insert when BlockSave refuses it. When a course is chosen, it also cancels
        /// if obdavoCourses already has a row for this agent, course and cost center whose
        /// DE_DescID equals the course or is empty. It also cancels if that course's DataCourses
        /// row has an update date later than now.
        /// </summary>
        private void FrmWantCource_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (BlockSave(""))
            {
                e.Cancel = true;
                return;
            }

            // With no course chosen, only the BlockSave limit applies.
            if (SrhCource.IsEmpty)
                return;


            Classes.TBReader Rd = Classes.SpFun.GetTBReader("Select DE_DescID,i_WhenEdit from obdavoCourses where CO_CustomerCard = '" + SqlText(SrhAgent.Value) +
                "' and DE_DescID = '"+SqlText(SrhCource.Value)+"' and CC_CostCenterDesc = '"+SqlText(SrhCostCenter.Value)+"'", DataAccessingType.Amount);
            while (Rd.Read())
            {
                if (Classes.SpFun.IsEqualString(Rd["DE_DescID"], SrhCource.Value))
                {
                    Classes.SpFun.MsgBox("این نوشته قبلا ثبت شده");
                    e.Cancel = true;
                    return;
                }
                if (Classes.SpFun.NoText(Rd["DE_DescID"]))
                {
                    Classes.SpFun.MsgBox("این نوشته قبلا ثبت شده");
                    e.Cancel = true;
                    return;
                }

                Classes.TBReader Trd = Classes.SpFun.GetTBReader("Select * from DataCourses where DE_DescID = '"+SqlText(Rd.GetString("DE_DescID"))+"'", DataAccessingType.Amount);
                if (Trd.Read())
                {
                    // A matching DataCourses row blocks the insert only when its update-date
                    // column lies in the future; an older date lets the loop go on to the next
                    // row.
                    if(Trd.GetDate(SpParamName.UpdDateColname) > DateTime.Now)
                    {
                    Classes.SpFun.MsgBox("این نوشته قبلا ثبت شده");
                    e.Cancel = true;
                    return;

                    }
                }
            }
        }

        /// <summary>
        /// Returns true to block the save. The check runs only with a course chosen and the
        /// BlockTimeBillUse setting on, and passes when the course has no TC_UsersCard. Gd is an
        /// SG_DescID left out of the usage sum, so an update does not count itself. Example:
        /// credits minus debits sum to 20, so used is 10; if the PaperRuntimeUse table sums to 4,
        /// used drops to 8; a limit of 10 allows the save and a limit of 8 blocks it.
        /// </summary>
        private bool BlockSave(string Gd)
        {
            if (!SrhCource.IsEmpty && DatabaseProperties.GeneralProperties.GetBoolean("BlockTimeBillUse"))
            {
                string MyAgent = Classes.SpFun.GetString(@"Select TC_UsersCard from DataCourses where DE_DescID = '" + SqlText(SrhCource.Value) + "'", DataAccessingType.Amount);
                if (Classes.SpFun.NoText(MyAgent))
                    return false;

                string Expr = "Select SUM(" + SpParamName.ItemNumCedit + "-" + SpParamName.ItemNumDepit + ") / 2 from " + Name + " where AG_AgentsCards = '" + SqlText(SrhCource.Value)+"'";
                if(!Classes.SpFun.NoText(Gd))
                    Expr += " and SG_DescID <> '" + SqlText(Gd) + "'";
                int MyUsed = (int)Classes.SpFun.GetNumber(Expr, DataAccessingType.Amount);
                string tc = DatabaseProperties.GeneralProperties.GetKey(GeneralParamName.PaperRuntimeUse);
                if(!Classes.SpFun.NoText(tc))
                {
                    Expr = "Select SUM(" +SpParamName.ItemNumCedit+"-"+SpParamName.ItemNumDepit +") / 2 from " + tc + " where AG_AgentsCards = '" + SqlText(SrhCource.Value)+"'";

                    MyUsed -=(int) Classes.SpFun.GetNumber(Expr, DataAccessingType.Amount);
                }
                int MyValu = (int)Classes.SpFun.GetNumber(@"Select "+SpParamName.SorohParam+" from obdavoCourses where CC_CostCenterDesc = '" + SqlText(MyAgent) + "'", DataAccessingType.Amount);
                // The limit must strictly exceed usage, so reaching it exactly already blocks.
                if (MyValu > MyUsed)
                    return false;
                else
                {
                    Classes.SpFun.MsgBox(@"شما در حال ایجاد نوشته ای جدید هستید و محدودیت استفاده از اعتبار نوشته های شما در اتمام است اگر مطمئن هستید خدماتی ارائه کرده اید با گروه پشتیبانی تماس حاصل نمائید");
                    return true;
                }
            }
            else
                return false;
        }

        private void SingleNotePaper_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copies the header currency into the related window's extra values so each
            // cost-center row saves with the same CY_CurrencyCard.
            RtlAc.ReAddExtraValueToSave("CY_CurrencyCard", SrhCurrency.Value);
        }

        private void SingleNotePaper_DataInsertedSuccessfully(object sender, System.EventArgs e)
        {
            Classes.DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        private void SingleNotePaper_DataUpdateSuccessfully(object sender, System.EventArgs e)
        {
            Classes.DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        /// <summary>
        /// Turns on auto-save of the related rows only for a positive amount; zero or a negative
        /// amount leaves them unsaved. Runs before every insert and update.
        /// </summary>
        private void ChackBeforeSave()
        {
            RtlAc.AutoSave = NmbValue.Value> 0;
        }


        private void SingleNotePaper_FormLoaded(object sender, System.EventArgs e)
        {
            SrhCurrency.DefaultValue = Classes.DatabaseValues.BondDefaultCurrency(Name);

            // Links amount to its converted amount, and discount to its converted discount, both
            // through NmbRate; the objects live only in these locals.
            Forms.InheritsXtra.RelatedClasses.AddNmbLocRate LRC = new Forms.InheritsXtra.RelatedClasses.AddNmbLocRate(NmbValue, NmbRateValue, this.NmbRate, this);
            Forms.InheritsXtra.RelatedClasses.AddNmbLocRate DRC = new Forms.InheritsXtra.RelatedClasses.AddNmbLocRate(NmbDesc, NmbDescRt, this.NmbRate, this);
            NmbValue.SaveInField = IsPayment ? "ItemNumDepit": "ItemNumCedit";
            NmbRateValue.SaveInField = IsPayment ? "ItemNumDepitRt" : "ItemNumCeditRt";
            Text = Classes.DatabaseValues.EntryName(Name);

            // The opposite column pair is saved as zero, so each row carries one side only, which
            // BlockSave's credit-minus-debit sum depends on.
            if (IsPayment)
            {
                RtlAc.AddExtraNumberToSave("ItemNumCeditRt", 0);
                RtlAc.AddExtraNumberToSave("ItemNumCedit", 0);
            }
            else
            {
                RtlAc.AddExtraNumberToSave("ItemNumDepitRt", 0);
                RtlAc.AddExtraNumberToSave("ItemNumDepit", 0);
            }

            AddSpecialValue("استاد", SpParamName.AgentsCardscolname, SrhAccount.Name, ValueColType.Var);
            AddSpecialValue("حمل به چند", "Aag", SrhAccount.Name, ValueColType.Var);
        }

        private void SingleNotePaper_FormWillBeLoad(object sender, System.EventArgs e)
        {
            MyOrd = Classes.SpFun.GetTBReader("Select SG_DescID,i_WhenEdit," + SpParamName.ItemStateColname + " from SuroohehGhabz where SG_DescID = '" + SqlText(this.Name) + "'", DataAccessingType.Posting);
            // Ties the saved record's SG_DescID key to Name, the same value the query above
            // filters on.
            KeysToSave["SG_DescID"] = this.Name;
            try
            {
                // The posted toggle starts as the inverse of the stored item-state value, and only
                // when a row exists.
                if (MyOrd.Read())
                    Dalratra.Controls.ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd[SpParamName.ItemStateColname]), this, this.securityComboBox1);
            }
            catch (Exception)
            {
                // Any failure reading or converting the state returns early, so AgntLocker and the
                // cost-center locker are never attached for this load.
                Classes.SpFun.MsgBox("Şəkil formatı səhvdir");
                return;
            }
            AgntLocker = new Forms.InheritsXtra.RelatedClasses.AddAgentAccountLoc(SrhAgent,SrhContraAccount, this, SrhCurrency, SrhContraCost, null);
            new Forms.InheritsXtra.RelatedClasses.CostCenterLocker(SrhCostCenter, SrhAccount, NmbValue, this, NmbRate);
             
        }

        private void SrhContraCost_ValueChanged(object sender, System.EventArgs e)
        {
            // Skipped while a stored record is being shown, so loading data does not overwrite the
            // other box.
            if (InSet || InShowData)
                return;
            InSet = true;
            SrhCostCenter.Value = SrhContraCost.Value;
            InSet = false;
        }

        private void SrhCostCenter_ValueChanged(object sender, System.EventArgs e)
        {

            if (InSet || InShowData)
                return;
            InSet = true;
            SrhContraCost.Value = SrhCostCenter.Value;
            // A chosen cost center also fills the discount account from that cost center's
            // description column in CostCentersTablename.
            if (!SrhCostCenter.IsEmpty)
                SrhDsAcc.Value = Classes.SpFun.IsEmpty(Classes.SpFun.GetString("Select " + SpParamName.Descolname + " from " + CostCentersTablename + " where CC_CostCenterDesc = '" + SqlText(SrhCostCenter.Value) + "'", DataAccessingType.Amount), SrhDsAcc.Value);
            InSet = false;
        }

        private void FrmWantCource_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            ChackBeforeSave();
        }

        private void FrmWantCource_DataWillBeUpdated(object sender, System.EventArgs e)
        {
            ChackBeforeSave();
        }

        private void FrmWantCource_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passes CurrentGuide so the record being edited is left out of its own usage total.
            if (BlockSave(CurrentGuide))
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhContraAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.EDEditDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.RtlAc = new Dalratra.Controls.EnterDataXtra.XtrRelatedWindow();
            this.NmbDescRt = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDesc = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbRateValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhDsAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhContraCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCource = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.RtlAc.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(539, 421);
            this.BtnClose.TabIndex = 16;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(445, 421);
            this.BtnDelete.TabIndex = 15;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(351, 421);
            this.BtnUpdate.TabIndex = 14;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(257, 421);
            this.BtnNew.TabIndex = 13;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(163, 421);
            this.BtnInsert.TabIndex = 12;
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(7, 420);
            this.BtnPrint.Size = new System.Drawing.Size(143, 23);
            this.BtnPrint.TabIndex = 11;
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Id = "188";
            this.xtrToggleButton1.Location = new System.Drawing.Point(201, 392);
            this.xtrToggleButton1.Name = "TrPosted";
            this.xtrToggleButton1.Size = new System.Drawing.Size(186, 23);
            this.xtrToggleButton1.TabIndex = 10;
            this.xtrToggleButton1.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "73";
            this.BtBrowse.Location = new System.Drawing.Point(421, 391);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "PcExplore";
            this.BtBrowse.Size = new System.Drawing.Size(202, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 17;
            this.BtBrowse.Text = "اختيار";
            this.BtBrowse.Word = "اختيار";
            // 
            // BtEntry
            // 
            this.BtEntry.Id = "254";
            this.BtEntry.Location = new System.Drawing.Point(8, 391);
            this.BtEntry.MyCommand = FormCommand.None;
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.Size = new System.Drawing.Size(186, 23);
            this.BtEntry.TabIndex = 9;
            this.BtEntry.Word = "";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = BtBrowse;
            this.enterImageData1.FileType = SavedImageType.Normal;
            this.enterImageData1.ImageLocation = "t.bmp";
            this.enterImageData1.Location = new System.Drawing.Point(421, 296);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "SG_PaperPath";
            this.enterImageData1.Size = new System.Drawing.Size(202, 90);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 70;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "اختيار";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "11";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "";
            this.securityComboBox1.LabelText = "ويزا";
            this.securityComboBox1.Location = new System.Drawing.Point(255, 6);
            this.securityComboBox1.Name = "TbVisa";
            this.securityComboBox1.Size = new System.Drawing.Size(157, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 55;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 96;
            // 
            // TxNotes
            // 
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "242";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "يادداش             :";
            this.TxNotes.LabelText = "يادداش";
            this.TxNotes.Location = new System.Drawing.Point(7, 269);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = "SG_BillNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "يادداش";
            this.TxNotes.Size = new System.Drawing.Size(613, 21);
            this.TxNotes.TabIndex = 6;
            this.TxNotes.TextEditorWidth = 607;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "يادداش";
            // 
            // SrhContraAccount
            // 
            this.SrhContraAccount.ClearOnNew = true;
            this.SrhContraAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraAccount.DefaultValue = "";
            this.SrhContraAccount.Id = "247";
            this.SrhContraAccount.IsNeeded = true;
            this.SrhContraAccount.IsUnique = false;
            this.SrhContraAccount.LabelAreaWidthTemplate = "يادداش             :";
            this.SrhContraAccount.LabelText = "حساب مقابل";
            this.SrhContraAccount.Location = new System.Drawing.Point(7, 331);
            this.SrhContraAccount.MaxLength = 256;
            this.SrhContraAccount.Name = "SrhContraAccount";
            this.SrhContraAccount.RelatedLabel = null;
            this.SrhContraAccount.SaveInField = "CL_ClientCard";
            this.SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhContraAccount.SearchCondition = "";
            this.SrhContraAccount.Size = new System.Drawing.Size(378, 21);
            this.SrhContraAccount.TabIndex = 7;
            this.SrhContraAccount.Text = "۰";
            this.SrhContraAccount.TextEditorWidth = 273;
            this.SrhContraAccount.Value = "";
            this.SrhContraAccount.ValueEquation = "";
            this.SrhContraAccount.Word = "حساب مقابل";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0;
            this.NmbRate.FormatCostom = "N3";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "206";
            this.NmbRate.IsNeeded = false;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "قيمت                     :";
            this.NmbRate.LabelText = "قيمت";
            this.NmbRate.Location = new System.Drawing.Point(475, 37);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "ItemNumScal";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "قيمت";
            this.NmbRate.ScreenTip.Text = "تعداد بسته های که مشتری خریده است درامد و مالیات بر آن محاسبه و به حساب بدهکار غ" +
    "لب می گردد";
            this.NmbRate.Size = new System.Drawing.Size(144, 21);
            this.NmbRate.TabIndex = 3;
            this.NmbRate.Text = "18.000.000";
            this.NmbRate.TextEditorWidth = 93;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 1;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "قيمت";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "219";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "قيمت                     :";
            this.SrhCurrency.LabelText = "واحد پول";
            this.SrhCurrency.Location = new System.Drawing.Point(250, 37);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "CY_CurrencyCard";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.Size = new System.Drawing.Size(176, 21);
            this.SrhCurrency.TabIndex = 2;
            this.SrhCurrency.Text = "۰";
            this.SrhCurrency.TextEditorWidth = 123;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "واحد پول";
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 44441;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "173";
            this.EdDoneIN.LabelAreaWidthTemplate = "تاریخ آخرین ویرایش                                :";
            this.EdDoneIN.LabelText = "تاریخ ایجاد";
            this.EdDoneIN.Location = new System.Drawing.Point(469, 67);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.SaveInField = "i_DoneIn";
            this.EdDoneIN.Size = new System.Drawing.Size(150, 21);
            this.EdDoneIN.TabIndex = 61;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "0/0/0";
            this.EdDoneIN.TextEditorWidth = 93;
            this.EdDoneIN.Value = new System.DateTime(2021, 9, 4, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "تاریخ ایجاد";
            // 
            // EDEditDate
            // 
            this.EDEditDate.AllowNullValues = false;
            this.EDEditDate.DateFormat = DateFormats.MinusShort;
            this.EDEditDate.DateType = IDateType.Miladi;
            this.EDEditDate.DateValue = 44441;
            this.EDEditDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EDEditDate.Id = "176";
            this.EDEditDate.LabelAreaWidthTemplate = "يادداش             :";
            this.EDEditDate.LabelText = "تاریخ حواله";
            this.EDEditDate.Location = new System.Drawing.Point(9, 37);
            this.EDEditDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDEditDate.Name = "EDEditDate";
            this.EDEditDate.OnlyDate = false;
            this.EDEditDate.SaveInField = "e_EditDate";
            this.EDEditDate.Size = new System.Drawing.Size(234, 21);
            this.EDEditDate.TabIndex = 1;
            this.EDEditDate.Text = "0/0/0";
            this.EDEditDate.TextEditorWidth = 228;
            this.EDEditDate.Value = new System.DateTime(2021, 9, 4, 0, 0, 0, 0);
            this.EDEditDate.ValueEquation = "";
            this.EDEditDate.Word = "تاریخ حواله";
            // 
            // NmbNumber
            // 
            this.NmbNumber.AllowNegative = true;
            this.NmbNumber.AllowPart = true;
            this.NmbNumber.AutoNumber = true;
            this.NmbNumber.CharsList = "";
            this.NmbNumber.ClearOnNew = true;
            this.NmbNumber.DefaultValue = 0;
            this.NmbNumber.FormatCostom = "N0";
            this.NmbNumber.FormatType = IFormatetype.Custom;
            this.NmbNumber.Id = "171";
            this.NmbNumber.IsNeeded = true;
            this.NmbNumber.IsUnique = true;
            this.NmbNumber.LabelAreaWidthTemplate = "يادداش             :";
            this.NmbNumber.LabelText = "شماره حواله";
            this.NmbNumber.Location = new System.Drawing.Point(10, 6);
            this.NmbNumber.MaxLength = 256;
            this.NmbNumber.Name = "ItemNum";
            this.NmbNumber.RelatedLabel = null;
            this.NmbNumber.ReserveWord = "";
            this.NmbNumber.SaveInField = "ItemNum";
            this.NmbNumber.Size = new System.Drawing.Size(234, 21);
            this.NmbNumber.TabIndex = 0;
            this.NmbNumber.TabStop = false;
            this.NmbNumber.Text = "4";
            this.NmbNumber.TextEditorWidth = 129;
            this.NmbNumber.UseGroupStartNumber = false;
            this.NmbNumber.Value = 1;
            this.NmbNumber.ValueEquation = "";
            this.NmbNumber.Word = "شماره حواله";
            // 
            // RtlAc
            // 
            this.RtlAc.BackColor = System.Drawing.Color.Transparent;
            this.RtlAc.Controls.Add(this.NmbDescRt);
            this.RtlAc.Controls.Add(this.NmbDesc);
            this.RtlAc.Controls.Add(this.NmbRateValue);
            this.RtlAc.Controls.Add(this.NmbValue);
            this.RtlAc.Controls.Add(this.SrhCostCenter);
            this.RtlAc.Controls.Add(this.SrhDsAcc);
            this.RtlAc.Controls.Add(this.SrhAccount);
            this.RtlAc.DataChanged = false;
            this.RtlAc.DataGuideField = "TC_CCDescID";
            this.RtlAc.DataMainGuideField = "SG_DescID";
            this.RtlAc.InShowData = false;
            this.RtlAc.Location = new System.Drawing.Point(9, 91);
            this.RtlAc.Name = "RtlAc";
            this.RtlAc.RelatedControl = null;
            this.RtlAc.ReplasmentLabel = "";
            this.RtlAc.SaveInTable = "obdavoCostCenterUse";
            this.RtlAc.Size = new System.Drawing.Size(611, 170);
            this.RtlAc.TabIndex = 5;
            this.RtlAc.TabStop = false;
            this.RtlAc.Word = "";
            // 
            // NmbDescRt
            // 
            this.NmbDescRt.AllowNegative = true;
            this.NmbDescRt.AllowPart = true;
            this.NmbDescRt.AutoNumber = false;
            this.NmbDescRt.CharsList = "";
            this.NmbDescRt.ClearOnNew = true;
            this.NmbDescRt.DefaultValue = 0;
            this.NmbDescRt.FormatCostom = "N0";
            this.NmbDescRt.FormatType = IFormatetype.Ammount;
            this.NmbDescRt.Id = "224";
            this.NmbDescRt.IsNeeded = false;
            this.NmbDescRt.IsUnique = false;
            this.NmbDescRt.LabelAreaWidthTemplate = "مبلغ تسویه (ریال)         :";
            this.NmbDescRt.LabelText = "قیمت تخفیف";
            this.NmbDescRt.Location = new System.Drawing.Point(319, 109);
            this.NmbDescRt.MaxLength = 256;
            this.NmbDescRt.Name = "SC_SumDescUSReal";
            this.NmbDescRt.RelatedLabel = null;
            this.NmbDescRt.ReserveWord = "";
            this.NmbDescRt.SaveInField = "SC_SumDescUSReal";
            this.NmbDescRt.Size = new System.Drawing.Size(275, 21);
            this.NmbDescRt.TabIndex = 3;
            this.NmbDescRt.TextEditorWidth = 206;
            this.NmbDescRt.UseGroupStartNumber = false;
            this.NmbDescRt.Value = 0;
            this.NmbDescRt.ValueEquation = "";
            this.NmbDescRt.Word = "قیمت تخفیف";
            // 
            // NmbDesc
            // 
            this.NmbDesc.AllowNegative = true;
            this.NmbDesc.AllowPart = true;
            this.NmbDesc.AutoNumber = false;
            this.NmbDesc.CharsList = "";
            this.NmbDesc.ClearOnNew = true;
            this.NmbDesc.DefaultValue = 0;
            this.NmbDesc.FormatCostom = "N0";
            this.NmbDesc.FormatType = IFormatetype.Ammount;
            this.NmbDesc.Id = "222";
            this.NmbDesc.IsNeeded = false;
            this.NmbDesc.IsUnique = false;
            this.NmbDesc.LabelAreaWidthTemplate = "مبلغ                           :";
            this.NmbDesc.LabelText = "مبلغ تخفیف";
            this.NmbDesc.Location = new System.Drawing.Point(10, 109);
            this.NmbDesc.MaxLength = 256;
            this.NmbDesc.Name = "SC_SumDesc";
            this.NmbDesc.RelatedLabel = null;
            this.NmbDesc.ReserveWord = "";
            this.NmbDesc.SaveInField = "SC_SumDesc";
            this.NmbDesc.Size = new System.Drawing.Size(300, 21);
            this.NmbDesc.TabIndex = 1;
            this.NmbDesc.TextEditorWidth = 231;
            this.NmbDesc.UseGroupStartNumber = false;
            this.NmbDesc.Value = 0;
            this.NmbDesc.ValueEquation = "";
            this.NmbDesc.Word = "مبلغ تخفیف";
            // 
            // NmbRateValue
            // 
            this.NmbRateValue.AllowNegative = true;
            this.NmbRateValue.AllowPart = true;
            this.NmbRateValue.AutoNumber = false;
            this.NmbRateValue.CharsList = "";
            this.NmbRateValue.ClearOnNew = true;
            this.NmbRateValue.DefaultValue = 0;
            this.NmbRateValue.FormatCostom = "N0";
            this.NmbRateValue.FormatType = IFormatetype.Ammount;
            this.NmbRateValue.Id = "220";
            this.NmbRateValue.IsNeeded = false;
            this.NmbRateValue.IsUnique = false;
            this.NmbRateValue.LabelAreaWidthTemplate = "مبلغ تسویه (ریال)         :";
            this.NmbRateValue.LabelText = "مبلغ تسویه (ریال)";
            this.NmbRateValue.Location = new System.Drawing.Point(319, 48);
            this.NmbRateValue.MaxLength = 256;
            this.NmbRateValue.Name = "NUM3";
            this.NmbRateValue.RelatedLabel = null;
            this.NmbRateValue.ReserveWord = "";
            this.NmbRateValue.SaveInField = "";
            this.NmbRateValue.Size = new System.Drawing.Size(275, 21);
            this.NmbRateValue.TabIndex = 3;
            this.NmbRateValue.TextEditorWidth = 206;
            this.NmbRateValue.UseGroupStartNumber = false;
            this.NmbRateValue.Value = 0;
            this.NmbRateValue.ValueEquation = "";
            this.NmbRateValue.Word = "مبلغ تسویه (ریال)";
            // 
            // NmbValue
            // 
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CharsList = "";
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 0;
            this.NmbValue.FormatCostom = "N0";
            this.NmbValue.FormatType = IFormatetype.Ammount;
            this.NmbValue.Id = "218";
            this.NmbValue.IsNeeded = false;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "مبلغ                           :";
            this.NmbValue.LabelText = "مبلغ  ";
            this.NmbValue.Location = new System.Drawing.Point(10, 48);
            this.NmbValue.MaxLength = 256;
            this.NmbValue.Name = "NUM2";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "";
            this.NmbValue.Size = new System.Drawing.Size(300, 21);
            this.NmbValue.TabIndex = 1;
            this.NmbValue.TextEditorWidth = 231;
            this.NmbValue.UseGroupStartNumber = false;
            this.NmbValue.Value = 0;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "مبلغ  ";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "244";
            this.SrhCostCenter.IsNeeded = true;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "مبلغ                           :";
            this.SrhCostCenter.LabelText = "مرکز هزینه";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 19);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CO_CostCenterCard";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new System.Drawing.Size(362, 21);
            this.SrhCostCenter.TabIndex = 0;
            this.SrhCostCenter.Text = "۰";
            this.SrhCostCenter.TextEditorWidth = 281;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مرکز هزینه";
            this.SrhCostCenter.ValueChanged += new System.EventHandler(this.SrhCostCenter_ValueChanged);
            // 
            // SrhDsAcc
            // 
            this.SrhDsAcc.ClearOnNew = true;
            this.SrhDsAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhDsAcc.DefaultValue = "";
            this.SrhDsAcc.Id = "245";
            this.SrhDsAcc.IsNeeded = false;
            this.SrhDsAcc.IsUnique = false;
            this.SrhDsAcc.LabelAreaWidthTemplate = "مبلغ                           :";
            this.SrhDsAcc.LabelText = "حساب تخفیف";
            this.SrhDsAcc.Location = new System.Drawing.Point(10, 138);
            this.SrhDsAcc.MaxLength = 256;
            this.SrhDsAcc.Name = "SC_DiscountAM";
            this.SrhDsAcc.RelatedLabel = null;
            this.SrhDsAcc.SaveInField = "CL_DiscountClientCard";
            this.SrhDsAcc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhDsAcc.SearchCondition = "";
            this.SrhDsAcc.Size = new System.Drawing.Size(362, 21);
            this.SrhDsAcc.TabIndex = 2;
            this.SrhDsAcc.Text = "۰";
            this.SrhDsAcc.TextEditorWidth = 257;
            this.SrhDsAcc.Value = "";
            this.SrhDsAcc.ValueEquation = "";
            this.SrhDsAcc.Word = "حساب تخفیف";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "243";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "مبلغ                           :";
            this.SrhAccount.LabelText = "حساب اصلی";
            this.SrhAccount.Location = new System.Drawing.Point(10, 79);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "CL_ClientCard";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.Size = new System.Drawing.Size(362, 21);
            this.SrhAccount.TabIndex = 2;
            this.SrhAccount.Text = "۰";
            this.SrhAccount.TextEditorWidth = 257;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "حساب اصلی";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "241";
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "يادداش             :";
            this.SrhAgent.LabelText = "نام استاد";
            this.SrhAgent.Location = new System.Drawing.Point(9, 67);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "AG_AgentsCards";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(378, 21);
            this.SrhAgent.TabIndex = 4;
            this.SrhAgent.Text = "۰";
            this.SrhAgent.TextEditorWidth = 273;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "نام استاد";
            // 
            // SrhContraCost
            // 
            this.SrhContraCost.ClearOnNew = true;
            this.SrhContraCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraCost.DefaultValue = "";
            this.SrhContraCost.Id = "265";
            this.SrhContraCost.IsNeeded = false;
            this.SrhContraCost.IsUnique = false;
            this.SrhContraCost.LabelAreaWidthTemplate = "يادداش             :";
            this.SrhContraCost.LabelText = "حساب مقابل انبار";
            this.SrhContraCost.Location = new System.Drawing.Point(7, 362);
            this.SrhContraCost.MaxLength = 256;
            this.SrhContraCost.Name = "SrhContraCost";
            this.SrhContraCost.RelatedLabel = null;
            this.SrhContraCost.SaveInField = "CO_CostCenterCard";
            this.SrhContraCost.SearchAutoType = ICardType.CostCenters;
            this.SrhContraCost.SearchCondition = "";
            this.SrhContraCost.Size = new System.Drawing.Size(378, 21);
            this.SrhContraCost.TabIndex = 8;
            this.SrhContraCost.Text = "۰";
            this.SrhContraCost.TextEditorWidth = 309;
            this.SrhContraCost.Value = "";
            this.SrhContraCost.ValueEquation = "";
            this.SrhContraCost.Word = "حساب مقابل انبار";
            this.SrhContraCost.ValueChanged += new System.EventHandler(this.SrhContraCost_ValueChanged);
            // 
            // SrhCource
            // 
            this.SrhCource.ClearOnNew = true;
            this.SrhCource.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCource.DefaultValue = "";
            this.SrhCource.Id = "264";
            this.SrhCource.IsNeeded = false;
            this.SrhCource.IsUnique = false;
            this.SrhCource.LabelAreaWidthTemplate = "يادداش             :";
            this.SrhCource.LabelText = "نام موضوع";
            this.SrhCource.Location = new System.Drawing.Point(7, 300);
            this.SrhCource.MaxLength = 256;
            this.SrhCource.Name = "SrhCource";
            this.SrhCource.RelatedLabel = null;
            this.SrhCource.SaveInField = "DE_DescID";
            this.SrhCource.SearchAutoType = ICardType.ArchiveCostCards;
            this.SrhCource.SearchCondition = "Select " + SpParamName.DescIDColName + " from obdavoCourseState where " + Param.ApardehStatePart;
            this.SrhCource.Size = new System.Drawing.Size(378, 21);
            this.SrhCource.TabIndex = 7;
            this.SrhCource.Text = "۰";
            this.SrhCource.TextEditorWidth = 273;
            this.SrhCource.Value = "";
            this.SrhCource.ValueEquation = "";
            this.SrhCource.Word = "نام موضوع";
            // 
            // FrmWantCource
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(635, 451);
            this.Controls.Add(this.SrhContraCost);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.SrhCource);
            this.Controls.Add(this.SrhContraAccount);
            this.Controls.Add(this.EDEditDate);
            this.Controls.Add(this.NmbNumber);
            this.Controls.Add(this.RtlAc);
            this.DataDateControl = this.EDEditDate;
            this.Name = "FrmWantCource";
            this.PostedField = "NZ_PostedChek";
            this.SaveInTable = "SuroohehGhabz";
            this.Text = "ثبت حواله";
            this.Word = "ثبت حواله";
            this.FormWillBeLoad += new System.EventHandler(this.SingleNotePaper_FormWillBeLoad);
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.FrmWantCource_BeforeDataUpdate);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.SingleNotePaper_BeforeDataSave);
            this.DataWillBeUpdated += new System.EventHandler(this.FrmWantCource_DataWillBeUpdated);
            this.DataUpdateSuccessfully += new System.EventHandler(this.SingleNotePaper_DataUpdateSuccessfully);
            this.DataWillBeInserted += new BooleanEventHandler(this.FrmWantCource_DataWillBeInserted);
            this.DataInsertedSuccessfully += new System.EventHandler(this.SingleNotePaper_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.SingleNotePaper_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.RtlAc, 0);
            this.Controls.SetChildIndex(this.NmbNumber, 0);
            this.Controls.SetChildIndex(this.EDEditDate, 0);
            this.Controls.SetChildIndex(this.SrhContraAccount, 0);
            this.Controls.SetChildIndex(this.SrhCource, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.SrhContraCost, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.RtlAc.ResumeLayout(false);
            this.RtlAc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
