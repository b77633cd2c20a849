/*
 * A data-entry form for PannelMessageTitle records that also shows a checkbox tree of the existing
 * titles and their messages. After the form loads, LocalLoad adds one root node per title row.
 * Under each root it adds child nodes from PannelMessages, read through a reader opened on
 * PannelMUserTemp. BeforeDataSave blocks a save whenever both the title and the note are blank.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Elegant.Ui;
using System.Data;
using Dalratra.Controls.Ribbon;
using System.ComponentModel;
using Dalratra.Controls.ElnoRa.SpDataControls;
using Dalratra.Controls.EnterData;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class FrmNotificationsMessages : FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components = null;
        private XtrDataNumber NmbNumber;
        private XtrDataText TxTitle;
        private XtrDataDate xtrDataDate1;
        private XtrDataText TxNote;
        private ObdavoLabel obdavoLabel1;
        private SpDataTreeView Tv;
        private EnterCheckBoxData enterCheckBoxData2;
        private XtrSearchData SrhUser;
        private SecurityComboBox securityComboBox1;
        private XtrSearchData SrhItemCardCategory1;

        public FrmNotificationsMessages()
        {
            InitializeComponent();

            // The images are added in a fixed order, so the last AddItem argument in LocalLoad
            // picks them by position: 0 for title nodes and 1 for message nodes.
            Tv.AddImage(Properties.Resources.Pic012);
            Tv.AddImage(global::Dalratra.Classes.ProgramIcons.Pic006);

            // This runs after InitializeComponent, so it replaces the empty default set there with
            // the current user.
            SrhUser.DefaultValue = Statics.CurrentUser;
            SecurityCardName = "PannelM";
        }

        private void FrmNotificationsMessages_FormLoaded(object sender, EventArgs e)
        {
            LocalLoad();
        }

        private void LocalLoad()
        {
            TBReader r = SpFun.GetTBReader("PannelMUserTemp", DataAccessingType.ApplicationBased);
            foreach (DataRow dr in SpFun.GetTable("select * from PannelMessageTitle", DataAccessingType.DataBased).Rows)
            {
                Controls.ElnoRa.SpTreeNode tn = Tv.AddItem(SpFun.CString(dr["Number"]), SpFun.CString(dr["Title"]), 0);
                // Each title runs its own query, built by concatenating its Number; for example,
                // Number 3 gives "...where Category=3".
                foreach (DataRow drItem in r.GetTable("select * from PannelMessages where Category=" + SpFun.CString(dr["Number"]) + "").Rows)
                {
                    Tv.AddItem(SpFun.CString(drItem["User"]), tn, SpFun.CString(drItem["Value"]), 1);
                }
            }

            // When the key is empty, the category search keeps its designer state of Visible =
            // false. A key of 5 limits the search to "categories.Number=5".
            string userCategory = DatabaseProperties.GeneralProperties.GetKey("PannelICGroupForUser");
            if (!SpFun.NoText(userCategory))
            {
                SrhItemCardCategory1.Visible = true;
                SrhItemCardCategory1.SearchCondition = "categories.Number=" + userCategory + "";
            }
        }

        private void FrmNotificationsMessages_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A save goes through if either field has text; only when both are blank are both
            // marked and the save cancelled.
            if (SpFun.NoText(TxTitle.Text) && SpFun.NoText(TxNote.Text))
            {
                ShowError(TxTitle);
                ShowError(TxNote);
                e.Cancel = true;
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NmbNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxTitle = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxNote = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Tv = new Dalratra.Controls.ElnoRa.SpDataControls.SpDataTreeView();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.SrhUser = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.SrhItemCardCategory1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(516, 324);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(422, 324);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(328, 324);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(234, 324);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(140, 324);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnPrint.Location = new System.Drawing.Point(10, 324);
            // 
            // NmbNumber
            // 
            this.NmbNumber.ActivateAltAction = false;
            this.NmbNumber.AllowNegative = true;
            this.NmbNumber.AllowPart = false;
            this.NmbNumber.AutoNumber = true;
            this.NmbNumber.CharsList = "";
            this.NmbNumber.ClearOnNew = true;
            this.NmbNumber.DefaultValue = 0D;
            this.NmbNumber.FormatCostom = "N2";
            this.NmbNumber.FormatType = Dalratra.IFormatetype.Custom;
            this.NmbNumber.Id = "1";
            this.NmbNumber.IsNeeded = true;
            this.NmbNumber.IsUnique = true;
            this.NmbNumber.LabelAreaWidthTemplate = "AAAAAAAA";
            this.NmbNumber.LabelText = "شماره";
            this.NmbNumber.LabelTip = "";
            this.NmbNumber.Location = new System.Drawing.Point(10, 10);
            this.NmbNumber.MaxLength = 256;
            this.NmbNumber.Name = "NmbNumber";
            this.NmbNumber.RelatedLabel = null;
            this.NmbNumber.ReserveWord = "";
            this.NmbNumber.SaveInField = "Number";
            this.NmbNumber.Size = new System.Drawing.Size(211, 21);
            this.NmbNumber.TabIndex = 4;
            this.NmbNumber.TextEditorWidth = 139;
            this.NmbNumber.UseGroupStartNumber = false;
            this.NmbNumber.Value = 0D;
            this.NmbNumber.ValueEquation = "";
            this.NmbNumber.Word = "شماره";
            // 
            // TxTitle
            // 
            this.TxTitle.ActivateAltAction = false;
            this.TxTitle.CharsList = "";
            this.TxTitle.ClearOnNew = true;
            this.TxTitle.Id = "2";
            this.TxTitle.IsNeeded = false;
            this.TxTitle.IsUnique = false;
            this.TxTitle.LabelAreaWidthTemplate = "AAAAAAAA";
            this.TxTitle.LabelText = "عنوان";
            this.TxTitle.LabelTip = "";
            this.TxTitle.Location = new System.Drawing.Point(10, 70);
            this.TxTitle.MaxLength = 256;
            this.TxTitle.Name = "TxTitle";
            this.TxTitle.RelatedLabel = null;
            this.TxTitle.ReserveWord = "";
            this.TxTitle.SaveInField = "Title";
            this.TxTitle.Size = new System.Drawing.Size(317, 21);
            this.TxTitle.TabIndex = 5;
            this.TxTitle.TextEditorWidth = 248;
            this.TxTitle.ValueEquation = "";
            this.TxTitle.Word = "عنوان";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = false;
            this.xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45296;
            this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate1.Id = "3";
            this.xtrDataDate1.LabelAreaWidthTemplate = "AAAAAAAA";
            this.xtrDataDate1.LabelText = "تاریخ";
            this.xtrDataDate1.Location = new System.Drawing.Point(10, 40);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "Date";
            this.xtrDataDate1.Size = new System.Drawing.Size(211, 21);
            this.xtrDataDate1.TabIndex = 6;
            this.xtrDataDate1.Text = "ID_5";
            this.xtrDataDate1.TextEditorWidth = 106;
            this.xtrDataDate1.Value = new System.DateTime(2024, 1, 7, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "تاریخ";
            // 
            // TxNote
            // 
            this.TxNote.ActivateAltAction = false;
            this.TxNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TxNote.CharsList = "";
            this.TxNote.ClearOnNew = true;
            this.TxNote.Id = "6";
            this.TxNote.IsNeeded = false;
            this.TxNote.IsUnique = false;
            this.TxNote.LabelAreaWidthTemplate = "";
            this.TxNote.LabelTip = "";
            this.TxNote.Location = new System.Drawing.Point(10, 149);
            this.TxNote.MaxLength = 256;
            this.TxNote.Multiline = true;
            this.TxNote.Name = "TxNote";
            this.TxNote.RelatedLabel = null;
            this.TxNote.ReserveWord = "";
            this.TxNote.SaveInField = "Note";
            this.TxNote.Size = new System.Drawing.Size(317, 133);
            this.TxNote.TabIndex = 5;
            this.TxNote.TextEditorWidth = 311;
            this.TxNote.ValueEquation = "";
            this.TxNote.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Font = new System.Drawing.Font("B Titr", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.obdavoLabel1.Id = "7";
            this.obdavoLabel1.Location = new System.Drawing.Point(24, 128);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(135, 18);
            this.obdavoLabel1.TabIndex = 7;
            this.obdavoLabel1.Text = "توضیحات";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "توضیحات";
            // 
            // Tv
            // 
            this.Tv.AllowDrop = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoDeleteData = true;
            this.Tv.CheckAllChilds = false;
            this.Tv.CheckBoxes = true;
            this.Tv.CheckedField = "";
            this.Tv.FullTreeCheck = true;
            this.Tv.ImageIndex = 0;
            this.Tv.ImageIndexField = "";
            this.Tv.ImageSize = new System.Drawing.Size(16, 16);
            this.Tv.Location = new System.Drawing.Point(339, 40);
            this.Tv.MainField = "Value";
            this.Tv.Name = "Tv";
            this.Tv.ParentIDField = "";
            this.Tv.PropertyGuideField = "";
            this.Tv.PropertyNameField = "";
            this.Tv.PropertyNumberField = "";
            this.Tv.PropertyTextField = "";
            this.Tv.RecordIDField = "User";
            this.Tv.RecordIDIsGuide = false;
            this.Tv.RightToLeftLayout = true;
            this.Tv.SaveInTable = "PannelMUserTemp";
            this.Tv.SaveTagAsProperty = false;
            this.Tv.SaveTreeNodes = false;
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(261, 273);
            this.Tv.TabIndex = 8;
            this.Tv.TextField = "";
            this.Tv.TypeField = "";
            this.Tv.TypeID = 0;
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "4";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(232, 40);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "System";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(90, 21);
            this.enterCheckBoxData2.TabIndex = 9;
            this.enterCheckBoxData2.Text = "سیستمی";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "سیستمی";
            // 
            // SrhUser
            // 
            this.SrhUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SrhUser.ClearOnNew = true;
            this.SrhUser.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhUser.DefaultValue = "";
            this.SrhUser.Id = "5";
            this.SrhUser.IsNeeded = true;
            this.SrhUser.IsUnique = false;
            this.SrhUser.LabelAreaWidthTemplate = "AAAAAAAA";
            this.SrhUser.LabelText = "کاربر";
            this.SrhUser.LabelTip = "";
            this.SrhUser.Location = new System.Drawing.Point(10, 292);
            this.SrhUser.MaxLength = 256;
            this.SrhUser.Name = "SrhUser";
            this.SrhUser.ReadOnly = true;
            this.SrhUser.RelatedLabel = null;
            this.SrhUser.SaveInField = "User";
            this.SrhUser.SearchAutoType = Dalratra.Classes.ICardType.Users;
            this.SrhUser.SearchCondition = "";
            this.SrhUser.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhUser.Size = new System.Drawing.Size(275, 21);
            this.SrhUser.TabIndex = 10;
            this.SrhUser.Text = "...";
            this.SrhUser.TextEditorWidth = 158;
            this.SrhUser.Value = "";
            this.SrhUser.ValueEquation = "";
            this.SrhUser.Word = "کاربر";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "8";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelText = "سه حالته";
            this.securityComboBox1.Location = new System.Drawing.Point(230, 10);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(160, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 11;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 99;
            // 
            // SrhItemCardCategory1
            // 
            this.SrhItemCardCategory1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItemCardCategory1.ClearOnNew = false;
            this.SrhItemCardCategory1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItemCardCategory1.DefaultValue = "";
            this.SrhItemCardCategory1.Id = "ID_104";
            this.SrhItemCardCategory1.IsNeeded = false;
            this.SrhItemCardCategory1.IsUnique = false;
            this.SrhItemCardCategory1.LabelAreaWidthTemplate = "AAAAAAAA";
            this.SrhItemCardCategory1.LabelText = "گروه کاربری";
            this.SrhItemCardCategory1.LabelTip = "";
            this.SrhItemCardCategory1.Location = new System.Drawing.Point(10, 102);
            this.SrhItemCardCategory1.MaxLength = 256;
            this.SrhItemCardCategory1.Name = "SrhItemCardCategory1";
            this.SrhItemCardCategory1.RelatedLabel = null;
            this.SrhItemCardCategory1.SaveInField = "ID";
            this.SrhItemCardCategory1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhItemCardCategory1.SearchCondition = "";
            this.SrhItemCardCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItemCardCategory1.Size = new System.Drawing.Size(279, 21);
            this.SrhItemCardCategory1.TabIndex = 12;
            this.SrhItemCardCategory1.Text = "...";
            this.SrhItemCardCategory1.TextEditorWidth = 165;
            this.SrhItemCardCategory1.Value = "";
            this.SrhItemCardCategory1.ValueEquation = "";
            this.SrhItemCardCategory1.Visible = false;
            this.SrhItemCardCategory1.Word = "گروه کاربری";
            // 
            // FrmNotificationsMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 354);
            this.Controls.Add(this.SrhItemCardCategory1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.SrhUser);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.TxTitle);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.TxNote);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.NmbNumber);
            this.Name = "FrmNotificationsMessages";
            this.SaveInTable = "PannelMessageTitle";
            this.Text = "عنوان نوتیفیکیشن";
            this.Word = "عنوان نوتیفیکیشن";
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmNotificationsMessages_BeforeDataSave);
            this.FormLoaded += new System.EventHandler(this.FrmNotificationsMessages_FormLoaded);
            this.Controls.SetChildIndex(this.NmbNumber, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.TxNote, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.TxTitle, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            this.Controls.SetChildIndex(this.SrhUser, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.SrhItemCardCategory1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
