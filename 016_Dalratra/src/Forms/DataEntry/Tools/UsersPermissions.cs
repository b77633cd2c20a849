/*
 * Manages user accounts stored in the Users table through the base data-entry form. When the form
 * loads, it fills the language and group combos and then registers handlers for the base form's
 * record events. Before a save, it checks that the password and its confirmation match. After an
 * insert or update, it may rewrite the Pass column and then replaces the user's group row. The
 * password and group code both use the user's AddDate, converted with ToOADate and turned into a
 * string, so they depend on the user row already existing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterData.ViewData.Tree;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.InheritsXtra;
namespace Dalratra.Forms.DataEntry.Tools
{
	public partial class UsersPermissions : FormDataEntryXtra
	{
		private XtrDataColor BtColor;
		private IContainer components;
		private XtrDataCombo CmbGroup;
		private XtrRelatedWindow GrUserInfo;
		private ObdavoNavigationBar obdavoNavigationBar1;
		private ObdavoToggleButton TgbGeneral;
		private Separator separator1;
		private ObdavoToggleButton TgbShifts;
		private Separator separator4;
		private ObdavoToggleButton TgbRules;
		private Separator separator2;
		private XtrDataText xtrDataText1;
		private XtrSearchData SrhPOS;
		private XtrDataCombo CmbLanguage;
		private SpXtrDataText TxRePass;
		private SpXtrDataText TxPass;
		private XtrDataText xtrDataText4;
		private XtrDataText xtrDataText3;
		private EnterCheckBoxData enterCheckBoxData2;
		private SecurityComboBox securityComboBox1;
		private ObdavoLabel obdavoLabel1;
		private ObdavoLabel obdavoLabel2;
		private ObdavoSplitContainer obdavoSplitContainer1;
		private HjStyledTreeView TvOptn;
		private HjStyledTreeView TvMnus;
		private ObdavoGroupBox GrCards;
		public UsersPermissions()
		{
			this.components = null;
			this.InitializeComponent();
			this.KeysToSave[IDs.IdSecTables] = Card.Catalogue_UsersPermissions;
			base.SecurityCardName = "تعاريف المستخدمين";
			// This must run after InitializeComponent, because it adds the color picker to
			// GrUserInfo, which is only created there.
			this.PrepareExtraControls();
		}
		private void PrepareExtraControls()
		{
			this.BtColor = new XtrDataColor();
			// The chosen color is stored in the column named "United" of the bound record.
			this.BtColor.SaveInField = "United";
			this.BtColor.Size = new System.Drawing.Size(180, 23);
			this.BtColor.Location = new System.Drawing.Point(280, 18);
			this.BtColor.Word = "اللون المفضل";
			this.GrUserInfo.Controls.Add(this.BtColor);
		}
		private void FrmUsersAdministrationSp_FormLoaded(object sender, EventArgs e)
		{
			this.LoadOptions();
		}
		private void LoadOptions()
		{
			foreach (IntAndString current in ProgramProperties.SupportedLanguages(true))
			{
				this.CmbLanguage.AddItem(current.IntValue, current.StringValue, null);
			}
			TBReader tBReader = SpFun.GetTBReader("SecurityGroup", DataAccessingType.ExecuteReader);
			while (tBReader.Read())
			{
				// Each item's value is Code. When the second language is active, the text is Ray,
				// falling back to Nbr if Ray is empty; otherwise the order is reversed.
				this.CmbGroup.AddItem(tBReader["Code"], ProgramLanguage.IsSecondLang ? (SpFun.NoText(tBReader["Ray"]) ? tBReader.GetString("Nbr") : tBReader.GetString("Ray")) : (SpFun.NoText(tBReader["Nbr"]) ? tBReader.GetString("Ray") : tBReader.GetString("Nbr")));
			}
			this.CmbGroup.SelectedIndex = (this.CmbLanguage.SelectedIndex = 0);
			this.CmbGroup.Editable = (this.CmbLanguage.Editable = false);
			// These handlers are attached only here, so none of the save or load logic runs before
			// FormLoaded has fired.
			base.AfterRecordLoad += new EventHandler(this.FrmUsersAdministrationSp_DataRecordLoaded);
			base.DataRecordNew += new EventHandler(this.FrmUsersAdministrationSp_DataRecordNew);
			base.BeforeDataSave += new CancelEventHandler(this.FrmUsersAdministrationSp_BeforeDataSave);
			base.DataInsertedSuccessfully += new EventHandler(this.FrmUsersAdministrationSp_DataInsertedSuccessfully);
			base.DataUpdateSuccessfully += new EventHandler(this.FrmUsersAdministrationSp_DataUpdateSuccessfully);
		}
		private void FrmUsersAdministrationSp_DataRecordNew(object sender, EventArgs e)
		{
			// A new record re-enables the password fields that the record-loaded handler may have
			// disabled.
			this.TxPass.Enabled = (this.TxRePass.Enabled = true);
		}
		private void FrmUsersAdministrationSp_BeforeDataSave(object sender, CancelEventArgs e)
		{
			e.Cancel = !this.ReadyForSave();
		}
		private bool ReadyForSave()
		{
			bool result;
			// Both boxes being empty counts as a match. A mismatch flags both boxes, and
			// BeforeDataSave then cancels the save.
			if (this.TxPass.Text != this.TxRePass.Text)
			{
				ShowError(this.TxPass);
				ShowError(this.TxRePass);
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}
		private void FrmUsersAdministrationSp_DataInsertedSuccessfully(object sender, EventArgs e)
		{
			// An insert always writes a password. An update writes one only when the password box
			// was edited.
			this.AfterDataSaved(base.CurrentGuide, true);
		}
		private void FrmUsersAdministrationSp_DataUpdateSuccessfully(object sender, EventArgs e)
		{
			this.AfterDataSaved(base.CurrentGuide, this.TxPass.DataChanged);
		}
		private void AfterDataSaved(string Gd, bool SavePass)
		{
			if (SavePass)
			{
				// On an insert with an untouched password box, the value is cleared so that the
				// stored password is computed from empty text.
				if (!this.TxPass.DataChanged)
				{
					this.TxPass.Value = "";
				}
				// Rows[0] assumes the user row exists. The OLE date string followed by the guide
				// forms the second argument to GetPass.
				DataTable table = SpFun.GetTable("SELECT AddDate FROM Users WHERE Guide = '" + EscapeSql(Gd) + "'", DataAccessingType.FillDataset);
				string pass = Convert.ToDateTime(table.Rows[0]["AddDate"]).ToOADate().ToString() + Gd;
				DataFunctions.ExcuteThis(string.Concat(new string[]
				{
					" UPDATE Users SET Pass = '",
					EscapeSql(SpFun.GetPass(this.TxPass.Text, pass)),
					"' WHERE Guide = '",
					EscapeSql(Gd),
					"'"
				}));
			}
			// The group row is rewritten after every successful insert or update, even when the
			// password is left alone.
			this.UpdateGruop(Convert.ToDateTime(SpFun.GetObject("SELECT AddDate FROM Users WHERE Guide = '" + EscapeSql(base.CurrentGuide) + "'", DataAccessingType.ExecuteReader)).ToOADate().ToString());
		}
		private void UpdateGruop(string USBd)
		{
			// Deleting before inserting leaves exactly one UsersInGroup row for this user. The Gd
			// column holds a code built from the group code, the user guide and the AddDate
			// string.
			DataFunctions.ExcuteThis("DELETE FROM UsersInGroup WHERE UserGd = '" + EscapeSql(base.CurrentGuide) + "'");
			DataFunctions.ExcuteThis(string.Concat(new string[]
			{
				" INSERT INTO UsersInGroup(GpCode,UserGd,Gd) VALUES('",
				EscapeSql(this.CmbGroup.Value.ToString()),
				"','",
				EscapeSql(base.CurrentGuide),
				"','",
				EscapeSql(EnCoding.GroupCoding(this.CmbGroup.Value.ToString(), base.CurrentGuide, USBd)),
				"') "
			}));
		}
		private static string EscapeSql(string value)
		{
			// Doubling single quotes lets the value sit inside a quoted SQL literal. A null value
			// is returned as null.
			return value == null ? null : value.Replace("'", "''");
		}
		private void FrmUsersAdministrationSp_DataRecordLoaded(object sender, EventArgs e)
		{
			// Only members of the admin group, or users viewing their own record, can change a
			// password.
			this.TxPass.Enabled = (this.TxRePass.Enabled = (Statics.IsAdminGroup || base.CurrentGuide == Statics.CurrentUser));
			string pass = Convert.ToDateTime(this.MyReader["AddDate"]).ToOADate().ToString() + base.CurrentGuide;
			// Both boxes are cleared, so the stored Pass value is never loaded into the form.
			this.TxPass.Value = (this.TxRePass.Value = null);
			this.CmbGroup.SetValue(SpFun.GetString("SELECT GpCode FROM UsersInGroup WHERE UserGd = '" + EscapeSql(base.CurrentGuide) + "'", DataAccessingType.ExecuteReader));
			// Users cannot delete the record they are logged in with.
			if (base.CurrentGuide == Statics.CurrentUser)
			{
				this.BtnDelete.Enabled = false;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// GrCards is placed at the same spot as GrUserInfo but starts hidden. TgbGeneral starts
		/// pressed and is linked to GrUserInfo.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(UsersPermissions));
			this.CmbGroup = new XtrDataCombo();
			this.GrUserInfo = new XtrRelatedWindow();
			this.obdavoSplitContainer1 = new ObdavoSplitContainer();
			this.TvOptn = new HjStyledTreeView();
			this.obdavoLabel1 = new ObdavoLabel();
			this.TvMnus = new HjStyledTreeView();
			this.obdavoLabel2 = new ObdavoLabel();
			this.SrhPOS = new XtrSearchData();
			this.CmbLanguage = new XtrDataCombo();
			this.TxRePass = new SpXtrDataText();
			this.TxPass = new SpXtrDataText();
			this.xtrDataText4 = new XtrDataText();
			this.xtrDataText3 = new XtrDataText();
			this.enterCheckBoxData2 = new EnterCheckBoxData();
			this.securityComboBox1 = new SecurityComboBox();
			this.obdavoNavigationBar1 = new ObdavoNavigationBar();
			this.TgbGeneral = new ObdavoToggleButton();
			this.separator1 = new Separator();
			this.TgbShifts = new ObdavoToggleButton();
			this.separator4 = new Separator();
			this.TgbRules = new ObdavoToggleButton();
			this.separator2 = new Separator();
			this.xtrDataText1 = new XtrDataText();
			this.GrCards = new ObdavoGroupBox();
			((System.ComponentModel.ISupportInitialize)this.Errp).BeginInit();
			this.GrUserInfo.SuspendLayout();
			this.obdavoSplitContainer1.Panel1.SuspendLayout();
			this.obdavoSplitContainer1.Panel2.SuspendLayout();
			this.obdavoSplitContainer1.SuspendLayout();
			this.obdavoNavigationBar1.SuspendLayout();
			base.SuspendLayout();
			this.BtnClose.Location = new System.Drawing.Point(688, 491);
			this.BtnDelete.Location = new System.Drawing.Point(594, 491);
			this.BtnUpdate.Location = new System.Drawing.Point(500, 491);
			this.BtnNew.Location = new System.Drawing.Point(406, 491);
			this.BtnInsert.Location = new System.Drawing.Point(312, 491);
			this.BtnPrint.Location = new System.Drawing.Point(215, 491);
			this.CmbGroup.ClearOnNew = false;
			this.CmbGroup.DataValue = null;
			this.CmbGroup.DefaultValue = null;
			this.CmbGroup.DisplayMemberIsTerm = false;
			this.CmbGroup.DrawMode = DrawMode.Normal;
			this.CmbGroup.DroppedDown = false;
			this.CmbGroup.Editable = false;
			this.CmbGroup.FormatInfo = null;
			this.CmbGroup.FormatString = "";
			this.CmbGroup.FormattingEnabled = false;
			this.CmbGroup.Id = "19086";
			this.CmbGroup.IsNeeded = true;
			this.CmbGroup.LabelAreaWidthTemplate = "_______________";
			this.CmbGroup.LabelText = "مجموعة المستخدمين";
			this.CmbGroup.Location = new System.Drawing.Point(324, 9);
			this.CmbGroup.Name = "CmbUsersGrouping";
			this.CmbGroup.OrderField = "Code";
			this.CmbGroup.ReserveWord = "";
			this.CmbGroup.SaveInField = "";
			this.CmbGroup.SearchCondition = "";
			this.CmbGroup.Size = new System.Drawing.Size(234, 21);
			this.CmbGroup.Sorted = false;
			this.CmbGroup.SourceStatement = "";
			this.CmbGroup.TabIndex = 4;
			this.CmbGroup.TextEditorWidth = 146;
			this.CmbGroup.ValueMemberType = XtrValueMemberType.String;
			this.CmbGroup.ValueType = XtrComboValueType.ValueMember;
			this.CmbGroup.Word = "مجموعة المستخدمين";
			this.GrUserInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.GrUserInfo.BackColor = Color.Transparent;
			this.GrUserInfo.Controls.Add(this.obdavoSplitContainer1);
			this.GrUserInfo.Controls.Add(this.SrhPOS);
			this.GrUserInfo.Controls.Add(this.CmbLanguage);
			this.GrUserInfo.Controls.Add(this.TxRePass);
			this.GrUserInfo.Controls.Add(this.TxPass);
			this.GrUserInfo.Controls.Add(this.xtrDataText4);
			this.GrUserInfo.Controls.Add(this.xtrDataText3);
			this.GrUserInfo.Controls.Add(this.enterCheckBoxData2);
			this.GrUserInfo.Controls.Add(this.securityComboBox1);
			this.GrUserInfo.DataChanged = false;
			this.GrUserInfo.DataGuideField = "Guide";
			this.GrUserInfo.DataMainGuideField = "Gd";
			this.GrUserInfo.InShowData = false;
			this.GrUserInfo.Location = new System.Drawing.Point(117, 33);
			this.GrUserInfo.Name = "GrSecurity";
			this.GrUserInfo.RelatedControl = null;
			this.GrUserInfo.ReplasmentLabel = "الصلاحيات";
			this.GrUserInfo.SaveInTable = "Users";
			this.GrUserInfo.Size = new System.Drawing.Size(659, 443);
			this.GrUserInfo.TabIndex = 7;
			this.GrUserInfo.TabStop = false;
			this.GrUserInfo.Text = "الصلاحيات";
			this.GrUserInfo.Word = "الصلاحيات";
			this.obdavoSplitContainer1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.obdavoSplitContainer1.BackColor = Color.Transparent;
			this.obdavoSplitContainer1.Location = new System.Drawing.Point(10, 146);
			this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
			this.obdavoSplitContainer1.Panel1.Controls.Add(this.TvOptn);
			this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
			this.obdavoSplitContainer1.Panel1Word = "";
			this.obdavoSplitContainer1.Panel2.Controls.Add(this.TvMnus);
			this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoLabel2);
			this.obdavoSplitContainer1.Panel2Word = "";
			this.obdavoSplitContainer1.Size = new System.Drawing.Size(640, 286);
			this.obdavoSplitContainer1.SplitterDistance = 320;
			this.obdavoSplitContainer1.TabIndex = 26;
			this.TvOptn.Dock = DockStyle.Fill;
			this.TvOptn.ImageIndex = 0;
			this.TvOptn.Location = new System.Drawing.Point(0, 24);
			this.TvOptn.Name = "TvSecOptn";
			this.TvOptn.SelectedImageIndex = 0;
			this.TvOptn.Size = new System.Drawing.Size(320, 262);
			this.TvOptn.TabIndex = 25;
			this.obdavoLabel1.AutoSize = false;
			this.obdavoLabel1.Dock = DockStyle.Top;
			this.obdavoLabel1.Id = "19086";
			this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
			this.obdavoLabel1.Name = "ObdavoLabelใ";
			this.obdavoLabel1.Size = new System.Drawing.Size(320, 24);
			this.obdavoLabel1.TabIndex = 24;
			this.obdavoLabel1.Text = "الصلاحيات";
			this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel1.Word = "الصلاحيات";
			this.TvMnus.Dock = DockStyle.Fill;
			this.TvMnus.ImageIndex = 0;
			this.TvMnus.Location = new System.Drawing.Point(0, 24);
			this.TvMnus.Name = "TvSecScrn";
			this.TvMnus.SelectedImageIndex = 0;
			this.TvMnus.Size = new System.Drawing.Size(316, 262);
			this.TvMnus.TabIndex = 26;
			this.obdavoLabel2.AutoSize = false;
			this.obdavoLabel2.Dock = DockStyle.Top;
			this.obdavoLabel2.Id = "19086";
			this.obdavoLabel2.Location = new System.Drawing.Point(0, 0);
			this.obdavoLabel2.Name = "ObdavoLabel3";
			this.obdavoLabel2.Size = new System.Drawing.Size(316, 24);
			this.obdavoLabel2.TabIndex = 25;
			this.obdavoLabel2.Text = "الخيارات";
			this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel2.Word = "الخيارات";
			this.SrhPOS.ClearOnNew = true;
			this.SrhPOS.DefaultValue = "";
			this.SrhPOS.Id = "19086";
			this.SrhPOS.IsNeeded = false;
			this.SrhPOS.IsUnique = false;
			this.SrhPOS.LabelAreaWidthTemplate = "_______________";
			this.SrhPOS.LabelText = "الصف الوظيفي";
			this.SrhPOS.Location = new System.Drawing.Point(11, 76);
			this.SrhPOS.MaxLength = 256;
			this.SrhPOS.Name = "TxPosition";
			this.SrhPOS.RelatedLabel = null;
			this.SrhPOS.SaveInField = "Position";
			this.SrhPOS.SearchAutoType = ICardType.POSTypes;
			this.SrhPOS.SearchCondition = "";
			this.SrhPOS.Size = new System.Drawing.Size(261, 21);
			this.SrhPOS.TabIndex = 21;
			this.SrhPOS.Text = "xtrSearchData1";
			this.SrhPOS.TextEditorWidth = 186;
			this.SrhPOS.Value = "";
			this.SrhPOS.ValueEquation = "";
			this.SrhPOS.Word = "الصف الوظيفي";
			this.CmbLanguage.ClearOnNew = false;
			this.CmbLanguage.DataValue = null;
			this.CmbLanguage.DefaultValue = null;
			this.CmbLanguage.DisplayMemberIsTerm = false;
			this.CmbLanguage.DrawMode = DrawMode.Normal;
			this.CmbLanguage.DroppedDown = false;
			this.CmbLanguage.Editable = false;
			this.CmbLanguage.FormatInfo = null;
			this.CmbLanguage.FormatString = "";
			this.CmbLanguage.FormattingEnabled = false;
			this.CmbLanguage.Id = "19086";
			this.CmbLanguage.IsNeeded = false;
			this.CmbLanguage.LabelAreaWidthTemplate = "______________";
			this.CmbLanguage.LabelText = "لغة الواجهة";
			this.CmbLanguage.Location = new System.Drawing.Point(346, 76);
			this.CmbLanguage.Name = "ProgramLanguage";
			this.CmbLanguage.OrderField = "Code";
			this.CmbLanguage.ReserveWord = "";
			this.CmbLanguage.SaveInField = "UserLang";
			this.CmbLanguage.SearchCondition = "";
			this.CmbLanguage.Size = new System.Drawing.Size(261, 21);
			this.CmbLanguage.Sorted = false;
			this.CmbLanguage.SourceStatement = "";
			this.CmbLanguage.TabIndex = 20;
			this.CmbLanguage.TextEditorWidth = 173;
			this.CmbLanguage.ValueMemberType = XtrValueMemberType.Number;
			this.CmbLanguage.ValueType = XtrComboValueType.ValueMember;
			this.CmbLanguage.Word = "لغة الواجهة";
			this.TxRePass.CharsList = "";
			this.TxRePass.ClearOnNew = true;
			this.TxRePass.Id = "19086";
			this.TxRePass.IsNeeded = false;
			this.TxRePass.IsUnique = false;
			this.TxRePass.LabelAreaWidthTemplate = "______________";
			this.TxRePass.LabelText = "إعادة كتابة";
			this.TxRePass.Location = new System.Drawing.Point(346, 47);
			this.TxRePass.MaxLength = 256;
			this.TxRePass.Name = "ReTxPass";
			this.TxRePass.PasswordChar = '*';
			this.TxRePass.RelatedLabel = null;
			this.TxRePass.ReserveWord = "";
			this.TxRePass.SaveInField = "";
			this.TxRePass.Size = new System.Drawing.Size(261, 21);
			this.TxRePass.TabIndex = 19;
			this.TxRePass.TextEditorWidth = 166;
			this.TxRePass.Value = "";
			this.TxRePass.ValueEquation = "";
			this.TxRePass.Word = "إعادة كتابة";
			this.TxPass.CharsList = "";
			this.TxPass.ClearOnNew = true;
			this.TxPass.Id = "19086";
			this.TxPass.IsNeeded = false;
			this.TxPass.IsUnique = false;
			this.TxPass.LabelAreaWidthTemplate = "_______________";
			this.TxPass.LabelText = "كلمة السر";
			this.TxPass.Location = new System.Drawing.Point(11, 47);
			this.TxPass.MaxLength = 256;
			this.TxPass.Name = "TxPass";
			this.TxPass.PasswordChar = '*';
			this.TxPass.RelatedLabel = null;
			this.TxPass.ReserveWord = "";
			this.TxPass.SaveInField = "";
			this.TxPass.Size = new System.Drawing.Size(261, 21);
			this.TxPass.TabIndex = 18;
			this.TxPass.TextEditorWidth = 186;
			this.TxPass.Value = "";
			this.TxPass.ValueEquation = "";
			this.TxPass.Word = "كلمة السر";
			this.xtrDataText4.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.xtrDataText4.CharsList = "";
			this.xtrDataText4.ClearOnNew = true;
			this.xtrDataText4.Id = "19086";
			this.xtrDataText4.IsNeeded = false;
			this.xtrDataText4.IsUnique = false;
			this.xtrDataText4.LabelAreaWidthTemplate = "_______________";
			this.xtrDataText4.LabelText = "Note";
			this.xtrDataText4.Location = new System.Drawing.Point(11, 105);
			this.xtrDataText4.MaxLength = 256;
			this.xtrDataText4.Multiline = true;
			this.xtrDataText4.Name = "TxNote";
			this.xtrDataText4.RelatedLabel = null;
			this.xtrDataText4.ReserveWord = "";
			this.xtrDataText4.SaveInField = "Note";
			this.xtrDataText4.Size = new System.Drawing.Size(596, 38);
			this.xtrDataText4.TabIndex = 22;
			this.xtrDataText4.TextEditorWidth = 521;
			this.xtrDataText4.ValueEquation = "";
			this.xtrDataText4.Word = "Note";
			this.xtrDataText3.CharsList = "";
			this.xtrDataText3.ClearOnNew = true;
			this.xtrDataText3.Id = "19086";
			this.xtrDataText3.IsNeeded = true;
			this.xtrDataText3.IsUnique = true;
			this.xtrDataText3.LabelAreaWidthTemplate = "_______________";
			this.xtrDataText3.LabelText = "اسم المستخدم";
			this.xtrDataText3.Location = new System.Drawing.Point(275, 18);
			this.xtrDataText3.MaxLength = 256;
			this.xtrDataText3.Name = "TxUserName";
			this.xtrDataText3.RelatedLabel = null;
			this.xtrDataText3.ReserveWord = "";
			this.xtrDataText3.SaveInField = "LoginName";
			this.xtrDataText3.Size = new System.Drawing.Size(194, 21);
			this.xtrDataText3.TabIndex = 17;
			this.xtrDataText3.TextEditorWidth = 119;
			this.xtrDataText3.ValueEquation = "";
			this.xtrDataText3.Visible = false;
			this.xtrDataText3.Word = "اسم المستخدم";
			this.enterCheckBoxData2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.enterCheckBoxData2.CommandKey = "";
			this.enterCheckBoxData2.DefaultValue = false;
			this.enterCheckBoxData2.Id = "19086";
			this.enterCheckBoxData2.Location = new System.Drawing.Point(470, 18);
			this.enterCheckBoxData2.Name = "ChbSupervisorLocationOnly";
			this.enterCheckBoxData2.SaveInField = "EnableUSB";
			this.enterCheckBoxData2.Size = new System.Drawing.Size(151, 21);
			this.enterCheckBoxData2.TabIndex = 23;
			this.enterCheckBoxData2.Text = "استخدام بصمة اليوسبي";
			this.enterCheckBoxData2.Value = 0;
			this.enterCheckBoxData2.Word = "استخدام بصمة اليوسبي";
			this.securityComboBox1.DrawMode = DrawMode.Normal;
			this.securityComboBox1.DroppedDown = false;
			this.securityComboBox1.Editable = false;
			this.securityComboBox1.FormatInfo = null;
			this.securityComboBox1.FormatString = "";
			this.securityComboBox1.FormattingEnabled = false;
			this.securityComboBox1.Id = "19086";
			this.securityComboBox1.ItemHeight = 23;
			this.securityComboBox1.LabelAreaWidthTemplate = "_______________";
			this.securityComboBox1.LabelText = "حالة الصلاحيات";
			this.securityComboBox1.Location = new System.Drawing.Point(11, 18);
			this.securityComboBox1.Name = "CmbSecurityStatus";
			this.securityComboBox1.Size = new System.Drawing.Size(262, 21);
			this.securityComboBox1.Sorted = false;
			this.securityComboBox1.TabIndex = 16;
			this.securityComboBox1.TabStop = false;
			this.securityComboBox1.TextEditorWidth = 174;
			this.obdavoNavigationBar1.BackColor = Color.Transparent;
			this.obdavoNavigationBar1.Controls.Add(this.TgbGeneral);
			this.obdavoNavigationBar1.Controls.Add(this.separator1);
			this.obdavoNavigationBar1.Controls.Add(this.TgbShifts);
			this.obdavoNavigationBar1.Controls.Add(this.separator4);
			this.obdavoNavigationBar1.Controls.Add(this.TgbRules);
			this.obdavoNavigationBar1.Controls.Add(this.separator2);
			this.obdavoNavigationBar1.Id = "19086";
			this.obdavoNavigationBar1.Location = new System.Drawing.Point(10, 33);
			this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
			this.obdavoNavigationBar1.Size = new System.Drawing.Size(104, 226);
			this.obdavoNavigationBar1.TabIndex = 14;
			this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
			this.obdavoNavigationBar1.UseTabToNavigate = false;
			this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
			this.obdavoNavigationBar1.WrapNavigation = false;
			this.TgbGeneral.Id = "19087";
			this.TgbGeneral.Location = new System.Drawing.Point(2, 2);
			this.TgbGeneral.MyGroupBox = this.GrUserInfo;
			this.TgbGeneral.Name = "ObdavoToggleButton1";
			this.TgbGeneral.Pressed = true;
			this.TgbGeneral.RadioGroupName = "SecMainRadioGroup";
			this.TgbGeneral.Size = new System.Drawing.Size(100, 28);
			this.TgbGeneral.SmallImages.Images.AddRange(new ControlImage[]
			{
				new ControlImage("2", (Image)componentResourceManager.GetObject("ObdavoToggleButton1.Control_Small_Image"))
			});
			this.TgbGeneral.TabIndex = 5;
			this.TgbGeneral.Text = "الصلاحيات";
			this.TgbGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TgbGeneral.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.TgbGeneral.Word = "الصلاحيات";
			this.separator1.Id = "19088";
			this.separator1.Location = new System.Drawing.Point(2, 32);
			this.separator1.Name = "ObdavoSeparator2";
			this.separator1.Orientation = SeparatorOrientation.Horizontal;
			this.separator1.Size = new System.Drawing.Size(100, 5);
			this.separator1.TabIndex = 6;
			this.TgbShifts.Id = "19089";
			this.TgbShifts.Location = new System.Drawing.Point(2, 39);
			this.TgbShifts.MyGroupBox = null;
			this.TgbShifts.Name = "ObdavoToggleButton2";
			this.TgbShifts.RadioGroupName = "SecMainRadioGroup";
			this.TgbShifts.Size = new System.Drawing.Size(100, 28);
			this.TgbShifts.SmallImages.Images.AddRange(new ControlImage[]
			{
				new ControlImage("2", Properties.Resources.Pic066)
			});
			this.TgbShifts.TabIndex = 1;
			this.TgbShifts.Text = "الورديات";
			this.TgbShifts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TgbShifts.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.TgbShifts.Word = "الورديات";
			this.separator4.Id = "19090";
			this.separator4.Location = new System.Drawing.Point(2, 69);
			this.separator4.Name = "ObdavoSeparator5";
			this.separator4.Orientation = SeparatorOrientation.Horizontal;
			this.separator4.Size = new System.Drawing.Size(100, 5);
			this.separator4.TabIndex = 7;
			this.TgbRules.Id = "19091";
			this.TgbRules.Location = new System.Drawing.Point(2, 76);
			this.TgbRules.MyGroupBox = null;
			this.TgbRules.Name = "ObdavoToggleButton4";
			this.TgbRules.RadioGroupName = "SecMainRadioGroup";
			this.TgbRules.Size = new System.Drawing.Size(100, 28);
			this.TgbRules.SmallImages.Images.AddRange(new ControlImage[]
			{
				new ControlImage("2", Properties.Resources.BondsSmall)
			});
			this.TgbRules.TabIndex = 8;
			this.TgbRules.Text = "القواعد";
			this.TgbRules.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TgbRules.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.TgbRules.Word = "القواعد";
			this.separator2.Id = "19092";
			this.separator2.Location = new System.Drawing.Point(2, 106);
			this.separator2.Name = "ObdavoSeparator3";
			this.separator2.Orientation = SeparatorOrientation.Horizontal;
			this.separator2.Size = new System.Drawing.Size(100, 5);
			this.separator2.TabIndex = 9;
			this.xtrDataText1.CharsList = "";
			this.xtrDataText1.ClearOnNew = true;
			this.xtrDataText1.Id = "19086";
			this.xtrDataText1.IsNeeded = true;
			this.xtrDataText1.IsUnique = true;
			this.xtrDataText1.LabelAreaWidthTemplate = "_______________";
			this.xtrDataText1.LabelText = "اسم المستخدم";
			this.xtrDataText1.Location = new System.Drawing.Point(10, 9);
			this.xtrDataText1.MaxLength = 256;
			this.xtrDataText1.Name = "TxUserName2";
			this.xtrDataText1.RelatedLabel = null;
			this.xtrDataText1.ReserveWord = "";
			this.xtrDataText1.SaveInField = "LoginName";
			this.xtrDataText1.Size = new System.Drawing.Size(289, 21);
			this.xtrDataText1.TabIndex = 15;
			this.xtrDataText1.TextEditorWidth = 214;
			this.xtrDataText1.ValueEquation = "";
			this.xtrDataText1.Word = "اسم المستخدم";
			this.GrCards.BackColor = Color.Transparent;
			this.GrCards.Location = new System.Drawing.Point(117, 33);
			this.GrCards.Name = "GrCards";
			this.GrCards.RelatedControl = null;
			this.GrCards.ReplasmentLabel = "";
			this.GrCards.Size = new System.Drawing.Size(659, 443);
			this.GrCards.TabIndex = 16;
			this.GrCards.TabStop = false;
			this.GrCards.Visible = false;
			this.GrCards.Word = "";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(784, 521);
			base.Controls.Add(this.xtrDataText1);
			base.Controls.Add(this.obdavoNavigationBar1);
			base.Controls.Add(this.CmbGroup);
			base.Controls.Add(this.GrUserInfo);
			base.Controls.Add(this.GrCards);
			base.Name = "UsersPassForms";
			base.SaveInTable = "SystemUsers";
			this.Text = "صلاحيات المستخدمين";
			base.Word = "صلاحيات المستخدمين";
			base.FormLoaded += new EventHandler(this.FrmUsersAdministrationSp_FormLoaded);
			base.Controls.SetChildIndex(this.GrCards, 0);
			base.Controls.SetChildIndex(this.GrUserInfo, 0);
			base.Controls.SetChildIndex(this.BtnClose, 0);
			base.Controls.SetChildIndex(this.BtnPrint, 0);
			base.Controls.SetChildIndex(this.BtnDelete, 0);
			base.Controls.SetChildIndex(this.BtnUpdate, 0);
			base.Controls.SetChildIndex(this.BtnNew, 0);
			base.Controls.SetChildIndex(this.BtnInsert, 0);
			base.Controls.SetChildIndex(this.CmbGroup, 0);
			base.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
			base.Controls.SetChildIndex(this.xtrDataText1, 0);
			((System.ComponentModel.ISupportInitialize)this.Errp).EndInit();
			this.GrUserInfo.ResumeLayout(false);
			this.GrUserInfo.PerformLayout();
			this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
			this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
			this.obdavoSplitContainer1.ResumeLayout(false);
			this.obdavoNavigationBar1.ResumeLayout(false);
			this.obdavoNavigationBar1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
