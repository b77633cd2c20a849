/*
 * Employee card form that loads, creates and saves rows of the Employees table through its
 * data-entry base class, with extra behaviour for accounts, email and fee totals. For a new record
 * the account checkbox is checked, so when the record is inserted a fresh row is written to the
 * accounts table under the chosen main account, and its key is put in TxAcc. For a loaded record
 * that option is hidden and unchecked. Before any insert or update, AllowToSave can cancel the
 * save when another employee already holds the same account. Four fee fields feed a read-only
 * total that is not saved.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Gym
{
	public class GymEmployeesCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
		/// <summary>
		/// Container passed to Dispose; nothing in this class adds components to it, so it stays
		/// null.
		/// </summary>
		private IContainer components = null;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData6;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        Dalratra.Controls.Ribbon.XtrCheckBox ChkBIAcc;
        Dalratra.Controls.EnterDataXtra.XtrSearchData TxMainAcc;
        Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData9;
        Dalratra.Controls.EnterDataXtra.XtrDataText TxMail;
        Dalratra.Controls.EnterDataXtra.XtrSearchData TxAcc;
        Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData5;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData7;
        Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData4;
        Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData3;
        Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData2;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText6;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText4;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText5;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText7;
        Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText8;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText9;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText10;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText11;
        Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate2;
        Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate3;
        Dalratra.Controls.Ribbon.XtrCheckBox xtrCheckBox1;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText12;
        Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate4;
        Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate5;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText13;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText14;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText15;
        Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate6;
        Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate7;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber3;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber4;
        Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText16;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText17;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText18;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber5;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber6;
        /// <summary>
        /// Nmb1 to Nmb4 are the four amounts summed into NmbTot by SetTotal.
        /// </summary>
        Dalratra.Controls.EnterDataXtra.XtrDataNumber Nmb1;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber Nmb2;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber Nmb3;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber Nmb4;
        Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText19;
        Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbTot;

		public GymEmployeesCards()
		{
            components = null;
			// Runs first because every handler attached below needs its control to exist.
			InitializeComponent();

            KeysToSave[GymFields.EmpCode] = GymTables.Employees;

            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;

            TxMail.LostFocus += new EventHandler(TxMail_LostFocus);

            // DataRecordNew copies this default into TxMainAcc.Value for each new record.
            TxMainAcc.DefaultValue = GymProperties.EmployeesPlayerMainAccount;
            ChkBIAcc.CheckedChanged += new EventHandler(ChkBIAcc_CheckedChanged);

            DataWillBeInserted += new BooleanEventHandler(GymEmployeesCards_DataWillBeInserted);
            DataRecordLoaded += new EventHandler(GymEmployeesCards_DataRecordLoaded);
            DataRecordNew += new EventHandler(GymEmployeesCards_DataRecordNew);

            FormLoaded += new EventHandler(GymEmployeesCards_FormLoaded);
            BeforeDataInsert += new System.ComponentModel.CancelEventHandler(GymEmployeesCards_BeforeDataInsert);
            BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(GymEmployeesCards_BeforeDataUpdate);
		}

        /// <summary>
        /// If there is no '@', one is appended and the caret goes back to the end of the box. Text
        /// ending in '@' gets a domain added. Otherwise ".com" is appended unless the text
        /// after the '@' already holds a dot.
        /// </summary>
        void TxMail_LostFocus(object sender, EventArgs e)
        {
            // An empty box is left untouched, so the email field stays optional.
            if (TxMail.Text.Length > 0)
            {
                if (TxMail.Text.IndexOf("@") == -1)
                {
                    TxMail.Text += "@";
                    // The caret is moved to the end, just after the added '@', so the user can
                    // type the domain straight away, and ShowError marks the box.
                    TxMail.Select();
                    TxMail.SelectionStart = TxMail.Text.Length;
                    ShowError(TxMail);
                }
                else if (TxMail.Text.EndsWith("@"))
                {
                    // Example: "sam@" gets a fixed domain appended.
                    TxMail.Text += "gmail.com";
                }
                else if (TxMail.Text.IndexOf(".", TxMail.Text.IndexOf("@")) == -1)
                {
                    TxMail.Text += ".com";
                }
            }
        }


        /// <summary>
        /// Keeps the two account boxes exclusive. When checked, TxMainAcc is required and editable,
        /// and TxAcc is read-only and cleared. When unchecked, the roles swap and TxMainAcc is
        /// cleared.
        /// </summary>
        void ChkBIAcc_CheckedChanged(object sender, EventArgs e)
        {
            TxAcc.IsNeeded = !ChkBIAcc.Checked;
            TxAcc.ReadOnly = ChkBIAcc.Checked;
            TxMainAcc.IsNeeded = ChkBIAcc.Checked;
            TxMainAcc.ReadOnly = !ChkBIAcc.Checked;
            if (ChkBIAcc.Checked)
            {
                TxAcc.Value = "";
            }
            else
            {
                TxMainAcc.Value = "";
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: "O'Neil" becomes
        /// "O''Neil". Null is returned as null.
        /// </summary>
        static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        void GymEmployeesCards_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            // Only a record created with the checkbox checked gets a new account. Otherwise TxAcc
            // keeps whatever account the user picked.
            if (ChkBIAcc.Checked)
            {
                // The new account's key is a fresh GUID string. Its closing account and code are
                // both taken from the selected main account.
                String NewAccCode = Guid.NewGuid().ToString();
                String VIPClusterAcc = DatabaseValues.AccountClosingAccount(TxMainAcc.Value);
                String AccCode=DatabaseValues.NewAccountCode(TxMainAcc.Value,1);

                // The values follow the columns AccountsTableName lists: key, closing account,
                // code, name, main account.
                DataFunctions.ExcuteThis("INSERT INTO " + Dalratra.Properties.GeneralProperties.AccountsTableName + 
                    " VALUES ('" + NewAccCode + "','" + SqlQuote(VIPClusterAcc) + "','" + SqlQuote(AccCode) + "','" + SqlQuote(TxName.Text) + "','" + SqlQuote(TxMainAcc.Value) + "')");
                // TxAcc saves into the EMPACC column, so the employee row refers to the account
                // just inserted.
                TxAcc.Value = NewAccCode;
            }
        }

        void GymEmployeesCards_DataRecordLoaded(object sender, EventArgs e)
        {
            // Hiding and unchecking the option goes through ChkBIAcc_CheckedChanged whenever the
            // checked state actually changes. That makes TxAcc editable and required for existing
            // records.
            TxMainAcc.Visible = false;
            ChkBIAcc.Visible = false;
            ChkBIAcc.Checked = false;
            // Recalculates the total for the loaded amounts, unless InShowData is set at this
            // point.
            SetTotal();
        }

        /// <summary>
        /// Shows the account-creation controls, checks the checkbox and restores the default main account.
        /// </summary>
        void GymEmployeesCards_DataRecordNew(object sender, EventArgs e)
        {
            TxMainAcc.Visible = true;
            ChkBIAcc.Visible = true;            
            ChkBIAcc.Checked = true;
            TxMainAcc.Value = TxMainAcc.DefaultValue;
        }

        void GymEmployeesCards_FormLoaded(object sender, EventArgs e)
        {
            // Removing before adding keeps a single LostFocus subscription. Without the removal,
            // the one added in the constructor would be joined by a second.
            TxMail.LostFocus -= new EventHandler(TxMail_LostFocus);
            TxMail.LostFocus += new EventHandler(TxMail_LostFocus);
        }

        /// <summary>
        /// The duplicate-account check runs only when TxAcc is non-empty and the
        /// AccountInEmployeesUnique setting is true.
        /// </summary>
        bool AllowToSave()
        {
            bool AllowToSaveRetVal = true;
            // The check is skipped when TxAcc is empty or the setting is off, and the method then
            // returns true.
            if (TxAcc.Value.Length > 0 && DatabaseProperties.GeneralProperties.GetBoolean(GymPropertiesField.AccountInEmployeesUnique))
            {
                // A non-empty CurrentGuide means an existing record is being saved. Its own row is
                // excluded by CardGuide, so re-saving it with an unchanged account passes.
                if (CurrentGuide.Length > 0)
                {
                    if (SpFun.GetNumber("SELECT Count(1) FROM Employees WHERE CardGuide<>" + CurrentGuide + " AND EMPACC='" + SqlQuote(TxAcc.Value) + "'", DataAccessingType.ExecuteScalar) > 0)
                    {
                        SpFun.MsgBox("رقم الحساب غير حر");
                        AllowToSaveRetVal = false;
                    }
                }
                else
                {
                    // With no current record, any Employees row already using this account blocks
                    // the save.
                    if (SpFun.GetNumber("SELECT Count(1) FROM Employees WHERE EMPACC='" + SqlQuote(TxAcc.Value) + "'", DataAccessingType.ExecuteScalar) > 0)
                    {
                        SpFun.MsgBox("رقم الحساب غير حر");
                        AllowToSaveRetVal = false;
                    }
                }
            }
            return AllowToSaveRetVal;
        }


        void GymEmployeesCards_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel to true stops the insert. The same rule guards updates below.
            e.Cancel = !AllowToSave();
        }

        void GymEmployeesCards_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !AllowToSave();
        }

        void SetTotal()
        {
            // Skipped while InShowData is set. Example: 100 + 50 + 0 + 25 puts 175 in NmbTot.
            // NmbTot has no SaveInField and is read-only, so the total is only ever computed,
            // never stored.
            if (!InShowData)
                NmbTot.Value = Nmb1.Value + Nmb2.Value + Nmb3.Value + Nmb4.Value;
        }

        /// <summary>
        /// This handler and the three after it are attached to the ValueChanged events of Nmb1
        /// through Nmb4 in InitializeComponent.
        /// </summary>
        private void xtrDataNumber7_ValueChanged(object sender, EventArgs e)
        {
            SetTotal();
        }

        private void xtrDataNumber8_ValueChanged(object sender, EventArgs e)
        {
            SetTotal();
        }

        private void xtrDataNumber9_ValueChanged(object sender, EventArgs e)
        {
            SetTotal();
        }

        private void xtrDataNumber10_ValueChanged(object sender, EventArgs e)
        {
            SetTotal();
        }

		protected override void Dispose( bool disposing )
		{
			// Only the managed path, where disposing is true, releases the container. The base
			// class is always called.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Each data control's SaveInField names the Employees
        /// column it binds to. ChkBIAcc starts checked and disabled, so only the record events
        /// change it. TxAcc and TxMainAcc start read-only until ChkBIAcc_CheckedChanged sets them.
        /// </summary>
        private void InitializeComponent()
        {
            this.enterTextData6 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.ChkBIAcc = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.TxMainAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData9 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxMail = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData7 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText6 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText7 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataText8 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText9 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText10 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText11 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataDate2 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate3 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrCheckBox1 = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.xtrDataText12 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataDate4 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate5 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataText13 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataText14 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText15 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataDate6 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataDate7 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataNumber3 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber4 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.xtrDataText16 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText17 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText18 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber5 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber6 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Nmb1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Nmb2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Nmb3 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Nmb4 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText19 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbTot = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(775, 514);
            this.BtnClose.TabIndex = 53;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(680, 514);
            this.BtnDelete.TabIndex = 50;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(585, 514);
            this.BtnUpdate.TabIndex = 52;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(490, 514);
            this.BtnNew.TabIndex = 49;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(395, 514);
            this.BtnInsert.TabIndex = 48;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(680, 474);
            this.BtnPrint.Size = new System.Drawing.Size(184, 33);
            this.BtnPrint.TabIndex = 47;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // enterTextData6
            // 
            this.enterTextData6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData6.ClearOnNew = true;
            this.enterTextData6.Id = "EmployeeAdr";
            this.enterTextData6.IsNeeded = false;
            this.enterTextData6.IsUnique = true;
            this.enterTextData6.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.enterTextData6.LabelText = "العنوان";
            this.enterTextData6.Location = new System.Drawing.Point(336, 36);
            this.enterTextData6.MaximumSize = new System.Drawing.Size(338, 21);
            this.enterTextData6.MaxLength = 256;
            this.enterTextData6.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData6.Name = "enterTextData8";
            this.enterTextData6.RelatedLabel = null;
            this.enterTextData6.ReserveWord = "";
            this.enterTextData6.SaveInField = "EmpAdr";
            this.enterTextData6.Size = new System.Drawing.Size(331, 21);
            this.enterTextData6.TabIndex = 2;
            this.enterTextData6.TextEditorWidth = 262;
            this.enterTextData6.Word = "العنوان";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "0";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = "EMPcode";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataNumber1.LabelText = "الرقم التعريفــي";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "Nmb1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "EmpCode";
            this.xtrDataNumber1.Size = new System.Drawing.Size(225, 21);
            this.xtrDataNumber1.TabIndex = 0;
            this.xtrDataNumber1.Text = "0";
            this.xtrDataNumber1.TextEditorWidth = 120;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.Word = "الرقم التعريفــي";
            // 
            // TxName
            // 
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "EmployeeName";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.TxName.LabelText = "اسم اللاعب :";
            this.TxName.Location = new System.Drawing.Point(10, 36);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "EmpName";
            this.TxName.Size = new System.Drawing.Size(306, 21);
            this.TxName.TabIndex = 1;
            this.TxName.TextEditorWidth = 237;
            this.TxName.Word = "اسم اللاعب :";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "EmployeeMobNo";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText3.LabelText = "موبايل 2";
            this.xtrDataText3.Location = new System.Drawing.Point(452, 320);
            this.xtrDataText3.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText3.Name = "enterTextData13";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "EmpMobile";
            this.xtrDataText3.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText3.TabIndex = 27;
            this.xtrDataText3.TextEditorWidth = 146;
            this.xtrDataText3.Word = "موبايل 2";
            // 
            // ChkBIAcc
            // 
            this.ChkBIAcc.Checked = true;
            this.ChkBIAcc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkBIAcc.Enabled = false;
            this.ChkBIAcc.Id = "";
            this.ChkBIAcc.Location = new System.Drawing.Point(8, 516);
            this.ChkBIAcc.Name = "ChkBIAcc";
            this.ChkBIAcc.Size = new System.Drawing.Size(127, 23);
            this.ChkBIAcc.TabIndex = 52;
            this.ChkBIAcc.TabStop = false;
            this.ChkBIAcc.Text = "انشاء حساب رئيسي";
            this.ChkBIAcc.Word = "انشاء حساب رئيسي";
            // 
            // TxMainAcc
            // 
            this.TxMainAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxMainAcc.ClearOnNew = false;
            this.TxMainAcc.DefaultValue = "";
            this.TxMainAcc.Id = "";
            this.TxMainAcc.IsNeeded = false;
            this.TxMainAcc.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.TxMainAcc.Location = new System.Drawing.Point(154, 516);
            this.TxMainAcc.MaximumSize = new System.Drawing.Size(250, 21);
            this.TxMainAcc.Name = "TxMainAcc";
            this.TxMainAcc.ReadOnly = true;
            this.TxMainAcc.RelatedLabel = null;
            this.TxMainAcc.SaveInField = "";
            this.TxMainAcc.SearchAutoType = Dalratra.Classes.ICardType.MainAccounts;
            this.TxMainAcc.Size = new System.Drawing.Size(189, 21);
            this.TxMainAcc.TabIndex = 53;
            this.TxMainAcc.TabStop = false;
            this.TxMainAcc.Text = "أ";
            this.TxMainAcc.TextEditorWidth = 120;
            this.TxMainAcc.Value = "";
            this.TxMainAcc.Word = "";
            // 
            // enterTextData9
            // 
            this.enterTextData9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData9.ClearOnNew = true;
            this.enterTextData9.Id = "";
            this.enterTextData9.IsNeeded = false;
            this.enterTextData9.IsUnique = false;
            this.enterTextData9.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.enterTextData9.LabelText = "الصندوق الفردي :";
            this.enterTextData9.Location = new System.Drawing.Point(9, 345);
            this.enterTextData9.MaxLength = 256;
            this.enterTextData9.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData9.Name = "enterTextData9";
            this.enterTextData9.RelatedLabel = null;
            this.enterTextData9.ReserveWord = "";
            this.enterTextData9.SaveInField = "EMPSQQNO";
            this.enterTextData9.Size = new System.Drawing.Size(437, 21);
            this.enterTextData9.TabIndex = 28;
            this.enterTextData9.TextEditorWidth = 355;
            this.enterTextData9.Word = "الصندوق الفردي :";
            // 
            // TxMail
            // 
            this.TxMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = "EMPMAIL";
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.TxMail.LabelText = "ايميــــــــل :";
            this.TxMail.Location = new System.Drawing.Point(385, 225);
            this.TxMail.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxMail.MaxLength = 256;
            this.TxMail.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxMail.Name = "TxMail";
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = "EMPMAIL";
            this.TxMail.Size = new System.Drawing.Size(282, 21);
            this.TxMail.TabIndex = 19;
            this.TxMail.TextEditorWidth = 213;
            this.TxMail.Word = "ايميــــــــل :";
            // 
            // TxAcc
            // 
            this.TxAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = "";
            this.TxAcc.IsNeeded = false;
            this.TxAcc.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.TxAcc.LabelText = "الحساب";
            this.TxAcc.Location = new System.Drawing.Point(8, 488);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.Name = "TxAcc";
            this.TxAcc.ReadOnly = true;
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = "EMPACC";
            this.TxAcc.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.TxAcc.Size = new System.Drawing.Size(217, 21);
            this.TxAcc.TabIndex = 51;
            this.TxAcc.TabStop = false;
            this.TxAcc.Text = "أ";
            this.TxAcc.TextEditorWidth = 137;
            this.TxAcc.Value = "";
            this.TxAcc.Word = "الحساب";
            // 
            // enterTextData5
            // 
            this.enterTextData5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData5.ClearOnNew = true;
            this.enterTextData5.Id = "";
            this.enterTextData5.IsNeeded = false;
            this.enterTextData5.IsUnique = false;
            this.enterTextData5.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.enterTextData5.LabelText = "ملاحظات :";
            this.enterTextData5.Location = new System.Drawing.Point(181, 252);
            this.enterTextData5.MaxLength = 256;
            this.enterTextData5.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData5.Name = "enterTextData5";
            this.enterTextData5.RelatedLabel = null;
            this.enterTextData5.ReserveWord = "";
            this.enterTextData5.SaveInField = "NOTES";
            this.enterTextData5.Size = new System.Drawing.Size(486, 21);
            this.enterTextData5.TabIndex = 21;
            this.enterTextData5.TextEditorWidth = 377;
            this.enterTextData5.Word = "ملاحظات :";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText2.LabelText = "البلد :";
            this.xtrDataText2.Location = new System.Drawing.Point(451, 345);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText2.Name = "enterTextData14";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "EmpCity";
            this.xtrDataText2.Size = new System.Drawing.Size(216, 21);
            this.xtrDataText2.TabIndex = 29;
            this.xtrDataText2.TextEditorWidth = 147;
            this.xtrDataText2.Word = "البلد :";
            // 
            // enterTextData7
            // 
            this.enterTextData7.ClearOnNew = true;
            this.enterTextData7.Id = "";
            this.enterTextData7.IsNeeded = false;
            this.enterTextData7.IsUnique = false;
            this.enterTextData7.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.enterTextData7.LabelText = "HOTLINE";
            this.enterTextData7.Location = new System.Drawing.Point(353, 198);
            this.enterTextData7.MaxLength = 256;
            this.enterTextData7.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData7.Name = "enterTextData7";
            this.enterTextData7.RelatedLabel = null;
            this.enterTextData7.ReserveWord = "";
            this.enterTextData7.SaveInField = "HOTLINE";
            this.enterTextData7.Size = new System.Drawing.Size(314, 21);
            this.enterTextData7.TabIndex = 17;
            this.enterTextData7.TextEditorWidth = 245;
            this.enterTextData7.Word = "HOTLINE";
            // 
            // enterTextData4
            // 
            this.enterTextData4.ClearOnNew = true;
            this.enterTextData4.Id = "";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.enterTextData4.LabelText = "العمل في الشركة :";
            this.enterTextData4.Location = new System.Drawing.Point(9, 320);
            this.enterTextData4.MaxLength = 256;
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Name = "enterTextData10";
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.ReserveWord = "";
            this.enterTextData4.SaveInField = "EmpCompany";
            this.enterTextData4.Size = new System.Drawing.Size(215, 21);
            this.enterTextData4.TabIndex = 25;
            this.enterTextData4.TextEditorWidth = 146;
            this.enterTextData4.Word = "العمل في الشركة :";
            // 
            // enterTextData3
            // 
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = "";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = false;
            this.enterTextData3.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.enterTextData3.LabelText = "EmpTOPIC";
            this.enterTextData3.Location = new System.Drawing.Point(9, 198);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Name = "enterTextData3";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "EmpTOPIC";
            this.enterTextData3.Size = new System.Drawing.Size(324, 21);
            this.enterTextData3.TabIndex = 16;
            this.enterTextData3.TextEditorWidth = 255;
            this.enterTextData3.Word = "EmpTOPIC";
            // 
            // enterTextData2
            // 
            this.enterTextData2.ClearOnNew = true;
            this.enterTextData2.Id = "";
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = false;
            this.enterTextData2.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.enterTextData2.LabelText = "رقم الهاتف2 :";
            this.enterTextData2.Location = new System.Drawing.Point(452, 117);
            this.enterTextData2.MaxLength = 256;
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = "enterTextData2";
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.ReserveWord = "";
            this.enterTextData2.SaveInField = "EmpQQNO";
            this.enterTextData2.Size = new System.Drawing.Size(215, 21);
            this.enterTextData2.TabIndex = 11;
            this.enterTextData2.TextEditorWidth = 146;
            this.enterTextData2.Word = "رقم الهاتف2 :";
            // 
            // xtrDataText6
            // 
            this.xtrDataText6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText6.ClearOnNew = true;
            this.xtrDataText6.Id = "";
            this.xtrDataText6.IsNeeded = false;
            this.xtrDataText6.IsUnique = false;
            this.xtrDataText6.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText6.LabelText = "ﺱﺚﻧﻮﻫ ﻢﺯﺎﻋﺮ :";
            this.xtrDataText6.Location = new System.Drawing.Point(10, 63);
            this.xtrDataText6.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText6.MaxLength = 256;
            this.xtrDataText6.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText6.Name = "xtrDataText6";
            this.xtrDataText6.RelatedLabel = null;
            this.xtrDataText6.ReserveWord = "";
            this.xtrDataText6.SaveInField = "EmpFarm";
            this.xtrDataText6.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText6.TabIndex = 3;
            this.xtrDataText6.TextEditorWidth = 146;
            this.xtrDataText6.Word = "ﺱﺚﻧﻮﻫ ﻢﺯﺎﻋﺮ :";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText1.LabelText = "ﻢﻆﻫﺮ :";
            this.xtrDataText1.Location = new System.Drawing.Point(231, 63);
            this.xtrDataText1.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "EmpFacebook";
            this.xtrDataText1.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 146;
            this.xtrDataText1.Word = "ﻢﻆﻫﺮ :";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText4.LabelText = "التويتر :";
            this.xtrDataText4.Location = new System.Drawing.Point(10, 117);
            this.xtrDataText4.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "EmpTweet";
            this.xtrDataText4.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText4.TabIndex = 5;
            this.xtrDataText4.TextEditorWidth = 127;
            this.xtrDataText4.Word = "التويتر :";
            // 
            // xtrDataText5
            // 
            this.xtrDataText5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText5.ClearOnNew = true;
            this.xtrDataText5.Id = "";
            this.xtrDataText5.IsNeeded = false;
            this.xtrDataText5.IsUnique = false;
            this.xtrDataText5.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText5.LabelText = "EmpInsta";
            this.xtrDataText5.Location = new System.Drawing.Point(231, 117);
            this.xtrDataText5.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText5.Name = "xtrDataText5";
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = "EmpInsta";
            this.xtrDataText5.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText5.TabIndex = 7;
            this.xtrDataText5.TextEditorWidth = 146;
            this.xtrDataText5.Word = "EmpInsta";
            // 
            // xtrDataText7
            // 
            this.xtrDataText7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText7.ClearOnNew = true;
            this.xtrDataText7.Id = "";
            this.xtrDataText7.IsNeeded = false;
            this.xtrDataText7.IsUnique = false;
            this.xtrDataText7.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText7.LabelText = "EmpSnap";
            this.xtrDataText7.Location = new System.Drawing.Point(452, 63);
            this.xtrDataText7.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText7.MaxLength = 256;
            this.xtrDataText7.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText7.Name = "xtrDataText7";
            this.xtrDataText7.RelatedLabel = null;
            this.xtrDataText7.ReserveWord = "";
            this.xtrDataText7.SaveInField = "EmpSnap";
            this.xtrDataText7.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText7.TabIndex = 9;
            this.xtrDataText7.TextEditorWidth = 146;
            this.xtrDataText7.Word = "EmpSnap";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = true;
            this.xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate1.DateValue = 41215D;
            this.xtrDataDate1.Id = "";
            this.xtrDataDate1.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataDate1.LabelText = "تاريخ الميلاد:";
            this.xtrDataDate1.Location = new System.Drawing.Point(452, 90);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.SaveInField = "EMPBORN";
            this.xtrDataDate1.Size = new System.Drawing.Size(215, 21);
            this.xtrDataDate1.TabIndex = 10;
            this.xtrDataDate1.Text = "__/__/____";
            this.xtrDataDate1.TextEditorWidth = 209;
            this.xtrDataDate1.Value = new System.DateTime(2012, 11, 4, 0, 0, 0, 0);
            this.xtrDataDate1.Word = "تاريخ الميلاد:";
            // 
            // xtrDataText8
            // 
            this.xtrDataText8.ClearOnNew = true;
            this.xtrDataText8.Id = "";
            this.xtrDataText8.IsNeeded = false;
            this.xtrDataText8.IsUnique = false;
            this.xtrDataText8.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText8.LabelText = "EmpFR";
            this.xtrDataText8.Location = new System.Drawing.Point(452, 144);
            this.xtrDataText8.MaxLength = 256;
            this.xtrDataText8.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText8.Name = "xtrDataText8";
            this.xtrDataText8.RelatedLabel = null;
            this.xtrDataText8.ReserveWord = "";
            this.xtrDataText8.SaveInField = "EmpFR";
            this.xtrDataText8.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText8.TabIndex = 12;
            this.xtrDataText8.TextEditorWidth = 146;
            this.xtrDataText8.Word = "EmpFR";
            // 
            // xtrDataText9
            // 
            this.xtrDataText9.ClearOnNew = true;
            this.xtrDataText9.Id = "";
            this.xtrDataText9.IsNeeded = false;
            this.xtrDataText9.IsUnique = false;
            this.xtrDataText9.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText9.LabelText = "EmpLP";
            this.xtrDataText9.Location = new System.Drawing.Point(452, 171);
            this.xtrDataText9.MaxLength = 256;
            this.xtrDataText9.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText9.Name = "xtrDataText9";
            this.xtrDataText9.RelatedLabel = null;
            this.xtrDataText9.ReserveWord = "";
            this.xtrDataText9.SaveInField = "EmpLP";
            this.xtrDataText9.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText9.TabIndex = 15;
            this.xtrDataText9.TextEditorWidth = 146;
            this.xtrDataText9.Word = "EmpLP";
            // 
            // xtrDataText10
            // 
            this.xtrDataText10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText10.ClearOnNew = true;
            this.xtrDataText10.Id = "";
            this.xtrDataText10.IsNeeded = false;
            this.xtrDataText10.IsUnique = false;
            this.xtrDataText10.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText10.LabelText = "النسبة BR:";
            this.xtrDataText10.Location = new System.Drawing.Point(231, 144);
            this.xtrDataText10.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText10.MaxLength = 256;
            this.xtrDataText10.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText10.Name = "xtrDataText10";
            this.xtrDataText10.RelatedLabel = null;
            this.xtrDataText10.ReserveWord = "";
            this.xtrDataText10.SaveInField = "EmpBR";
            this.xtrDataText10.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText10.TabIndex = 8;
            this.xtrDataText10.TextEditorWidth = 146;
            this.xtrDataText10.Word = "النسبة BR:";
            // 
            // xtrDataText11
            // 
            this.xtrDataText11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText11.ClearOnNew = true;
            this.xtrDataText11.Id = "";
            this.xtrDataText11.IsNeeded = false;
            this.xtrDataText11.IsUnique = false;
            this.xtrDataText11.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText11.LabelText = "النسبة BR:";
            this.xtrDataText11.Location = new System.Drawing.Point(10, 144);
            this.xtrDataText11.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText11.MaxLength = 256;
            this.xtrDataText11.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText11.Name = "xtrDataText11";
            this.xtrDataText11.RelatedLabel = null;
            this.xtrDataText11.ReserveWord = "";
            this.xtrDataText11.SaveInField = "EmpHC";
            this.xtrDataText11.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText11.TabIndex = 6;
            this.xtrDataText11.TextEditorWidth = 127;
            this.xtrDataText11.Word = "النسبة BR:";
            // 
            // xtrDataDate2
            // 
            this.xtrDataDate2.AllowNullValues = true;
            this.xtrDataDate2.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate2.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate2.DateValue = 41215D;
            this.xtrDataDate2.Id = "";
            this.xtrDataDate2.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataDate2.LabelText = "تاريخ الشهد:";
            this.xtrDataDate2.Location = new System.Drawing.Point(10, 171);
            this.xtrDataDate2.Name = "xtrDataDate2";
            this.xtrDataDate2.SaveInField = "EmpKYear";
            this.xtrDataDate2.Size = new System.Drawing.Size(215, 21);
            this.xtrDataDate2.TabIndex = 13;
            this.xtrDataDate2.Text = "__/__/____";
            this.xtrDataDate2.TextEditorWidth = 209;
            this.xtrDataDate2.Value = new System.DateTime(2012, 11, 4, 0, 0, 0, 0);
            this.xtrDataDate2.Word = "تاريخ الشهد:";
            // 
            // xtrDataDate3
            // 
            this.xtrDataDate3.AllowNullValues = true;
            this.xtrDataDate3.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate3.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate3.DateValue = 41215D;
            this.xtrDataDate3.Id = "";
            this.xtrDataDate3.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataDate3.LabelText = "تاريخ الشهد:";
            this.xtrDataDate3.Location = new System.Drawing.Point(231, 171);
            this.xtrDataDate3.Name = "xtrDataDate3";
            this.xtrDataDate3.SaveInField = "EmpVictor";
            this.xtrDataDate3.Size = new System.Drawing.Size(215, 21);
            this.xtrDataDate3.TabIndex = 14;
            this.xtrDataDate3.Text = "__/__/____";
            this.xtrDataDate3.TextEditorWidth = 209;
            this.xtrDataDate3.Value = new System.DateTime(2012, 11, 4, 0, 0, 0, 0);
            this.xtrDataDate3.Word = "تاريخ الشهد:";
            // 
            // xtrCheckBox1
            // 
            this.xtrCheckBox1.Id = "";
            this.xtrCheckBox1.Location = new System.Drawing.Point(10, 252);
            this.xtrCheckBox1.Name = "xtrCheckBox1";
            this.xtrCheckBox1.Size = new System.Drawing.Size(142, 21);
            this.xtrCheckBox1.TabIndex = 20;
            this.xtrCheckBox1.Text = "محمول ایران (جەنوب)";
            this.xtrCheckBox1.Word = "محمول ایران (جەنوب)";
            // 
            // xtrDataText12
            // 
            this.xtrDataText12.ClearOnNew = true;
            this.xtrDataText12.Id = "";
            this.xtrDataText12.IsNeeded = false;
            this.xtrDataText12.IsUnique = false;
            this.xtrDataText12.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText12.LabelText = "عناوین تحلیلی :";
            this.xtrDataText12.Location = new System.Drawing.Point(9, 225);
            this.xtrDataText12.MaxLength = 256;
            this.xtrDataText12.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText12.Name = "xtrDataText12";
            this.xtrDataText12.RelatedLabel = null;
            this.xtrDataText12.ReserveWord = "";
            this.xtrDataText12.SaveInField = "EMPTHESIS";
            this.xtrDataText12.Size = new System.Drawing.Size(355, 21);
            this.xtrDataText12.TabIndex = 18;
            this.xtrDataText12.TextEditorWidth = 286;
            this.xtrDataText12.Word = "عناوین تحلیلی :";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "";
            this.obdavoLabel1.Location = new System.Drawing.Point(9, 277);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(658, 14);
            this.obdavoLabel1.TabIndex = 68;
            this.obdavoLabel1.Text = "تاريخ الانتساب";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "تاريخ الانتساب";
            // 
            // xtrDataDate4
            // 
            this.xtrDataDate4.AllowNullValues = true;
            this.xtrDataDate4.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate4.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate4.DateValue = 41215D;
            this.xtrDataDate4.Id = "";
            this.xtrDataDate4.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataDate4.LabelText = "تاريخ امتحان QT:";
            this.xtrDataDate4.Location = new System.Drawing.Point(9, 295);
            this.xtrDataDate4.Name = "xtrDataDate4";
            this.xtrDataDate4.SaveInField = "EmpQTD";
            this.xtrDataDate4.Size = new System.Drawing.Size(215, 21);
            this.xtrDataDate4.TabIndex = 22;
            this.xtrDataDate4.Text = "__/__/____";
            this.xtrDataDate4.TextEditorWidth = 209;
            this.xtrDataDate4.Value = new System.DateTime(2012, 11, 4, 0, 0, 0, 0);
            this.xtrDataDate4.Word = "تاريخ امتحان QT:";
            // 
            // xtrDataDate5
            // 
            this.xtrDataDate5.AllowNullValues = true;
            this.xtrDataDate5.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate5.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate5.DateValue = 41215D;
            this.xtrDataDate5.Id = "";
            this.xtrDataDate5.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataDate5.LabelText = "تاريخ انتهاء QT:";
            this.xtrDataDate5.Location = new System.Drawing.Point(231, 295);
            this.xtrDataDate5.Name = "xtrDataDate5";
            this.xtrDataDate5.SaveInField = "EmpQTF";
            this.xtrDataDate5.Size = new System.Drawing.Size(215, 21);
            this.xtrDataDate5.TabIndex = 23;
            this.xtrDataDate5.Text = "__/__/____";
            this.xtrDataDate5.TextEditorWidth = 209;
            this.xtrDataDate5.Value = new System.DateTime(2012, 11, 4, 0, 0, 0, 0);
            this.xtrDataDate5.Word = "تاريخ انتهاء QT:";
            // 
            // xtrDataText13
            // 
            this.xtrDataText13.ClearOnNew = true;
            this.xtrDataText13.Id = "";
            this.xtrDataText13.IsNeeded = false;
            this.xtrDataText13.IsUnique = false;
            this.xtrDataText13.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText13.LabelText = "ﺱﺚﻧﻮﻫ ﻢﺯﺎﻋﺮ :";
            this.xtrDataText13.Location = new System.Drawing.Point(231, 320);
            this.xtrDataText13.MaxLength = 256;
            this.xtrDataText13.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText13.Name = "xtrDataText13";
            this.xtrDataText13.RelatedLabel = null;
            this.xtrDataText13.ReserveWord = "";
            this.xtrDataText13.SaveInField = "EmpActive";
            this.xtrDataText13.Size = new System.Drawing.Size(215, 21);
            this.xtrDataText13.TabIndex = 26;
            this.xtrDataText13.TextEditorWidth = 146;
            this.xtrDataText13.Word = "ﺱﺚﻧﻮﻫ ﻢﺯﺎﻋﺮ :";
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.FormatCostom = "#,##0;(#,##0)";
            this.xtrDataNumber2.FormatType = Dalratra.IFormatetype.Ammount;
            this.xtrDataNumber2.Id = "";
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataNumber2.LabelText = "الديون :";
            this.xtrDataNumber2.Location = new System.Drawing.Point(451, 295);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "EmpDebt";
            this.xtrDataNumber2.Size = new System.Drawing.Size(216, 21);
            this.xtrDataNumber2.TabIndex = 24;
            this.xtrDataNumber2.Text = "0";
            this.xtrDataNumber2.TextEditorWidth = 111;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.Word = "الديون :";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "";
            this.obdavoLabel2.Location = new System.Drawing.Point(9, 370);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(658, 14);
            this.obdavoLabel2.TabIndex = 70;
            this.obdavoLabel2.Text = "حالة العمل";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "حالة العمل";
            // 
            // xtrDataText14
            // 
            this.xtrDataText14.ClearOnNew = true;
            this.xtrDataText14.Id = "";
            this.xtrDataText14.IsNeeded = false;
            this.xtrDataText14.IsUnique = false;
            this.xtrDataText14.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText14.LabelText = "ملاحظات";
            this.xtrDataText14.Location = new System.Drawing.Point(8, 384);
            this.xtrDataText14.MaxLength = 256;
            this.xtrDataText14.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText14.Name = "xtrDataText14";
            this.xtrDataText14.RelatedLabel = null;
            this.xtrDataText14.ReserveWord = "";
            this.xtrDataText14.SaveInField = "EmpState";
            this.xtrDataText14.Size = new System.Drawing.Size(216, 21);
            this.xtrDataText14.TabIndex = 30;
            this.xtrDataText14.TextEditorWidth = 147;
            this.xtrDataText14.Word = "ملاحظات";
            // 
            // xtrDataText15
            // 
            this.xtrDataText15.ClearOnNew = true;
            this.xtrDataText15.Id = "";
            this.xtrDataText15.IsNeeded = false;
            this.xtrDataText15.IsUnique = false;
            this.xtrDataText15.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText15.LabelText = "الرقم التعريفــي";
            this.xtrDataText15.Location = new System.Drawing.Point(231, 384);
            this.xtrDataText15.MaxLength = 256;
            this.xtrDataText15.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText15.Name = "xtrDataText15";
            this.xtrDataText15.RelatedLabel = null;
            this.xtrDataText15.ReserveWord = "";
            this.xtrDataText15.SaveInField = "EmpState2";
            this.xtrDataText15.Size = new System.Drawing.Size(216, 21);
            this.xtrDataText15.TabIndex = 31;
            this.xtrDataText15.TextEditorWidth = 147;
            this.xtrDataText15.Word = "الرقم التعريفــي";
            // 
            // xtrDataDate6
            // 
            this.xtrDataDate6.AllowNullValues = true;
            this.xtrDataDate6.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate6.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate6.DateValue = 41215D;
            this.xtrDataDate6.Id = "";
            this.xtrDataDate6.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataDate6.LabelText = "تاريخ الشهد:";
            this.xtrDataDate6.Location = new System.Drawing.Point(452, 384);
            this.xtrDataDate6.Name = "xtrDataDate6";
            this.xtrDataDate6.SaveInField = "EmpTwok";
            this.xtrDataDate6.Size = new System.Drawing.Size(215, 21);
            this.xtrDataDate6.TabIndex = 32;
            this.xtrDataDate6.Text = "__/__/____";
            this.xtrDataDate6.TextEditorWidth = 209;
            this.xtrDataDate6.Value = new System.DateTime(2012, 11, 4, 0, 0, 0, 0);
            this.xtrDataDate6.Word = "تاريخ الشهد:";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "";
            this.obdavoLabel3.Location = new System.Drawing.Point(8, 409);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(658, 14);
            this.obdavoLabel3.TabIndex = 73;
            this.obdavoLabel3.Text = "التاريخ الحالي";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "التاريخ الحالي";
            // 
            // xtrDataDate7
            // 
            this.xtrDataDate7.AllowNullValues = true;
            this.xtrDataDate7.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate7.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate7.DateValue = 41215D;
            this.xtrDataDate7.Id = "";
            this.xtrDataDate7.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataDate7.LabelText = "تاريخ الشهد:";
            this.xtrDataDate7.Location = new System.Drawing.Point(451, 423);
            this.xtrDataDate7.Name = "xtrDataDate7";
            this.xtrDataDate7.SaveInField = "EmpToday";
            this.xtrDataDate7.Size = new System.Drawing.Size(215, 21);
            this.xtrDataDate7.TabIndex = 35;
            this.xtrDataDate7.Text = "__/__/____";
            this.xtrDataDate7.TextEditorWidth = 209;
            this.xtrDataDate7.Value = new System.DateTime(2012, 11, 4, 0, 0, 0, 0);
            this.xtrDataDate7.Word = "تاريخ الشهد:";
            // 
            // xtrDataNumber3
            // 
            this.xtrDataNumber3.AllowPart = false;
            this.xtrDataNumber3.AutoNumber = false;
            this.xtrDataNumber3.ClearOnNew = true;
            this.xtrDataNumber3.DefaultValue = 0D;
            this.xtrDataNumber3.FormatCostom = "0";
            this.xtrDataNumber3.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber3.Id = "";
            this.xtrDataNumber3.IsNeeded = false;
            this.xtrDataNumber3.IsUnique = false;
            this.xtrDataNumber3.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataNumber3.LabelText = "عدد الايام :";
            this.xtrDataNumber3.Location = new System.Drawing.Point(8, 423);
            this.xtrDataNumber3.MaxLength = 256;
            this.xtrDataNumber3.Name = "xtrDataNumber3";
            this.xtrDataNumber3.RelatedLabel = null;
            this.xtrDataNumber3.ReserveWord = "";
            this.xtrDataNumber3.SaveInField = "EmpNoDays";
            this.xtrDataNumber3.Size = new System.Drawing.Size(216, 21);
            this.xtrDataNumber3.TabIndex = 33;
            this.xtrDataNumber3.Text = "0";
            this.xtrDataNumber3.TextEditorWidth = 111;
            this.xtrDataNumber3.Value = 0D;
            this.xtrDataNumber3.Word = "عدد الايام :";
            // 
            // xtrDataNumber4
            // 
            this.xtrDataNumber4.AllowPart = false;
            this.xtrDataNumber4.AutoNumber = false;
            this.xtrDataNumber4.ClearOnNew = true;
            this.xtrDataNumber4.DefaultValue = 0D;
            this.xtrDataNumber4.FormatCostom = "0";
            this.xtrDataNumber4.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber4.Id = "";
            this.xtrDataNumber4.IsNeeded = false;
            this.xtrDataNumber4.IsUnique = false;
            this.xtrDataNumber4.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataNumber4.LabelText = "عدد الحصص :";
            this.xtrDataNumber4.Location = new System.Drawing.Point(231, 423);
            this.xtrDataNumber4.MaxLength = 256;
            this.xtrDataNumber4.Name = "xtrDataNumber4";
            this.xtrDataNumber4.RelatedLabel = null;
            this.xtrDataNumber4.ReserveWord = "";
            this.xtrDataNumber4.SaveInField = "EmpNoJloss";
            this.xtrDataNumber4.Size = new System.Drawing.Size(216, 21);
            this.xtrDataNumber4.TabIndex = 34;
            this.xtrDataNumber4.Text = "0";
            this.xtrDataNumber4.TextEditorWidth = 111;
            this.xtrDataNumber4.Value = 0D;
            this.xtrDataNumber4.Word = "عدد الحصص :";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "";
            this.BtBrowse.Location = new System.Drawing.Point(680, 220);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(178, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 46;
            this.BtBrowse.Text = "استعراض...";
            this.BtBrowse.Word = "استعراض...";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.Location = new System.Drawing.Point(680, 36);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "EmpPhoto";
            this.enterImageData1.Size = new System.Drawing.Size(178, 177);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 75;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "استعراض...";
            // 
            // xtrDataText16
            // 
            this.xtrDataText16.ClearOnNew = true;
            this.xtrDataText16.Id = "";
            this.xtrDataText16.IsNeeded = false;
            this.xtrDataText16.IsUnique = false;
            this.xtrDataText16.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText16.LabelText = "اسم الحكم";
            this.xtrDataText16.Location = new System.Drawing.Point(8, 451);
            this.xtrDataText16.MaxLength = 256;
            this.xtrDataText16.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText16.Name = "xtrDataText16";
            this.xtrDataText16.RelatedLabel = null;
            this.xtrDataText16.ReserveWord = "";
            this.xtrDataText16.SaveInField = "EmpExr";
            this.xtrDataText16.Size = new System.Drawing.Size(216, 21);
            this.xtrDataText16.TabIndex = 36;
            this.xtrDataText16.TextEditorWidth = 147;
            this.xtrDataText16.Word = "اسم الحكم";
            // 
            // xtrDataText17
            // 
            this.xtrDataText17.ClearOnNew = true;
            this.xtrDataText17.Id = "";
            this.xtrDataText17.IsNeeded = false;
            this.xtrDataText17.IsUnique = false;
            this.xtrDataText17.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText17.LabelText = "الاتحاد";
            this.xtrDataText17.Location = new System.Drawing.Point(231, 451);
            this.xtrDataText17.MaxLength = 256;
            this.xtrDataText17.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText17.Name = "xtrDataText17";
            this.xtrDataText17.RelatedLabel = null;
            this.xtrDataText17.ReserveWord = "";
            this.xtrDataText17.SaveInField = "EmpExe";
            this.xtrDataText17.Size = new System.Drawing.Size(216, 21);
            this.xtrDataText17.TabIndex = 37;
            this.xtrDataText17.TextEditorWidth = 147;
            this.xtrDataText17.Word = "الاتحاد";
            // 
            // xtrDataText18
            // 
            this.xtrDataText18.ClearOnNew = true;
            this.xtrDataText18.Id = "";
            this.xtrDataText18.IsNeeded = false;
            this.xtrDataText18.IsUnique = false;
            this.xtrDataText18.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText18.LabelText = "EmpInt";
            this.xtrDataText18.Location = new System.Drawing.Point(451, 451);
            this.xtrDataText18.MaxLength = 256;
            this.xtrDataText18.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText18.Name = "xtrDataText18";
            this.xtrDataText18.RelatedLabel = null;
            this.xtrDataText18.ReserveWord = "";
            this.xtrDataText18.SaveInField = "EmpInt";
            this.xtrDataText18.Size = new System.Drawing.Size(216, 21);
            this.xtrDataText18.TabIndex = 38;
            this.xtrDataText18.TextEditorWidth = 147;
            this.xtrDataText18.Word = "EmpInt";
            // 
            // xtrDataNumber5
            // 
            this.xtrDataNumber5.AllowPart = false;
            this.xtrDataNumber5.AutoNumber = false;
            this.xtrDataNumber5.ClearOnNew = true;
            this.xtrDataNumber5.DefaultValue = 0D;
            this.xtrDataNumber5.FormatCostom = "0";
            this.xtrDataNumber5.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber5.Id = "";
            this.xtrDataNumber5.IsNeeded = false;
            this.xtrDataNumber5.IsUnique = false;
            this.xtrDataNumber5.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataNumber5.LabelText = "coach literacy rate";
            this.xtrDataNumber5.Location = new System.Drawing.Point(267, 474);
            this.xtrDataNumber5.MaxLength = 256;
            this.xtrDataNumber5.Name = "Nmb5";
            this.xtrDataNumber5.RelatedLabel = null;
            this.xtrDataNumber5.ReserveWord = "";
            this.xtrDataNumber5.SaveInField = "EmpCoachLP";
            this.xtrDataNumber5.Size = new System.Drawing.Size(180, 21);
            this.xtrDataNumber5.TabIndex = 39;
            this.xtrDataNumber5.Text = "0";
            this.xtrDataNumber5.TextEditorWidth = 111;
            this.xtrDataNumber5.Value = 0D;
            this.xtrDataNumber5.Word = "coach literacy rate";
            // 
            // xtrDataNumber6
            // 
            this.xtrDataNumber6.AllowPart = false;
            this.xtrDataNumber6.AutoNumber = false;
            this.xtrDataNumber6.ClearOnNew = true;
            this.xtrDataNumber6.DefaultValue = 0D;
            this.xtrDataNumber6.FormatCostom = "0";
            this.xtrDataNumber6.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber6.Id = "";
            this.xtrDataNumber6.IsNeeded = false;
            this.xtrDataNumber6.IsUnique = false;
            this.xtrDataNumber6.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataNumber6.LabelText = "coach promotion rate";
            this.xtrDataNumber6.Location = new System.Drawing.Point(451, 474);
            this.xtrDataNumber6.MaxLength = 256;
            this.xtrDataNumber6.Name = "Nmb6";
            this.xtrDataNumber6.RelatedLabel = null;
            this.xtrDataNumber6.ReserveWord = "";
            this.xtrDataNumber6.SaveInField = "EmpCoachGR";
            this.xtrDataNumber6.Size = new System.Drawing.Size(180, 21);
            this.xtrDataNumber6.TabIndex = 40;
            this.xtrDataNumber6.Text = "0";
            this.xtrDataNumber6.TextEditorWidth = 111;
            this.xtrDataNumber6.Value = 0D;
            this.xtrDataNumber6.Word = "coach promotion rate";
            // 
            // Nmb1
            // 
            this.Nmb1.AllowPart = true;
            this.Nmb1.AutoNumber = false;
            this.Nmb1.ClearOnNew = true;
            this.Nmb1.DefaultValue = 0D;
            this.Nmb1.FormatCostom = "#,##0;(#,##0)";
            this.Nmb1.FormatType = Dalratra.IFormatetype.Ammount;
            this.Nmb1.Id = "";
            this.Nmb1.IsNeeded = false;
            this.Nmb1.IsUnique = false;
            this.Nmb1.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.Nmb1.LabelText = "رسوم النادي :";
            this.Nmb1.Location = new System.Drawing.Point(673, 277);
            this.Nmb1.MaxLength = 256;
            this.Nmb1.Name = "Nmb1";
            this.Nmb1.RelatedLabel = null;
            this.Nmb1.ReserveWord = "";
            this.Nmb1.SaveInField = "CLUBSUBTOT";
            this.Nmb1.Size = new System.Drawing.Size(192, 21);
            this.Nmb1.TabIndex = 41;
            this.Nmb1.Text = "0";
            this.Nmb1.TextEditorWidth = 86;
            this.Nmb1.Value = 0D;
            this.Nmb1.Word = "رسوم النادي :";
            this.Nmb1.ValueChanged += new System.EventHandler(this.xtrDataNumber7_ValueChanged);
            // 
            // Nmb2
            // 
            this.Nmb2.AllowPart = true;
            this.Nmb2.AutoNumber = false;
            this.Nmb2.ClearOnNew = true;
            this.Nmb2.DefaultValue = 0D;
            this.Nmb2.FormatCostom = "#,##0;(#,##0)";
            this.Nmb2.FormatType = Dalratra.IFormatetype.Ammount;
            this.Nmb2.Id = "";
            this.Nmb2.IsNeeded = false;
            this.Nmb2.IsUnique = false;
            this.Nmb2.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.Nmb2.LabelText = "رسوم الجمعية  :";
            this.Nmb2.Location = new System.Drawing.Point(673, 303);
            this.Nmb2.MaxLength = 256;
            this.Nmb2.Name = "Nmb2";
            this.Nmb2.RelatedLabel = null;
            this.Nmb2.ReserveWord = "";
            this.Nmb2.SaveInField = "ASOCSUBTOT";
            this.Nmb2.Size = new System.Drawing.Size(192, 21);
            this.Nmb2.TabIndex = 42;
            this.Nmb2.Text = "0";
            this.Nmb2.TextEditorWidth = 105;
            this.Nmb2.Value = 0D;
            this.Nmb2.Word = "رسوم الجمعية  :";
            this.Nmb2.ValueChanged += new System.EventHandler(this.xtrDataNumber8_ValueChanged);
            // 
            // Nmb3
            // 
            this.Nmb3.AllowPart = true;
            this.Nmb3.AutoNumber = false;
            this.Nmb3.ClearOnNew = true;
            this.Nmb3.DefaultValue = 0D;
            this.Nmb3.FormatCostom = "#,##0;(#,##0)";
            this.Nmb3.FormatType = Dalratra.IFormatetype.Ammount;
            this.Nmb3.Id = "";
            this.Nmb3.IsNeeded = false;
            this.Nmb3.IsUnique = false;
            this.Nmb3.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.Nmb3.LabelText = "رسوم الاصطبل :";
            this.Nmb3.Location = new System.Drawing.Point(673, 329);
            this.Nmb3.MaxLength = 256;
            this.Nmb3.Name = "Nmb3";
            this.Nmb3.RelatedLabel = null;
            this.Nmb3.ReserveWord = "";
            this.Nmb3.SaveInField = "MOALAFTOT";
            this.Nmb3.Size = new System.Drawing.Size(192, 21);
            this.Nmb3.TabIndex = 43;
            this.Nmb3.Text = "0";
            this.Nmb3.TextEditorWidth = 123;
            this.Nmb3.Value = 0D;
            this.Nmb3.Word = "رسوم الاصطبل :";
            this.Nmb3.ValueChanged += new System.EventHandler(this.xtrDataNumber9_ValueChanged);
            // 
            // Nmb4
            // 
            this.Nmb4.AllowPart = true;
            this.Nmb4.AutoNumber = false;
            this.Nmb4.ClearOnNew = true;
            this.Nmb4.DefaultValue = 0D;
            this.Nmb4.FormatCostom = "#,##0;(#,##0)";
            this.Nmb4.FormatType = Dalratra.IFormatetype.Ammount;
            this.Nmb4.Id = "";
            this.Nmb4.IsNeeded = false;
            this.Nmb4.IsUnique = false;
            this.Nmb4.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.Nmb4.LabelText = "اشتراك مشروع :";
            this.Nmb4.Location = new System.Drawing.Point(673, 355);
            this.Nmb4.MaxLength = 256;
            this.Nmb4.Name = "Nmb4";
            this.Nmb4.RelatedLabel = null;
            this.Nmb4.ReserveWord = "";
            this.Nmb4.SaveInField = "PROJECTTOT";
            this.Nmb4.Size = new System.Drawing.Size(192, 21);
            this.Nmb4.TabIndex = 44;
            this.Nmb4.Text = "0";
            this.Nmb4.TextEditorWidth = 123;
            this.Nmb4.Value = 0D;
            this.Nmb4.Word = "اشتراك مشروع :";
            this.Nmb4.ValueChanged += new System.EventHandler(this.xtrDataNumber10_ValueChanged);
            // 
            // xtrDataText19
            // 
            this.xtrDataText19.ClearOnNew = true;
            this.xtrDataText19.Id = "";
            this.xtrDataText19.IsNeeded = false;
            this.xtrDataText19.IsUnique = false;
            this.xtrDataText19.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.xtrDataText19.LabelText = "لون الاسوارة :";
            this.xtrDataText19.Location = new System.Drawing.Point(669, 451);
            this.xtrDataText19.MaxLength = 256;
            this.xtrDataText19.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText19.Name = "xtrDataText19";
            this.xtrDataText19.RelatedLabel = null;
            this.xtrDataText19.ReserveWord = "";
            this.xtrDataText19.SaveInField = "CLXNAME";
            this.xtrDataText19.Size = new System.Drawing.Size(196, 21);
            this.xtrDataText19.TabIndex = 45;
            this.xtrDataText19.TextEditorWidth = 127;
            this.xtrDataText19.Word = "لون الاسوارة :";
            // 
            // NmbTot
            // 
            this.NmbTot.AllowPart = true;
            this.NmbTot.AutoNumber = false;
            this.NmbTot.ClearOnNew = true;
            this.NmbTot.DefaultValue = 0D;
            this.NmbTot.FormatCostom = "#,##0;(#,##0)";
            this.NmbTot.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbTot.Id = "";
            this.NmbTot.IsNeeded = false;
            this.NmbTot.IsUnique = false;
            this.NmbTot.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.NmbTot.LabelText = "الاجمالي :";
            this.NmbTot.Location = new System.Drawing.Point(673, 380);
            this.NmbTot.MaxLength = 256;
            this.NmbTot.Name = "NmbTot";
            this.NmbTot.ReadOnly = true;
            this.NmbTot.RelatedLabel = null;
            this.NmbTot.ReserveWord = "";
            this.NmbTot.SaveInField = "";
            this.NmbTot.Size = new System.Drawing.Size(192, 21);
            this.NmbTot.TabIndex = 78;
            this.NmbTot.TabStop = false;
            this.NmbTot.Text = "0";
            this.NmbTot.TextEditorWidth = 123;
            this.NmbTot.Value = 0D;
            this.NmbTot.Word = "الاجمالي :";
            // 
            // GymEmployeesCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 545);
            this.Controls.Add(this.NmbTot);
            this.Controls.Add(this.Nmb4);
            this.Controls.Add(this.Nmb3);
            this.Controls.Add(this.Nmb2);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.obdavoLabel3);
            this.Controls.Add(this.xtrDataDate7);
            this.Controls.Add(this.xtrDataText15);
            this.Controls.Add(this.xtrDataText17);
            this.Controls.Add(this.xtrDataText16);
            this.Controls.Add(this.xtrDataText14);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.xtrDataNumber6);
            this.Controls.Add(this.xtrDataNumber5);
            this.Controls.Add(this.xtrDataNumber4);
            this.Controls.Add(this.xtrDataNumber3);
            this.Controls.Add(this.Nmb1);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.xtrCheckBox1);
            this.Controls.Add(this.xtrDataText10);
            this.Controls.Add(this.xtrDataText11);
            this.Controls.Add(this.xtrDataText9);
            this.Controls.Add(this.xtrDataText8);
            this.Controls.Add(this.xtrDataDate3);
            this.Controls.Add(this.xtrDataDate5);
            this.Controls.Add(this.xtrDataDate6);
            this.Controls.Add(this.xtrDataDate4);
            this.Controls.Add(this.xtrDataDate2);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.xtrDataText5);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataText7);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.xtrDataText6);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.ChkBIAcc);
            this.Controls.Add(this.TxMainAcc);
            this.Controls.Add(this.enterTextData9);
            this.Controls.Add(this.TxMail);
            this.Controls.Add(this.TxAcc);
            this.Controls.Add(this.enterTextData5);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.enterTextData7);
            this.Controls.Add(this.xtrDataText13);
            this.Controls.Add(this.enterTextData4);
            this.Controls.Add(this.xtrDataText19);
            this.Controls.Add(this.xtrDataText18);
            this.Controls.Add(this.xtrDataText12);
            this.Controls.Add(this.enterTextData3);
            this.Controls.Add(this.enterTextData2);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.enterTextData6);
            this.Name = "GymEmployeesCards";
            this.SaveInTable = "Employees";
            this.Text = "اضافة لاعب";
            this.Word = "اضافة لاعب";
            this.DataRecordNew += new System.EventHandler(this.GymEmployeesCards_DataRecordNew);
            this.Controls.SetChildIndex(this.enterTextData6, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.enterTextData2, 0);
            this.Controls.SetChildIndex(this.enterTextData3, 0);
            this.Controls.SetChildIndex(this.xtrDataText12, 0);
            this.Controls.SetChildIndex(this.xtrDataText18, 0);
            this.Controls.SetChildIndex(this.xtrDataText19, 0);
            this.Controls.SetChildIndex(this.enterTextData4, 0);
            this.Controls.SetChildIndex(this.xtrDataText13, 0);
            this.Controls.SetChildIndex(this.enterTextData7, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.enterTextData5, 0);
            this.Controls.SetChildIndex(this.TxAcc, 0);
            this.Controls.SetChildIndex(this.TxMail, 0);
            this.Controls.SetChildIndex(this.enterTextData9, 0);
            this.Controls.SetChildIndex(this.TxMainAcc, 0);
            this.Controls.SetChildIndex(this.ChkBIAcc, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText6, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText7, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.xtrDataText5, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.xtrDataDate2, 0);
            this.Controls.SetChildIndex(this.xtrDataDate4, 0);
            this.Controls.SetChildIndex(this.xtrDataDate6, 0);
            this.Controls.SetChildIndex(this.xtrDataDate5, 0);
            this.Controls.SetChildIndex(this.xtrDataDate3, 0);
            this.Controls.SetChildIndex(this.xtrDataText8, 0);
            this.Controls.SetChildIndex(this.xtrDataText9, 0);
            this.Controls.SetChildIndex(this.xtrDataText11, 0);
            this.Controls.SetChildIndex(this.xtrDataText10, 0);
            this.Controls.SetChildIndex(this.xtrCheckBox1, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
            this.Controls.SetChildIndex(this.Nmb1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber3, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber4, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber5, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber6, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.Controls.SetChildIndex(this.xtrDataText14, 0);
            this.Controls.SetChildIndex(this.xtrDataText16, 0);
            this.Controls.SetChildIndex(this.xtrDataText17, 0);
            this.Controls.SetChildIndex(this.xtrDataText15, 0);
            this.Controls.SetChildIndex(this.xtrDataDate7, 0);
            this.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.Nmb2, 0);
            this.Controls.SetChildIndex(this.Nmb3, 0);
            this.Controls.SetChildIndex(this.Nmb4, 0);
            this.Controls.SetChildIndex(this.NmbTot, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
