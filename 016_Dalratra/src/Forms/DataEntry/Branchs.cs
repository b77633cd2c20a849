/*
 * A data-entry form for records saved to the "Branches" table. Each control writes to the column
 * named in its SaveInField. Choosing a parent in SrhMainCost (stored as RelatedParentsGUID)
 * regenerates the record's code. The constructor applies per-user and general settings after the
 * designer layout is built. A save is cancelled when the chosen parent equals CurrentGuide.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Accounting.AccountingRelatedClasses;
using Dalratra.Properties;

namespace Dalratra.Forms.DataEntry
{
    public class Branchs : InheritsXtra.FormDataEntryXtra
    {
        private IContainer components = null;
        private XtrSearchData SrhMainCost;
        private XtrDataText enterTextData3;
        private XtrDataText TxCode;
        private XtrDataText TxName;
        private Controls.Ribbon.ObdavoButton BtBrowse;
        private Controls.EnterData.EnterImageData enterImageData1;
        private SecurityComboBox securityComboBox1;
        private XtrSearchData SrhAccounts;
        private XtrDataText TxNotes3;
        private XtrDataText TxNotes2;
        private XtrDataText xtrDataText4;
        private Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Controls.XtraControls.XtrRibbon.XtrButton BtBalances;
        #region Constructors
        /// <summary>
        /// مؤسسة
        /// </summary>
        public Branchs()
        {
            InitializeComponent();
            ((Elegant.Ui.Control)this.BtnPrint).DefaultSmallImage = ProgramResource.BTPrint1;

            // Users whose LockBranches flag is set get the form in view-only mode.
            if (DatabaseProperties.CurrentUser.LockBranches)
                ViewSource = DatabaseProperties.RoundTable.ViewOnly;
            BalancesButtonClass ButtonOtherBalances = new BalancesButtonClass(this, 
                BtBalances, AccountsShowedType.ShopBalances);
            // Runs after InitializeComponent, so it overrides the designer's IsUnique = true with
            // the setting.
            TxName.IsUnique = DatabaseProperties.GeneralProperties.GetBoolean("DontAllowSameName");
        }
        #endregion
        #region Main Functions
        /// <summary>
        /// Skipped while InShowData is true, so loading an existing record keeps its stored code.
        /// Otherwise DatabaseValues.NewCode builds a Branches code under the selected parent. With
        /// no parent chosen, the code is cleared, so TxCode, which is required, must then be typed
        /// by hand.
        /// </summary>
        private void ChangeCode()
        {
            if (!InShowData)
            {
                if (SrhMainCost.Value.Length > 0)
                    TxCode.Text = DatabaseValues.NewCode(ICardType.Branches, SrhMainCost.Value, 1);
                else
                    TxCode.Text = "";
            }
        }
        /// <summary>
        /// The code is regenerated both for a new record and whenever the parent changes. A new
        /// record keeps its parent because SrhMainCost has ClearOnNew = false.
        /// </summary>
        private void Branchs_DataRecordNew(object sender, EventArgs e)
        {
            ChangeCode();
        }
        private void SrhMainCost_ValueChanged(object sender, EventArgs e)
        {
            ChangeCode();
        }
        private void Branchs_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // An empty parent always passes this check. Only a parent equal to CurrentGuide shows
            // the tip on SrhMainCost and cancels the save.
            if (!SrhMainCost.IsEmpty && CurrentGuide == SrhMainCost.Value)
            {
                ShowTip(SrhMainCost, 
                    "يجب أن تكون هذه \nالمؤسسة مرتبطة بمؤسسة أم");
                e.Cancel = true;
            }
        }
        #endregion

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.SrhAccounts = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxNotes3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxNotes2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.BtBalances = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(543, 363);
            this.BtnClose.TabIndex = 13;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(449, 363);
            this.BtnDelete.TabIndex = 12;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(355, 363);
            this.BtnUpdate.TabIndex = 11;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(261, 363);
            this.BtnNew.TabIndex = 10;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(167, 363);
            this.BtnInsert.TabIndex = 9;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtnPrint.Location = new System.Drawing.Point(475, 254);
            this.BtnPrint.Size = new System.Drawing.Size(155, 51);
            this.BtnPrint.TabIndex = 15;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Id = "167";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "1234567890 ";
            this.SrhMainCost.LabelText = "إلى فرع";
            this.SrhMainCost.Location = new System.Drawing.Point(10, 129);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.SaveInField = "RelatedParentsGUID";
            this.SrhMainCost.SearchAutoType = Dalratra.Classes.ICardType.BranchesAllWithMain;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new System.Drawing.Size(314, 21);
            this.SrhMainCost.TabIndex = 4;
            this.SrhMainCost.Text = "xtrSearchData1";
            this.SrhMainCost.TextEditorWidth = 197;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "إلى فرع";
            this.SrhMainCost.ValueChanged += new System.EventHandler(this.SrhMainCost_ValueChanged);
            // 
            // enterTextData3
            // 
            this.enterTextData3.ActivateAltAction = false;
            this.enterTextData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData3.CharsList = "";
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = "168";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = false;
            this.enterTextData3.LabelAreaWidthTemplate = "1234567890 ";
            this.enterTextData3.LabelText = "Notes";
            this.enterTextData3.Location = new System.Drawing.Point(10, 189);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Multiline = true;
            this.enterTextData3.Name = "xtrDataText1";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "Notes";
            this.enterTextData3.Size = new System.Drawing.Size(452, 104);
            this.enterTextData3.TabIndex = 6;
            this.enterTextData3.TextEditorWidth = 335;
            this.enterTextData3.ValueEquation = "";
            this.enterTextData3.Word = "Notes";
            // 
            // TxCode
            // 
            this.TxCode.ActivateAltAction = false;
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = "169";
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = "1234567890 ";
            this.TxCode.LabelText = "الرمز";
            this.TxCode.Location = new System.Drawing.Point(10, 39);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "Code";
            this.TxCode.Size = new System.Drawing.Size(267, 21);
            this.TxCode.TabIndex = 1;
            this.TxCode.TextEditorWidth = 150;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "الرمز";
            // 
            // TxName
            // 
            this.TxName.ActivateAltAction = false;
            this.TxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "170";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "1234567890 ";
            this.TxName.LabelText = "الاسم";
            this.TxName.Location = new System.Drawing.Point(10, 69);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Name";
            this.TxName.Size = new System.Drawing.Size(358, 21);
            this.TxName.TabIndex = 2;
            this.TxName.TextEditorWidth = 241;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "الاسم";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "171";
            this.BtBrowse.Location = new System.Drawing.Point(475, 227);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(155, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 14;
            this.BtBrowse.Text = "تصفح";
            this.BtBrowse.Word = "تصفح";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = Dalratra.Controls.EnterData.AfterUploadImageType.DesignerGetsFile;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(475, 43);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "";
            this.enterImageData1.Size = new System.Drawing.Size(155, 177);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 31;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "تصفح";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "172";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "1234567890 ";
            this.securityComboBox1.LabelText = "فرع";
            this.securityComboBox1.Location = new System.Drawing.Point(10, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(261, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 0;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 131;
            // 
            // SrhAccounts
            // 
            this.SrhAccounts.ClearOnNew = true;
            this.SrhAccounts.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAccounts.DefaultValue = "";
            this.SrhAccounts.Id = "173";
            this.SrhAccounts.IsNeeded = false;
            this.SrhAccounts.IsUnique = false;
            this.SrhAccounts.LabelAreaWidthTemplate = "1234567890 ";
            this.SrhAccounts.LabelText = "إلى حساب";
            this.SrhAccounts.Location = new System.Drawing.Point(10, 159);
            this.SrhAccounts.MaxLength = 256;
            this.SrhAccounts.Name = "SrhAccounts";
            this.SrhAccounts.RelatedLabel = null;
            this.SrhAccounts.SaveInField = "ReleatedAccountsGUID";
            this.SrhAccounts.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhAccounts.SearchCondition = "";
            this.SrhAccounts.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccounts.Size = new System.Drawing.Size(314, 21);
            this.SrhAccounts.TabIndex = 5;
            this.SrhAccounts.Text = "xtrSearchData1";
            this.SrhAccounts.TextEditorWidth = 197;
            this.SrhAccounts.Value = "";
            this.SrhAccounts.ValueEquation = "";
            this.SrhAccounts.Word = "إلى حساب";
            // 
            // TxNotes3
            // 
            this.TxNotes3.ActivateAltAction = false;
            this.TxNotes3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxNotes3.CharsList = "";
            this.TxNotes3.ClearOnNew = true;
            this.TxNotes3.Id = "174";
            this.TxNotes3.IsNeeded = false;
            this.TxNotes3.IsUnique = false;
            this.TxNotes3.LabelAreaWidthTemplate = "1234567890 ";
            this.TxNotes3.LabelText = "رقم الورقة";
            this.TxNotes3.Location = new System.Drawing.Point(10, 332);
            this.TxNotes3.MaxLength = 256;
            this.TxNotes3.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes3.Name = "TxNotes3";
            this.TxNotes3.RelatedLabel = null;
            this.TxNotes3.ReserveWord = "";
            this.TxNotes3.SaveInField = "Notes3";
            this.TxNotes3.Size = new System.Drawing.Size(411, 21);
            this.TxNotes3.TabIndex = 8;
            this.TxNotes3.TextEditorWidth = 294;
            this.TxNotes3.ValueEquation = "";
            this.TxNotes3.Word = "رقم الورقة";
            // 
            // TxNotes2
            // 
            this.TxNotes2.ActivateAltAction = false;
            this.TxNotes2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxNotes2.CharsList = "";
            this.TxNotes2.ClearOnNew = true;
            this.TxNotes2.Id = "175";
            this.TxNotes2.IsNeeded = false;
            this.TxNotes2.IsUnique = false;
            this.TxNotes2.LabelAreaWidthTemplate = "1234567890 ";
            this.TxNotes2.LabelText = "النوع";
            this.TxNotes2.Location = new System.Drawing.Point(10, 302);
            this.TxNotes2.MaxLength = 256;
            this.TxNotes2.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes2.Name = "TxNotes2";
            this.TxNotes2.RelatedLabel = null;
            this.TxNotes2.ReserveWord = "";
            this.TxNotes2.SaveInField = "Notes2";
            this.TxNotes2.Size = new System.Drawing.Size(411, 21);
            this.TxNotes2.TabIndex = 7;
            this.TxNotes2.TextEditorWidth = 294;
            this.TxNotes2.ValueEquation = "";
            this.TxNotes2.Word = "النوع";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "176";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = true;
            this.xtrDataText4.LabelAreaWidthTemplate = "1234567890 ";
            this.xtrDataText4.LabelText = "الاسم لاتيني";
            this.xtrDataText4.Location = new System.Drawing.Point(10, 99);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "LatinName";
            this.xtrDataText4.Size = new System.Drawing.Size(358, 21);
            this.xtrDataText4.TabIndex = 3;
            this.xtrDataText4.TextEditorWidth = 241;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "الاسم لاتيني";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "177";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(334, 39);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "Hide";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(128, 21);
            this.enterCheckBoxData2.TabIndex = 32;
            this.enterCheckBoxData2.Text = "غير مرئي";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "غير مرئي";
            // 
            // BtBalances
            // 
            this.BtBalances.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBalances.Id = "178";
            this.BtBalances.Location = new System.Drawing.Point(475, 313);
            this.BtBalances.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtBalances.Name = "BtBalances";
            this.BtBalances.Size = new System.Drawing.Size(155, 40);
            this.BtBalances.TabIndex = 53;
            this.BtBalances.Text = "كشف حساب";
            this.BtBalances.Word = "كشف حساب";
            // 
            // Branchs
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 393);
            this.Controls.Add(this.BtBalances);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.SrhAccounts);
            this.Controls.Add(this.TxNotes3);
            this.Controls.Add(this.TxNotes2);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.SrhMainCost);
            this.Controls.Add(this.enterTextData3);
            this.Controls.Add(this.TxCode);
            this.Controls.Add(this.TxName);
            this.ControlToGetNewText = this.TxName;
            this.MainCardControl = this.SrhMainCost;
            this.Name = "مؤسسة";
            this.SaveInTable = "Branches";
            this.Text = "مؤسسة";
            this.Word = "مؤسسة";
            this.DataRecordNew += new System.EventHandler(this.Branchs_DataRecordNew);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.Branchs_BeforeDataSave);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.TxCode, 0);
            this.Controls.SetChildIndex(this.enterTextData3, 0);
            this.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.TxNotes2, 0);
            this.Controls.SetChildIndex(this.TxNotes3, 0);
            this.Controls.SetChildIndex(this.SrhAccounts, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            this.Controls.SetChildIndex(this.BtBalances, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
