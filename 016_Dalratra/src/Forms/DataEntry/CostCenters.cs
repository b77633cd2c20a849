/*
 * A data-entry form for cost-center records, built on FormDataEntryXtra. The constructor applies
 * user and general settings, making the form view-only when the user's LockCostCenters flag is set
 * and making name uniqueness depend on a setting. The code field is filled from the selected group
 * by ChangeCode. ChangeCode runs on two events: when a new record starts and when the group
 * changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.DataEntry.Accounting.AccountingRelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry {
    public class CostCenters : FormDataEntryXtra {

        // =================================================================================

        private IContainer components = null;   // Required designer variable.

        // =================================================================================

        public CostCenters() {

            InitializeComponent();    // Required for Windows Form Designer support

            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;

            // This replaces the ViewSource set by the base form, so users with this flag can view
            // records but the form is not put in an editable mode.
            if (DatabaseProperties.CurrentUser.LockCostCenters)
                ViewSource = DatabaseProperties.RoundTable.ViewOnly;

            var fdf = new BalancesButtonClass(this, BtBalances, "BtBalances");

            // This overrides the designer's IsUnique = true: names must be unique only while the
            // "EnglishName" setting is false.
            TxName.IsUnique = !DatabaseProperties.GeneralProperties.GetBoolean("EnglishName");

        } // End Constructor

        // =================================================================================

        private void FrmCostCenters_DataRecordNew(object sender, EventArgs e) {
            ChangeCode();
        } // End Void

        /// <summary>
        /// The InShowData guard keeps an existing record's stored code from being overwritten while
        /// it is loaded. With a group selected, the next code under that group comes from
        /// NewCostCenter. If no group is selected, the code is cleared.
        /// </summary>
        private void ChangeCode() {
            if (!InShowData) {
                if (SrhMainCost.Value.Length > 0)
                    TxCode.Text = DatabaseValues.NewCostCenter(SrhMainCost.Value, 1);
                else
                    TxCode.Text = "";
            }
        } // End Void

        /// <summary>
        /// Changing the group regenerates the code, so it keeps following the selected parent.
        /// </summary>
        private void SrhMainCost_ValueChanged(object sender, EventArgs e) {
            ChangeCode();
        } // End Void

        // =================================================================================

        ///<summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing) {
            // Only the designer container is released here; the base form disposes the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // =================================================================================

        #region Windows Form Designer generated        
        ///<summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent() {

            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.enterTextData4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData6 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData7 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData8 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.BtBalances = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(532, 502);
            this.BtnClose.TabIndex = 17;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(438, 502);
            this.BtnDelete.TabIndex = 16;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(344, 502);
            this.BtnUpdate.TabIndex = 15;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(250, 502);
            this.BtnNew.TabIndex = 14;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(156, 502);
            this.BtnInsert.TabIndex = 13;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(423, 271);
            this.BtnPrint.Size = new System.Drawing.Size(202, 23);
            this.BtnPrint.TabIndex = 18;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Id = "NmOsbzJdcOdOwCBhHiDue";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "00000000000";
            this.SrhMainCost.LabelText = "المجموعة";
            this.SrhMainCost.LabelTip = "";
            this.SrhMainCost.Location = new System.Drawing.Point(10, 116);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.SaveInField = "MainRecord";
            this.SrhMainCost.SearchAutoType = Dalratra.Classes.ICardType.CostCentersAllWithMain;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new System.Drawing.Size(363, 21);
            this.SrhMainCost.TabIndex = 0;
            this.SrhMainCost.TableCompareInSearch = "";
            this.SrhMainCost.Text = "-";
            this.SrhMainCost.TextEditorWidth = 246;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "المجموعة";
            this.SrhMainCost.ValueChanged += new System.EventHandler(this.SrhMainCost_ValueChanged);
            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "eGSnkbjeDtPhPDuKygSTy";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "00000000000";
            this.TxNotes.LabelText = "ملاحظات";
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new System.Drawing.Point(10, 143);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes.Multiline = true;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "ملاحظات";
            this.TxNotes.Size = new System.Drawing.Size(409, 68);
            this.TxNotes.TabIndex = 4;
            this.TxNotes.TextEditorWidth = 292;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "ملاحظات";
            // 
            // TxName
            // 
            this.TxName.ActivateAltAction = false;
            this.TxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "vNCpUJWEYcDXmtIxRbZpIL";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "00000000000";
            this.TxName.LabelText = "الإسم";
            this.TxName.LabelTip = "";
            this.TxName.Location = new System.Drawing.Point(10, 62);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "سسإام";
            this.TxName.Size = new System.Drawing.Size(386, 21);
            this.TxName.TabIndex = 2;
            this.TxName.TextEditorWidth = 280;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "الإسم";
            // 
            // TxCode
            // 
            this.TxCode.ActivateAltAction = false;
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = "mZOTVtoHUEGVBFeJK";
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = "00000000000";
            this.TxCode.LabelText = "الكود";
            this.TxCode.LabelTip = "";
            this.TxCode.Location = new System.Drawing.Point(10, 35);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "اكةد";
            this.TxCode.Size = new System.Drawing.Size(291, 21);
            this.TxCode.TabIndex = 1;
            this.TxCode.TextEditorWidth = 174;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "الكود";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "AeSkbkDRHH8WyVmLeWACB";
            this.BtBrowse.Location = new System.Drawing.Point(423, 244);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(202, 21);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 19;
            this.BtBrowse.Text = "إستعراض";
            this.BtBrowse.Word = "إستعراض";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(423, 62);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "صورة";
            this.enterImageData1.Size = new System.Drawing.Size(202, 174);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 47;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "إستعراض";
            // 
            // enterTextData4
            // 
            this.enterTextData4.ActivateAltAction = false;
            this.enterTextData4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enterTextData4.CharsList = "";
            this.enterTextData4.ClearOnNew = true;
            this.enterTextData4.Id = "IodpGolIGacFofNXnHZPD";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "00000000000";
            this.enterTextData4.LabelText = "رقم التليفون";
            this.enterTextData4.LabelTip = "";
            this.enterTextData4.Location = new System.Drawing.Point(10, 271);
            this.enterTextData4.MaxLength = 256;
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Name = "enterTextData4";
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.ReserveWord = "";
            this.enterTextData4.SaveInField = "اتلةثوى";
            this.enterTextData4.Size = new System.Drawing.Size(376, 21);
            this.enterTextData4.TabIndex = 5;
            this.enterTextData4.TextEditorWidth = 280;
            this.enterTextData4.ValueEquation = "";
            this.enterTextData4.Word = "رقم التليفون";
            // 
            // enterTextData5
            // 
            this.enterTextData5.ActivateAltAction = false;
            this.enterTextData5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enterTextData5.CharsList = "";
            this.enterTextData5.ClearOnNew = true;
            this.enterTextData5.Id = "ixGwOFAuzA2DkTa6GsUP6";
            this.enterTextData5.IsNeeded = false;
            this.enterTextData5.IsUnique = false;
            this.enterTextData5.LabelAreaWidthTemplate = "00000000000";
            this.enterTextData5.LabelText = "رقم الفكس";
            this.enterTextData5.LabelTip = "";
            this.enterTextData5.Location = new System.Drawing.Point(10, 298);
            this.enterTextData5.MaxLength = 256;
            this.enterTextData5.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData5.Name = "enterTextData5";
            this.enterTextData5.RelatedLabel = null;
            this.enterTextData5.ReserveWord = "";
            this.enterTextData5.SaveInField = "الرلث";
            this.enterTextData5.Size = new System.Drawing.Size(376, 21);
            this.enterTextData5.TabIndex = 6;
            this.enterTextData5.TextEditorWidth = 280;
            this.enterTextData5.ValueEquation = "";
            this.enterTextData5.Word = "رقم الفكس";
            // 
            // enterTextData6
            // 
            this.enterTextData6.ActivateAltAction = false;
            this.enterTextData6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enterTextData6.CharsList = "";
            this.enterTextData6.ClearOnNew = true;
            this.enterTextData6.Id = "mC3foDCPdqiRigcgioVPQ";
            this.enterTextData6.IsNeeded = false;
            this.enterTextData6.IsUnique = false;
            this.enterTextData6.LabelAreaWidthTemplate = "00000000000";
            this.enterTextData6.LabelText = "المحمول";
            this.enterTextData6.LabelTip = "";
            this.enterTextData6.Location = new System.Drawing.Point(10, 325);
            this.enterTextData6.MaxLength = 256;
            this.enterTextData6.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData6.Name = "enterTextData6";
            this.enterTextData6.RelatedLabel = null;
            this.enterTextData6.ReserveWord = "";
            this.enterTextData6.SaveInField = "الوحمى";
            this.enterTextData6.Size = new System.Drawing.Size(376, 21);
            this.enterTextData6.TabIndex = 7;
            this.enterTextData6.TextEditorWidth = 280;
            this.enterTextData6.ValueEquation = "";
            this.enterTextData6.Word = "المحمول";
            // 
            // enterTextData7
            // 
            this.enterTextData7.ActivateAltAction = false;
            this.enterTextData7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enterTextData7.CharsList = "";
            this.enterTextData7.ClearOnNew = true;
            this.enterTextData7.Id = "gdVZUqTIdqfvo5y9nzJP2";
            this.enterTextData7.IsNeeded = false;
            this.enterTextData7.IsUnique = false;
            this.enterTextData7.LabelAreaWidthTemplate = "00000000000";
            this.enterTextData7.LabelText = "العنوان";
            this.enterTextData7.LabelTip = "";
            this.enterTextData7.Location = new System.Drawing.Point(10, 352);
            this.enterTextData7.MaxLength = 256;
            this.enterTextData7.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData7.Name = "enterTextData7";
            this.enterTextData7.RelatedLabel = null;
            this.enterTextData7.ReserveWord = "";
            this.enterTextData7.SaveInField = "العظاى";
            this.enterTextData7.Size = new System.Drawing.Size(376, 21);
            this.enterTextData7.TabIndex = 8;
            this.enterTextData7.TextEditorWidth = 280;
            this.enterTextData7.ValueEquation = "";
            this.enterTextData7.Word = "العنوان";
            // 
            // enterTextData8
            // 
            this.enterTextData8.ActivateAltAction = false;
            this.enterTextData8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enterTextData8.CharsList = "";
            this.enterTextData8.ClearOnNew = true;
            this.enterTextData8.Id = "TOb93ej8ber8npS6ZJbL5";
            this.enterTextData8.IsNeeded = false;
            this.enterTextData8.IsUnique = false;
            this.enterTextData8.LabelAreaWidthTemplate = "00000000000";
            this.enterTextData8.LabelText = "البريد الإلكتروني";
            this.enterTextData8.LabelTip = "";
            this.enterTextData8.Location = new System.Drawing.Point(10, 379);
            this.enterTextData8.MaxLength = 256;
            this.enterTextData8.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData8.Name = "enterTextData8";
            this.enterTextData8.RelatedLabel = null;
            this.enterTextData8.ReserveWord = "";
            this.enterTextData8.SaveInField = "اإلذلوروى";
            this.enterTextData8.Size = new System.Drawing.Size(376, 21);
            this.enterTextData8.TabIndex = 9;
            this.enterTextData8.TextEditorWidth = 280;
            this.enterTextData8.ValueEquation = "";
            this.enterTextData8.Word = "البريد الإلكتروني";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "hTkKGVXNI1zNk3MJSmy0X";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "00000000000";
            this.securityComboBox1.LabelText = "العملة";
            this.securityComboBox1.Location = new System.Drawing.Point(10, 8);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(261, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 20;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 131;
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "7crXb8FUFjwsUd0Q";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataText1.LabelText = "باركود";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 89);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "باركف";
            this.xtrDataText1.Size = new System.Drawing.Size(386, 21);
            this.xtrDataText1.TabIndex = 3;
            this.xtrDataText1.TextEditorWidth = 280;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "باركود";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "kfTxH2lTayazVjmFzHjAO";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataText2.LabelText = "بطاقة القومى";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 406);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "بصدقحةا";
            this.xtrDataText2.Size = new System.Drawing.Size(376, 21);
            this.xtrDataText2.TabIndex = 10;
            this.xtrDataText2.TextEditorWidth = 280;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "بطاقة القومى";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "GZDb9WJKtmnI2FqUj0DFy";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataText3.LabelText = "رقم الرخصة";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(10, 433);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "الرلث";
            this.xtrDataText3.Size = new System.Drawing.Size(376, 21);
            this.xtrDataText3.TabIndex = 11;
            this.xtrDataText3.TextEditorWidth = 280;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "رقم الرخصة";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "1EwJG8bwCdaxADi5X";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataText4.LabelText = "بطاقة الضريبى";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(10, 460);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "بصدقحةي";
            this.xtrDataText4.Size = new System.Drawing.Size(376, 21);
            this.xtrDataText4.TabIndex = 12;
            this.xtrDataText4.TextEditorWidth = 280;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "بطاقة الضريبى";
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.ActivateAltAction = false;
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.ExtraKeysCondition = null;
            this.xtrDataNumber2.FormatCostom = "N4";
            this.xtrDataNumber2.FormatType = Dalratra.IFormatetype.Ammount;
            this.xtrDataNumber2.Id = "yXℛ19";
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataNumber2.LabelText = "(%)الخصم";
            this.xtrDataNumber2.LabelTip = "";
            this.xtrDataNumber2.Location = new System.Drawing.Point(10, 217);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "التصاؤ";
            this.xtrDataNumber2.Size = new System.Drawing.Size(266, 21);
            this.xtrDataNumber2.TabIndex = 48;
            this.xtrDataNumber2.TextEditorWidth = 161;
            this.xtrDataNumber2.UseGroupStartNumber = false;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "(%)الخصم";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "kgkg6fPJOiX3KQRwqrUoZ";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "00000000000";
            this.xtrSearchData1.LabelText = "الحساب";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 244);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "ااجممى";
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(375, 21);
            this.xtrSearchData1.TabIndex = 49;
            this.xtrSearchData1.Text = "-";
            this.xtrSearchData1.TextEditorWidth = 282;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "الحساب";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "umvtI";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(368, 35);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "CL";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(147, 21);
            this.enterCheckBoxData2.TabIndex = 50;
            this.enterCheckBoxData2.Text = "مقفل";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "مقفل";
            // 
            // BtBalances
            // 
            this.BtBalances.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBalances.Id = "l6xtx";
            this.BtBalances.Location = new System.Drawing.Point(423, 301);
            this.BtBalances.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtBalances.Name = "BtBalances";
            this.BtBalances.PauseEvent = false;
            this.BtBalances.Size = new System.Drawing.Size(202, 36);
            this.BtBalances.TabIndex = 54;
            this.BtBalances.Text = "الأرصدة";
            this.BtBalances.Word = "الأرصدة";
            // 
            // CostCenters
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 532);
            this.Controls.Add(this.BtBalances);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.enterTextData8);
            this.Controls.Add(this.enterTextData7);
            this.Controls.Add(this.enterTextData6);
            this.Controls.Add(this.enterTextData5);
            this.Controls.Add(this.enterTextData4);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.SrhMainCost);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.TxCode);
            this.ControlToGetNewText = this.TxName;
            this.MainCardControl = this.SrhMainCost;
            this.Name = "CostCenters";
            this.SaveInTable = "BLكوستسينتر";
            this.Text = "مراكز التكلفة";
            this.Word = "مراكز التكلفة";
            this.DataRecordNew += new System.EventHandler(this.FrmCostCenters_DataRecordNew);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxCode, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.enterTextData4, 0);
            this.Controls.SetChildIndex(this.enterTextData5, 0);
            this.Controls.SetChildIndex(this.enterTextData6, 0);
            this.Controls.SetChildIndex(this.enterTextData7, 0);
            this.Controls.SetChildIndex(this.enterTextData8, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            this.Controls.SetChildIndex(this.BtBalances, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The group selector is the form's MainCardControl. Because its ClearOnNew is false, the
        /// group survives a new record, and that lets ChangeCode build the next code from it.
        /// </summary>
        private Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Controls.EnterDataXtra.XtrDataText TxNotes;
        private Controls.EnterDataXtra.XtrDataText TxName;
        private Controls.EnterDataXtra.XtrDataText TxCode;
        private Controls.Ribbon.ObdavoButton BtBrowse;
        private Controls.EnterData.EnterImageData enterImageData1;
        private Controls.EnterDataXtra.XtrDataText enterTextData8;
        private Controls.EnterDataXtra.XtrDataText enterTextData7;
        private Controls.EnterDataXtra.XtrDataText enterTextData6;
        private Controls.EnterDataXtra.XtrDataText enterTextData5;
        private Controls.EnterDataXtra.XtrDataText enterTextData4;
        private Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Controls.XtraControls.XtrRibbon.XtrButton BtBalances;
    } // End Class.
} // End NameSpace.
