using Elegant.Ui;
using Dalratra;
using Dalratra.Forms.Inherits;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.Reports
{
    public partial class AdvancedChecklist : FinalReport
    {
        #region Windows Form Designer generated code

        ///// <summary>
        ///// Required method for Designer support - do not modify
        ///// the contents of this method with the code editor.
        ///// </summary>
        private void InitializeComponent()
        {
            this.NbLvl = new XtrNumeric();
            this.SrhMainCost = new XtrSearchData();
            this.CmbPrice = new EnterComboData();
            this.CmbUnit = new EnterComboData();
            this.SrhGroup = new XtrSearchData();
            this.SrhItem = new XtrSearchData();
            this.SrhStore = new XtrSearchData();
            this.CmbQuantityCnd = new XtrDataCombo();
            this.SrhBrnch = new XtrSearchData();
            this.SrhCat5 = new XtrSearchData();
            this.SrhCat4 = new XtrSearchData();
            this.SrhCat3 = new XtrSearchData();
            this.SrhCat2 = new XtrSearchData();
            this.SrhPrjct = new XtrSearchData();
            this.SrhCat1 = new XtrSearchData();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eXprTDate = new XtrDataDate();
            this.eXprFDate = new XtrDataDate();
            this.TxSerial = new EnterTextData();
            this.AcTv = new XtrEnterDataGrid();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.GBx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NbLvl)).BeginInit();
            this.obdavoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcTv)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.NbLvl);
            this.TbConsts.Controls.Add(this.SrhMainCost);
            this.TbConsts.Controls.Add(this.CmbPrice);
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.Controls.Add(this.SrhItem);
            this.TbConsts.Controls.Add(this.SrhStore);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Size = new System.Drawing.Size(286, 446);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbPrice, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.TbConsts.Controls.SetChildIndex(this.NbLvl, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(1084, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.TxSerial);
            this.TbMoreOptions.Controls.Add(this.obdavoGroupBox2);
            this.TbMoreOptions.Controls.Add(this.SrhBrnch);
            this.TbMoreOptions.Controls.Add(this.SrhCat5);
            this.TbMoreOptions.Controls.Add(this.SrhCat4);
            this.TbMoreOptions.Controls.Add(this.SrhCat3);
            this.TbMoreOptions.Controls.Add(this.SrhCat2);
            this.TbMoreOptions.Controls.Add(this.SrhPrjct);
            this.TbMoreOptions.Controls.Add(this.SrhCat1);
            this.TbMoreOptions.Controls.Add(this.CmbQuantityCnd);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Controls.Add(this.AcTv);
            this.GBx.Location = new System.Drawing.Point(0, 155);
            this.GBx.Size = new System.Drawing.Size(1100, 941);
            // 
            // TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 393);
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Size = new System.Drawing.Size(286, 446);
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(1036, 923);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(1084, 931);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Size = new System.Drawing.Size(1080, 1004);
            // 
            // ChkFields
            // 
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // NbLvl
            // 
            this.NbLvl.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NbLvl.EditorImage = null;
            this.NbLvl.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455006);
            this.NbLvl.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24022);
            this.NbLvl.Location = new System.Drawing.Point(182, 128);
            this.NbLvl.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NbLvl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NbLvl.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455082);
            this.NbLvl.Size = new System.Drawing.Size(95, 21);
            this.NbLvl.TabIndex = 77;
            this.NbLvl.TextEditorWidth = 72;
            this.NbLvl.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NbLvl.Visible = false;
            this.NbLvl.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24022);
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Font = new System.Drawing.Font(global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhMainCost.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455096);
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455172);
            this.SrhMainCost.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834);
            this.SrhMainCost.LabelTip = "";
            this.SrhMainCost.Location = new System.Drawing.Point(10, 315);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99174);
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.SaveInField = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304);
            this.SrhMainCost.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new System.Drawing.Size(222, 21);
            this.SrhMainCost.TabIndex = 76;
            this.SrhMainCost.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhMainCost.TextEditorWidth = 216;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834);
            // 
            // CmbPrice
            // 
            this.CmbPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPrice.CharsList = "";
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455192);
            this.CmbPrice.IsNeeded = false;
            this.CmbPrice.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455172);
            this.CmbPrice.LoadFromTable = "";
            this.CmbPrice.Location = new System.Drawing.Point(10, 159);
            this.CmbPrice.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPrice.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(154166);
            this.CmbPrice.SaveInField = "";
            this.CmbPrice.Size = new System.Drawing.Size(260, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.TabIndex = 75;
            this.CmbPrice.TermValueMember = "";
            this.CmbPrice.TextEditorWidth = 190;
            this.CmbPrice.ValueText = "";
            this.CmbPrice.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbPrice.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111136);
            // 
            // CmbUnit
            // 
            this.CmbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUnit.CharsList = "";
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455268);
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455172);
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(10, 128);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455344);
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(170, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 74;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392);
            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455362);
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455172);
            this.SrhGroup.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104);
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(10, 97);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116572);
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhGroup.TabIndex = 73;
            this.SrhGroup.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhGroup.TextEditorWidth = 157;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104);
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455438);
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455172);
            this.SrhItem.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994);
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new System.Drawing.Point(10, 66);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130594);
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = Dalratra.Classes.ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(222, 21);
            this.SrhItem.TabIndex = 72;
            this.SrhItem.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhItem.TextEditorWidth = 157;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994);
            // 
            // SrhStore
            // 
            this.SrhStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455514);
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455172);
            this.SrhStore.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008);
            this.SrhStore.LabelTip = "";
            this.SrhStore.Location = new System.Drawing.Point(10, 35);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(242530);
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = Dalratra.Classes.ICardType.StoresAllWithMain;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(222, 21);
            this.SrhStore.TabIndex = 71;
            this.SrhStore.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhStore.TextEditorWidth = 216;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008);
            // 
            // CmbQuantityCnd
            // 
            this.CmbQuantityCnd.ClearOnNew = false;
            this.CmbQuantityCnd.DataValue = null;
            this.CmbQuantityCnd.DefaultValue = null;
            this.CmbQuantityCnd.DisplayMemberIsTerm = false;
            this.CmbQuantityCnd.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbQuantityCnd.DroppedDown = false;
            this.CmbQuantityCnd.Editable = false;
            this.CmbQuantityCnd.FormatInfo = null;
            this.CmbQuantityCnd.FormatString = "";
            this.CmbQuantityCnd.FormattingEnabled = false;
            this.CmbQuantityCnd.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455590);
            this.CmbQuantityCnd.IsNeeded = false;
            this.CmbQuantityCnd.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107614);
            this.CmbQuantityCnd.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455666);
            this.CmbQuantityCnd.Location = new System.Drawing.Point(8, 30);
            this.CmbQuantityCnd.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455706);
            this.CmbQuantityCnd.OrderField = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbQuantityCnd.ReserveWord = "";
            this.CmbQuantityCnd.SaveInField = "";
            this.CmbQuantityCnd.SearchCondition = "";
            this.CmbQuantityCnd.Size = new System.Drawing.Size(256, 21);
            this.CmbQuantityCnd.Sorted = false;
            this.CmbQuantityCnd.SourceStatement = "";
            this.CmbQuantityCnd.TabIndex = 1;
            this.CmbQuantityCnd.TextEditorWidth = 144;
            this.CmbQuantityCnd.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbQuantityCnd.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbQuantityCnd.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455666);
            // 
            // SrhBrnch
            // 
            this.SrhBrnch.ClearOnNew = true;
            this.SrhBrnch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBrnch.DefaultValue = "";
            this.SrhBrnch.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455738);
            this.SrhBrnch.IsNeeded = false;
            this.SrhBrnch.IsUnique = false;
            this.SrhBrnch.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.SrhBrnch.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            this.SrhBrnch.LabelTip = "";
            this.SrhBrnch.Location = new System.Drawing.Point(8, 168);
            this.SrhBrnch.MaxLength = 256;
            this.SrhBrnch.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455814);
            this.SrhBrnch.RelatedLabel = null;
            this.SrhBrnch.SaveInField = "";
            this.SrhBrnch.SearchAutoType = Dalratra.Classes.ICardType.BranchesAllWithMain;
            this.SrhBrnch.SearchCondition = "";
            this.SrhBrnch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBrnch.Size = new System.Drawing.Size(243, 21);
            this.SrhBrnch.TabIndex = 14;
            this.SrhBrnch.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhBrnch.TextEditorWidth = 135;
            this.SrhBrnch.Value = "";
            this.SrhBrnch.ValueEquation = "";
            this.SrhBrnch.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            // 
            // SrhCat5
            // 
            this.SrhCat5.ClearOnNew = true;
            this.SrhCat5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat5.DefaultValue = "";
            this.SrhCat5.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455834);
            this.SrhCat5.IsNeeded = false;
            this.SrhCat5.IsUnique = false;
            this.SrhCat5.LabelAreaWidthTemplate = "";
            this.SrhCat5.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94198);
            this.SrhCat5.LabelTip = "";
            this.SrhCat5.Location = new System.Drawing.Point(8, 308);
            this.SrhCat5.MaxLength = 256;
            this.SrhCat5.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455910);
            this.SrhCat5.RelatedLabel = null;
            this.SrhCat5.SaveInField = "";
            this.SrhCat5.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat5.SearchCondition = "";
            this.SrhCat5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat5.Size = new System.Drawing.Size(243, 21);
            this.SrhCat5.TabIndex = 13;
            this.SrhCat5.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhCat5.TextEditorWidth = 135;
            this.SrhCat5.Value = "";
            this.SrhCat5.ValueEquation = "";
            this.SrhCat5.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94198);
            // 
            // SrhCat4
            // 
            this.SrhCat4.ClearOnNew = true;
            this.SrhCat4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat4.DefaultValue = "";
            this.SrhCat4.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455928);
            this.SrhCat4.IsNeeded = false;
            this.SrhCat4.IsUnique = false;
            this.SrhCat4.LabelAreaWidthTemplate = "";
            this.SrhCat4.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94152);
            this.SrhCat4.LabelTip = "";
            this.SrhCat4.Location = new System.Drawing.Point(8, 280);
            this.SrhCat4.MaxLength = 256;
            this.SrhCat4.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456004);
            this.SrhCat4.RelatedLabel = null;
            this.SrhCat4.SaveInField = "";
            this.SrhCat4.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat4.SearchCondition = "";
            this.SrhCat4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat4.Size = new System.Drawing.Size(243, 21);
            this.SrhCat4.TabIndex = 12;
            this.SrhCat4.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhCat4.TextEditorWidth = 135;
            this.SrhCat4.Value = "";
            this.SrhCat4.ValueEquation = "";
            this.SrhCat4.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94152);
            // 
            // SrhCat3
            // 
            this.SrhCat3.ClearOnNew = true;
            this.SrhCat3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat3.DefaultValue = "";
            this.SrhCat3.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456022);
            this.SrhCat3.IsNeeded = false;
            this.SrhCat3.IsUnique = false;
            this.SrhCat3.LabelAreaWidthTemplate = "";
            this.SrhCat3.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94106);
            this.SrhCat3.LabelTip = "";
            this.SrhCat3.Location = new System.Drawing.Point(8, 252);
            this.SrhCat3.MaxLength = 256;
            this.SrhCat3.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456098);
            this.SrhCat3.RelatedLabel = null;
            this.SrhCat3.SaveInField = "";
            this.SrhCat3.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat3.SearchCondition = "";
            this.SrhCat3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat3.Size = new System.Drawing.Size(243, 21);
            this.SrhCat3.TabIndex = 11;
            this.SrhCat3.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhCat3.TextEditorWidth = 135;
            this.SrhCat3.Value = "";
            this.SrhCat3.ValueEquation = "";
            this.SrhCat3.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94106);
            // 
            // SrhCat2
            // 
            this.SrhCat2.ClearOnNew = true;
            this.SrhCat2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat2.DefaultValue = "";
            this.SrhCat2.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456116);
            this.SrhCat2.IsNeeded = false;
            this.SrhCat2.IsUnique = false;
            this.SrhCat2.LabelAreaWidthTemplate = "";
            this.SrhCat2.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94060);
            this.SrhCat2.LabelTip = "";
            this.SrhCat2.Location = new System.Drawing.Point(8, 224);
            this.SrhCat2.MaxLength = 256;
            this.SrhCat2.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456192);
            this.SrhCat2.RelatedLabel = null;
            this.SrhCat2.SaveInField = "";
            this.SrhCat2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat2.SearchCondition = "";
            this.SrhCat2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat2.Size = new System.Drawing.Size(243, 21);
            this.SrhCat2.TabIndex = 10;
            this.SrhCat2.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhCat2.TextEditorWidth = 135;
            this.SrhCat2.Value = "";
            this.SrhCat2.ValueEquation = "";
            this.SrhCat2.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94060);
            // 
            // SrhPrjct
            // 
            this.SrhPrjct.ClearOnNew = true;
            this.SrhPrjct.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhPrjct.DefaultValue = "";
            this.SrhPrjct.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456210);
            this.SrhPrjct.IsNeeded = false;
            this.SrhPrjct.IsUnique = false;
            this.SrhPrjct.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.SrhPrjct.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            this.SrhPrjct.LabelTip = "";
            this.SrhPrjct.Location = new System.Drawing.Point(8, 140);
            this.SrhPrjct.MaxLength = 256;
            this.SrhPrjct.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456286);
            this.SrhPrjct.RelatedLabel = null;
            this.SrhPrjct.SaveInField = "";
            this.SrhPrjct.SearchAutoType = Dalratra.Classes.ICardType.ProjectsAllWithMain;
            this.SrhPrjct.SearchCondition = "";
            this.SrhPrjct.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPrjct.Size = new System.Drawing.Size(243, 21);
            this.SrhPrjct.TabIndex = 8;
            this.SrhPrjct.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhPrjct.TextEditorWidth = 135;
            this.SrhPrjct.Value = "";
            this.SrhPrjct.ValueEquation = "";
            this.SrhPrjct.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            // 
            // SrhCat1
            // 
            this.SrhCat1.ClearOnNew = true;
            this.SrhCat1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat1.DefaultValue = "";
            this.SrhCat1.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456306);
            this.SrhCat1.IsNeeded = false;
            this.SrhCat1.IsUnique = false;
            this.SrhCat1.LabelAreaWidthTemplate = "";
            this.SrhCat1.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94014);
            this.SrhCat1.LabelTip = "";
            this.SrhCat1.Location = new System.Drawing.Point(8, 196);
            this.SrhCat1.MaxLength = 256;
            this.SrhCat1.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456382);
            this.SrhCat1.RelatedLabel = null;
            this.SrhCat1.SaveInField = "";
            this.SrhCat1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat1.SearchCondition = "";
            this.SrhCat1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat1.Size = new System.Drawing.Size(243, 21);
            this.SrhCat1.TabIndex = 9;
            this.SrhCat1.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhCat1.TextEditorWidth = 135;
            this.SrhCat1.Value = "";
            this.SrhCat1.ValueEquation = "";
            this.SrhCat1.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94014);
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.eXprTDate);
            this.obdavoGroupBox2.Controls.Add(this.eXprFDate);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(8, 58);
            this.obdavoGroupBox2.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(157244);
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(265, 75);
            this.obdavoGroupBox2.TabIndex = 15;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(139644);
            this.obdavoGroupBox2.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(139644);
            // 
            // eXprTDate
            // 
            this.eXprTDate.AllowNullValues = true;
            this.eXprTDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.eXprTDate.DateType = Dalratra.IDateType.Miladi;
            this.eXprTDate.DateValue = 45390;
            this.eXprTDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eXprTDate.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456400);
            this.eXprTDate.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.eXprTDate.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241796);
            this.eXprTDate.Location = new System.Drawing.Point(8, 47);
            this.eXprTDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eXprTDate.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456476);
            this.eXprTDate.OnlyDate = false;
            this.eXprTDate.RelatedTimeControl = null;
            this.eXprTDate.SaveInField = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(127180);
            this.eXprTDate.Size = new System.Drawing.Size(235, 21);
            this.eXprTDate.TabIndex = 3;
            this.eXprTDate.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456498);
            this.eXprTDate.TextEditorWidth = 166;
            this.eXprTDate.Value = new System.DateTime(2024, 4, 10, 0, 0, 0, 0);
            this.eXprTDate.ValueEquation = "";
            this.eXprTDate.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241796);
            // 
            // eXprFDate
            // 
            this.eXprFDate.AllowNullValues = true;
            this.eXprFDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.eXprFDate.DateType = Dalratra.IDateType.Miladi;
            this.eXprFDate.DateValue = 45390;
            this.eXprFDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eXprFDate.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456522);
            this.eXprFDate.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.eXprFDate.LabelText = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241914);
            this.eXprFDate.Location = new System.Drawing.Point(8, 16);
            this.eXprFDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eXprFDate.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456598);
            this.eXprFDate.OnlyDate = false;
            this.eXprFDate.RelatedTimeControl = null;
            this.eXprFDate.SaveInField = "";
            this.eXprFDate.Size = new System.Drawing.Size(235, 21);
            this.eXprFDate.TabIndex = 2;
            this.eXprFDate.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456498);
            this.eXprFDate.TextEditorWidth = 166;
            this.eXprFDate.Value = new System.DateTime(2024, 4, 10, 0, 0, 0, 0);
            this.eXprFDate.ValueEquation = "";
            this.eXprFDate.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241914);
            // 
            // TxSerial
            // 
            this.TxSerial.CaptionLenght = 18;
            this.TxSerial.CaptionWidth = 125;
            this.TxSerial.Id = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456620);
            this.TxSerial.IsNeeded = false;
            this.TxSerial.IsUnique = false;
            this.TxSerial.LabelAreaWidthTemplate = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.TxSerial.LabelTip = "";
            this.TxSerial.Location = new System.Drawing.Point(8, 336);
            this.TxSerial.MaxLength = 256;
            this.TxSerial.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxSerial.MinLength = 0;
            this.TxSerial.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456696);
            this.TxSerial.PassChar = '\0';
            this.TxSerial.RelatedLabel = null;
            this.TxSerial.SaveInField = "";
            this.TxSerial.Size = new System.Drawing.Size(257, 21);
            this.TxSerial.TabIndex = 79;
            this.TxSerial.TextEditorWidth = 251;
            this.TxSerial.Value = "";
            this.TxSerial.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456716);
            // 
            // AcTv
            // 
            this.AcTv.AfectRowSaveEvent = false;
            this.AcTv.AllowAddRows = true;
            this.AcTv.AllowDeleteRows = true;
            this.AcTv.AllowRemoveSeparateCol = true;
            this.AcTv.AllowUserToSortData = true;
            this.AcTv.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.AcTv.AutoLoadData = true;
            this.AcTv.AutoRecalculate = true;
            this.AcTv.AutoSaveData = true;
            this.AcTv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.AcTv.BackColorOddRows = System.Drawing.Color.White;
            this.AcTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard3D;
            this.AcTv.ClearOnNew = true;
            this.AcTv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.AcTv.Color_HoverCell = System.Drawing.Color.Empty;
            this.AcTv.CurrencyField = "";
            this.AcTv.CustomShowSource = "";
            this.AcTv.DefaultAutoGroupRow.Height = 19;
            this.AcTv.DefaultRow.Height = 19;
            this.AcTv.DefaultRow.NormalCellHeight = 19;
            this.AcTv.Font = new System.Drawing.Font(global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8.5F);
            this.AcTv.Header.Height = 20;
            this.AcTv.IsNeeded = false;
            this.AcTv.Location = new System.Drawing.Point(3, 16);
            this.AcTv.MainField = "";
            this.AcTv.MinRowsCount = 10;
            this.AcTv.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108428);
            this.AcTv.NeedToSetChange = true;
            this.AcTv.ProcessEnter = false;
            this.AcTv.ProcessTab = false;
            this.AcTv.RecordGuideField = "";
            this.AcTv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.RowNumberCell;
            this.AcTv.SaveinTable = "";
            this.AcTv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRange;
            this.AcTv.ShowControlsInAllCells = false;
            this.AcTv.ShowNumbers = true;
            this.AcTv.Size = new System.Drawing.Size(1128, 1043);
            this.AcTv.SortByLevels = true;
            this.AcTv.TabIndex = 66;
            this.AcTv.UniqueRowKey = false;
            this.AcTv.UseProgramStyle = true;
            this.AcTv.WindowKey = "";
            this.AcTv.Word = "";
            // 
            // AdvancedChecklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 1096);
            this.LoadEnteries = false;
            this.Name = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29546);
            this.ShowSettings = true;
            this.Text = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29546);
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.WithReservedRules = true;
            this.Word = global::l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29484);
            this.SaveSettings += new System.EventHandler(this.AdvancedChecklist_SaveSettings);
            this.ReportWillBeLoadInThread += new System.EventHandler(this.AdvancedChecklist_ReportWillBeLoadInThread);
            this.FormReady += new System.EventHandler(this.AdvancedChecklist_FormReady);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AdvancedChecklist_FormClosed);
            this.Controls.SetChildIndex(Fv, 0);
            this.Controls.SetChildIndex(GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.GBx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NbLvl)).EndInit();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcTv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

	}
}
