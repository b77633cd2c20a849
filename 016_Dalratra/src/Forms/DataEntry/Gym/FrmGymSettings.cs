/*
 * Lets a user view and edit the gym configuration: accounts, contract, groups, default sport,
 * attendance bond and category, three category/letter pairs, tax account and ratio, and the
 * default fingerprint device. The FormWillBeLoad handler fills the device combo, and the
 * FormLoaded handler copies the stored values into the controls. Accept copies them back through
 * GymProperties, DatabaseProperties and this form's two tax properties, then closes the form.
 * Cancel has no handler of its own, so nothing is written.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Grid;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.HandleReportException;
using EvteRio.Windows.iGridLib;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Gym
{
	/// <summary>
	/// Summary description for FrmGymSettings.	
	/// </summary>
	public class FrmGymSettings : XtrForm
	{
		private XtrButton BtAccept;
		private XtrButton BtClose;
		private XtrSearchData SrhKidsAccounts;
		private XtrSearchData SrhContractType;
		private XtrSearchData SrhEmployeesAc;
		private XtrSearchData SrhCashAccount;
		#region iGrid Variables
		private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
		private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
		private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
		#endregion

		private XtrSearchData SrhCat1;
		private XtrSearchData SrhCat2;
		private XtrSearchData SrhCat3;
		private XtrDataText TxtCat1;
		private XtrDataText TxtCat2;
		private XtrDataText TxtCat3;
		List<string> Cols = new List<string>();
		private XtrSearchData SrhCoachGroup;
		private XtrSearchData SrhAdCstBond;
		private XtrSearchData SrhPlayersGroup;
		private XtrSearchData SrhDefSport;
		private XtrDataCombo CmbDevice1;
		private XtrSearchData SrhAttCategory;
		private XtrSearchData xtrSearchData1;
		private XtrSearchData xtrSearchData2;
		private XtrSearchData xtrSearchData3;
		private XtrDataNumber xtrDataNumber1;
		private XtrDataCombo CmbFingerPrintField;

		public FrmGymSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			BtClose.DefaultSmallImage = ProgramResource.BtCancel;
			BtAccept.DefaultSmallImage = ProgramResource.BtAccept;

			CmbFingerPrintField.UseXtrDinamic = true;
		}
		/// <summary>
		/// Saving comes before Close so that the FormClosed handler, which clears
		/// DatabaseProperties, runs only after every value has been written.
		/// </summary>
		private void BtAccept_Click(object sender, System.EventArgs e)
		{
			this.SaveOptions();
			this.Close();
		}

		private void FrmGymSettings_FormLoaded(object sender, System.EventArgs e)
		{
			this.LoadOptions();
		}

		private void LoadOptions()
		{
			// The combo gets two fixed choices with the first one selected and is locked against
			// typing. The stored value is not read back into it here.
			this.CmbFingerPrintField.AddItem("fingerprintfield", "FingerPrintField");
			this.CmbFingerPrintField.AddItem("scno", "scno");
			this.CmbFingerPrintField.SelectedIndex = 0;
			this.CmbFingerPrintField.Editable = false;

			this.SrhKidsAccounts.Value = GymProperties.KidsPlayerMainAccount;
			this.SrhContractType.Value = GymProperties.SubscriptionsContract;
			this.SrhEmployeesAc.Value = GymProperties.EmployeesPlayerMainAccount;
			this.SrhCashAccount.Value = GymProperties.CashAccount;
			this.SrhCoachGroup.Value = GymProperties.CoachesGroup;
			this.SrhAdCstBond.Value = GymProperties.AttendaceBond;
			this.SrhPlayersGroup.Value = GymProperties.GymPlayersGroup;
			this.SrhDefSport.Value = GymProperties.GymDefaultSport;
			this.SrhAttCategory.Value = GymProperties.AttendancesSubscriptionCategory;
			this.xtrSearchData1.Value = GymProperties.GymRevenueAccount;
			this.xtrSearchData2.Value = GymProperties.GymFeeAccount;
			// Unlike the other fields, the tax account and ratio go through this form's own
			// properties rather than through GymProperties.
			this.xtrSearchData3.Value = GymTaxAccount;
			this.xtrDataNumber1.Value = GymTaxRatio;
			
			// Each category option holds two sub-values, AgentGroup and AgentLetter. These are the
			// same keys that SaveOptions writes.
			ValuesCollections V = DatabaseProperties.GetOption("GymCategory1");
			this.SrhCat1.Value = V["AgentGroup"].StringValue;
			this.TxtCat1.Text =  V["AgentLetter"].StringValue;
			
			V = DatabaseProperties.GetOption("GymCategory2");
			this.SrhCat2.Value = V["AgentGroup"].StringValue;
			this.TxtCat2.Text =  V["AgentLetter"].StringValue;

			V = DatabaseProperties.GetOption("GymCategory3");
			this.SrhCat3.Value = V["AgentGroup"].StringValue;
			this.TxtCat3.Text =  V["AgentLetter"].StringValue;

			TBReader Reader = SpFun.GetTBReader("select SPOName,SPOValue from SpecialOptions where SPOName like 'MainPageB%' order by SPOValue,SPOPOID,SPOName", DataAccessingType.Normal);
		}

		/// <summary>
		/// Fills the device combo with a None entry, which has an empty value, followed by one
		/// entry per fingerprint device. The list is then locked so the user can only pick from it.
		/// </summary>
		private void LoadDevices()
		{
			DvicesCollection List = new DvicesCollection(DeviceType.FingerPrint);
			this.CmbDevice1.AddItem("" , ProgramLanguage.Term("None"));
			if (List.Items.Count > 0)
			{
				foreach (DeviceInfo F in List.Items)
				{
					// Each device's DeviceGuide is the stored value. The shown text comes from
					// SpFun.IsEmpty applied to the device type name and the type enum's text.
					CmbDevice1.AddItem(F.DeviceGuide, SpFun.IsEmpty(F.DeviceTypeName, F.DeviceType.ToString()));
				}
			}
			string Val = DatabaseProperties.GetStringOption("DefaultFingerPrintDeviceCode");
			// Only a stored code longer than 10 characters is selected. A shorter or missing code
			// falls back to index 0, the None entry.
			if (Val.Length > 10) CmbDevice1.SetValue(Val); else CmbDevice1.SelectedIndex = 0;
			CmbDevice1.Editable = false;
		}
		/// <summary>
		/// The getter reads the AgentGroup sub-value of the GymTaxAccount option, but the setter
		/// writes through SetValue. A change to one side must stay in step with the other.
		/// </summary>
		public string GymTaxAccount {
			get { return DatabaseProperties.GetXtrStrinOption("GymTaxAccount", "AgentGroup"); }
			set { DatabaseProperties.SetValue(value, "GymTaxAccount"); }
		}
		public double GymTaxRatio {
			get { return DatabaseProperties.GetXtrNumberOption("GymTaxRatio"); }
			set {  DatabaseProperties.SetXtrNumberOption("GymTaxRatio", value); }
		}
		private void SaveOptions()
		{
			GymProperties.KidsPlayerMainAccount = SrhKidsAccounts.Value;
			GymProperties.SubscriptionsContract = SrhContractType.Value;
			GymProperties.EmployeesPlayerMainAccount = SrhEmployeesAc.Value;
			GymProperties.CashAccount = SrhCashAccount.Value;
			GymProperties.CoachesGroup = SrhCoachGroup.Value;
			GymProperties.AttendancesSubscriptionCategory = SrhAttCategory.Value;
			GymProperties.GymRevenueAccount = this.xtrSearchData1.Value;
			GymProperties.GymFeeAccount = this.xtrSearchData2.Value;
			this.GymTaxAccount = this.xtrSearchData3.Value;
			this.GymTaxRatio = this.xtrDataNumber1.Value;
			
			
			// The old bond id must be read before GymProperties.AttendaceBond is overwritten at
			// the end of this block. Its BOTID is looked up, and its BondsOfAccounts row is
			// deleted.
			string UsedBond = GymProperties.AttendaceBond;
			string UsedBondType = "";
			if(UsedBond.Length > 5)
			{
				UsedBondType = SpFun.GetString("Select BOTID from BondsOfAccounts where BOAID = '" + UsedBond.Replace("'", "''") + "'", DataAccessingType.AlowDependData);
				DataFunctions.ExcuteThis("Delete from BondsOfAccounts where BOAID = '" + UsedBond.Replace("'", "''") + "'");
			}
			UsedBond = this.SrhAdCstBond.Value;
			// The type is "3030" whenever no stored type was found, for example with no previous
			// bond (length 0 < 10) or a short BOTID.
			if(UsedBondType.Length < 10)
			{
				UsedBondType = "3030";
			}
			// The row is inserted only when the new bond id is longer than 5 characters. The bond
			// id fills both account columns and the type fills the creditor column, with single
			// quotes doubled in each literal.
			if(UsedBond.Length>5 && UsedBondType.Length >5)	SpFun.InsertValues(DatabaseTable.CollectionQaydFund,
				"(BOABondAccountID,BOAStdAccountID,BOACrediter)",
				"'" + UsedBond.Replace("'", "''") + "','" + UsedBond.Replace("'", "''") + "','" + UsedBondType.Replace("'", "''") + "'", true );
			
			GymProperties.AttendaceBond = this.SrhAdCstBond.Value;;


			GymProperties.GymPlayersGroup = this.SrhPlayersGroup.Value;
			GymProperties.GymDefaultSport = this.SrhDefSport.Value;

			// The same collection is reused for all three categories. Both keys are overwritten
			// before each SetOption call, so no value carries over from one category to the next.
			ValuesCollections Items = new ValuesCollections();
			Items["AgentGroup"] = new SingleValue("AgentGroup", ValueType.Text, this.SrhCat1.Value); 
			Items["AgentLetter"] = new SingleValue("AgentLetter", ValueType.Text, this.TxtCat1.Text);
			DatabaseProperties.SetOption("GymCategory1", Items);
	
			Items["AgentGroup"] = new SingleValue("AgentGroup", ValueType.Text, this.SrhCat2.Value);
			Items["AgentLetter"] = new SingleValue("AgentLetter", ValueType.Text, this.TxtCat2.Text);
			DatabaseProperties.SetOption("GymCategory2", Items);

			Items["AgentGroup"] = new SingleValue("AgentGroup", ValueType.Text, this.SrhCat3.Value);
			Items["AgentLetter"] = new SingleValue("AgentLetter", ValueType.Text, this.TxtCat3.Text);
			DatabaseProperties.SetOption("GymCategory3", Items);

			// Choosing None saves an empty code, which LoadDevices later maps back to the None
			// entry.
			DatabaseProperties.SetStringValue(this.CmbDevice1.Value,"DefaultFingerPrintDeviceCode");
		}
		private void FrmGymSettings_FormWillBeLoad(object sender, System.EventArgs e)
		{
			this.LoadDevices();
		}

		/// <summary>
		/// This runs after any close, whether through Accept or Cancel.
		/// </summary>
		private void FrmGymSettings_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			DatabaseProperties.ClearProperties();
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.BtAccept = new XtrButton();
			this.BtClose = new XtrButton();
			this.SrhKidsAccounts = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhContractType = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhEmployeesAc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCashAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
			this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			this.SrhCat1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCat2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCat3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.TxtCat1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.TxtCat2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.TxtCat3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.SrhCoachGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhAdCstBond = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhPlayersGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhDefSport = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.CmbDevice1 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
			this.SrhAttCategory = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.CmbFingerPrintField = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			this.SuspendLayout();
			// 
			// BtAccept
			// 
			this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtAccept.Id = "2011051023162729";
			this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtAccept.Location = new System.Drawing.Point(639, 320);
			this.BtAccept.MyCommand = FormCommand.None;
			this.BtAccept.Name = "BtAccept";
			this.BtAccept.PauseEvent = false;
			this.BtAccept.Size = new System.Drawing.Size(107, 30);
			this.BtAccept.TabIndex = 9;
			this.BtAccept.Text = "Accept";
			this.BtAccept.Word = "Accept";
			this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
			// 
			// BtClose
			// 
			this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtClose.Id = "2011051023533820";
			this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtClose.Location = new System.Drawing.Point(523, 320);
			this.BtClose.MyCommand = FormCommand.CloseForm;
			this.BtClose.Name = "BtClose";
			this.BtClose.PauseEvent = false;
			this.BtClose.Size = new System.Drawing.Size(107, 30);
			this.BtClose.TabIndex = 10;
			this.BtClose.Text = "Cancel";
			this.BtClose.Word = "Cancel";
			// 
			// SrhKidsAccounts
			// 
			this.SrhKidsAccounts.ClearOnNew = true;
			this.SrhKidsAccounts.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhKidsAccounts.DefaultValue = "";
			this.SrhKidsAccounts.Id = "2011080110571025";
			this.SrhKidsAccounts.IsNeeded = false;
			this.SrhKidsAccounts.IsUnique = false;
			this.SrhKidsAccounts.LabelAreaWidthTemplate = "SportsLevell";
			this.SrhKidsAccounts.LabelText = "Kids main account";
			this.SrhKidsAccounts.LabelTip = "";
			this.SrhKidsAccounts.Location = new System.Drawing.Point(10, 39);
			this.SrhKidsAccounts.MaxLength = 256;
			this.SrhKidsAccounts.Name = "SrhKidsAccounts";
			this.SrhKidsAccounts.RelatedLabel = null;
			this.SrhKidsAccounts.SaveInField = "";			
			this.SrhKidsAccounts.SearchAutoType = ICardType.MainAccounts;
			this.SrhKidsAccounts.SearchCondition = "";
			this.SrhKidsAccounts.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhKidsAccounts.Size = new System.Drawing.Size(334, 21);
			this.SrhKidsAccounts.TabIndex = 12;
			this.SrhKidsAccounts.Text = "null";
			this.SrhKidsAccounts.TextEditorWidth = 217;
			this.SrhKidsAccounts.Value = "";
			this.SrhKidsAccounts.ValueEquation = "";
			this.SrhKidsAccounts.Word = "Kids main account";
			// 
			// SrhContractType
			// 
			this.SrhContractType.ClearOnNew = true;
			this.SrhContractType.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhContractType.DefaultValue = "";
			this.SrhContractType.Id = "2013100418476992";
			this.SrhContractType.IsNeeded = false;
			this.SrhContractType.IsUnique = false;
			this.SrhContractType.LabelAreaWidthTemplate = "SportsLevell";
			this.SrhContractType.LabelText = "Subscriptions contract";
			this.SrhContractType.LabelTip = "";
			this.SrhContractType.Location = new System.Drawing.Point(10, 99);
			this.SrhContractType.MaxLength = 256;
			this.SrhContractType.Name = "SrhContractType";
			this.SrhContractType.RelatedLabel = null;
			this.SrhContractType.SaveInField = "";			
			this.SrhContractType.SearchAutoType = ICardType.Contracts;
			this.SrhContractType.SearchCondition = "";
			this.SrhContractType.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhContractType.Size = new System.Drawing.Size(334, 21);
			this.SrhContractType.TabIndex = 13;
			this.SrhContractType.Text = "null";
			this.SrhContractType.TextEditorWidth = 217;
			this.SrhContractType.Value = "";
			this.SrhContractType.ValueEquation = "";
			this.SrhContractType.Word = "Subscriptions contract";
			// 
			// SrhEmployeesAc
			// 
			this.SrhEmployeesAc.ClearOnNew = true;
			this.SrhEmployeesAc.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhEmployeesAc.DefaultValue = "";
			this.SrhEmployeesAc.Id = "2013100419007557";
			this.SrhEmployeesAc.IsNeeded = false;
			this.SrhEmployeesAc.IsUnique = false;
			this.SrhEmployeesAc.LabelAreaWidthTemplate = "SportsLevell";
			this.SrhEmployeesAc.LabelText = "Employees main account";
			this.SrhEmployeesAc.LabelTip = "";
			this.SrhEmployeesAc.Location = new System.Drawing.Point(10, 69);
			this.SrhEmployeesAc.MaxLength = 256;
			this.SrhEmployeesAc.Name = "SrhEmployeesAc";
			this.SrhEmployeesAc.RelatedLabel = null;
			this.SrhEmployeesAc.SaveInField = "";			
			this.SrhEmployeesAc.SearchAutoType = ICardType.MainAccounts;
			this.SrhEmployeesAc.SearchCondition = "";
			this.SrhEmployeesAc.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhEmployeesAc.Size = new System.Drawing.Size(334, 21);
			this.SrhEmployeesAc.TabIndex = 12;
			this.SrhEmployeesAc.Text = "null";
			this.SrhEmployeesAc.TextEditorWidth = 187;
			this.SrhEmployeesAc.Value = "";
			this.SrhEmployeesAc.ValueEquation = "";
			this.SrhEmployeesAc.Word = "Employees main account";
			// 
			// SrhCashAccount
			// 
			this.SrhCashAccount.ClearOnNew = true;
			this.SrhCashAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCashAccount.DefaultValue = "";
			this.SrhCashAccount.Id = "2013100419024489";
			this.SrhCashAccount.IsNeeded = false;
			this.SrhCashAccount.IsUnique = false;
			this.SrhCashAccount.LabelAreaWidthTemplate = "SportsLevell";
			this.SrhCashAccount.LabelText = "Cash account";
			this.SrhCashAccount.LabelTip = "";
			this.SrhCashAccount.Location = new System.Drawing.Point(10, 129);
			this.SrhCashAccount.MaxLength = 256;
			this.SrhCashAccount.Name = "SrhCashAccount";
			this.SrhCashAccount.RelatedLabel = null;
			this.SrhCashAccount.SaveInField = "";			
			this.SrhCashAccount.SearchAutoType = ICardType.NormalAccounts;
			this.SrhCashAccount.SearchCondition = "";
			this.SrhCashAccount.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCashAccount.Size = new System.Drawing.Size(334, 21);
			this.SrhCashAccount.TabIndex = 12;
			this.SrhCashAccount.Text = "null";
			this.SrhCashAccount.TextEditorWidth = 217;
			this.SrhCashAccount.Value = "";
			this.SrhCashAccount.ValueEquation = "";
			this.SrhCashAccount.Word = "Cash account";
			// 
			// SrhCat1
			// 
			this.SrhCat1.ClearOnNew = true;
			this.SrhCat1.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCat1.DefaultValue = "";
			this.SrhCat1.Id = "2014011220510491";
			this.SrhCat1.IsNeeded = false;
			this.SrhCat1.IsUnique = false;
			this.SrhCat1.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.SrhCat1.LabelText = "Categories types 1";
			this.SrhCat1.LabelTip = "";
			this.SrhCat1.Location = new System.Drawing.Point(403, 9);
			this.SrhCat1.MaxLength = 256;
			this.SrhCat1.Name = "SrhCat1";
			this.SrhCat1.RelatedLabel = null;
			this.SrhCat1.SaveInField = "";
			this.SrhCat1.SearchAutoType = ICardType.CategoriesTypes;
			this.SrhCat1.SearchCondition = "";
			this.SrhCat1.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCat1.Size = new System.Drawing.Size(286, 21);
			this.SrhCat1.TabIndex = 12;
			this.SrhCat1.Text = "null";
			this.SrhCat1.TextEditorWidth = 223;
			this.SrhCat1.Value = "";
			this.SrhCat1.ValueEquation = "";
			this.SrhCat1.Word = "Categories types 1";
			// 
			// SrhCat2
			// 
			this.SrhCat2.ClearOnNew = true;
			this.SrhCat2.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCat2.DefaultValue = "";
			this.SrhCat2.Id = "2014011220512144";
			this.SrhCat2.IsNeeded = false;
			this.SrhCat2.IsUnique = false;
			this.SrhCat2.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.SrhCat2.LabelText = "Categories types 2";
			this.SrhCat2.LabelTip = "";
			this.SrhCat2.Location = new System.Drawing.Point(403, 69);
			this.SrhCat2.MaxLength = 256;
			this.SrhCat2.Name = "SrhCat2";
			this.SrhCat2.RelatedLabel = null;
			this.SrhCat2.SaveInField = "";
			this.SrhCat2.SearchAutoType = ICardType.CategoriesTypes;
			this.SrhCat2.SearchCondition = "";
			this.SrhCat2.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCat2.Size = new System.Drawing.Size(286, 21);
			this.SrhCat2.TabIndex = 12;
			this.SrhCat2.Text = "null";
			this.SrhCat2.TextEditorWidth = 223;
			this.SrhCat2.Value = "";
			this.SrhCat2.ValueEquation = "";
			this.SrhCat2.Word = "Categories types 2";
			// 
			// SrhCat3
			// 
			this.SrhCat3.ClearOnNew = true;
			this.SrhCat3.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCat3.DefaultValue = "";
			this.SrhCat3.Id = "2014011220513305";
			this.SrhCat3.IsNeeded = false;
			this.SrhCat3.IsUnique = false;
			this.SrhCat3.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.SrhCat3.LabelText = "Categories types 3";
			this.SrhCat3.LabelTip = "";
			this.SrhCat3.Location = new System.Drawing.Point(403, 129);
			this.SrhCat3.MaxLength = 256;
			this.SrhCat3.Name = "SrhCat3";
			this.SrhCat3.RelatedLabel = null;
			this.SrhCat3.SaveInField = "";
			this.SrhCat3.SearchAutoType = ICardType.CategoriesTypes;
			this.SrhCat3.SearchCondition = "";
			this.SrhCat3.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCat3.Size = new System.Drawing.Size(286, 21);
			this.SrhCat3.TabIndex = 12;
			this.SrhCat3.Text = "null";
			this.SrhCat3.TextEditorWidth = 223;
			this.SrhCat3.Value = "";
			this.SrhCat3.ValueEquation = "";
			this.SrhCat3.Word = "Categories types 3";
			// 
			// TxtCat1
			// 
			this.TxtCat1.ActivateAltAction = false;
			this.TxtCat1.CharsList = "";
			this.TxtCat1.ClearOnNew = true;
			this.TxtCat1.Id = "2014011220560261";
			this.TxtCat1.IsNeeded = false;
			this.TxtCat1.IsUnique = false;
			this.TxtCat1.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.TxtCat1.LabelText = "CatAgent letter";
			this.TxtCat1.LabelTip = "";
			this.TxtCat1.Location = new System.Drawing.Point(438, 39);
			this.TxtCat1.MaxLength = 256;
			this.TxtCat1.Name = "TxtCat1";
			this.TxtCat1.RelatedLabel = null;
			this.TxtCat1.ReserveWord = "";
			this.TxtCat1.SaveInField = "";			
			this.TxtCat1.Size = new System.Drawing.Size(299, 21);
			this.TxtCat1.TabIndex = 16;
			this.TxtCat1.TextEditorWidth = 236;
			this.TxtCat1.ValueEquation = "";
			this.TxtCat1.Word = "CatAgent letter";
			// 
			// TxtCat2
			// 
			this.TxtCat2.ActivateAltAction = false;
			this.TxtCat2.CharsList = "";
			this.TxtCat2.ClearOnNew = true;
			this.TxtCat2.Id = "2014011220561407";
			this.TxtCat2.IsNeeded = false;
			this.TxtCat2.IsUnique = false;
			this.TxtCat2.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.TxtCat2.LabelText = "CatAgent letter";
			this.TxtCat2.LabelTip = "";
			this.TxtCat2.Location = new System.Drawing.Point(438, 99);
			this.TxtCat2.MaxLength = 256;
			this.TxtCat2.Name = "TxtCat2";
			this.TxtCat2.RelatedLabel = null;
			this.TxtCat2.ReserveWord = "";
			this.TxtCat2.SaveInField = "";			
			this.TxtCat2.Size = new System.Drawing.Size(299, 21);
			this.TxtCat2.TabIndex = 16;
			this.TxtCat2.TextEditorWidth = 236;
			this.TxtCat2.ValueEquation = "";
			this.TxtCat2.Word = "CatAgent letter";
			// 
			// TxtCat3
			// 
			this.TxtCat3.ActivateAltAction = false;
			this.TxtCat3.CharsList = "";
			this.TxtCat3.ClearOnNew = true;
			this.TxtCat3.Id = "2014011220562672";
			this.TxtCat3.IsNeeded = false;
			this.TxtCat3.IsUnique = false;
			this.TxtCat3.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.TxtCat3.LabelText = "CatAgent letter";
			this.TxtCat3.LabelTip = "";
			this.TxtCat3.Location = new System.Drawing.Point(438, 159);
			this.TxtCat3.MaxLength = 256;
			this.TxtCat3.Name = "TxtCat3";
			this.TxtCat3.RelatedLabel = null;
			this.TxtCat3.ReserveWord = "";
			this.TxtCat3.SaveInField = "";			
			this.TxtCat3.Size = new System.Drawing.Size(299, 21);
			this.TxtCat3.TabIndex = 16;
			this.TxtCat3.TextEditorWidth = 236;
			this.TxtCat3.ValueEquation = "";
			this.TxtCat3.Word = "CatAgent letter";
			// 
			// SrhCoachGroup
			// 
			this.SrhCoachGroup.ClearOnNew = true;
			this.SrhCoachGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCoachGroup.DefaultValue = "";
			this.SrhCoachGroup.Id = "2014011513302026";
			this.SrhCoachGroup.IsNeeded = true;
			this.SrhCoachGroup.IsUnique = false;
			this.SrhCoachGroup.LabelAreaWidthTemplate = "SportsLevell";
			this.SrhCoachGroup.LabelText = "Coaches group";
			this.SrhCoachGroup.LabelTip = "";
			this.SrhCoachGroup.Location = new System.Drawing.Point(10, 159);
			this.SrhCoachGroup.MaxLength = 256;
			this.SrhCoachGroup.Name = "SrhCoachGroup";
			this.SrhCoachGroup.RelatedLabel = null;
			this.SrhCoachGroup.SaveInField = "CATID";			
			this.SrhCoachGroup.SearchAutoType = ICardType.AgentsGroups;
			this.SrhCoachGroup.SearchCondition = "";
			this.SrhCoachGroup.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCoachGroup.Size = new System.Drawing.Size(334, 21);
			this.SrhCoachGroup.TabIndex = 17;
			this.SrhCoachGroup.Text = "null";
			this.SrhCoachGroup.TextEditorWidth = 217;
			this.SrhCoachGroup.Value = "";
			this.SrhCoachGroup.ValueEquation = "";
			this.SrhCoachGroup.Word = "Coaches group";
			// 
			// SrhAdCstBond
			// 
			this.SrhAdCstBond.ClearOnNew = true;
			this.SrhAdCstBond.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhAdCstBond.DefaultValue = "";
			this.SrhAdCstBond.Id = "2014051320255299";
			this.SrhAdCstBond.IsNeeded = true;
			this.SrhAdCstBond.IsUnique = false;
			this.SrhAdCstBond.LabelAreaWidthTemplate = "SportsLevell";
			this.SrhAdCstBond.LabelText = "Attendace bond";
			this.SrhAdCstBond.LabelTip = "";
			this.SrhAdCstBond.Location = new System.Drawing.Point(10, 189);
			this.SrhAdCstBond.MaxLength = 256;
			this.SrhAdCstBond.Name = "SrhAdCstBond";
			this.SrhAdCstBond.RelatedLabel = null;
			this.SrhAdCstBond.SaveInField = "BOAID";			
			this.SrhAdCstBond.SearchAutoType = ICardType.NormalBonds;
			this.SrhAdCstBond.SearchCondition = "";
			this.SrhAdCstBond.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhAdCstBond.Size = new System.Drawing.Size(334, 21);
			this.SrhAdCstBond.TabIndex = 18;
			this.SrhAdCstBond.Text = "null";
			this.SrhAdCstBond.TextEditorWidth = 212;
			this.SrhAdCstBond.Value = "";
			this.SrhAdCstBond.ValueEquation = "";
			this.SrhAdCstBond.Word = "Attendace bond";
			// 
			// SrhPlayersGroup
			// 
			this.SrhPlayersGroup.ClearOnNew = true;
			this.SrhPlayersGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhPlayersGroup.DefaultValue = "";
			this.SrhPlayersGroup.Id = "2014051320493026";
			this.SrhPlayersGroup.IsNeeded = true;
			this.SrhPlayersGroup.IsUnique = false;
			this.SrhPlayersGroup.LabelAreaWidthTemplate = "SportsLevell";
			this.SrhPlayersGroup.LabelText = "Players group";
			this.SrhPlayersGroup.LabelTip = "";
			this.SrhPlayersGroup.Location = new System.Drawing.Point(10, 9);
			this.SrhPlayersGroup.MaxLength = 256;
			this.SrhPlayersGroup.Name = "SrhPlayersGroup";
			this.SrhPlayersGroup.RelatedLabel = null;
			this.SrhPlayersGroup.SaveInField = "CATID";			
			this.SrhPlayersGroup.SearchAutoType = ICardType.AgentsGroups;
			this.SrhPlayersGroup.SearchCondition = "";
			this.SrhPlayersGroup.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhPlayersGroup.Size = new System.Drawing.Size(334, 21);
			this.SrhPlayersGroup.TabIndex = 19;
			this.SrhPlayersGroup.Text = "null";
			this.SrhPlayersGroup.TextEditorWidth = 217;
			this.SrhPlayersGroup.Value = "";
			this.SrhPlayersGroup.ValueEquation = "";
			this.SrhPlayersGroup.Word = "Players group";
			// 
			// SrhDefSport
			// 
			this.SrhDefSport.ClearOnNew = true;
			this.SrhDefSport.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhDefSport.DefaultValue = "";
			this.SrhDefSport.Id = "2014051320545518";
			this.SrhDefSport.IsNeeded = true;
			this.SrhDefSport.IsUnique = false;
			this.SrhDefSport.LabelAreaWidthTemplate = "SportsLevell";
			this.SrhDefSport.LabelText = "Deffault Sport";
			this.SrhDefSport.LabelTip = "";
			this.SrhDefSport.Location = new System.Drawing.Point(10, 219);
			this.SrhDefSport.MaxLength = 256;
			this.SrhDefSport.Name = "SrhDefSport";
			this.SrhDefSport.RelatedLabel = null;
			this.SrhDefSport.SaveInField = "CCEID";
			this.SrhDefSport.SearchAutoType = ICardType.CostCenters;
			this.SrhDefSport.SearchCondition = "CCEParentID is not Null";
			this.SrhDefSport.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhDefSport.Size = new System.Drawing.Size(334, 21);
			this.SrhDefSport.TabIndex = 20;
			this.SrhDefSport.Text = "null";
			this.SrhDefSport.TextEditorWidth = 265;
			this.SrhDefSport.Value = "";
			this.SrhDefSport.ValueEquation = "";
			this.SrhDefSport.Word = "Deffault Sport";
			// 
			// CmbDevice1
			// 
			this.CmbDevice1.CharsList = "";
			this.CmbDevice1.ClearOnNew = false;
			this.CmbDevice1.DataValue = null;
			this.CmbDevice1.DefaultValue = null;
			this.CmbDevice1.DisplayMemberIsTerm = false;
			this.CmbDevice1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbDevice1.DroppedDown = false;
			this.CmbDevice1.Editable = false;
			this.CmbDevice1.FormatInfo = null;
			this.CmbDevice1.FormatString = "";
			this.CmbDevice1.FormattingEnabled = false;
			this.CmbDevice1.Id = "2013010608491383";
			this.CmbDevice1.IsNeeded = false;
			this.CmbDevice1.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.CmbDevice1.LabelText = "Default device";
			this.CmbDevice1.Location = new System.Drawing.Point(403, 189);
			this.CmbDevice1.Name = "CmbDevice1";
			this.CmbDevice1.OrderField = "DTID";
			this.CmbDevice1.ReserveWord = "";
			this.CmbDevice1.SaveInField = "";
			this.CmbDevice1.SearchCondition = "";
			this.CmbDevice1.Size = new System.Drawing.Size(334, 21);
			this.CmbDevice1.Sorted = false;
			this.CmbDevice1.SourceStatement = "";
			this.CmbDevice1.TabIndex = 21;
			this.CmbDevice1.TextEditorWidth = 315;
			this.CmbDevice1.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
			this.CmbDevice1.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			this.CmbDevice1.Word = "Default device";
			// 
			// SrhAttCategory
			// 
			this.SrhAttCategory.ClearOnNew = true;
			this.SrhAttCategory.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhAttCategory.DefaultValue = "";
			this.SrhAttCategory.Id = "2014111208364291";
			this.SrhAttCategory.IsNeeded = false;
			this.SrhAttCategory.IsUnique = false;
			this.SrhAttCategory.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.SrhAttCategory.LabelText = "Attendace category";
			this.SrhAttCategory.LabelTip = "";
			this.SrhAttCategory.Location = new System.Drawing.Point(10, 249);
			this.SrhAttCategory.MaxLength = 256;
			this.SrhAttCategory.Name = "SrhAttCategory";
			this.SrhAttCategory.RelatedLabel = null;
			this.SrhAttCategory.SaveInField = "";			
			this.SrhAttCategory.SearchAutoType = ICardType.CategoriesTypes;
			this.SrhAttCategory.SearchCondition = "";
			this.SrhAttCategory.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhAttCategory.Size = new System.Drawing.Size(334, 21);
			this.SrhAttCategory.TabIndex = 22;
			this.SrhAttCategory.Text = "null";
			this.SrhAttCategory.TextEditorWidth = 159;
			this.SrhAttCategory.Value = "";
			this.SrhAttCategory.ValueEquation = "";
			this.SrhAttCategory.Word = "Attendace category";
			// 
			// xtrSearchData1
			// 
			this.xtrSearchData1.ClearOnNew = true;
			this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData1.DefaultValue = "";
			this.xtrSearchData1.Id = "2014121417324870";
			this.xtrSearchData1.IsNeeded = false;
			this.xtrSearchData1.IsUnique = false;
			this.xtrSearchData1.LabelAreaWidthTemplate = "SportItemm";
			this.xtrSearchData1.LabelText = "Revenue account";
			this.xtrSearchData1.LabelTip = "";
			this.xtrSearchData1.Location = new System.Drawing.Point(10, 281);
			this.xtrSearchData1.MaxLength = 256;
			this.xtrSearchData1.Name = "xtrSearchData1";
			this.xtrSearchData1.RelatedLabel = null;
			this.xtrSearchData1.SaveInField = "GymRevenueAccount";
			this.xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
			this.xtrSearchData1.SearchCondition = "";
			this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData1.Size = new System.Drawing.Size(334, 21);
			this.xtrSearchData1.TabIndex = 22;
			this.xtrSearchData1.Text = "null";
			this.xtrSearchData1.TextEditorWidth = 159;
			this.xtrSearchData1.Value = "";
			this.xtrSearchData1.ValueEquation = "";
			this.xtrSearchData1.Word = "Revenue account";
			// 
			// xtrSearchData2
			// 
			this.xtrSearchData2.ClearOnNew = true;
			this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData2.DefaultValue = "";
			this.xtrSearchData2.Id = "2014121419023425";
			this.xtrSearchData2.IsNeeded = false;
			this.xtrSearchData2.IsUnique = false;
			this.xtrSearchData2.LabelAreaWidthTemplate = "SportItemm";
			this.xtrSearchData2.LabelText = "Fee account";
			this.xtrSearchData2.LabelTip = "";
			this.xtrSearchData2.Location = new System.Drawing.Point(10, 311);
			this.xtrSearchData2.MaxLength = 256;
			this.xtrSearchData2.Name = "xtrSearchData2";
			this.xtrSearchData2.RelatedLabel = null;
			this.xtrSearchData2.SaveInField = "GymFeeAccount";
			this.xtrSearchData2.SearchAutoType = ICardType.NormalAccounts;
			this.xtrSearchData2.SearchCondition = "";
			this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData2.Size = new System.Drawing.Size(334, 21);
			this.xtrSearchData2.TabIndex = 22;
			this.xtrSearchData2.Text = "null";
			this.xtrSearchData2.TextEditorWidth = 159;
			this.xtrSearchData2.Value = "";
			this.xtrSearchData2.ValueEquation = "";
			this.xtrSearchData2.Word = "Fee account";
			// 
			// xtrSearchData3
			// 
			this.xtrSearchData3.ClearOnNew = true;
			this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData3.DefaultValue = "";
			this.xtrSearchData3.Id = "2014121512340596";
			this.xtrSearchData3.IsNeeded = false;
			this.xtrSearchData3.IsUnique = false;
			this.xtrSearchData3.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.xtrSearchData3.LabelText = "Tax account";
			this.xtrSearchData3.LabelTip = "";
			this.xtrSearchData3.Location = new System.Drawing.Point(403, 249);
			this.xtrSearchData3.MaxLength = 256;
			this.xtrSearchData3.Name = "xtrSearchData3";
			this.xtrSearchData3.RelatedLabel = null;
			this.xtrSearchData3.SaveInField = "GymTaxAccount";
			this.xtrSearchData3.SearchAutoType = ICardType.NormalAccounts;
			this.xtrSearchData3.SearchCondition = "";
			this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData3.Size = new System.Drawing.Size(286, 21);
			this.xtrSearchData3.TabIndex = 12;
			this.xtrSearchData3.Text = "null";
			this.xtrSearchData3.TextEditorWidth = 223;
			this.xtrSearchData3.Value = "";
			this.xtrSearchData3.ValueEquation = "";
			this.xtrSearchData3.Word = "Tax account";
			// 
			// xtrDataNumber1
			// 
			this.xtrDataNumber1.ActivateAltAction = false;
			this.xtrDataNumber1.AllowNegative = true;
			this.xtrDataNumber1.AllowPart = true;
			this.xtrDataNumber1.AutoNumber = false;
			this.xtrDataNumber1.CharsList = "";
			this.xtrDataNumber1.ClearOnNew = true;
			this.xtrDataNumber1.DefaultValue = ((double)(0));
			this.xtrDataNumber1.ExtraKeysCondition = null;
			this.xtrDataNumber1.FormatCostom = "0.####";
			this.xtrDataNumber1.FormatType = IFormatetype.Custom;
			this.xtrDataNumber1.Id = "2014121512431857";
			this.xtrDataNumber1.IsNeeded = false;
			this.xtrDataNumber1.IsUnique = false;
			this.xtrDataNumber1.LabelAreaWidthTemplate = "SpllIfyMsdtt";
			this.xtrDataNumber1.LabelText = "Tax ratio";
			this.xtrDataNumber1.LabelTip = "";
			this.xtrDataNumber1.Location = new System.Drawing.Point(403, 281);
			this.xtrDataNumber1.MaxLength = 256;
			this.xtrDataNumber1.Name = "xtrDataNumber1";
			this.xtrDataNumber1.RelatedLabel = null;
			this.xtrDataNumber1.ReserveWord = "";
			this.xtrDataNumber1.SaveInField = "GymTaxRatio";			
			this.xtrDataNumber1.Size = new System.Drawing.Size(286, 21);
			this.xtrDataNumber1.TabIndex = 23;
			this.xtrDataNumber1.TextEditorWidth = 181;
			this.xtrDataNumber1.UseGroupStartNumber = false;
			this.xtrDataNumber1.Value = ((double)(0));
			this.xtrDataNumber1.ValueEquation = "";
			this.xtrDataNumber1.Word = "Tax ratio";
			// 
			// CmbFingerPrintField
			// 
			this.CmbFingerPrintField.CharsList = "";
			this.CmbFingerPrintField.ClearOnNew = false;
			this.CmbFingerPrintField.DataValue = null;
			this.CmbFingerPrintField.DefaultValue = null;
			this.CmbFingerPrintField.DisplayMemberIsTerm = false;
			this.CmbFingerPrintField.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbFingerPrintField.DroppedDown = false;
			this.CmbFingerPrintField.Editable = false;
			this.CmbFingerPrintField.FormatInfo = null;
			this.CmbFingerPrintField.FormatString = "";
			this.CmbFingerPrintField.FormattingEnabled = false;
			this.CmbFingerPrintField.Id = "2015092616382192";
			this.CmbFingerPrintField.IsNeeded = false;
			this.CmbFingerPrintField.LabelAreaWidthTemplate = "SportsLevell";
			this.CmbFingerPrintField.LabelText = "Default fingerprint";
			this.CmbFingerPrintField.Location = new System.Drawing.Point(403, 219);
			this.CmbFingerPrintField.Name = "CmbFingerPrintField";
			this.CmbFingerPrintField.OrderField = "DTID";
			this.CmbFingerPrintField.ReserveWord = "";
			this.CmbFingerPrintField.SaveInField = "FingerPrintField";
			this.CmbFingerPrintField.SearchCondition = "";
			this.CmbFingerPrintField.Size = new System.Drawing.Size(286, 21);
			this.CmbFingerPrintField.Sorted = false;
			this.CmbFingerPrintField.SourceStatement = "";
			this.CmbFingerPrintField.TabIndex = 37;
			this.CmbFingerPrintField.TextEditorWidth = 156;
			this.CmbFingerPrintField.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
			this.CmbFingerPrintField.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			this.CmbFingerPrintField.Word = "Default fingerprint";
			// 
			// FrmGymSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(755, 359);
			this.Controls.Add(this.CmbFingerPrintField);
			this.Controls.Add(this.xtrDataNumber1);
			this.Controls.Add(this.SrhAttCategory);
			this.Controls.Add(this.xtrSearchData1);
			this.Controls.Add(this.xtrSearchData2);
			this.Controls.Add(this.CmbDevice1);
			this.Controls.Add(this.SrhDefSport);
			this.Controls.Add(this.SrhPlayersGroup);
			this.Controls.Add(this.SrhKidsAccounts);
			this.Controls.Add(this.SrhAdCstBond);
			this.Controls.Add(this.SrhCoachGroup);
			this.Controls.Add(this.TxtCat3);
			this.Controls.Add(this.TxtCat2);
			this.Controls.Add(this.TxtCat1);
			this.Controls.Add(this.SrhContractType);
			this.Controls.Add(this.SrhEmployeesAc);
			this.Controls.Add(this.SrhCashAccount);
			this.Controls.Add(this.BtAccept);
			this.Controls.Add(this.SrhCat3);
			this.Controls.Add(this.xtrSearchData3);
			this.Controls.Add(this.SrhCat2);
			this.Controls.Add(this.SrhCat1);
			this.Controls.Add(this.BtClose);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
			this.Name = "FrmGymSettings";
			this.Text = "Gym Settings";
			this.Word = "Gym Settings";
			this.FormLoaded += new System.EventHandler(this.FrmGymSettings_FormLoaded);
			this.FormWillBeLoad += new System.EventHandler(this.FrmGymSettings_FormWillBeLoad);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmGymSettings_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
