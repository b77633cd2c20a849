/*
 * Defines a data-entry form for records of the Technicals table, where each control's SaveInField
 * names the column it fills. The constructor builds the controls, sets card-level security and
 * attaches an AgentCardsPublicTools helper to the form. ShowMe opens the form only when a
 * technicals group is configured, and passes that group to the base form as a key value before
 * display.
 */
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using System.Data;
using System.Drawing;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Service
{
    public class TechnicalsCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        AgentCardsPublicTools MyTools;

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxFullAdress;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxMobile;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxPhone2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText AgentName;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxPhone;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber CardNumber;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxMail;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;

        public TechnicalsCards()
        {
            InitializeComponent();
            CardSecurityType = CardSecurityType.Card;
            SecurityCardName = "TechnicalCardTable";
            // The helper is created after InitializeComponent, so every control already exists
            // when it receives this form.
            MyTools = new AgentCardsPublicTools(this);
        }



        /// <summary>
        /// واجهة عرض الاستمارة
        /// </summary>
        /// <param name="OnKey">الرقم التسلسلي المعروض</param>
        public void ShowMe(string OnKey)
        {
            string G = Classes.Jobs.Maintenance.Properties.TechnicalsGroup;
            // With no group set, only the message appears and the form is not shown.
            if (SpFun.NoText(G)) SpFun.MsgBox("لم يحدد بعد زمر التنفيذ"); // لم يحدد بعد زمر التنفيذ
            else
            {
                // Stored before base.ShowMe runs, so the MTT key is already set when the base form
                // opens.
                KeysToSave["MTT"] = G;
                base.ShowMe(OnKey);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CardNumber is auto-numbered, and AgentName must be filled and unique.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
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
            this.BtnPrint.Location = new System.Drawing.Point(95, 313);
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "securityComboBox1_Id";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "SecurityWidth";
            this.securityComboBox1.LabelText = "Security";
            this.securityComboBox1.Location = new System.Drawing.Point(229, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(218, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 48;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 106;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "BtBrowse_Id";
            this.BtBrowse.Location = new System.Drawing.Point(456, 268);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(196, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 49;
            this.BtBrowse.Text = "Picture";
            this.BtBrowse.Word = "Picture";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(456, 39);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new System.Drawing.Size(196, 216);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 50;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Picture";
            // 
            // TxFullAdress
            // 
            this.TxFullAdress.ClearOnNew = true;
            this.TxFullAdress.Id = "TxFullAdress_Id";
            this.TxFullAdress.IsNeeded = false;
            this.TxFullAdress.IsUnique = false;
            this.TxFullAdress.LabelAreaWidthTemplate = "LabelWidth";
            this.TxFullAdress.LabelText = "Full Address";
            this.TxFullAdress.Location = new System.Drawing.Point(10, 183);
            this.TxFullAdress.MaxLength = 256;
            this.TxFullAdress.Multiline = true;
            this.TxFullAdress.Name = "TxFullAdress";
            this.TxFullAdress.RelatedLabel = null;
            this.TxFullAdress.ReserveWord = "";
            this.TxFullAdress.SaveInField = "FullAddress";
            this.TxFullAdress.Size = new System.Drawing.Size(437, 64);
            this.TxFullAdress.TabIndex = 47;
            this.TxFullAdress.Text = "";
            this.TxFullAdress.TextEditorWidth = 362;
            this.TxFullAdress.ValueEquation = "";
            this.TxFullAdress.Word = "Full Address";
            // 
            // TxMobile
            // 
            this.TxMobile.ClearOnNew = true;
            this.TxMobile.Id = "TxMobile_Id";
            this.TxMobile.IsNeeded = false;
            this.TxMobile.IsUnique = false;
            this.TxMobile.LabelAreaWidthTemplate = "LabelWidth";
            this.TxMobile.LabelText = "Mobile";
            this.TxMobile.Location = new System.Drawing.Point(10, 154);
            this.TxMobile.MaxLength = 256;
            this.TxMobile.Name = "TxMobile";
            this.TxMobile.RelatedLabel = null;
            this.TxMobile.ReserveWord = "";
            this.TxMobile.SaveInField = "Mobile";
            this.TxMobile.Size = new System.Drawing.Size(281, 21);
            this.TxMobile.TabIndex = 46;
            this.TxMobile.Text = "";
            this.TxMobile.TextEditorWidth = 206;
            this.TxMobile.ValueEquation = "";
            this.TxMobile.Word = "Mobile";
            // 
            // TxPhone2
            // 
            this.TxPhone2.ClearOnNew = true;
            this.TxPhone2.Id = "TxPhone2_Id";
            this.TxPhone2.IsNeeded = false;
            this.TxPhone2.IsUnique = false;
            this.TxPhone2.LabelAreaWidthTemplate = "LabelWidth";
            this.TxPhone2.LabelText = "Phone 2";
            this.TxPhone2.Location = new System.Drawing.Point(10, 125);
            this.TxPhone2.MaxLength = 256;
            this.TxPhone2.Name = "TxPhone2";
            this.TxPhone2.RelatedLabel = null;
            this.TxPhone2.ReserveWord = "";
            this.TxPhone2.SaveInField = "Phone2";
            this.TxPhone2.Size = new System.Drawing.Size(281, 21);
            this.TxPhone2.TabIndex = 45;
            this.TxPhone2.Text = "";
            this.TxPhone2.TextEditorWidth = 206;
            this.TxPhone2.ValueEquation = "";
            this.TxPhone2.Word = "Phone 2";
            // 
            // AgentName
            // 
            this.AgentName.ClearOnNew = true;
            this.AgentName.Id = "AgentName_Id";
            this.AgentName.IsNeeded = true;
            this.AgentName.IsUnique = true;
            this.AgentName.LabelAreaWidthTemplate = "LabelWidth";
            this.AgentName.LabelText = "Name";
            this.AgentName.Location = new System.Drawing.Point(10, 38);
            this.AgentName.MaxLength = 256;
            this.AgentName.Name = "AgentName";
            this.AgentName.RelatedLabel = null;
            this.AgentName.ReserveWord = "";
            this.AgentName.SaveInField = "AgentName";
            this.AgentName.Size = new System.Drawing.Size(312, 21);
            this.AgentName.TabIndex = 43;
            this.AgentName.TabStop = false;
            this.AgentName.Text = "";
            this.AgentName.TextEditorWidth = 237;
            this.AgentName.ValueEquation = "";
            this.AgentName.Word = "Name";
            // 
            // TxPhone
            // 
            this.TxPhone.ClearOnNew = true;
            this.TxPhone.Id = "TxPhone_Id";
            this.TxPhone.IsNeeded = false;
            this.TxPhone.IsUnique = false;
            this.TxPhone.LabelAreaWidthTemplate = "LabelWidth";
            this.TxPhone.LabelText = "Phone";
            this.TxPhone.Location = new System.Drawing.Point(10, 96);
            this.TxPhone.MaxLength = 256;
            this.TxPhone.Name = "TxPhone";
            this.TxPhone.RelatedLabel = null;
            this.TxPhone.ReserveWord = "";
            this.TxPhone.SaveInField = "Phone";
            this.TxPhone.Size = new System.Drawing.Size(281, 21);
            this.TxPhone.TabIndex = 44;
            this.TxPhone.Text = "";
            this.TxPhone.TextEditorWidth = 206;
            this.TxPhone.ValueEquation = "";
            this.TxPhone.Word = "Phone";
            // 
            // CardNumber
            // 
            this.CardNumber.AllowNegative = false;
            this.CardNumber.AllowPart = false;
            this.CardNumber.AutoNumber = true;
            this.CardNumber.ClearOnNew = true;
            this.CardNumber.DefaultValue = 0D;
            this.CardNumber.FormatCostom = "0";
            this.CardNumber.FormatType = IFormatetype.Custom;
            this.CardNumber.Id = "CardNumber_Id";
            this.CardNumber.IsNeeded = false;
            this.CardNumber.IsUnique = false;
            this.CardNumber.LabelAreaWidthTemplate = "LabelWidth";
            this.CardNumber.LabelText = "Card Number";
            this.CardNumber.Location = new System.Drawing.Point(10, 9);
            this.CardNumber.MaxLength = 256;
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.RelatedLabel = null;
            this.CardNumber.ReserveWord = "";
            this.CardNumber.SaveInField = "CardNumber";
            this.CardNumber.Size = new System.Drawing.Size(199, 21);
            this.CardNumber.TabIndex = 41;
            this.CardNumber.TextEditorWidth = 124;
            this.CardNumber.Value = 0D;
            this.CardNumber.ValueEquation = "";
            this.CardNumber.Word = "Card Number";
            // 
            // TxMail
            // 
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = "TxMail_Id";
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = "LabelWidth";
            this.TxMail.LabelText = "E-mail";
            this.TxMail.Location = new System.Drawing.Point(10, 67);
            this.TxMail.MaxLength = 256;
            this.TxMail.Name = "TxMail";
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = "Mail";
            this.TxMail.Size = new System.Drawing.Size(281, 21);
            this.TxMail.TabIndex = 42;
            this.TxMail.Text = "";
            this.TxMail.TextEditorWidth = 206;
            this.TxMail.ValueEquation = "";
            this.TxMail.Word = "E-mail";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "xtrDataText1_Id";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrDataText1.LabelText = "Notes";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 255);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Multiline = true;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Notes";
            this.xtrDataText1.Size = new System.Drawing.Size(437, 46);
            this.xtrDataText1.TabIndex = 51;
            this.xtrDataText1.Text = "";
            this.xtrDataText1.TextEditorWidth = 362;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Notes";
            // 
            // TechnicalsCards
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
            this.Name = "TechnicalsCards";
            this.SaveInTable = "Technicals";
            this.Text = "Technicals Cards";
            this.Word = "Technicals Cards";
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
    }
}
