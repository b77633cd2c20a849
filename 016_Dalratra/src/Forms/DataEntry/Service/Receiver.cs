/*
 * Defines a data-entry form for receiver records, saved to the "Jobs" table. The constructor
 * builds the controls, sets card-level security and attaches card tools. ShowMe opens the form
 * only when a receivers group is configured. It stores that group in KeysToSave before handing
 * control to the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Jobs;
using Maintenance = Dalratra.Classes.Jobs.Maintenance;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra;

namespace Dalratra.Forms.DataEntry.Service
{
    public class Receiver : FormDataEntryXtra
    {
        public Receiver()
        {
            components = null;
            InitializeComponent();
            CardSecurityType = global::Dalratra.CardSecurityType.Card;
            SecurityCardName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1032);
            MyTools = new AgentCardsPublicTools(this);
        }

        public void ShowMe(string OnKey)
        {
            string GroupName = Maintenance.Properties.ReceiversGroup;
            // With no receivers group configured, the form shows a message and returns without
            // opening or storing any key.
            if (SpFun.NoText(GroupName))
            {
                SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(180874));
                return;
            }

            // This runs before base.ShowMe, so the group value is already in KeysToSave when the
            // base form opens.
            KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362)] = GroupName;
            base.ShowMe(OnKey);
        }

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
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.TxFullAdress = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxMobile = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxPhone2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.AgentName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxPhone = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxMail = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(568, 313);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(474, 313);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(380, 313);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(286, 313);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(192, 313);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(570, 283);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "1341756";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "999999999999999999999999";
            this.xtrDataText1.LabelText = "ملاحظات";
            this.xtrDataText1.Location = new System.Drawing.Point(11, 252);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Multiline = true;
            this.xtrDataText1.Name = "txNotes";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "ملاحظات";
            this.xtrDataText1.Size = new System.Drawing.Size(437, 46);
            this.xtrDataText1.TabIndex = 62;
            this.xtrDataText1.Text = "";
            this.xtrDataText1.TextEditorWidth = 362;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "ملاحظات";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "1341832";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "999999999999999999999999999999999";
            this.securityComboBox1.LabelText = "    اسم الكادونة";
            this.securityComboBox1.Location = new System.Drawing.Point(230, 6);
            this.securityComboBox1.Name = "CardSecurityName";
            this.securityComboBox1.Size = new System.Drawing.Size(218, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 59;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 106;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "1341908";
            this.BtBrowse.Location = new System.Drawing.Point(457, 265);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(196, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 60;
            this.BtBrowse.Text = "تصفح";
            this.BtBrowse.Word = "تصفح";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(457, 36);
            this.enterImageData1.Name = "Picture";
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new System.Drawing.Size(196, 216);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 61;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "تصفح";
            // 
            // TxFullAdress
            // 
            this.TxFullAdress.ClearOnNew = true;
            this.TxFullAdress.Id = "1341984";
            this.TxFullAdress.IsNeeded = false;
            this.TxFullAdress.IsUnique = false;
            this.TxFullAdress.LabelAreaWidthTemplate = "999999999999999999999999";
            this.TxFullAdress.LabelText = "عنوان السكن";
            this.TxFullAdress.Location = new System.Drawing.Point(11, 180);
            this.TxFullAdress.MaxLength = 256;
            this.TxFullAdress.Multiline = true;
            this.TxFullAdress.Name = "txFullAdress";
            this.TxFullAdress.RelatedLabel = null;
            this.TxFullAdress.ReserveWord = "";
            this.TxFullAdress.SaveInField = "عنوان السكن";
            this.TxFullAdress.Size = new System.Drawing.Size(437, 64);
            this.TxFullAdress.TabIndex = 58;
            this.TxFullAdress.Text = "";
            this.TxFullAdress.TextEditorWidth = 362;
            this.TxFullAdress.ValueEquation = "";
            this.TxFullAdress.Word = "عنوان السكن";
            // 
            // TxMobile
            // 
            this.TxMobile.ClearOnNew = true;
            this.TxMobile.Id = "1342060";
            this.TxMobile.IsNeeded = false;
            this.TxMobile.IsUnique = false;
            this.TxMobile.LabelAreaWidthTemplate = "999999999999999999999999";
            this.TxMobile.LabelText = "نقال";
            this.TxMobile.Location = new System.Drawing.Point(11, 151);
            this.TxMobile.MaxLength = 256;
            this.TxMobile.Name = "txMobile";
            this.TxMobile.RelatedLabel = null;
            this.TxMobile.ReserveWord = "";
            this.TxMobile.SaveInField = "نقال";
            this.TxMobile.Size = new System.Drawing.Size(281, 21);
            this.TxMobile.TabIndex = 57;
            this.TxMobile.Text = "";
            this.TxMobile.TextEditorWidth = 206;
            this.TxMobile.ValueEquation = "";
            this.TxMobile.Word = "نقال";
            // 
            // TxPhone2
            // 
            this.TxPhone2.ClearOnNew = true;
            this.TxPhone2.Id = "1342136";
            this.TxPhone2.IsNeeded = false;
            this.TxPhone2.IsUnique = false;
            this.TxPhone2.LabelAreaWidthTemplate = "999999999999999999999999";
            this.TxPhone2.LabelText = "تلفون آخر";
            this.TxPhone2.Location = new System.Drawing.Point(11, 122);
            this.TxPhone2.MaxLength = 256;
            this.TxPhone2.Name = "TxPhone2";
            this.TxPhone2.RelatedLabel = null;
            this.TxPhone2.ReserveWord = "";
            this.TxPhone2.SaveInField = "TxPhone2";
            this.TxPhone2.Size = new System.Drawing.Size(281, 21);
            this.TxPhone2.TabIndex = 56;
            this.TxPhone2.Text = "";
            this.TxPhone2.TextEditorWidth = 206;
            this.TxPhone2.ValueEquation = "";
            this.TxPhone2.Word = "تلفون آخر";
            // 
            // AgentName
            // 
            this.AgentName.ClearOnNew = true;
            this.AgentName.Id = "1342212";
            this.AgentName.IsNeeded = true;
            this.AgentName.IsUnique = true;
            this.AgentName.LabelAreaWidthTemplate = "999999999999999999999999";
            this.AgentName.LabelText = "الاســـــــم";
            this.AgentName.Location = new System.Drawing.Point(11, 35);
            this.AgentName.MaxLength = 256;
            this.AgentName.Name = "AgentName";
            this.AgentName.RelatedLabel = null;
            this.AgentName.ReserveWord = "";
            this.AgentName.SaveInField = "AgentName";
            this.AgentName.Size = new System.Drawing.Size(312, 21);
            this.AgentName.TabIndex = 54;
            this.AgentName.TabStop = false;
            this.AgentName.Text = "";
            this.AgentName.TextEditorWidth = 237;
            this.AgentName.ValueEquation = "";
            this.AgentName.Word = "الاســـــــم";
            // 
            // TxPhone
            // 
            this.TxPhone.ClearOnNew = true;
            this.TxPhone.Id = "1342288";
            this.TxPhone.IsNeeded = false;
            this.TxPhone.IsUnique = false;
            this.TxPhone.LabelAreaWidthTemplate = "999999999999999999999999";
            this.TxPhone.LabelText = "تلفون";
            this.TxPhone.Location = new System.Drawing.Point(11, 93);
            this.TxPhone.MaxLength = 256;
            this.TxPhone.Name = "TxPhone";
            this.TxPhone.RelatedLabel = null;
            this.TxPhone.ReserveWord = "";
            this.TxPhone.SaveInField = "تلفون";
            this.TxPhone.Size = new System.Drawing.Size(281, 21);
            this.TxPhone.TabIndex = 55;
            this.TxPhone.Text = "";
            this.TxPhone.TextEditorWidth = 206;
            this.TxPhone.ValueEquation = "";
            this.TxPhone.Word = "تلفون";
            // 
            // CardNumber
            // 
            this.CardNumber.AllowNegative = false;
            this.CardNumber.AllowPart = false;
            this.CardNumber.AutoNumber = true;
            this.CardNumber.ClearOnNew = true;
            this.CardNumber.DefaultValue = 0D;
            this.CardNumber.FormatCostom = "{0} شخص";
            this.CardNumber.FormatType = Dalratra.IFormatetype.Custom;
            this.CardNumber.Id = "1342364";
            this.CardNumber.IsNeeded = false;
            this.CardNumber.IsUnique = false;
            this.CardNumber.LabelAreaWidthTemplate = "999999999999999999999999";
            this.CardNumber.LabelText = "رقم البطاقة";
            this.CardNumber.Location = new System.Drawing.Point(11, 6);
            this.CardNumber.MaxLength = 256;
            this.CardNumber.Name = "txCardNumber";
            this.CardNumber.RelatedLabel = null;
            this.CardNumber.ReserveWord = "";
            this.CardNumber.SaveInField = "txCardNumber";
            this.CardNumber.Size = new System.Drawing.Size(199, 21);
            this.CardNumber.TabIndex = 52;
            this.CardNumber.TextEditorWidth = 124;
            this.CardNumber.Value = 0D;
            this.CardNumber.ValueEquation = "";
            this.CardNumber.Word = "رقم البطاقة";
            // 
            // TxMail
            // 
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = "1342440";
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = "999999999999999999999999";
            this.TxMail.LabelText = "البريد الالكتروني";
            this.TxMail.Location = new System.Drawing.Point(11, 64);
            this.TxMail.MaxLength = 256;
            this.TxMail.Name = "TxMail";
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = "txMail";
            this.TxMail.Size = new System.Drawing.Size(281, 21);
            this.TxMail.TabIndex = 53;
            this.TxMail.Text = "";
            this.TxMail.TextEditorWidth = 206;
            this.TxMail.ValueEquation = "";
            this.TxMail.Word = "البريد الالكتروني";
            // 
            // Receiver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 343);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.TxFullAdress);
            this.Controls.Add(this.TxMobile);
            this.Controls.Add(this.TxPhone2);
            this.Controls.Add(this.AgentName);
            this.Controls.Add(this.TxPhone);
            this.Controls.Add(this.CardNumber);
            this.Controls.Add(this.TxMail);
            this.Name = "Receiver";
            this.SaveInTable = "Jobs";
            this.Text = "العملاء";
            this.Word = "العملاء";
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxMail, 0);
            this.Controls.SetChildIndex(this.CardNumber, 0);
            this.Controls.SetChildIndex(this.TxPhone, 0);
            this.Controls.SetChildIndex(this.AgentName, 0);
            this.Controls.SetChildIndex(this.TxPhone2, 0);
            this.Controls.SetChildIndex(this.TxMobile, 0);
            this.Controls.SetChildIndex(this.TxFullAdress, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Created in the constructor from this form, and kept for the form's lifetime.
        /// </summary>
        private AgentCardsPublicTools MyTools;

        private IContainer components;

        private Controls.EnterDataXtra.XtrDataText xtrDataText1;

        private Controls.EnterDataXtra.SecurityComboBox securityComboBox1;

        private Controls.Ribbon.ObdavoButton BtBrowse;

        private Controls.EnterData.EnterImageData enterImageData1;

        private Controls.EnterDataXtra.XtrDataText TxFullAdress;

        private Controls.EnterDataXtra.XtrDataText TxMobile;

        private Controls.EnterDataXtra.XtrDataText TxPhone2;

        private Controls.EnterDataXtra.XtrDataText AgentName;

        private Controls.EnterDataXtra.XtrDataText TxPhone;

        private Controls.EnterDataXtra.XtrDataNumber CardNumber;

        private Controls.EnterDataXtra.XtrDataText TxMail;
    }
}
