/*
 * Defines an employee card entry form: each entry control names a target column through
 * SaveInField, the form writes to the HREmployees table, and the TvInfo grid holds rows for
 * HREmployeeJobInfo. Three group boxes sit at the same location. Navigation-bar toggle buttons,
 * all sharing one RadioGroupName, each point to one box, and only TbGeneral starts visible. The
 * FormWillBeLoad handler runs LocalLoad, which builds the grid columns and applies two database
 * options. The FormLoaded handler calls a shared HR helper, and moving the grid's current cell
 * shows that row's picture in ImgView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalratra;
using Dalratra.Classes;
using ComponentFactory.Krypton.Toolkit;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;



namespace Dalratra.Forms.DataEntry.HrCompany
{
    public class NEmployeesCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        #region Designer
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkNotActive;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLatinName;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox TbGeneral;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio xtrDataRadio1;
        /// <summary>
        /// Rdu1 and xtrDataRadio1 both save to HREmployeeJobInfo.JobFinished, with checked values 0
        /// and 1. Rdu1 starts checked.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText14;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxtAdress;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        /// <summary>
        /// Picture control saved into the "Picture" field; its browse button is BtBrowse.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate3;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate4;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDBiginningDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxMail;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhSection;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData TxAcc;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData7;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData4;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrInformations;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData ShrCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText5;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoButton obdavoButton1;
        /// <summary>
        /// Preview only, with an empty SaveInField; TvInfo_CurCellChanged fills it from the grid's
        /// Picture cell.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterImageData ImgView;
        /// <summary>
        /// Job-information grid saved into HREmployeeJobInfo with EmployeeJobInfoID as its main
        /// field; AutoLoadData and AutoSaveData are both set.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvInfo;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCustomInformation;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData7;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData8;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText6;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText10;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText9;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText8;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText7;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate8;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate7;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate6;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;
        private Elegant.Ui.Separator separator3;

        #endregion

        #region Constructors

        public NEmployeesCards()
        {
            // Builds every control and wires the FormWillBeLoad, FormLoaded and CurCellChanged
            // handlers; no other code in this class subscribes them.
            InitializeComponent();
            // The card key starts as "New", matching xtrDataNumber1, which starts with the text
            // "New" and has AutoNumber set.
            KeysToSave["CardKey"] = "New";
            CardSecurityType = CardSecurityType.Card;
            SecurityCardName = "CardEmployees";
            BtnPrint.DefaultSmallImage = Classes.ProgramResource.BTPrint1;
            
        }

        

      
        #endregion

        // Form Load
        #region Form Load

        private void NEmployeesCards_FormLoaded(object sender, EventArgs e)
        {
            // Called with no arguments, so it gets nothing from this form instance.
            HRStaticsTools.PrepareEmployeeCardForView();
        }

        #endregion

        #region LocalLoad

        private void NEmployeesCards_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalLoad();
        }
        private void LocalLoad()
        {
            // Option whose ValuesList becomes an extra lookup condition for the title column.
            ValuesCollections moVc = DatabaseProperties.GetOption("HREmployeeTitlesList");
            string o; 
            string t;
            // An option with no items or a blank ValuesList leaves t empty, so the search column
            // gets no extra condition.
            if (moVc.Items == null || moVc.Items.Count == 0 ||
                SpFun.NoText(moVc["ValuesList"].StringValue)) t = ""; else
            {
                // Adds an IN condition with doubled single quotes; for a ValuesList of X, t is
                // ",ValuesCollection.Syntax IN (''X'')". The list text is inserted unchanged.
                t = ",ValuesCollection.Syntax IN (''" + moVc["ValuesList"].StringValue + "'')";
                o = t;
            }
            // Assigning o here gives it the value of t on both branches of the if.
            o = t;
            // The built condition goes in as the final argument of the Attainment_Level_ID search
            // column.
            TvInfo.AddSearchColumn("Attainment_Level_ID", "HREmployeeTitlesList", false,
            ICardType.Category, 200, "", null, "",
            "", o);
            TvInfo.AddTextColumn("RegionName", "Regions", 100, false);
            TvInfo.AddTextColumn("SectionName", "Sections", 200, false);
            TvInfo.AddDateColumn("JobStart", "StartDate", 100, false, DatabaseProperties.DateFormat);
            TvInfo.AddDateColumn("JobFinished", "CompletictionDate", 100, false, DatabaseProperties.DateFormat);
            TvInfo.AddNumber("Salary", "Salary", false, "", "", "");

            // The key "Picture" is the one TvInfo_CurCellChanged reads, so renaming it here breaks
            // the preview.
            XtrGridTools.AddImageCol(TvInfo, "Picture", "ImagePath", false);
            XtrGridTools.AddAttachmentCol(TvInfo, "CardPersonalFiles", "CardPersonalFiles", false);

            // Second option: a comma list of grid column keys to keep visible.
            moVc = DatabaseProperties.GetOption("ShowInfoCol");
            string st;
            // With no items st is empty, and every column keeps its visibility.
            if (moVc.Items == null || moVc.Items.Count <= 0) st = ""; else
            {
                st = moVc["ValuesList"].StringValue;
                o = st;
            }
            o = st;
            if (!SpFun.NoText(o))
            {
                // Entries are split on commas and not trimmed before SpFun.InRange compares them
                // with column keys.
                string[] ar = o.Split(',');
                    foreach (iGCol c in TvInfo.Cols)
                    {
                        // The column at index 0 is never touched. Every other column's visibility
                        // follows InRange of its key against the list; with "Salary,JobStart", a
                        // RegionName column is shown only if InRange finds it there.
                        if (c.Index > 0)
                            c.Visible = SpFun.InRange(c.Key, ar);
                    }
            }

        }
        #endregion

        // HrInfo
        #region HrInfo

        private void TvInfo_CurCellChanged(object sender, EventArgs e)
        {
            // The null check avoids reading RowIndex when the grid has no current cell. Otherwise
            // the current row's Picture cell is converted by SpFun.AsImage into ImgView.
            if (TvInfo.CurCell != null)
                ImgView.Image = SpFun.AsImage(
                    TvInfo[
                        "Picture", TvInfo.CurCell.RowIndex]); 
        }
        #endregion

        // Designer
        #region Designer
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal and only when it exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs in every case so the base form releases its own resources.
            base.Dispose(disposing);
        }

        // Methods
        private void InitializeComponent()
        {
            this.ChkNotActive = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxLatinName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.separator2 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrInformations = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.ShrCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.ImgView = new Dalratra.Controls.EnterData.EnterImageData();
            this.TvInfo = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrCustomInformation = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataDate8 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate7 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate6 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate5 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate2 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataText10 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText9 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText8 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText7 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText6 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData7 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData8 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.separator3 = new Elegant.Ui.Separator();
            this.TbGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataRadio1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.Rdu1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataText14 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxtAdress = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.xtrDataDate3 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate4 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.eDBiginningDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxMail = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhSection = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData7 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrInformations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvInfo)).BeginInit();
            this.GrCustomInformation.SuspendLayout();
            this.TbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(768, 496);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(674, 496);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(580, 496);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(486, 496);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(392, 496);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(309, 496);
            // 
            // ChkNotActive
            // 
            this.ChkNotActive.CommandKey = "";
            this.ChkNotActive.DefaultValue = false;
            this.ChkNotActive.Id = "0ClnelKFvedrFPBGljpSe";
            this.ChkNotActive.Location = new System.Drawing.Point(237, 7);
            this.ChkNotActive.Name = "ChkNotActive";
            this.ChkNotActive.SaveInField = "HREmployees.NotActive";
            this.ChkNotActive.Size = new System.Drawing.Size(83, 21);
            this.ChkNotActive.TabIndex = 47;
            this.ChkNotActive.Text = "NotActive";
            this.ChkNotActive.Value = 0;
            this.ChkNotActive.Word = "NotActive";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelText = "SecurityName";
            this.securityComboBox1.Location = new System.Drawing.Point(341, 7);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(156, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 45;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 95;
            // 
            // TxName
            // 
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "7rOA4G1r4L8I wq,sYJE";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "Employee ID";
            this.TxName.LabelText = "Name";
            this.TxName.Location = new System.Drawing.Point(7, 39);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "HREmployees.EmployeeName";
            this.TxName.Size = new System.Drawing.Size(414, 21);
            this.TxName.TabIndex = 44;
            this.TxName.TextEditorWidth = 309;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Name";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "0";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "Employee ID";
            this.xtrDataNumber1.LabelText = "Employee ID";
            this.xtrDataNumber1.Location = new System.Drawing.Point(7, 7);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "EmployeeCode";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "HREmployees.EmployeeCode";
            this.xtrDataNumber1.Size = new System.Drawing.Size(225, 21);
            this.xtrDataNumber1.TabIndex = 43;
            this.xtrDataNumber1.Text = "New";
            this.xtrDataNumber1.TextEditorWidth = 120;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "Employee ID";
            // 
            // TxLatinName
            // 
            this.TxLatinName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxLatinName.CharsList = "";
            this.TxLatinName.ClearOnNew = true;
            this.TxLatinName.Id = "7rOA4G1r4L8I wq,sYJE";
            this.TxLatinName.IsNeeded = false;
            this.TxLatinName.IsUnique = true;
            this.TxLatinName.LabelAreaWidthTemplate = "Latin Name";
            this.TxLatinName.LabelText = "NickName";
            this.TxLatinName.Location = new System.Drawing.Point(493, 39);
            this.TxLatinName.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxLatinName.MaxLength = 256;
            this.TxLatinName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLatinName.Name = "TxLatinName";
            this.TxLatinName.RelatedLabel = null;
            this.TxLatinName.ReserveWord = "";
            this.TxLatinName.SaveInField = "HREmployees.LatinName";
            this.TxLatinName.Size = new System.Drawing.Size(338, 21);
            this.TxLatinName.TabIndex = 46;
            this.TxLatinName.TextEditorWidth = 184;
            this.TxLatinName.ValueEquation = "";
            this.TxLatinName.Word = "NickName";
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(7, 66);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 353);
            this.obdavoNavigationBar1.TabIndex = 48;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "44nN7pZu2rU3CM5qEhr3";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "obdavoEdit";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "1rIUn9SUjVwAMgJHEIWc9";
            this.obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("images/16_Page_Setup.svg", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.TbGeneral;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "cyc6XokGl9QdlVe49";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("images/16_Page_Setup.svg", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = "Information";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "Information";
            // 
            // separator2
            // 
            this.separator2.Id = "39nN7pZu2rU3CM5qEhr1";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "obdavoDefault";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "2rIUn9SUjVwAMgJHEIWc4";
            this.obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("images/16_Page_Setup.svg", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            this.obdavoToggleButton1.MyGroupBox = this.GrInformations;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "cyc6XokGl9QdlVe49";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("images/16_Page_Setup.svg", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = "AppearanceTab";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "AppearanceTab";
            // 
            // GrInformations
            // 
            this.GrInformations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrInformations.BackColor = System.Drawing.Color.Transparent;
            this.GrInformations.Controls.Add(this.xtrSearchData5);
            this.GrInformations.Controls.Add(this.xtrSearchData4);
            this.GrInformations.Controls.Add(this.ShrCostCenter);
            this.GrInformations.Controls.Add(this.xtrDataText3);
            this.GrInformations.Controls.Add(this.xtrDataText1);
            this.GrInformations.Controls.Add(this.xtrDataText4);
            this.GrInformations.Controls.Add(this.xtrDataText5);
            this.GrInformations.Controls.Add(this.xtrDataText2);
            this.GrInformations.Controls.Add(this.obdavoLabel1);
            this.GrInformations.Controls.Add(this.obdavoButton1);
            this.GrInformations.Controls.Add(this.ImgView);
            this.GrInformations.Controls.Add(this.TvInfo);
            this.GrInformations.Location = new System.Drawing.Point(125, 68);
            this.GrInformations.Name = "groupBox2";
            this.GrInformations.RelatedControl = null;
            this.GrInformations.ReplasmentLabel = "";
            this.GrInformations.Size = new System.Drawing.Size(731, 421);
            this.GrInformations.TabIndex = 50;
            this.GrInformations.TabStop = false;
            this.GrInformations.Text = "AppearanceTab";
            this.GrInformations.Visible = false;
            this.GrInformations.Word = "AppearanceTab";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = false;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrSearchData5.LabelText = "Branches";
            this.xtrSearchData5.Location = new System.Drawing.Point(12, 92);
            this.xtrSearchData5.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "tkMBnnhkdUaLL,1JEbHO";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "Branches";
            this.xtrSearchData5.SearchAutoType = ICardType.Branches;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData5.TabIndex = 55;
            this.xtrSearchData5.Text = "SearchData1";
            this.xtrSearchData5.TextEditorWidth = 225;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "Branches";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = false;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrSearchData4.LabelText = "ProjectName";
            this.xtrSearchData4.Location = new System.Drawing.Point(369, 67);
            this.xtrSearchData4.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "AQoGSOTLA0E2gLxPPDQu";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "ProjectName";
            this.xtrSearchData4.SearchAutoType = ICardType.Projects;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData4.TabIndex = 54;
            this.xtrSearchData4.Text = "SearchData1";
            this.xtrSearchData4.TextEditorWidth = 225;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "ProjectName";
            // 
            // ShrCostCenter
            // 
            this.ShrCostCenter.ClearOnNew = false;
            this.ShrCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.ShrCostCenter.DefaultValue = "";
            this.ShrCostCenter.Id = "7rOA4G1r4L8I wq,sYJE";
            this.ShrCostCenter.IsNeeded = false;
            this.ShrCostCenter.IsUnique = false;
            this.ShrCostCenter.LabelAreaWidthTemplate = "Account CodeSS";
            this.ShrCostCenter.LabelText = "CostName";
            this.ShrCostCenter.Location = new System.Drawing.Point(12, 67);
            this.ShrCostCenter.MaximumSize = new System.Drawing.Size(302, 21);
            this.ShrCostCenter.MaxLength = 256;
            this.ShrCostCenter.Name = "OEMoEurIA0ucA6EvlPNW";
            this.ShrCostCenter.RelatedLabel = null;
            this.ShrCostCenter.SaveInField = "CostCenterFld";
            this.ShrCostCenter.SearchAutoType = ICardType.CostCenters;
            this.ShrCostCenter.SearchCondition = "";
            this.ShrCostCenter.Size = new System.Drawing.Size(294, 21);
            this.ShrCostCenter.TabIndex = 53;
            this.ShrCostCenter.Text = "SearchData1";
            this.ShrCostCenter.TextEditorWidth = 225;
            this.ShrCostCenter.Value = "";
            this.ShrCostCenter.ValueEquation = "";
            this.ShrCostCenter.Word = "CostName";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText3.LabelText = "HousingNo";
            this.xtrDataText3.Location = new System.Drawing.Point(12, 42);
            this.xtrDataText3.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText3.Name = "p5AtddBdybm4w2r0DsIO";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "HousingNo";
            this.xtrDataText3.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText3.TabIndex = 52;
            this.xtrDataText3.TextEditorWidth = 225;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "HousingNo";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText1.LabelText = "CadastreNum";
            this.xtrDataText1.Location = new System.Drawing.Point(369, 17);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = "OwbQgmyXR0qfRMmlUfHY";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "CadastreNum";
            this.xtrDataText1.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText1.TabIndex = 51;
            this.xtrDataText1.TextEditorWidth = 225;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "CadastreNum";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText4.LabelText = "BuildingNo";
            this.xtrDataText4.Location = new System.Drawing.Point(369, 42);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText4.Name = "CpFRYuoEkIL2gsIaao4f";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "BuildingNo";
            this.xtrDataText4.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText4.TabIndex = 51;
            this.xtrDataText4.TextEditorWidth = 225;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "BuildingNo";
            // 
            // xtrDataText5
            // 
            this.xtrDataText5.CharsList = "";
            this.xtrDataText5.ClearOnNew = true;
            this.xtrDataText5.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText5.IsNeeded = false;
            this.xtrDataText5.IsUnique = false;
            this.xtrDataText5.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText5.LabelText = "ChequeNumber";
            this.xtrDataText5.Location = new System.Drawing.Point(12, 117);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText5.Name = "H9ATV8hao0CYJdDvJymQ";
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = "ChequeNumber";
            this.xtrDataText5.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText5.TabIndex = 51;
            this.xtrDataText5.TextEditorWidth = 225;
            this.xtrDataText5.ValueEquation = "";
            this.xtrDataText5.Word = "ChequeNumber";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText2.LabelText = "NationalNo";
            this.xtrDataText2.Location = new System.Drawing.Point(12, 17);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText2.Name = "AXy1o4SkIE653SxLyh1k";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "NationalNo";
            this.xtrDataText2.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText2.TabIndex = 51;
            this.xtrDataText2.TextEditorWidth = 225;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "NationalNo";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.obdavoLabel1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.obdavoLabel1.Location = new System.Drawing.Point(15, 195);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(704, 20);
            this.obdavoLabel1.TabIndex = 50;
            this.obdavoLabel1.Text = "HRHelpForm.EmployeeComtactData";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "HRHelpForm.EmployeeComtactData";
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.obdavoButton1.Location = new System.Drawing.Point(459, 386);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.Size = new System.Drawing.Size(260, 23);
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 48;
            this.obdavoButton1.Text = "Browse";
            this.obdavoButton1.Word = "Browse";
            // 
            // ImgView
            // 
            this.ImgView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ImgView.BackColor = System.Drawing.Color.Transparent;
            this.ImgView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImgView.BrowseButton = this.obdavoButton1;
            this.ImgView.FileType = 0;
            this.ImgView.ImageLocation = "ObjectImage";
            this.ImgView.Location = new System.Drawing.Point(459, 217);
            this.ImgView.MyFunction = "";
            this.ImgView.Name = "enterImageData2";
            this.ImgView.SaveInField = "";
            this.ImgView.Size = new System.Drawing.Size(260, 166);
            this.ImgView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImgView.TabIndex = 49;
            this.ImgView.TabStop = false;
            this.ImgView.Word = "Browse";
            // 
            // TvInfo
            // 
            this.TvInfo.AfectRowSaveEvent = false;
            this.TvInfo.AllowAddRows = true;
            this.TvInfo.AllowDeleteRows = true;
            this.TvInfo.AllowUserToSortData = true;
            this.TvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvInfo.AutoLoadData = true;
            this.TvInfo.AutoSaveData = true;
            this.TvInfo.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvInfo.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.System;
            this.TvInfo.ClearOnNew = true;
            this.TvInfo.CurrencyField = "";
            this.TvInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvInfo.Header.Height = 20;
            this.TvInfo.IsNeeded = false;
            this.TvInfo.Location = new System.Drawing.Point(13, 217);
            this.TvInfo.MainField = "HREmployeeJobInfo.EmployeeJobInfoID";
            this.TvInfo.MinRowsCount = 100;
            this.TvInfo.Name = "TvInfo";
            this.TvInfo.NeedToSetChange = true;
            this.TvInfo.ProcessEnter = false;
            this.TvInfo.ProcessTab = false;
            this.TvInfo.RecordGuideField = "";
            this.TvInfo.SaveinTable = "HREmployeeJobInfo";
            this.TvInfo.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvInfo.ShowControlsInAllCells = false;
            this.TvInfo.ShowNumbers = true;
            this.TvInfo.Size = new System.Drawing.Size(440, 192);
            this.TvInfo.TabIndex = 1;
            this.TvInfo.TreeCol = null;
            this.TvInfo.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvInfo.UseProgramStyle = true;
            this.TvInfo.WindowKey = "";
            this.TvInfo.Word = "";
            this.TvInfo.CurCellChanged += new System.EventHandler(this.TvInfo_CurCellChanged);
            // 
            // separator1
            // 
            this.separator1.Id = "49nN7pZu2rU3CM5qEhr2";
            this.separator1.Location = new System.Drawing.Point(2, 76);
            this.separator1.Name = "obdavoOrderedLists";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton3
            // 
            this.obdavoToggleButton3.Id = "3rIUn9SUjVwAMgJHEIWc7";
            this.obdavoToggleButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("images/16_Page_Setup.svg", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton3.MyGroupBox = this.GrCustomInformation;
            this.obdavoToggleButton3.Name = "obdavoToggleButton3";
            this.obdavoToggleButton3.RadioGroupName = "cyc6XokGl9QdlVe49";
            this.obdavoToggleButton3.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("images/16_Page_Setup.svg", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.TabIndex = 11;
            this.obdavoToggleButton3.Text = "HRHelpForm.JobsCustomData";
            this.obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton3.Word = "HRHelpForm.JobsCustomData";
            // 
            // GrCustomInformation
            // 
            this.GrCustomInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCustomInformation.BackColor = System.Drawing.Color.Transparent;
            this.GrCustomInformation.Controls.Add(this.xtrDataDate8);
            this.GrCustomInformation.Controls.Add(this.xtrDataDate7);
            this.GrCustomInformation.Controls.Add(this.xtrDataDate6);
            this.GrCustomInformation.Controls.Add(this.xtrDataDate5);
            this.GrCustomInformation.Controls.Add(this.xtrDataDate2);
            this.GrCustomInformation.Controls.Add(this.xtrDataText10);
            this.GrCustomInformation.Controls.Add(this.xtrDataText9);
            this.GrCustomInformation.Controls.Add(this.xtrDataText8);
            this.GrCustomInformation.Controls.Add(this.xtrDataText7);
            this.GrCustomInformation.Controls.Add(this.xtrDataText6);
            this.GrCustomInformation.Controls.Add(this.xtrSearchData2);
            this.GrCustomInformation.Controls.Add(this.xtrSearchData3);
            this.GrCustomInformation.Controls.Add(this.xtrSearchData6);
            this.GrCustomInformation.Controls.Add(this.xtrSearchData7);
            this.GrCustomInformation.Controls.Add(this.xtrSearchData8);
            this.GrCustomInformation.Location = new System.Drawing.Point(125, 68);
            this.GrCustomInformation.Name = "groupBox3";
            this.GrCustomInformation.RelatedControl = null;
            this.GrCustomInformation.ReplasmentLabel = "";
            this.GrCustomInformation.Size = new System.Drawing.Size(731, 421);
            this.GrCustomInformation.TabIndex = 51;
            this.GrCustomInformation.TabStop = false;
            this.GrCustomInformation.Text = "HRHelpForm.JobsCustomData";
            this.GrCustomInformation.Visible = false;
            this.GrCustomInformation.Word = "HRHelpForm.JobsCustomData";
            // 
            // xtrDataDate8
            // 
            this.xtrDataDate8.AllowNullValues = true;
            this.xtrDataDate8.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate8.DateType = IDateType.Miladi;
            this.xtrDataDate8.DateValue = 43977D;
            this.xtrDataDate8.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate8.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataDate8.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataDate8.LabelText = "form65Date";
            this.xtrDataDate8.Location = new System.Drawing.Point(12, 313);
            this.xtrDataDate8.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate8.Name = "form65Date";
            this.xtrDataDate8.OnlyDate = true;
            this.xtrDataDate8.SaveInField = "form_65_Date";
            this.xtrDataDate8.Size = new System.Drawing.Size(294, 21);
            this.xtrDataDate8.TabIndex = 61;
            this.xtrDataDate8.Text = "2020-05-28";
            this.xtrDataDate8.TextEditorWidth = 225;
            this.xtrDataDate8.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.xtrDataDate8.ValueEquation = "";
            this.xtrDataDate8.Word = "form65Date";
            // 
            // xtrDataDate7
            // 
            this.xtrDataDate7.AllowNullValues = true;
            this.xtrDataDate7.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate7.DateType = IDateType.Miladi;
            this.xtrDataDate7.DateValue = 43977D;
            this.xtrDataDate7.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate7.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataDate7.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataDate7.LabelText = "newComunDate";
            this.xtrDataDate7.Location = new System.Drawing.Point(369, 283);
            this.xtrDataDate7.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate7.Name = "newComunDate";
            this.xtrDataDate7.OnlyDate = true;
            this.xtrDataDate7.SaveInField = "new_EOCom_Date";
            this.xtrDataDate7.Size = new System.Drawing.Size(294, 21);
            this.xtrDataDate7.TabIndex = 61;
            this.xtrDataDate7.Text = "2020-05-28";
            this.xtrDataDate7.TextEditorWidth = 225;
            this.xtrDataDate7.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.xtrDataDate7.ValueEquation = "";
            this.xtrDataDate7.Word = "newComunDate";
            // 
            // xtrDataDate6
            // 
            this.xtrDataDate6.AllowNullValues = true;
            this.xtrDataDate6.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate6.DateType = IDateType.Miladi;
            this.xtrDataDate6.DateValue = 43977D;
            this.xtrDataDate6.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate6.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataDate6.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataDate6.LabelText = "MonortyComDate";
            this.xtrDataDate6.Location = new System.Drawing.Point(12, 283);
            this.xtrDataDate6.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate6.Name = "MonortyComDate";
            this.xtrDataDate6.OnlyDate = true;
            this.xtrDataDate6.SaveInField = "MonortyComDate";
            this.xtrDataDate6.Size = new System.Drawing.Size(294, 21);
            this.xtrDataDate6.TabIndex = 61;
            this.xtrDataDate6.Text = "2020-05-28";
            this.xtrDataDate6.TextEditorWidth = 225;
            this.xtrDataDate6.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.xtrDataDate6.ValueEquation = "";
            this.xtrDataDate6.Word = "MonortyComDate";
            // 
            // xtrDataDate5
            // 
            this.xtrDataDate5.AllowNullValues = true;
            this.xtrDataDate5.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate5.DateType = IDateType.Miladi;
            this.xtrDataDate5.DateValue = 43977D;
            this.xtrDataDate5.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate5.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataDate5.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataDate5.LabelText = "eo95ComDate";
            this.xtrDataDate5.Location = new System.Drawing.Point(369, 253);
            this.xtrDataDate5.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate5.Name = "eo95ComDate";
            this.xtrDataDate5.OnlyDate = true;
            this.xtrDataDate5.SaveInField = "EO95_Com_Date";
            this.xtrDataDate5.Size = new System.Drawing.Size(294, 21);
            this.xtrDataDate5.TabIndex = 61;
            this.xtrDataDate5.Text = "2020-05-28";
            this.xtrDataDate5.TextEditorWidth = 225;
            this.xtrDataDate5.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.xtrDataDate5.ValueEquation = "";
            this.xtrDataDate5.Word = "eo95ComDate";
            // 
            // xtrDataDate2
            // 
            this.xtrDataDate2.AllowNullValues = true;
            this.xtrDataDate2.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate2.DateType = IDateType.Miladi;
            this.xtrDataDate2.DateValue = 43977D;
            this.xtrDataDate2.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate2.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataDate2.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataDate2.LabelText = "gradeComDate";
            this.xtrDataDate2.Location = new System.Drawing.Point(12, 253);
            this.xtrDataDate2.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate2.Name = "gradeComDate";
            this.xtrDataDate2.OnlyDate = true;
            this.xtrDataDate2.SaveInField = "GradeComDate";
            this.xtrDataDate2.Size = new System.Drawing.Size(294, 21);
            this.xtrDataDate2.TabIndex = 61;
            this.xtrDataDate2.Text = "2020-05-28";
            this.xtrDataDate2.TextEditorWidth = 225;
            this.xtrDataDate2.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.xtrDataDate2.ValueEquation = "";
            this.xtrDataDate2.Word = "gradeComDate";
            // 
            // xtrDataText10
            // 
            this.xtrDataText10.CharsList = "";
            this.xtrDataText10.ClearOnNew = true;
            this.xtrDataText10.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText10.IsNeeded = false;
            this.xtrDataText10.IsUnique = false;
            this.xtrDataText10.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText10.LabelText = "MonortyCom";
            this.xtrDataText10.Location = new System.Drawing.Point(12, 81);
            this.xtrDataText10.MaxLength = 256;
            this.xtrDataText10.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText10.Name = "dCwd6ldhyk2ipXAwEL6X";
            this.xtrDataText10.RelatedLabel = null;
            this.xtrDataText10.ReserveWord = "";
            this.xtrDataText10.SaveInField = "MonortyCom";
            this.xtrDataText10.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText10.TabIndex = 60;
            this.xtrDataText10.TextEditorWidth = 225;
            this.xtrDataText10.ValueEquation = "";
            this.xtrDataText10.Word = "MonortyCom";
            // 
            // xtrDataText9
            // 
            this.xtrDataText9.CharsList = "";
            this.xtrDataText9.ClearOnNew = true;
            this.xtrDataText9.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText9.IsNeeded = false;
            this.xtrDataText9.IsUnique = false;
            this.xtrDataText9.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText9.LabelText = "newComunNum";
            this.xtrDataText9.Location = new System.Drawing.Point(369, 51);
            this.xtrDataText9.MaxLength = 256;
            this.xtrDataText9.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText9.Name = "YdQbxiGrWkO2qXUnLWRx";
            this.xtrDataText9.RelatedLabel = null;
            this.xtrDataText9.ReserveWord = "";
            this.xtrDataText9.SaveInField = "new_EOCom";
            this.xtrDataText9.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText9.TabIndex = 59;
            this.xtrDataText9.TextEditorWidth = 225;
            this.xtrDataText9.ValueEquation = "";
            this.xtrDataText9.Word = "newComunNum";
            // 
            // xtrDataText8
            // 
            this.xtrDataText8.CharsList = "";
            this.xtrDataText8.ClearOnNew = true;
            this.xtrDataText8.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText8.IsNeeded = false;
            this.xtrDataText8.IsUnique = false;
            this.xtrDataText8.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText8.LabelText = "EO_95_Com_Num";
            this.xtrDataText8.Location = new System.Drawing.Point(12, 51);
            this.xtrDataText8.MaxLength = 256;
            this.xtrDataText8.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText8.Name = "gTcxdIEReEGr4FNTipQH";
            this.xtrDataText8.RelatedLabel = null;
            this.xtrDataText8.ReserveWord = "";
            this.xtrDataText8.SaveInField = "EO_95_Com";
            this.xtrDataText8.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText8.TabIndex = 58;
            this.xtrDataText8.TextEditorWidth = 225;
            this.xtrDataText8.ValueEquation = "";
            this.xtrDataText8.Word = "EO_95_Com_Num";
            // 
            // xtrDataText7
            // 
            this.xtrDataText7.CharsList = "";
            this.xtrDataText7.ClearOnNew = true;
            this.xtrDataText7.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText7.IsNeeded = false;
            this.xtrDataText7.IsUnique = false;
            this.xtrDataText7.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText7.LabelText = "form65";
            this.xtrDataText7.Location = new System.Drawing.Point(369, 21);
            this.xtrDataText7.MaxLength = 256;
            this.xtrDataText7.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText7.Name = "7myIIIIXUEm7ZA02JAn1";
            this.xtrDataText7.RelatedLabel = null;
            this.xtrDataText7.ReserveWord = "";
            this.xtrDataText7.SaveInField = "form_65";
            this.xtrDataText7.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText7.TabIndex = 57;
            this.xtrDataText7.TextEditorWidth = 225;
            this.xtrDataText7.ValueEquation = "";
            this.xtrDataText7.Word = "form65";
            // 
            // xtrDataText6
            // 
            this.xtrDataText6.CharsList = "";
            this.xtrDataText6.ClearOnNew = true;
            this.xtrDataText6.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText6.IsNeeded = false;
            this.xtrDataText6.IsUnique = false;
            this.xtrDataText6.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText6.LabelText = "General_Com";
            this.xtrDataText6.Location = new System.Drawing.Point(12, 21);
            this.xtrDataText6.MaxLength = 256;
            this.xtrDataText6.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText6.Name = "nDQleaxrnUOsWMnGjGVN";
            this.xtrDataText6.RelatedLabel = null;
            this.xtrDataText6.ReserveWord = "";
            this.xtrDataText6.SaveInField = "General_Com";
            this.xtrDataText6.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText6.TabIndex = 56;
            this.xtrDataText6.TextEditorWidth = 225;
            this.xtrDataText6.ValueEquation = "";
            this.xtrDataText6.Word = "General_Com";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = false;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrSearchData2.LabelText = "ComunicationName";
            this.xtrSearchData2.Location = new System.Drawing.Point(12, 196);
            this.xtrSearchData2.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "Q4wY1AEuckGjSaBQor2h";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "ComunicationNameID";
            this.xtrSearchData2.SearchAutoType = ICardType.Category;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData2.TabIndex = 55;
            this.xtrSearchData2.Text = "SearchData1";
            this.xtrSearchData2.TextEditorWidth = 182;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "ComunicationName";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = false;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrSearchData3.LabelText = "Condition_BondName";
            this.xtrSearchData3.Location = new System.Drawing.Point(369, 166);
            this.xtrSearchData3.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "FEqV25H1cFkpSuu0JHWK";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "Condition_Bond_ID";
            this.xtrSearchData3.SearchAutoType = ICardType.Category;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData3.TabIndex = 55;
            this.xtrSearchData3.Text = "SearchData1";
            this.xtrSearchData3.TextEditorWidth = 182;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "Condition_BondName";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = false;
            this.xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrSearchData6.LabelText = "Accom_BondName";
            this.xtrSearchData6.Location = new System.Drawing.Point(12, 166);
            this.xtrSearchData6.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "GShuZtKlZUKGlfGGQv2y";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "Accom_Bond_ID";
            this.xtrSearchData6.SearchAutoType = ICardType.Category;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData6.TabIndex = 55;
            this.xtrSearchData6.Text = "SearchData1";
            this.xtrSearchData6.TextEditorWidth = 182;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "Accom_BondName";
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.ClearOnNew = false;
            this.xtrSearchData7.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrSearchData7.LabelText = "Remove_ReasonName";
            this.xtrSearchData7.Location = new System.Drawing.Point(369, 136);
            this.xtrSearchData7.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = "TrHZblsWbU62e3RqHd7g";
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = "Remove_Reason_ID";
            this.xtrSearchData7.SearchAutoType = ICardType.Category;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData7.TabIndex = 55;
            this.xtrSearchData7.Text = "SearchData1";
            this.xtrSearchData7.TextEditorWidth = 182;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = "Remove_ReasonName";
            // 
            // xtrSearchData8
            // 
            this.xtrSearchData8.ClearOnNew = false;
            this.xtrSearchData8.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData8.DefaultValue = "";
            this.xtrSearchData8.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrSearchData8.IsNeeded = false;
            this.xtrSearchData8.IsUnique = false;
            this.xtrSearchData8.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrSearchData8.LabelText = "Attainment_LevelName";
            this.xtrSearchData8.Location = new System.Drawing.Point(12, 136);
            this.xtrSearchData8.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData8.MaxLength = 256;
            this.xtrSearchData8.Name = "koe5Iv3IIUep7zq7DDcW:lb";
            this.xtrSearchData8.RelatedLabel = null;
            this.xtrSearchData8.SaveInField = "Attainment_Level_ID";
            this.xtrSearchData8.SearchAutoType = ICardType.Category;
            this.xtrSearchData8.SearchCondition = "";
            this.xtrSearchData8.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData8.TabIndex = 55;
            this.xtrSearchData8.Text = "SearchData1";
            this.xtrSearchData8.TextEditorWidth = 182;
            this.xtrSearchData8.Value = "";
            this.xtrSearchData8.ValueEquation = "";
            this.xtrSearchData8.Word = "Attainment_LevelName";
            // 
            // separator3
            // 
            this.separator3.Id = "29nN7pZu2rU3CM5qEhr6";
            this.separator3.Location = new System.Drawing.Point(2, 113);
            this.separator3.Name = "obdavoPrintSettings";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 12;
            // 
            // TbGeneral
            // 
            this.TbGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbGeneral.BackColor = System.Drawing.Color.Transparent;
            this.TbGeneral.Controls.Add(this.xtrDataRadio1);
            this.TbGeneral.Controls.Add(this.Rdu1);
            this.TbGeneral.Controls.Add(this.obdavoLabel2);
            this.TbGeneral.Controls.Add(this.xtrDataText14);
            this.TbGeneral.Controls.Add(this.TxtAdress);
            this.TbGeneral.Controls.Add(this.BtBrowse);
            this.TbGeneral.Controls.Add(this.enterImageData1);
            this.TbGeneral.Controls.Add(this.xtrDataDate3);
            this.TbGeneral.Controls.Add(this.xtrDataDate4);
            this.TbGeneral.Controls.Add(this.eDBiginningDate);
            this.TbGeneral.Controls.Add(this.xtrDataDate1);
            this.TbGeneral.Controls.Add(this.TxMail);
            this.TbGeneral.Controls.Add(this.SrhSection);
            this.TbGeneral.Controls.Add(this.xtrSearchData1);
            this.TbGeneral.Controls.Add(this.TxAcc);
            this.TbGeneral.Controls.Add(this.enterTextData7);
            this.TbGeneral.Controls.Add(this.enterTextData4);
            this.TbGeneral.Controls.Add(this.enterTextData3);
            this.TbGeneral.Controls.Add(this.enterTextData2);
            this.TbGeneral.Location = new System.Drawing.Point(125, 68);
            this.TbGeneral.Name = "groupBox1";
            this.TbGeneral.RelatedControl = null;
            this.TbGeneral.ReplasmentLabel = "";
            this.TbGeneral.Size = new System.Drawing.Size(731, 421);
            this.TbGeneral.TabIndex = 49;
            this.TbGeneral.TabStop = false;
            this.TbGeneral.Text = "Information";
            this.TbGeneral.Word = "Information";
            // 
            // xtrDataRadio1
            // 
            this.xtrDataRadio1.AutoLoadFromRecord = true;
            this.xtrDataRadio1.AutoSaveFromRecord = true;
            this.xtrDataRadio1.CheckedValue = 1;
            this.xtrDataRadio1.DefaultValue = true;
            this.xtrDataRadio1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataRadio1.Location = new System.Drawing.Point(595, 19);
            this.xtrDataRadio1.MyControl = null;
            this.xtrDataRadio1.Name = "IxmetecDataRadio1";
            this.xtrDataRadio1.SaveInField = "HREmployeeJobInfo.JobFinished";
            this.xtrDataRadio1.Size = new System.Drawing.Size(68, 21);
            this.xtrDataRadio1.TabIndex = 51;
            this.xtrDataRadio1.Text = "Yes";
            this.xtrDataRadio1.Word = "Yes";
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.AutoSaveFromRecord = true;
            this.Rdu1.Checked = true;
            this.Rdu1.CheckedValue = 0;
            this.Rdu1.DefaultValue = true;
            this.Rdu1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.Rdu1.Location = new System.Drawing.Point(513, 19);
            this.Rdu1.MyControl = null;
            this.Rdu1.Name = "xtrDataRadio2";
            this.Rdu1.SaveInField = "HREmployeeJobInfo.JobFinished";
            this.Rdu1.Size = new System.Drawing.Size(68, 21);
            this.Rdu1.TabIndex = 51;
            this.Rdu1.Text = "Not";
            this.Rdu1.Word = "Not";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = "7rOA4G1r4L8I wq,sYJE";
            this.obdavoLabel2.Location = new System.Drawing.Point(431, 19);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(68, 21);
            this.obdavoLabel2.TabIndex = 50;
            this.obdavoLabel2.Text = "HREmployeeJobInfo.JobFinished";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "HREmployeeJobInfo.JobFinished";
            // 
            // xtrDataText14
            // 
            this.xtrDataText14.CharsList = "";
            this.xtrDataText14.ClearOnNew = true;
            this.xtrDataText14.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataText14.IsNeeded = false;
            this.xtrDataText14.IsUnique = false;
            this.xtrDataText14.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataText14.LabelText = "PhoneNo";
            this.xtrDataText14.Location = new System.Drawing.Point(15, 382);
            this.xtrDataText14.MaxLength = 510;
            this.xtrDataText14.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText14.Name = "jkVWuI6EsUOMiIyajOWg";
            this.xtrDataText14.RelatedLabel = null;
            this.xtrDataText14.ReserveWord = "";
            this.xtrDataText14.SaveInField = "PhoneNo";
            this.xtrDataText14.Size = new System.Drawing.Size(704, 21);
            this.xtrDataText14.TabIndex = 49;
            this.xtrDataText14.TextEditorWidth = 635;
            this.xtrDataText14.ValueEquation = "";
            this.xtrDataText14.Word = "PhoneNo";
            // 
            // TxtAdress
            // 
            this.TxtAdress.CharsList = "";
            this.TxtAdress.ClearOnNew = true;
            this.TxtAdress.Id = "7rOA4G1r4L8I wq,sYJE";
            this.TxtAdress.IsNeeded = false;
            this.TxtAdress.IsUnique = false;
            this.TxtAdress.LabelAreaWidthTemplate = "Account CodeSS";
            this.TxtAdress.LabelText = "Address";
            this.TxtAdress.Location = new System.Drawing.Point(15, 352);
            this.TxtAdress.MaxLength = 510;
            this.TxtAdress.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxtAdress.Name = "cBoQcNvgi0WFODbfQgZu";
            this.TxtAdress.RelatedLabel = null;
            this.TxtAdress.ReserveWord = "";
            this.TxtAdress.SaveInField = "Address";
            this.TxtAdress.Size = new System.Drawing.Size(704, 21);
            this.TxtAdress.TabIndex = 48;
            this.TxtAdress.TextEditorWidth = 635;
            this.TxtAdress.ValueEquation = "";
            this.TxtAdress.Word = "Address";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "o0ClneSTvNdrzFOGPljd";
            this.BtBrowse.Location = new System.Drawing.Point(459, 320);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtnBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(260, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 46;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "ObjectImage";
            this.enterImageData1.Location = new System.Drawing.Point(459, 48);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "EmpImage";
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new System.Drawing.Size(260, 264);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 47;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // xtrDataDate3
            // 
            this.xtrDataDate3.AllowNullValues = true;
            this.xtrDataDate3.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate3.DateType = IDateType.Miladi;
            this.xtrDataDate3.DateValue = 43977D;
            this.xtrDataDate3.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate3.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataDate3.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataDate3.LabelText = "BackDate";
            this.xtrDataDate3.Location = new System.Drawing.Point(15, 140);
            this.xtrDataDate3.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate3.Name = "BackDate";
            this.xtrDataDate3.OnlyDate = true;
            this.xtrDataDate3.SaveInField = "HREmployeeJobInfo.BackDate";
            this.xtrDataDate3.Size = new System.Drawing.Size(196, 21);
            this.xtrDataDate3.TabIndex = 45;
            this.xtrDataDate3.Text = "2020-05-28";
            this.xtrDataDate3.TextEditorWidth = 127;
            this.xtrDataDate3.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.xtrDataDate3.ValueEquation = "";
            this.xtrDataDate3.Word = "BackDate";
            // 
            // xtrDataDate4
            // 
            this.xtrDataDate4.AllowNullValues = true;
            this.xtrDataDate4.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate4.DateType = IDateType.Miladi;
            this.xtrDataDate4.DateValue = 43977D;
            this.xtrDataDate4.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate4.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataDate4.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataDate4.LabelText = "OutDate";
            this.xtrDataDate4.Location = new System.Drawing.Point(229, 140);
            this.xtrDataDate4.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate4.Name = "OutDate";
            this.xtrDataDate4.OnlyDate = true;
            this.xtrDataDate4.SaveInField = "HREmployeeJobInfo.OutDate";
            this.xtrDataDate4.Size = new System.Drawing.Size(196, 21);
            this.xtrDataDate4.TabIndex = 44;
            this.xtrDataDate4.Text = "2020-05-28";
            this.xtrDataDate4.TextEditorWidth = 127;
            this.xtrDataDate4.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.xtrDataDate4.ValueEquation = "";
            this.xtrDataDate4.Word = "OutDate";
            // 
            // eDBiginningDate
            // 
            this.eDBiginningDate.AllowNullValues = true;
            this.eDBiginningDate.DateFormat = DateFormats.MinusShort;
            this.eDBiginningDate.DateType = IDateType.Miladi;
            this.eDBiginningDate.DateValue = 43977D;
            this.eDBiginningDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDBiginningDate.Id = "7rOA4G1r4L8I wq,sYJE";
            this.eDBiginningDate.LabelAreaWidthTemplate = "Account CodeSS";
            this.eDBiginningDate.LabelText = "WorkStart";
            this.eDBiginningDate.Location = new System.Drawing.Point(15, 111);
            this.eDBiginningDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDBiginningDate.Name = "WorkStart";
            this.eDBiginningDate.OnlyDate = true;
            this.eDBiginningDate.SaveInField = "HREmployees.WorkStarting";
            this.eDBiginningDate.Size = new System.Drawing.Size(282, 21);
            this.eDBiginningDate.TabIndex = 44;
            this.eDBiginningDate.Text = "2020-05-28";
            this.eDBiginningDate.TextEditorWidth = 213;
            this.eDBiginningDate.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.eDBiginningDate.ValueEquation = "";
            this.eDBiginningDate.Word = "WorkStart";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = true;
            this.xtrDataDate1.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 43977D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrDataDate1.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrDataDate1.LabelText = "OpenJobDate";
            this.xtrDataDate1.Location = new System.Drawing.Point(15, 291);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate3";
            this.xtrDataDate1.OnlyDate = true;
            this.xtrDataDate1.SaveInField = "HREmployeeJobInfo.BigJobStart";
            this.xtrDataDate1.Size = new System.Drawing.Size(282, 21);
            this.xtrDataDate1.TabIndex = 43;
            this.xtrDataDate1.Text = "2020-05-28";
            this.xtrDataDate1.TextEditorWidth = 213;
            this.xtrDataDate1.Value = new System.DateTime(2020, 5, 28, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "OpenJobDate";
            // 
            // TxMail
            // 
            this.TxMail.CharsList = "";
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = "7rOA4G1r4L8I wq,sYJE";
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = "Account CodeSS";
            this.TxMail.LabelText = "Email";
            this.TxMail.Location = new System.Drawing.Point(15, 261);
            this.TxMail.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxMail.MaxLength = 256;
            this.TxMail.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxMail.Name = "TxMail";
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = "Email";
            this.TxMail.Size = new System.Drawing.Size(338, 21);
            this.TxMail.TabIndex = 36;
            this.TxMail.TextEditorWidth = 269;
            this.TxMail.ValueEquation = "";
            this.TxMail.Word = "Email";
            // 
            // SrhSection
            // 
            this.SrhSection.ClearOnNew = false;
            this.SrhSection.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSection.DefaultValue = "";
            this.SrhSection.Id = "7rOA4G1r4L8I wq,sYJE";
            this.SrhSection.IsNeeded = true;
            this.SrhSection.IsUnique = false;
            this.SrhSection.LabelAreaWidthTemplate = "Account CodeSS";
            this.SrhSection.LabelText = "Section";
            this.SrhSection.Location = new System.Drawing.Point(15, 21);
            this.SrhSection.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhSection.MaxLength = 256;
            this.SrhSection.Name = "SrhSection";
            this.SrhSection.RelatedLabel = null;
            this.SrhSection.SaveInField = "HREmployeeJobInfo.Sec_ID";
            this.SrhSection.SearchAutoType = ICardType.HRSectionsGuide;
            this.SrhSection.SearchCondition = "";
            this.SrhSection.Size = new System.Drawing.Size(302, 21);
            this.SrhSection.TabIndex = 39;
            this.SrhSection.Text = "SearchData1";
            this.SrhSection.TextEditorWidth = 233;
            this.SrhSection.Value = "";
            this.SrhSection.ValueEquation = "";
            this.SrhSection.Word = "Section";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "7rOA4G1r4L8I wq,sYJE";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "Account CodeSS";
            this.xtrSearchData1.LabelText = "AccountMonty";
            this.xtrSearchData1.Location = new System.Drawing.Point(13, 322);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "HREmployeeJobInfo.AccountID";
            this.xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(346, 21);
            this.xtrSearchData1.TabIndex = 39;
            this.xtrSearchData1.Text = "SearchData1";
            this.xtrSearchData1.TextEditorWidth = 210;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "AccountMonty";
            // 
            // TxAcc
            // 
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = "7rOA4G1r4L8I wq,sYJE";
            this.TxAcc.IsNeeded = false;
            this.TxAcc.IsUnique = false;
            this.TxAcc.LabelAreaWidthTemplate = "Account CodeSS";
            this.TxAcc.LabelText = "AccountEnterDate";
            this.TxAcc.Location = new System.Drawing.Point(15, 51);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = "xtrSearchData5";
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = "CostCenterSideAcc";
            this.TxAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxAcc.SearchCondition = "";
            this.TxAcc.Size = new System.Drawing.Size(302, 21);
            this.TxAcc.TabIndex = 39;
            this.TxAcc.Text = "SearchData1";
            this.TxAcc.TextEditorWidth = 222;
            this.TxAcc.Value = "";
            this.TxAcc.ValueEquation = "";
            this.TxAcc.Word = "AccountEnterDate";
            // 
            // enterTextData7
            // 
            this.enterTextData7.CharsList = "";
            this.enterTextData7.ClearOnNew = true;
            this.enterTextData7.Id = "7rOA4G1r4L8I wq,sYJE";
            this.enterTextData7.IsNeeded = false;
            this.enterTextData7.IsUnique = false;
            this.enterTextData7.LabelAreaWidthTemplate = "Account CodeSS";
            this.enterTextData7.LabelText = "Text7";
            this.enterTextData7.Location = new System.Drawing.Point(15, 231);
            this.enterTextData7.MaxLength = 256;
            this.enterTextData7.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData7.Name = "enterTextData7";
            this.enterTextData7.RelatedLabel = null;
            this.enterTextData7.ReserveWord = "";
            this.enterTextData7.SaveInField = "Text7";
            this.enterTextData7.Size = new System.Drawing.Size(338, 21);
            this.enterTextData7.TabIndex = 32;
            this.enterTextData7.TextEditorWidth = 269;
            this.enterTextData7.ValueEquation = "";
            this.enterTextData7.Word = "Text7";
            // 
            // enterTextData4
            // 
            this.enterTextData4.CharsList = "";
            this.enterTextData4.ClearOnNew = true;
            this.enterTextData4.Id = "7rOA4G1r4L8I wq,sYJE";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "Account CodeSS";
            this.enterTextData4.LabelText = "eText4";
            this.enterTextData4.Location = new System.Drawing.Point(15, 201);
            this.enterTextData4.MaxLength = 256;
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Name = "enterTextData5";
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.ReserveWord = "";
            this.enterTextData4.SaveInField = "Text4";
            this.enterTextData4.Size = new System.Drawing.Size(338, 21);
            this.enterTextData4.TabIndex = 31;
            this.enterTextData4.TextEditorWidth = 269;
            this.enterTextData4.ValueEquation = "";
            this.enterTextData4.Word = "eText4";
            // 
            // enterTextData3
            // 
            this.enterTextData3.CharsList = "";
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = "7rOA4G1r4L8I wq,sYJE";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = false;
            this.enterTextData3.LabelAreaWidthTemplate = "Account CodeSS";
            this.enterTextData3.LabelText = "Text3";
            this.enterTextData3.Location = new System.Drawing.Point(15, 171);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Name = "enterTextData4";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "Text3";
            this.enterTextData3.Size = new System.Drawing.Size(338, 21);
            this.enterTextData3.TabIndex = 30;
            this.enterTextData3.TextEditorWidth = 269;
            this.enterTextData3.ValueEquation = "";
            this.enterTextData3.Word = "Text3";
            // 
            // enterTextData2
            // 
            this.enterTextData2.CharsList = "";
            this.enterTextData2.ClearOnNew = true;
            this.enterTextData2.Id = "7rOA4G1r4L8I wq,sYJE";
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = false;
            this.enterTextData2.LabelAreaWidthTemplate = "Account CodeSS";
            this.enterTextData2.LabelText = "Text2";
            this.enterTextData2.Location = new System.Drawing.Point(15, 81);
            this.enterTextData2.MaxLength = 256;
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = "enterTextData3";
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.ReserveWord = "";
            this.enterTextData2.SaveInField = "Text2";
            this.enterTextData2.Size = new System.Drawing.Size(282, 21);
            this.enterTextData2.TabIndex = 29;
            this.enterTextData2.TextEditorWidth = 213;
            this.enterTextData2.ValueEquation = "";
            this.enterTextData2.Word = "Text2";
            // 
            // NEmployeesCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 526);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.ChkNotActive);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.TxLatinName);
            this.Controls.Add(this.GrCustomInformation);
            this.Controls.Add(this.TbGeneral);
            this.Controls.Add(this.GrInformations);
            this.Name = "NEmployeesCards";
            this.SaveInTable = "HREmployees";
            this.Text = "NEmployeesCards";
            this.FormWillBeLoad += new System.EventHandler(this.NEmployeesCards_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.NEmployeesCards_FormLoaded);
            this.Controls.SetChildIndex(this.GrInformations, 0);
            this.Controls.SetChildIndex(this.TbGeneral, 0);
            this.Controls.SetChildIndex(this.GrCustomInformation, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxLatinName, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.ChkNotActive, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrInformations.ResumeLayout(false);
            this.GrInformations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvInfo)).EndInit();
            this.GrCustomInformation.ResumeLayout(false);
            this.GrCustomInformation.PerformLayout();
            this.TbGeneral.ResumeLayout(false);
            this.TbGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
