/*
 * Edits one record of the subscriptiontype table through the inherited data-entry form, with each
 * control bound to a column through its SaveInField setting. When the form loads, each of three
 * category combos is either filtered by a stored option or hidden. Before an insert, an account is
 * built from the name if none is set yet. When DataUpdateSuccessfully is raised, the record's
 * number and suspended flag are passed to GymProperties.SendUserToDevice. The handlers are only
 * attached near the end of InitializeComponent, so nothing fires while the controls are being set
 * up.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Controls.EnterDataXtra.XtrRadioButton;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using DeviceManager;

namespace Dalratra.Forms.DataEntry.Gym
{
    public class FrmSubscriptionform : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText5;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio xtrRadioButton1;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio xtrRadioButton2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText6;
        /// <summary>
        /// Read-only, so the user cannot type an account here; AddAccount fills it and it is saved
        /// to the Account column.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        /// <summary>
        /// Auto-numbered, required and unique; its value becomes the number passed to
        /// SendUserToDevice.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber TxNumber;
        /// <summary>
        /// Bound to GeneralInfo1, and filtered or hidden on load from option Subscription1; CmbCat2
        /// and CmbCat3 follow the same pattern with options 2 and 3.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCat1;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCat2;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCat3;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData2;
        /// <summary>
        /// Saved to the Suspended column, and its checked state is passed to SendUserToDevice as
        /// well.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkSuspended;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData2;
        private Dalratra.Controls.Ribbon.ObdavoButton obdavoButton1;

        public FrmSubscriptionform()
        {
            components = null;
            
            InitializeComponent();
            SecurityCardName = "FrmSubOption";
        }

        private void AddAccount()
        {
            // An account that is already set, whether loaded or built earlier, is kept as it is,
            // so a second call never replaces it.
            if (SrhAccount.Value.Length > 0)
                return;
            // Uses the name and the main account of the group found in KeysToSave["Group"], so
            // both must be available when this runs.
            SrhAccount.Value = DatabaseValues.BuidAccount(TxName.Text, DatabaseValues.GroupMainAccount(KeysToSave["Group"]));
        }

        private void FrmSubscriptionform_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            // Runs before the insert so the Account column is already filled when the record is
            // written.
            AddAccount();
        }

        private void FrmSubscriptionform_DataWillBeUpdated(object sender, EventArgs e)
        {
            
        }

        private void FrmSubscriptionform_FormWillBeLoad(object sender, EventArgs e)
        {
            ValuesCollections c = DatabaseProperties.GetOption("Subscription1");
            // Only an option whose Value passes SpFun.NoText's text check filters the combo; any
            // other option hides it.
            if (!SpFun.NoText(c["Value"].Value))
            {
                // The value is placed in the condition without quotes: a Value of 5 gives " Code=5
                // ".
                CmbCat1.SearchCondition = " Code=" + c["Value"].StringValue + " ";
                // The combo's caption comes from the option's Name column.
                CmbCat1.Word = c["Name"].StringValue;
            }
            else
                CmbCat1.Visible = false;
            c = DatabaseProperties.GetOption("Subscription2");
            if (!SpFun.NoText(c["Value"].Value))
            {
                CmbCat2.SearchCondition = " Code=" + c["Value"].StringValue + " ";
                CmbCat2.Word = c["Name"].StringValue;
            }
            else
                CmbCat2.Visible = false;
            c = DatabaseProperties.GetOption("Subscription3");
            if (!SpFun.NoText(c["Value"].Value))
            {
                CmbCat3.SearchCondition = " Code=" + c["Value"].StringValue + " ";
                CmbCat3.Word = c["Name"].StringValue;
            }
            else
                CmbCat3.Visible = false;
        }

        private void FrmSubscriptionform_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // The cast drops any fractional part, since TxNumber allows fractions: 12.7 is sent as
            // 12.
            GymProperties.SendUserToDevice((int)TxNumber.Value, ChkSuspended.Checked);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the inherited form always gets to
            // release its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TxName = new Controls.EnterDataXtra.XtrDataText();
            xtrDataNumber1 = new Controls.EnterDataXtra.XtrDataNumber();
            xtrDataText2 = new Controls.EnterDataXtra.XtrDataText();
            xtrDataNumber2 = new Controls.EnterDataXtra.XtrDataNumber();
            xtrDataNumber3 = new Controls.EnterDataXtra.XtrDataNumber();
            xtrDataText3 = new Controls.EnterDataXtra.XtrDataText();
            xtrDataText4 = new Controls.EnterDataXtra.XtrDataText();
            xtrDataText5 = new Controls.EnterDataXtra.XtrDataText();
            obdavoLabel1 = new Controls.Ribbon.ObdavoLabel();
            xtrRadioButton1 = new Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            xtrRadioButton2 = new Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            xtrDataText6 = new Controls.EnterDataXtra.XtrDataText();
            SrhAccount = new Controls.EnterDataXtra.XtrSearchData();
            BtBrowse = new Controls.Ribbon.ObdavoButton();
            enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            TxNumber = new Controls.EnterDataXtra.XtrDataNumber();
            CmbCat1 = new Controls.EnterDataXtra.XtrDataCombo();
            CmbCat2 = new Controls.EnterDataXtra.XtrDataCombo();
            CmbCat3 = new Controls.EnterDataXtra.XtrDataCombo();
            xtrDataDate1 = new Controls.EnterDataXtra.XtrDataDate();
            enterTextData2 = new Controls.EnterDataXtra.XtrDataText();
            ChkSuspended = new Controls.EnterData.EnterCheckBoxData();
            enterImageData2 = new Dalratra.Controls.EnterData.EnterImageData();
            obdavoButton1 = new Controls.Ribbon.ObdavoButton();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)enterImageData1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)enterImageData2).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            BtnClose.Location = new System.Drawing.Point(732, 343);
            BtnClose.TabIndex = 16;
            // 
            // BtnDelete
            // 
            BtnDelete.Location = new System.Drawing.Point(638, 343);
            BtnDelete.TabIndex = 15;
            // 
            // BtnUpdate
            // 
            BtnUpdate.Location = new System.Drawing.Point(544, 343);
            BtnUpdate.TabIndex = 14;
            // 
            // BtnNew
            // 
            BtnNew.Location = new System.Drawing.Point(450, 343);
            BtnNew.TabIndex = 13;
            // 
            // BtnInsert
            // 
            BtnInsert.Location = new System.Drawing.Point(356, 343);
            BtnInsert.TabIndex = 12;
            // 
            // BtnPrint
            // 
            BtnPrint.Location = new System.Drawing.Point(734, 313);
            BtnPrint.TabIndex = 17;
            // 
            // TxName
            // 
            TxName.CharsList = "";
            TxName.ClearOnNew = true;
            TxName.Id = "GMSUB.A101";
            TxName.IsNeeded = true;
            TxName.IsUnique = true;
            TxName.LabelAreaWidthTemplate = "التاريخ  / ";
            TxName.LabelText = "الإسم  / ";
            TxName.Location = new System.Drawing.Point(10, 36);
            TxName.MaxLength = 256;
            TxName.Name = "TxName";
            TxName.RelatedLabel = null;
            TxName.ReserveWord = "";
            TxName.SaveInField = "Name";
            TxName.Size = new System.Drawing.Size(448, 21);
            TxName.TabIndex = 0;
            TxName.TextEditorWidth = 343;
            TxName.ValueEquation = "";
            TxName.Word = "الإسم  / ";
            // 
            // xtrDataNumber1
            // 
            xtrDataNumber1.AllowNegative = true;
            xtrDataNumber1.AllowPart = false;
            xtrDataNumber1.AutoNumber = false;
            xtrDataNumber1.CharsList = "";
            xtrDataNumber1.ClearOnNew = true;
            xtrDataNumber1.DefaultValue = 0D;
            xtrDataNumber1.FormatCostom = "0";
            xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            xtrDataNumber1.Id = "";
            xtrDataNumber1.IsNeeded = false;
            xtrDataNumber1.IsUnique = false;
            xtrDataNumber1.LabelAreaWidthTemplate = "سعر المحاسبة  / ";
            xtrDataNumber1.LabelText = "سعر المحاسبة  / ";
            xtrDataNumber1.Location = new System.Drawing.Point(321, 188);
            xtrDataNumber1.MaxLength = 256;
            xtrDataNumber1.Name = "xtrDataNumber1";
            xtrDataNumber1.RelatedLabel = null;
            xtrDataNumber1.ReserveWord = "";
            xtrDataNumber1.SaveInField = "CostPrice";
            xtrDataNumber1.Size = new System.Drawing.Size(137, 21);
            xtrDataNumber1.TabIndex = 5;
            xtrDataNumber1.TextEditorWidth = 92;
            xtrDataNumber1.Value = 0D;
            xtrDataNumber1.ValueEquation = "";
            xtrDataNumber1.Visible = false;
            xtrDataNumber1.Word = "سعر المحاسبة  / ";
            // 
            // xtrDataText2
            // 
            xtrDataText2.CharsList = "";
            xtrDataText2.ClearOnNew = true;
            xtrDataText2.Id = "";
            xtrDataText2.IsNeeded = false;
            xtrDataText2.IsUnique = false;
            xtrDataText2.LabelAreaWidthTemplate = "التاريخ  / ";
            xtrDataText2.LabelText = "الرمز  / ";
            xtrDataText2.Location = new System.Drawing.Point(10, 66);
            xtrDataText2.MaxLength = 256;
            xtrDataText2.Name = "xtrDataText2";
            xtrDataText2.RelatedLabel = null;
            xtrDataText2.ReserveWord = "";
            xtrDataText2.SaveInField = "Code";
            xtrDataText2.Size = new System.Drawing.Size(240, 21);
            xtrDataText2.TabIndex = 1;
            xtrDataText2.TextEditorWidth = 177;
            xtrDataText2.ValueEquation = "";
            xtrDataText2.Word = "الرمز  / ";
            // 
            // xtrDataNumber2
            // 
            xtrDataNumber2.AllowNegative = true;
            xtrDataNumber2.AllowPart = false;
            xtrDataNumber2.AutoNumber = false;
            xtrDataNumber2.CharsList = "";
            xtrDataNumber2.ClearOnNew = true;
            xtrDataNumber2.DefaultValue = 0D;
            xtrDataNumber2.FormatCostom = "0";
            xtrDataNumber2.FormatType = Dalratra.IFormatetype.Custom;
            xtrDataNumber2.Id = "";
            xtrDataNumber2.IsNeeded = false;
            xtrDataNumber2.IsUnique = false;
            xtrDataNumber2.LabelAreaWidthTemplate = "نوع الحركة الداخلة  / ";
            xtrDataNumber2.LabelText = "المدة بالأيام  / ";
            xtrDataNumber2.Location = new System.Drawing.Point(264, 96);
            xtrDataNumber2.MaxLength = 256;
            xtrDataNumber2.Name = "xtrDataNumber2";
            xtrDataNumber2.RelatedLabel = null;
            xtrDataNumber2.ReserveWord = "";
            xtrDataNumber2.SaveInField = "LastDayCategory";
            xtrDataNumber2.Size = new System.Drawing.Size(194, 21);
            xtrDataNumber2.TabIndex = 6;
            xtrDataNumber2.TextEditorWidth = 149;
            xtrDataNumber2.Value = 0D;
            xtrDataNumber2.ValueEquation = "";
            xtrDataNumber2.Word = "المدة بالأيام  / ";
            // 
            // xtrDataNumber3
            // 
            xtrDataNumber3.AllowNegative = true;
            xtrDataNumber3.AllowPart = false;
            xtrDataNumber3.AutoNumber = false;
            xtrDataNumber3.CharsList = "";
            xtrDataNumber3.ClearOnNew = true;
            xtrDataNumber3.DefaultValue = 0D;
            xtrDataNumber3.FormatCostom = "0";
            xtrDataNumber3.FormatType = Dalratra.IFormatetype.Custom;
            xtrDataNumber3.Id = "";
            xtrDataNumber3.IsNeeded = false;
            xtrDataNumber3.IsUnique = false;
            xtrDataNumber3.LabelAreaWidthTemplate = "نوع الحركة الداخلة  / ";
            xtrDataNumber3.LabelText = "عدد المرات  / ";
            xtrDataNumber3.Location = new System.Drawing.Point(264, 126);
            xtrDataNumber3.MaxLength = 256;
            xtrDataNumber3.Name = "xtrDataNumber3";
            xtrDataNumber3.RelatedLabel = null;
            xtrDataNumber3.ReserveWord = "";
            xtrDataNumber3.SaveInField = "AmountOfUse";
            xtrDataNumber3.Size = new System.Drawing.Size(194, 21);
            xtrDataNumber3.TabIndex = 7;
            xtrDataNumber3.TextEditorWidth = 149;
            xtrDataNumber3.Value = 0D;
            xtrDataNumber3.ValueEquation = "";
            xtrDataNumber3.Word = "عدد المرات  / ";
            // 
            // xtrDataText3
            // 
            xtrDataText3.CharsList = "";
            xtrDataText3.ClearOnNew = true;
            xtrDataText3.Id = "";
            xtrDataText3.IsNeeded = false;
            xtrDataText3.IsUnique = false;
            xtrDataText3.LabelAreaWidthTemplate = "التاريخ  / ";
            xtrDataText3.LabelText = "المبلغ  / ";
            xtrDataText3.Location = new System.Drawing.Point(10, 96);
            xtrDataText3.MaxLength = 256;
            xtrDataText3.Name = "xtrDataText3";
            xtrDataText3.RelatedLabel = null;
            xtrDataText3.ReserveWord = "";
            xtrDataText3.SaveInField = "amount";
            xtrDataText3.Size = new System.Drawing.Size(240, 21);
            xtrDataText3.TabIndex = 2;
            xtrDataText3.TextEditorWidth = 183;
            xtrDataText3.ValueEquation = "";
            xtrDataText3.Word = "المبلغ  / ";
            // 
            // xtrDataText4
            // 
            xtrDataText4.CharsList = "";
            xtrDataText4.ClearOnNew = true;
            xtrDataText4.Id = "";
            xtrDataText4.IsNeeded = false;
            xtrDataText4.IsUnique = false;
            xtrDataText4.LabelAreaWidthTemplate = "التاريخ  / ";
            xtrDataText4.LabelText = "البيان  / ";
            xtrDataText4.Location = new System.Drawing.Point(10, 157);
            xtrDataText4.MaxLength = 256;
            xtrDataText4.Name = "xtrDataText4";
            xtrDataText4.RelatedLabel = null;
            xtrDataText4.ReserveWord = "";
            xtrDataText4.SaveInField = "descrption";
            xtrDataText4.Size = new System.Drawing.Size(448, 21);
            xtrDataText4.TabIndex = 3;
            xtrDataText4.TextEditorWidth = 373;
            xtrDataText4.ValueEquation = "";
            xtrDataText4.Word = "البيان  / ";
            // 
            // xtrDataText5
            // 
            xtrDataText5.CharsList = "";
            xtrDataText5.ClearOnNew = true;
            xtrDataText5.Id = "";
            xtrDataText5.IsNeeded = false;
            xtrDataText5.IsUnique = false;
            xtrDataText5.LabelAreaWidthTemplate = "التاريخ  / ";
            xtrDataText5.LabelText = "تقديم/حجز  / ";
            xtrDataText5.Location = new System.Drawing.Point(10, 126);
            xtrDataText5.MaxLength = 256;
            xtrDataText5.Name = "xtrDataText5";
            xtrDataText5.RelatedLabel = null;
            xtrDataText5.ReserveWord = "";
            xtrDataText5.SaveInField = "Reserve";
            xtrDataText5.Size = new System.Drawing.Size(240, 21);
            xtrDataText5.TabIndex = 4;
            xtrDataText5.TextEditorWidth = 165;
            xtrDataText5.ValueEquation = "";
            xtrDataText5.Word = "تقديم/حجز  / ";
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.Id = "";
            obdavoLabel1.Location = new System.Drawing.Point(343, 318);
            obdavoLabel1.Name = "obdavoLabel1";
            obdavoLabel1.Size = new System.Drawing.Size(77, 16);
            obdavoLabel1.TabIndex = 6;
            obdavoLabel1.Text = "منع الحجز  / ";
            obdavoLabel1.Visible = false;
            obdavoLabel1.Word = "منع الحجز  / ";
            // 
            // xtrRadioButton1
            // 
            xtrRadioButton1.AutoLoadFromRecord = true;
            xtrRadioButton1.AutoSaveFromRecord = true;
            xtrRadioButton1.Checked = true;
            xtrRadioButton1.CheckedValue = 1;
            xtrRadioButton1.DefaultValue = true;
            xtrRadioButton1.Id = "";
            xtrRadioButton1.Location = new System.Drawing.Point(429, 312);
            xtrRadioButton1.MyControl = null;
            xtrRadioButton1.Name = "xrdDirectMove";
            xtrRadioButton1.SaveInField = "IsDuration";
            xtrRadioButton1.Size = new System.Drawing.Size(48, 23);
            xtrRadioButton1.TabIndex = 8;
            xtrRadioButton1.Text = "نعم";
            xtrRadioButton1.Visible = false;
            xtrRadioButton1.Word = "نعم";
            // 
            // xtrRadioButton2
            // 
            xtrRadioButton2.AutoLoadFromRecord = true;
            xtrRadioButton2.AutoSaveFromRecord = true;
            xtrRadioButton2.CheckedValue = 0;
            xtrRadioButton2.DefaultValue = false;
            xtrRadioButton2.Id = "";
            xtrRadioButton2.Location = new System.Drawing.Point(492, 312);
            xtrRadioButton2.MyControl = null;
            xtrRadioButton2.Name = "xrdAccountDirectWay";
            xtrRadioButton2.SaveInField = "IsDuration";
            xtrRadioButton2.Size = new System.Drawing.Size(48, 23);
            xtrRadioButton2.TabIndex = 9;
            xtrRadioButton2.Text = "لا";
            xtrRadioButton2.Visible = false;
            xtrRadioButton2.Word = "لا";
            // 
            // xtrDataText6
            // 
            xtrDataText6.CharsList = "";
            xtrDataText6.ClearOnNew = true;
            xtrDataText6.Id = "";
            xtrDataText6.IsNeeded = false;
            xtrDataText6.IsUnique = false;
            xtrDataText6.LabelAreaWidthTemplate = "التاريخ  / ";
            xtrDataText6.LabelText = "ملاحظات  / ";
            xtrDataText6.Location = new System.Drawing.Point(10, 281);
            xtrDataText6.MaxLength = 256;
            xtrDataText6.Name = "xtrDataText6";
            xtrDataText6.RelatedLabel = null;
            xtrDataText6.ReserveWord = "";
            xtrDataText6.SaveInField = "Notes";
            xtrDataText6.Size = new System.Drawing.Size(818, 21);
            xtrDataText6.TabIndex = 10;
            xtrDataText6.TextEditorWidth = 743;
            xtrDataText6.ValueEquation = "";
            xtrDataText6.Word = "ملاحظات  / ";
            // 
            // SrhAccount
            // 
            SrhAccount.ClearOnNew = true;
            SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhAccount.DefaultValue = "";
            SrhAccount.Id = "";
            SrhAccount.IsNeeded = false;
            SrhAccount.IsUnique = false;
            SrhAccount.LabelAreaWidthTemplate = "التاريخ  / ";
            SrhAccount.LabelText = "الحساب  / ";
            SrhAccount.Location = new System.Drawing.Point(10, 314);
            SrhAccount.MaxLength = 256;
            SrhAccount.Name = "SrhAccount";
            SrhAccount.ReadOnly = true;
            SrhAccount.RelatedLabel = null;
            SrhAccount.SaveInField = "Account";
            SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            SrhAccount.SearchCondition = "";
            SrhAccount.Size = new System.Drawing.Size(293, 21);
            SrhAccount.TabIndex = 17;
            SrhAccount.TabStop = false;
            SrhAccount.Text = "Xtr";
            SrhAccount.TextEditorWidth = 176;
            SrhAccount.Value = "";
            SrhAccount.ValueEquation = "";
            SrhAccount.Word = "الحساب  / ";
            // 
            // BtBrowse
            // 
            BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            BtBrowse.Id = "";
            BtBrowse.Location = new System.Drawing.Point(646, 220);
            BtBrowse.MyCommand = "";
            BtBrowse.Name = "BtBrowse";
            BtBrowse.Size = new System.Drawing.Size(170, 23);
            BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            BtBrowse.TabIndex = 11;
            BtBrowse.Text = "تصغح";
            BtBrowse.Word = "تصغح";
            // 
            // enterImageData1
            // 
            enterImageData1.BackColor = System.Drawing.Color.Transparent;
            enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            enterImageData1.BrowseButton = BtBrowse;
            enterImageData1.FileType = 0;
            enterImageData1.ImageLocation = "";
            enterImageData1.Location = new System.Drawing.Point(646, 36);
            enterImageData1.MyFunction = "";
            enterImageData1.Name = "enterImageData1";
            enterImageData1.SaveInField = "image";
            enterImageData1.Size = new System.Drawing.Size(170, 177);
            enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            enterImageData1.TabIndex = 29;
            enterImageData1.TabStop = false;
            enterImageData1.Word = "تصغح";
            // 
            // TxNumber
            // 
            TxNumber.AllowNegative = true;
            TxNumber.AllowPart = true;
            TxNumber.AutoNumber = true;
            TxNumber.CharsList = "";
            TxNumber.ClearOnNew = true;
            TxNumber.DefaultValue = 0D;
            TxNumber.FormatCostom = "0";
            TxNumber.FormatType = Dalratra.IFormatetype.Custom;
            TxNumber.Id = "";
            TxNumber.IsNeeded = true;
            TxNumber.IsUnique = true;
            TxNumber.LabelAreaWidthTemplate = "التاريخ  / ";
            TxNumber.LabelText = "رقم الاشتراك  / ";
            TxNumber.Location = new System.Drawing.Point(10, 9);
            TxNumber.MaxLength = 256;
            TxNumber.Name = "TxNumber";
            TxNumber.RelatedLabel = null;
            TxNumber.ReserveWord = "";
            TxNumber.SaveInField = "Number";
            TxNumber.Size = new System.Drawing.Size(207, 21);
            TxNumber.TabIndex = 30;
            TxNumber.TextEditorWidth = 102;
            TxNumber.Value = 0D;
            TxNumber.ValueEquation = "";
            TxNumber.Word = "رقم الاشتراك  / ";
            // 
            // CmbCat1
            // 
            CmbCat1.ClearOnNew = false;
            CmbCat1.DataValue = null;
            CmbCat1.DefaultValue = null;
            CmbCat1.DisplayMember = "Name";
            CmbCat1.DisplayMemberIsTerm = false;
            CmbCat1.DrawMode = DrawMode.Normal;
            CmbCat1.DroppedDown = false;
            CmbCat1.Editable = false;
            CmbCat1.FormatInfo = null;
            CmbCat1.FormatString = "";
            CmbCat1.FormattingEnabled = false;
            CmbCat1.Id = "";
            CmbCat1.IsNeeded = false;
            CmbCat1.LabelAreaWidthTemplate = "التاريخ  / ";
            CmbCat1.LabelText = "نوع الحركة الداخلة  / ";
            CmbCat1.Location = new System.Drawing.Point(10, 222);
            CmbCat1.Name = "CmbCat1";
            CmbCat1.OrderField = "Name";
            CmbCat1.ReserveWord = "";
            CmbCat1.SaveInField = "GeneralInfo1";
            CmbCat1.SearchCondition = "";
            CmbCat1.Size = new System.Drawing.Size(293, 21);
            CmbCat1.Sorted = false;
            CmbCat1.SourceStatement = "";
            CmbCat1.TabIndex = 31;
            CmbCat1.TextEditorWidth = 274;
            CmbCat1.ValueMember = "Code";
            CmbCat1.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            CmbCat1.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            CmbCat1.Word = "نوع الحركة الداخلة  / ";
            // 
            // CmbCat2
            // 
            CmbCat2.ClearOnNew = false;
            CmbCat2.DataValue = null;
            CmbCat2.DefaultValue = null;
            CmbCat2.DisplayMember = "Name";
            CmbCat2.DisplayMemberIsTerm = false;
            CmbCat2.DrawMode = DrawMode.Normal;
            CmbCat2.DroppedDown = false;
            CmbCat2.Editable = false;
            CmbCat2.FormatInfo = null;
            CmbCat2.FormatString = "";
            CmbCat2.FormattingEnabled = false;
            CmbCat2.Id = "";
            CmbCat2.IsNeeded = false;
            CmbCat2.LabelAreaWidthTemplate = "التاريخ  / ";
            CmbCat2.LabelText = "نوع الحركة الداخلة  / ";
            CmbCat2.Location = new System.Drawing.Point(10, 252);
            CmbCat2.Name = "CmbCat2";
            CmbCat2.OrderField = "Name";
            CmbCat2.ReserveWord = "";
            CmbCat2.SaveInField = "GeneralInfo2";
            CmbCat2.SearchCondition = "";
            CmbCat2.Size = new System.Drawing.Size(293, 21);
            CmbCat2.Sorted = false;
            CmbCat2.SourceStatement = "";
            CmbCat2.TabIndex = 31;
            CmbCat2.TextEditorWidth = 274;
            CmbCat2.ValueMember = "Code";
            CmbCat2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            CmbCat2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            CmbCat2.Word = "نوع الحركة الداخلة  / ";
            // 
            // CmbCat3
            // 
            CmbCat3.ClearOnNew = false;
            CmbCat3.DataValue = null;
            CmbCat3.DefaultValue = null;
            CmbCat3.DisplayMember = "Name";
            CmbCat3.DisplayMemberIsTerm = false;
            CmbCat3.DrawMode = DrawMode.Normal;
            CmbCat3.DroppedDown = false;
            CmbCat3.Editable = false;
            CmbCat3.FormatInfo = null;
            CmbCat3.FormatString = "";
            CmbCat3.FormattingEnabled = false;
            CmbCat3.Id = "";
            CmbCat3.IsNeeded = false;
            CmbCat3.LabelAreaWidthTemplate = "التاريخ  / ";
            CmbCat3.LabelText = "نوع الحركة الداخلة  / ";
            CmbCat3.Location = new System.Drawing.Point(348, 252);
            CmbCat3.Name = "CmbCat3";
            CmbCat3.OrderField = "Name";
            CmbCat3.ReserveWord = "";
            CmbCat3.SaveInField = "GeneralInfo3";
            CmbCat3.SearchCondition = "";
            CmbCat3.Size = new System.Drawing.Size(293, 21);
            CmbCat3.Sorted = false;
            CmbCat3.SourceStatement = "";
            CmbCat3.TabIndex = 31;
            CmbCat3.TextEditorWidth = 274;
            CmbCat3.ValueMember = "Code";
            CmbCat3.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            CmbCat3.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            CmbCat3.Word = "نوع الحركة الداخلة  / ";
            // 
            // xtrDataDate1
            // 
            xtrDataDate1.AllowNullValues = true;
            xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
            xtrDataDate1.DateValue = 44252D;
            xtrDataDate1.DefaultValue = new DateTime(0L);
            xtrDataDate1.Id = "";
            xtrDataDate1.LabelAreaWidthTemplate = "منع الحجز  / ";
            xtrDataDate1.LabelText = "تاريخ الاشتراك  / ";
            xtrDataDate1.Location = new System.Drawing.Point(264, 65);
            xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            xtrDataDate1.Name = "xtrDataDate1";
            xtrDataDate1.OnlyDate = false;
            xtrDataDate1.SaveInField = "subscriptiondate";
            xtrDataDate1.Size = new System.Drawing.Size(194, 21);
            xtrDataDate1.TabIndex = 32;
            xtrDataDate1.Text = "xtrDataDate1";
            xtrDataDate1.TextEditorWidth = 89;
            xtrDataDate1.Value = new DateTime(2021, 2, 27, 0, 0, 0, 0);
            xtrDataDate1.ValueEquation = "";
            xtrDataDate1.Word = "تاريخ الاشتراك  / ";
            // 
            // enterTextData2
            // 
            enterTextData2.CharsList = "";
            enterTextData2.ClearOnNew = true;
            enterTextData2.Id = "";
            enterTextData2.IsNeeded = false;
            enterTextData2.IsUnique = false;
            enterTextData2.LabelAreaWidthTemplate = "التاريخ  / ";
            enterTextData2.LabelText = "عضو مهم  / ";
            enterTextData2.Location = new System.Drawing.Point(10, 188);
            enterTextData2.MaxLength = 256;
            enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            enterTextData2.Name = "enterTextData2";
            enterTextData2.RelatedLabel = null;
            enterTextData2.ReserveWord = "";
            enterTextData2.SaveInField = "Important";
            enterTextData2.Size = new System.Drawing.Size(293, 21);
            enterTextData2.TabIndex = 33;
            enterTextData2.TextEditorWidth = 218;
            enterTextData2.ValueEquation = "";
            enterTextData2.Word = "عضو مهم  / ";
            // 
            // ChkSuspended
            // 
            ChkSuspended.CommandKey = "";
            ChkSuspended.DefaultValue = false;
            ChkSuspended.Id = "";
            ChkSuspended.Location = new System.Drawing.Point(249, 9);
            ChkSuspended.Name = "ChkSuspended";
            ChkSuspended.SaveInField = "Suspended";
            ChkSuspended.Size = new System.Drawing.Size(83, 21);
            ChkSuspended.TabIndex = 42;
            ChkSuspended.Text = "Suspended";
            ChkSuspended.Value = 0;
            ChkSuspended.Word = "Suspended";
            // 
            // enterImageData2
            // 
            enterImageData2.BackColor = System.Drawing.Color.Transparent;
            enterImageData2.BorderStyle = BorderStyle.FixedSingle;
            enterImageData2.BrowseButton = obdavoButton1;
            enterImageData2.FileType = 0;
            enterImageData2.ImageLocation = "";
            enterImageData2.Location = new System.Drawing.Point(470, 36);
            enterImageData2.MyFunction = "";
            enterImageData2.Name = "enterImageData2";
            enterImageData2.SaveInField = "imagefinger";
            enterImageData2.Size = new System.Drawing.Size(170, 177);
            enterImageData2.SizeMode = PictureBoxSizeMode.Zoom;
            enterImageData2.TabIndex = 29;
            enterImageData2.TabStop = false;
            enterImageData2.Word = "تصغح";
            // 
            // obdavoButton1
            // 
            obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            obdavoButton1.Id = "";
            obdavoButton1.Location = new System.Drawing.Point(470, 220);
            obdavoButton1.MyCommand = "";
            obdavoButton1.Name = "obdavoButton1";
            obdavoButton1.Size = new System.Drawing.Size(170, 23);
            obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            obdavoButton1.TabIndex = 11;
            obdavoButton1.Text = "تصغح";
            obdavoButton1.Word = "تصغح";
            // 
            // FrmSubscriptionform
            // 
            AllowPrinting = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(828, 373);
            Controls.Add(ChkSuspended);
            Controls.Add(enterTextData2);
            Controls.Add(xtrDataDate1);
            Controls.Add(CmbCat3);
            Controls.Add(CmbCat2);
            Controls.Add(CmbCat1);
            Controls.Add(TxNumber);
            Controls.Add(obdavoButton1);
            Controls.Add(BtBrowse);
            Controls.Add(enterImageData2);
            Controls.Add(enterImageData1);
            Controls.Add(SrhAccount);
            Controls.Add(xtrDataText6);
            Controls.Add(xtrRadioButton2);
            Controls.Add(xtrRadioButton1);
            Controls.Add(TxName);
            Controls.Add(xtrDataNumber1);
            Controls.Add(xtrDataText2);
            Controls.Add(xtrDataNumber2);
            Controls.Add(xtrDataNumber3);
            Controls.Add(xtrDataText3);
            Controls.Add(xtrDataText4);
            Controls.Add(xtrDataText5);
            Controls.Add(obdavoLabel1);
            Name = "FrmSubscriptionform";
            SaveInTable = "subscriptiontype";
            Text = "اشتراك عملاء الواحة";
            Word = "اشتراك عملاء الواحة";
            FormWillBeLoad += FrmSubscriptionform_FormWillBeLoad;
            DataUpdateSuccessfully += FrmSubscriptionform_DataUpdateSuccessfully;
            DataWillBeUpdated += FrmSubscriptionform_DataWillBeUpdated;
            DataWillBeInserted += FrmSubscriptionform_DataWillBeInserted;
            Controls.SetChildIndex(obdavoLabel1, 0);
            Controls.SetChildIndex(xtrDataText5, 0);
            Controls.SetChildIndex(xtrDataText4, 0);
            Controls.SetChildIndex(xtrDataText3, 0);
            Controls.SetChildIndex(xtrDataNumber3, 0);
            Controls.SetChildIndex(xtrDataNumber2, 0);
            Controls.SetChildIndex(xtrDataText2, 0);
            Controls.SetChildIndex(xtrDataNumber1, 0);
            Controls.SetChildIndex(TxName, 0);
            Controls.SetChildIndex(xtrRadioButton1, 0);
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(xtrRadioButton2, 0);
            Controls.SetChildIndex(xtrDataText6, 0);
            Controls.SetChildIndex(SrhAccount, 0);
            Controls.SetChildIndex(enterImageData1, 0);
            Controls.SetChildIndex(enterImageData2, 0);
            Controls.SetChildIndex(BtBrowse, 0);
            Controls.SetChildIndex(obdavoButton1, 0);
            Controls.SetChildIndex(TxNumber, 0);
            Controls.SetChildIndex(CmbCat1, 0);
            Controls.SetChildIndex(CmbCat2, 0);
            Controls.SetChildIndex(CmbCat3, 0);
            Controls.SetChildIndex(xtrDataDate1, 0);
            Controls.SetChildIndex(enterTextData2, 0);
            Controls.SetChildIndex(ChkSuspended, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)enterImageData1).EndInit();
            ((System.ComponentModel.ISupportInitialize)enterImageData2).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
