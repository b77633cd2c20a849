/*
 * Defines a data-entry form whose controls each save into a named field of the Subscripters table,
 * as set in InitializeComponent. It subscribes handlers to the base form's DataWillBeInserted and
 * DataWillBeUpdated events, and both handlers call AddAccount, which fills the account field from
 * the entered name while it is still empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Components;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;


namespace Dalratra.Forms.DataEntry.Gym
{
    public class FrmKidsSubscriptionform : FormDataEntryXtra
    {
        IContainer components;
        XtrDataText TxName;
        XtrDataNumber xtrDataNumber1;
        XtrDataText xtrDataText2;
        XtrDataNumber xtrDataNumber2;
        XtrDataNumber xtrDataNumber3;
        XtrDataText xtrDataText3;
        XtrDataText xtrDataText4;
        XtrDataText xtrDataText6;
        /// <summary>
        /// Read-only and skipped by tabbing, so AddAccount fills its value in code, and it is saved
        /// to AccountNumber.
        /// </summary>
        XtrSearchData SrhAccount;
        XtrDataText xtrDataText1;
        XtrDataText xtrDataText5;
        XtrDataText xtrDataText7;
        Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        public FrmKidsSubscriptionform()
        {
            components = null;
            InitializeComponent();
            // Maps the name control's Id to the Name column, matching TxName's Id and SaveInField.
            this.KeysToSave["الاسم"] = "Name";
        }

        private void AddAccount()
        {
            // Only an empty account is filled, so a record that already has one keeps it on
            // update.
            if (SrhAccount.Value.Length <= 0)
            {
                // Builds the account from the typed name under the player main account.
                SrhAccount.Value = Dalratra.Classes.DatabaseValues.BuidAccount(this.TxName.Text, GymProperties.PlayerMainAccount);
            }
        }

        private void FrmSubscriptionform_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            AddAccount();
        }

        private void FrmSubscriptionform_DataWillBeUpdated(object sender, EventArgs e)
        {
            AddAccount();
        }



        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber3 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText6 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText7 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // BtnClose
            this.BtnClose.Location = new System.Drawing.Point(539, 315);
            this.BtnClose.TabIndex = 16;
            // BtnDelete
            this.BtnDelete.Location = new System.Drawing.Point(445, 315);
            this.BtnDelete.TabIndex = 15;
            // BtnUpdate
            this.BtnUpdate.Location = new System.Drawing.Point(351, 315);
            this.BtnUpdate.TabIndex = 14;
            // BtnNew
            this.BtnNew.Location = new System.Drawing.Point(257, 315);
            this.BtnNew.TabIndex = 13;
            // BtnInsert
            this.BtnInsert.Location = new System.Drawing.Point(163, 315);
            this.BtnInsert.TabIndex = 12;
            // BtnPrint
            this.BtnPrint.Location = new System.Drawing.Point(541, 286);
            this.BtnPrint.TabIndex = 17;
            // TxName
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "الاسم";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "0000000000";
            this.TxName.LabelText = "الاسم";
            this.TxName.Location = new System.Drawing.Point(9, 36);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Name";
            this.TxName.Size = new System.Drawing.Size(332, 21);
            this.TxName.TabIndex = 0;
            this.TxName.TextEditorWidth = 227;
            this.TxName.Word = "الاسم";
            // xtrDataNumber1
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "0.00";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "0000000000";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataNumber1.LabelText = "المدفوعات";
            this.xtrDataNumber1.Location = new System.Drawing.Point(258, 68);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Paied";
            this.xtrDataNumber1.Size = new System.Drawing.Size(194, 21);
            this.xtrDataNumber1.TabIndex = 8;
            this.xtrDataNumber1.TextEditorWidth = 149;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.Word = "المدفوعات";
            // xtrDataText2
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "0000000000";
            this.xtrDataText2.IsNeeded = true;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataText2.LabelText = "ما تم الاشتراك";
            this.xtrDataText2.Location = new System.Drawing.Point(9, 68);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "ما تم الاشتراك";
            this.xtrDataText2.Size = new System.Drawing.Size(241, 21);
            this.xtrDataText2.TabIndex = 1;
            this.xtrDataText2.TextEditorWidth = 178;
            this.xtrDataText2.Word = "ما تم الاشتراك";
            // xtrDataNumber2
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = false;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.FormatCostom = "0.00";
            this.xtrDataNumber2.FormatType = IFormatetype.Custom;
            this.xtrDataNumber2.Id = "0000000000";
            this.xtrDataNumber2.IsNeeded = true;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataNumber2.LabelText = "المتبقي";
            this.xtrDataNumber2.Location = new System.Drawing.Point(258, 101);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "ما تبقي";
            this.xtrDataNumber2.Size = new System.Drawing.Size(194, 21);
            this.xtrDataNumber2.TabIndex = 9;
            this.xtrDataNumber2.TextEditorWidth = 149;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.Word = "المتبقي";
            // xtrDataNumber3
            this.xtrDataNumber3.AllowNegative = true;
            this.xtrDataNumber3.AllowPart = false;
            this.xtrDataNumber3.AutoNumber = false;
            this.xtrDataNumber3.ClearOnNew = true;
            this.xtrDataNumber3.DefaultValue = 0D;
            this.xtrDataNumber3.FormatCostom = "0.00";
            this.xtrDataNumber3.FormatType = IFormatetype.Custom;
            this.xtrDataNumber3.Id = null;
            this.xtrDataNumber3.IsNeeded = true;
            this.xtrDataNumber3.IsUnique = false;
            this.xtrDataNumber3.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataNumber3.LabelText = "تكلفة الاشتراك";
            this.xtrDataNumber3.Location = new System.Drawing.Point(258, 132);
            this.xtrDataNumber3.MaxLength = 256;
            this.xtrDataNumber3.Name = "xtrDataNumber3";
            this.xtrDataNumber3.RelatedLabel = null;
            this.xtrDataNumber3.ReserveWord = "";
            this.xtrDataNumber3.SaveInField = "االتكلفة";
            this.xtrDataNumber3.Size = new System.Drawing.Size(194, 21);
            this.xtrDataNumber3.TabIndex = 10;
            this.xtrDataNumber3.TextEditorWidth = 149;
            this.xtrDataNumber3.Value = 0D;
            this.xtrDataNumber3.Word = "تكلفة الاشتراك";
            // xtrDataText3
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = null;
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataText3.LabelText = "العنوان";
            this.xtrDataText3.Location = new System.Drawing.Point(9, 132);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "Address";
            this.xtrDataText3.Size = new System.Drawing.Size(241, 21);
            this.xtrDataText3.TabIndex = 3;
            this.xtrDataText3.TextEditorWidth = 167;
            this.xtrDataText3.Word = "العنوان";
            // xtrDataText4
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = null;
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataText4.LabelText = "رقم البطاقة :";
            this.xtrDataText4.Location = new System.Drawing.Point(9, 223);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "Idenfier";
            this.xtrDataText4.Size = new System.Drawing.Size(261, 21);
            this.xtrDataText4.TabIndex = 6;
            this.xtrDataText4.TextEditorWidth = 156;
            this.xtrDataText4.Word = "رقم البطاقة :";
            // xtrDataText6
            this.xtrDataText6.ClearOnNew = true;
            this.xtrDataText6.Id = null;
            this.xtrDataText6.IsNeeded = false;
            this.xtrDataText6.IsUnique = false;
            this.xtrDataText6.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataText6.LabelText = "تاريخ التخرج";
            this.xtrDataText6.Location = new System.Drawing.Point(9, 101);
            this.xtrDataText6.MaxLength = 256;
            this.xtrDataText6.Name = "xtrDataText6";
            this.xtrDataText6.RelatedLabel = null;
            this.xtrDataText6.ReserveWord = "";
            this.xtrDataText6.SaveInField = "Graduation";
            this.xtrDataText6.Size = new System.Drawing.Size(241, 21);
            this.xtrDataText6.TabIndex = 2;
            this.xtrDataText6.TextEditorWidth = 184;
            this.xtrDataText6.Word = "تاريخ التخرج";
            // SrhAccount
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = null;
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.LabelAreaWidthTemplate = "0000000000";
            this.SrhAccount.LabelText = "الحساب:";
            this.SrhAccount.Location = new System.Drawing.Point(10, 286);
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.ReadOnly = true;
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "AccountNumber";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.Size = new System.Drawing.Size(293, 21);
            this.SrhAccount.TabIndex = 17;
            this.SrhAccount.TabStop = false;
            this.SrhAccount.Text = "...";
            this.SrhAccount.TextEditorWidth = 176;
            this.SrhAccount.Value = "";
            this.SrhAccount.Word = "الحساب:";
            // xtrDataText1
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = null;
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataText1.LabelText = "سيتم العبور بتاريخ:";
            this.xtrDataText1.Location = new System.Drawing.Point(9, 163);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Fromated";
            this.xtrDataText1.Size = new System.Drawing.Size(261, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 192;
            this.xtrDataText1.Word = "سيتم العبور بتاريخ:";
            // xtrDataText5
            this.xtrDataText5.ClearOnNew = true;
            this.xtrDataText5.Id = null;
            this.xtrDataText5.IsNeeded = false;
            this.xtrDataText5.IsUnique = false;
            this.xtrDataText5.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataText5.LabelText = "الجدولة المعاد اشتراكها";
            this.xtrDataText5.Location = new System.Drawing.Point(9, 193);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.Name = "xtrDataText5";
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = "NewSonderdly";
            this.xtrDataText5.Size = new System.Drawing.Size(261, 21);
            this.xtrDataText5.TabIndex = 5;
            this.xtrDataText5.TextEditorWidth = 190;
            this.xtrDataText5.Word = "الجدولة المعاد اشتراكها";
            // xtrDataText7
            this.xtrDataText7.ClearOnNew = true;
            this.xtrDataText7.Id = null;
            this.xtrDataText7.IsNeeded = false;
            this.xtrDataText7.IsUnique = false;
            this.xtrDataText7.LabelAreaWidthTemplate = "0000000000";
            this.xtrDataText7.LabelText = "ملاحظات";
            this.xtrDataText7.Location = new System.Drawing.Point(9, 252);
            this.xtrDataText7.MaxLength = 256;
            this.xtrDataText7.Name = "xtrDataText7";
            this.xtrDataText7.RelatedLabel = null;
            this.xtrDataText7.ReserveWord = "";
            this.xtrDataText7.SaveInField = "Notes";
            this.xtrDataText7.Size = new System.Drawing.Size(443, 21);
            this.xtrDataText7.TabIndex = 7;
            this.xtrDataText7.TextEditorWidth = 376;
            this.xtrDataText7.Word = "ملاحظات";
            // BtBrowse
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = null;
            this.BtBrowse.Location = new System.Drawing.Point(459, 220);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(170, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 11;
            this.BtBrowse.Text = "تصفح الصور";
            this.BtBrowse.Word = "تصفح الصور";
            // enterImageData1
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.Location = new System.Drawing.Point(459, 36);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new System.Drawing.Size(170, 177);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 31;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "تصفح الصور";
            // FrmKidsSubscriptionform
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 346);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.xtrDataText7);
            this.Controls.Add(this.xtrDataText5);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.SrhAccount);
            this.Controls.Add(this.xtrDataText6);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.xtrDataNumber3);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataText3);
            this.Name = "FrmKidsSubscriptionform";
            this.SaveInTable = "Subscripters";
            this.Text = "الصور والملحقات";
            this.Word = "الصور والملحقات";
            this.DataWillBeInserted += new BooleanEventHandler(this.FrmSubscriptionform_DataWillBeInserted);
            this.DataWillBeUpdated += new System.EventHandler(this.FrmSubscriptionform_DataWillBeUpdated);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber3, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.xtrDataText6, 0);
            this.Controls.SetChildIndex(this.SrhAccount, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText5, 0);
            this.Controls.SetChildIndex(this.xtrDataText7, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
