/*
 * Lays out the navigator and the General and Formats panels at one spot (175, 9), with General's
 * toggle pressed and Formats hidden at start.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Xtra.Reports;
using StaticClasses;
namespace Dalratra.Forms.Tools
{
    public partial class FrmOptions : XtrForm
    {
        #region Graphic Controls
        /// <summary>
        /// Four checkboxes, Financial Year and Classic Desktop among them, share the
        /// ChkLocDate_CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptions));
            ((System.Windows.Forms.Control)(this.Nvg)).Controls.Add((System.Windows.Forms.Control)(this.separator9));
            ((System.Windows.Forms.Control)(this.Nvg)).Controls.Add((System.Windows.Forms.Control)(this.BtConsts));
            ((System.Windows.Forms.Control)(this.Nvg)).Controls.Add((System.Windows.Forms.Control)(this.separator10));
            ((System.Windows.Forms.Control)(this.Nvg)).Controls.Add((System.Windows.Forms.Control)(this.BtTaxes));
            ((System.Windows.Forms.Control)(this.Nvg)).Controls.Add((System.Windows.Forms.Control)(this.separator11));
            ((Elegant.Ui.Control)(this.Nvg)).Id = "cb97a929-d590-4cf5-8aba-5a32712fc741";
            ((System.Windows.Forms.Control)(this.Nvg)).Location = new System.Drawing.Point(9, 9);
            ((System.Windows.Forms.Control)(this.Nvg)).Name = "Nvg";
            ((System.Windows.Forms.Control)(this.Nvg)).Size = new System.Drawing.Size(156, 543);
            ((System.Windows.Forms.Control)(this.Nvg)).TabIndex = 10;
            ((System.Windows.Forms.Control)(this.Nvg)).Text = "Navigator";
            this.Nvg.UseTabToNavigate = false;
            ((Elegant.Ui.Control)(this.Nvg)).UseVisualThemeForBackground = false;
            this.Nvg.WrapNavigation = false;
            // 
            // separator3
            // 
            ((Elegant.Ui.Control)(this.separator3)).Id = "c66ef6ee-f57a-4b48-9a73-86ab108aa52d";
            ((System.Windows.Forms.Control)(this.separator3)).Location = new System.Drawing.Point(2, 2);
            ((System.Windows.Forms.Control)(this.separator3)).Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            ((System.Windows.Forms.Control)(this.separator3)).Size = new System.Drawing.Size(152, 5);
            ((System.Windows.Forms.Control)(this.separator3)).TabIndex = 4;
            // 
            // TbGeneral
            // 
            ((Elegant.Ui.Control)(this.TbGeneral)).Id = "7a064222-b793-4f49-a3a8-732260f19ce0";
            ((System.Windows.Forms.Control)(this.TbGeneral)).Location = new System.Drawing.Point(2, 9);
            this.TbGeneral.MyGroupBox = this.GrGeneral;
            ((System.Windows.Forms.Control)(this.TbGeneral)).Name = "TbGeneral";
            this.TbGeneral.Pressed = true;
            ((Elegant.Ui.ToggleButtonBase)(this.TbGeneral)).RadioGroupName = "Navigation";
            ((System.Windows.Forms.Control)(this.TbGeneral)).Size = new System.Drawing.Size(152, 28);
            ((Elegant.Ui.Control)(this.TbGeneral)).SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("General", ((System.Drawing.Image)(resources.GetObject("TbGeneral.SmallImages")))),
            });
            ((System.Windows.Forms.Control)(this.TbGeneral)).TabIndex = 5;
            ((System.Windows.Forms.Control)(this.TbGeneral)).Text = "&General";
            ((Elegant.Ui.ButtonBase)(this.TbGeneral)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Elegant.Ui.ButtonBase)(this.TbGeneral)).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbGeneral.Word = "&General";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.CmbProductsUnitsUsage));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.BtExecuteForUnit));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.BtSetExportLocation));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.TxExportLoc));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.NmbDesktopRefreshTime));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.BtFileInfo));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.ChkUseEnterAsTab));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.ChkHeaderOnFPage));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.BtUpdateLoc));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.BtCardImageSave));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.BtSetImagesLocation));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.TxDefUpdateFolder));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.TxImagesLoc));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.CmbFingerField));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.CmbLang0));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.GrLock));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.CmbDateType));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.ChkFinanceIsYear));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.ChkManagePathFromServer));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.ChkClassicDesktop));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.ChkLocDate));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.eDCloseDate));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.eDStartDate));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.obdavoLabel1));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.BtBrowse));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.enterImageData1));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.TxFileName));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.ChkAutoUpdate));
            this.GrGeneral.Controls.Add((System.Windows.Forms.Control)(this.ChlNotLock));
            this.GrGeneral.Location = new System.Drawing.Point(175, 9);
            this.GrGeneral.Name = "GrGeneral";
            this.GrGeneral.RelatedControl = this.TbGeneral;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(620, 494);
            this.GrGeneral.TabIndex = 13;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Word = "";
            // 
            // CmbProductsUnitsUsage
            // 
            this.CmbProductsUnitsUsage.CharsList = "";
            this.CmbProductsUnitsUsage.ClearOnNew = false;
            this.CmbProductsUnitsUsage.DataValue = null;
            this.CmbProductsUnitsUsage.DefaultValue = null;
            this.CmbProductsUnitsUsage.DisplayMemberIsTerm = false;
            this.CmbProductsUnitsUsage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbProductsUnitsUsage.DroppedDown = false;
            this.CmbProductsUnitsUsage.Editable = false;
            this.CmbProductsUnitsUsage.FormatInfo = null;
            this.CmbProductsUnitsUsage.FormatString = "";
            this.CmbProductsUnitsUsage.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.CmbProductsUnitsUsage)).Id = "ae245d72-5195-42d9-97bb-d71669cf0e67";
            this.CmbProductsUnitsUsage.IsNeeded = false;
            ((Elegant.Ui.ControlWithLabel)(this.CmbProductsUnitsUsage)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.CmbProductsUnitsUsage)).LabelText = "Units Usage";
            ((System.Windows.Forms.Control)(this.CmbProductsUnitsUsage)).Location = new System.Drawing.Point(8, 44);
            ((System.Windows.Forms.Control)(this.CmbProductsUnitsUsage)).Name = "CmbProductsUnitsUsage";
            this.CmbProductsUnitsUsage.OrderField = "";
            this.CmbProductsUnitsUsage.ReserveWord = "";
            this.CmbProductsUnitsUsage.SaveInField = "";
            this.CmbProductsUnitsUsage.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.CmbProductsUnitsUsage)).Size = new System.Drawing.Size(239, 21);
            this.CmbProductsUnitsUsage.Sorted = false;
            this.CmbProductsUnitsUsage.SourceStatement = "";
            ((System.Windows.Forms.Control)(this.CmbProductsUnitsUsage)).TabIndex = 58;
            ((Elegant.Ui.InputControlWithLabel)(this.CmbProductsUnitsUsage)).TextEditorWidth = 117;
            this.CmbProductsUnitsUsage.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbProductsUnitsUsage.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbProductsUnitsUsage.Word = "Units Usage";
            // 
            // BtExecuteForUnit
            // 
            ((Elegant.Ui.Control)(this.BtExecuteForUnit)).Id = "dfacc264-5d6d-404b-9335-2cbd449b9db2";
            ((System.Windows.Forms.Control)(this.BtExecuteForUnit)).Location = new System.Drawing.Point(253, 42);
            this.BtExecuteForUnit.MyCommand = Dalratra.Controls.Default.FormCommand.None;
            ((System.Windows.Forms.Control)(this.BtExecuteForUnit)).Name = "BtExecuteForUnit";
            this.BtExecuteForUnit.PauseEvent = false;
            ((System.Windows.Forms.Control)(this.BtExecuteForUnit)).Size = new System.Drawing.Size(80, 24);
            ((System.Windows.Forms.Control)(this.BtExecuteForUnit)).TabIndex = 42;
            ((System.Windows.Forms.Control)(this.BtExecuteForUnit)).Text = "Execute";
            this.BtExecuteForUnit.Word = "Execute";
            ((System.Windows.Forms.Control)(this.BtExecuteForUnit)).Click += new System.EventHandler(this.BtExecuteForUnit_Click);
            // 
            // BtSetExportLocation
            // 
            ((Elegant.Ui.Control)(this.BtSetExportLocation)).Id = "4fe9f72f-cff5-47cc-9d38-3a34cfca70ef";
            ((System.Windows.Forms.Control)(this.BtSetExportLocation)).Location = new System.Drawing.Point(389, 397);
            this.BtSetExportLocation.MyCommand = Dalratra.Controls.Default.FormCommand.None;
            ((System.Windows.Forms.Control)(this.BtSetExportLocation)).Name = "BtSetExportLocation";
            this.BtSetExportLocation.PauseEvent = false;
            ((System.Windows.Forms.Control)(this.BtSetExportLocation)).Size = new System.Drawing.Size(75, 24);
            ((System.Windows.Forms.Control)(this.BtSetExportLocation)).TabIndex = 42;
            ((System.Windows.Forms.Control)(this.BtSetExportLocation)).Text = "Save";
            this.BtSetExportLocation.Word = "Save";
            ((System.Windows.Forms.Control)(this.BtSetExportLocation)).Click += new System.EventHandler(this.BtSetExportLocation_Click);
            // 
            // TxExportLoc
            // 
            this.TxExportLoc.ActivateAltAction = false;
            this.TxExportLoc.CharsList = "";
            this.TxExportLoc.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.TxExportLoc)).Id = "de0e8fef-21bb-4876-954d-06daa2490d26";
            this.TxExportLoc.IsNeeded = false;
            this.TxExportLoc.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.TxExportLoc)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.TxExportLoc)).LabelText = "Document Export Location";
            this.TxExportLoc.LabelTip = "";
            ((System.Windows.Forms.Control)(this.TxExportLoc)).Location = new System.Drawing.Point(11, 398);
            this.TxExportLoc.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.TxExportLoc)).Name = "TxExportLoc";
            this.TxExportLoc.RelatedLabel = null;
            this.TxExportLoc.ReserveWord = "";
            this.TxExportLoc.SaveInField = "";
            ((System.Windows.Forms.Control)(this.TxExportLoc)).Size = new System.Drawing.Size(376, 21);
            ((System.Windows.Forms.Control)(this.TxExportLoc)).TabIndex = 41;
            ((Elegant.Ui.InputControlWithLabel)(this.TxExportLoc)).TextEditorWidth = 222;
            this.TxExportLoc.ValueEquation = "";
            this.TxExportLoc.Word = "Document Export Location";
            // 
            // NmbDesktopRefreshTime
            // 
            this.NmbDesktopRefreshTime.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbDesktopRefreshTime.EditorImage = null;
            ((Elegant.Ui.Control)(this.NmbDesktopRefreshTime)).Id = "111aa69a-d47c-4fec-93de-ab2f9f8f0cb3";
            ((Elegant.Ui.ControlWithLabel)(this.NmbDesktopRefreshTime)).LabelText = "Desktop Refresh Time (s)";
            ((System.Windows.Forms.Control)(this.NmbDesktopRefreshTime)).Location = new System.Drawing.Point(11, 470);
            this.NmbDesktopRefreshTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.NmbDesktopRefreshTime)).Name = "NmbDesktopRefreshTime";
            ((System.Windows.Forms.Control)(this.NmbDesktopRefreshTime)).Size = new System.Drawing.Size(249, 21);
            ((System.Windows.Forms.Control)(this.NmbDesktopRefreshTime)).TabIndex = 40;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbDesktopRefreshTime)).TextEditorWidth = 130;
            this.NmbDesktopRefreshTime.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.NmbDesktopRefreshTime.Word = "Desktop Refresh Time (s)";
            // 
            // BtFileInfo
            // 
            ((Elegant.Ui.Control)(this.BtFileInfo)).Id = "8be96e94-3b04-4de0-85de-84538d524e34";
            ((System.Windows.Forms.Control)(this.BtFileInfo)).Location = new System.Drawing.Point(299, 304);
            this.BtFileInfo.MyCommand = Dalratra.Controls.Default.FormCommand.None;
            ((System.Windows.Forms.Control)(this.BtFileInfo)).Name = "BtFileInfo";
            this.BtFileInfo.PauseEvent = false;
            ((System.Windows.Forms.Control)(this.BtFileInfo)).Size = new System.Drawing.Size(203, 30);
            ((System.Windows.Forms.Control)(this.BtFileInfo)).TabIndex = 39;
            ((System.Windows.Forms.Control)(this.BtFileInfo)).Text = "Check File";
            this.BtFileInfo.Word = "Check File";
            ((System.Windows.Forms.Control)(this.BtFileInfo)).Click += new System.EventHandler(this.BtFileInfo_Click);
            // 
            // ChkUseEnterAsTab
            // 
            ((Elegant.Ui.Control)(this.ChkUseEnterAsTab)).Id = "d93242bb-b052-41f2-bb35-f8f1902c149e";
            ((System.Windows.Forms.Control)(this.ChkUseEnterAsTab)).Location = new System.Drawing.Point(300, 272);
            ((System.Windows.Forms.Control)(this.ChkUseEnterAsTab)).Name = "ChkUseEnterAsTab";
            ((System.Windows.Forms.Control)(this.ChkUseEnterAsTab)).Size = new System.Drawing.Size(293, 23);
            ((System.Windows.Forms.Control)(this.ChkUseEnterAsTab)).TabIndex = 38;
            ((System.Windows.Forms.Control)(this.ChkUseEnterAsTab)).Text = "Use Enter As Tab";
            this.ChkUseEnterAsTab.Word = "Use Enter As Tab";
            // 
            // ChkHeaderOnFPage
            // 
            ((Elegant.Ui.Control)(this.ChkHeaderOnFPage)).Id = "dae03766-2c28-4173-8a4c-9fb6339bdfcc";
            ((System.Windows.Forms.Control)(this.ChkHeaderOnFPage)).Location = new System.Drawing.Point(300, 246);
            ((System.Windows.Forms.Control)(this.ChkHeaderOnFPage)).Name = "ChkHeaderOnFPage";
            ((System.Windows.Forms.Control)(this.ChkHeaderOnFPage)).Size = new System.Drawing.Size(293, 23);
            ((System.Windows.Forms.Control)(this.ChkHeaderOnFPage)).TabIndex = 38;
            ((System.Windows.Forms.Control)(this.ChkHeaderOnFPage)).Text = "Header On First Page";
            this.ChkHeaderOnFPage.Word = "Header On First Page";
            // 
            // BtUpdateLoc
            // 
            ((Elegant.Ui.Control)(this.BtUpdateLoc)).Id = "f68c0eac-a159-412a-b370-4797ec0fc013";
            ((System.Windows.Forms.Control)(this.BtUpdateLoc)).Location = new System.Drawing.Point(388, 340);
            this.BtUpdateLoc.MyCommand = Dalratra.Controls.Default.FormCommand.None;
            ((System.Windows.Forms.Control)(this.BtUpdateLoc)).Name = "BtUpdateLoc";
            this.BtUpdateLoc.PauseEvent = false;
            ((System.Windows.Forms.Control)(this.BtUpdateLoc)).Size = new System.Drawing.Size(75, 24);
            ((System.Windows.Forms.Control)(this.BtUpdateLoc)).TabIndex = 37;
            ((System.Windows.Forms.Control)(this.BtUpdateLoc)).Text = "Save";
            this.BtUpdateLoc.Word = "Save";
            ((System.Windows.Forms.Control)(this.BtUpdateLoc)).Click += new System.EventHandler(this.BtUpdateLoc_Click);
            // 
            // BtCardImageSave
            // 
            ((Elegant.Ui.Control)(this.BtCardImageSave)).Id = "10c1bab4-c05f-49c0-b3e3-1bae8513b06b";
            ((System.Windows.Forms.Control)(this.BtCardImageSave)).Location = new System.Drawing.Point(471, 369);
            this.BtCardImageSave.MyCommand = Dalratra.Controls.Default.FormCommand.None;
            ((System.Windows.Forms.Control)(this.BtCardImageSave)).Name = "BtCardImageSave";
            this.BtCardImageSave.PauseEvent = false;
            ((System.Windows.Forms.Control)(this.BtCardImageSave)).Size = new System.Drawing.Size(139, 24);
            ((System.Windows.Forms.Control)(this.BtCardImageSave)).TabIndex = 37;
            ((System.Windows.Forms.Control)(this.BtCardImageSave)).Text = "CardIemg Save";
            this.BtCardImageSave.Word = "CardIemg Save";
            ((System.Windows.Forms.Control)(this.BtCardImageSave)).Click += new System.EventHandler(this.BtCardImageSave_Click);
            // 
            // BtSetImagesLocation
            // 
            ((Elegant.Ui.Control)(this.BtSetImagesLocation)).Id = "1bda1079-9215-47b4-ba39-b05c608e5481";
            ((System.Windows.Forms.Control)(this.BtSetImagesLocation)).Location = new System.Drawing.Point(388, 369);
            this.BtSetImagesLocation.MyCommand = Dalratra.Controls.Default.FormCommand.None;
            ((System.Windows.Forms.Control)(this.BtSetImagesLocation)).Name = "BtSetImagesLocation";
            this.BtSetImagesLocation.PauseEvent = false;
            ((System.Windows.Forms.Control)(this.BtSetImagesLocation)).Size = new System.Drawing.Size(75, 24);
            ((System.Windows.Forms.Control)(this.BtSetImagesLocation)).TabIndex = 37;
            ((System.Windows.Forms.Control)(this.BtSetImagesLocation)).Text = "Save";
            this.BtSetImagesLocation.Word = "Save";
            ((System.Windows.Forms.Control)(this.BtSetImagesLocation)).Click += new System.EventHandler(this.BtSetImagesLocation_Click);
            // 
            // TxDefUpdateFolder
            // 
            this.TxDefUpdateFolder.ActivateAltAction = false;
            this.TxDefUpdateFolder.CharsList = "";
            this.TxDefUpdateFolder.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.TxDefUpdateFolder)).Id = "ba6e3156-2302-4a5d-9bef-3646223c3d62";
            this.TxDefUpdateFolder.IsNeeded = false;
            this.TxDefUpdateFolder.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.TxDefUpdateFolder)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.TxDefUpdateFolder)).LabelText = "Update Location";
            this.TxDefUpdateFolder.LabelTip = "";
            ((System.Windows.Forms.Control)(this.TxDefUpdateFolder)).Location = new System.Drawing.Point(10, 342);
            this.TxDefUpdateFolder.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.TxDefUpdateFolder)).Name = "TxDefUpdateFolder";
            this.TxDefUpdateFolder.RelatedLabel = null;
            this.TxDefUpdateFolder.ReserveWord = "";
            this.TxDefUpdateFolder.SaveInField = "";
            ((System.Windows.Forms.Control)(this.TxDefUpdateFolder)).Size = new System.Drawing.Size(376, 21);
            ((System.Windows.Forms.Control)(this.TxDefUpdateFolder)).TabIndex = 36;
            ((Elegant.Ui.InputControlWithLabel)(this.TxDefUpdateFolder)).TextEditorWidth = 262;
            this.TxDefUpdateFolder.ValueEquation = "";
            this.TxDefUpdateFolder.Word = "Update Location";
            // 
            // TxImagesLoc
            // 
            this.TxImagesLoc.ActivateAltAction = false;
            this.TxImagesLoc.CharsList = "";
            this.TxImagesLoc.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.TxImagesLoc)).Id = "10ff3d87-dd30-4a21-bad0-c23b487b1d46";
            this.TxImagesLoc.IsNeeded = false;
            this.TxImagesLoc.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.TxImagesLoc)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.TxImagesLoc)).LabelText = "Images Location";
            this.TxImagesLoc.LabelTip = "";
            ((System.Windows.Forms.Control)(this.TxImagesLoc)).Location = new System.Drawing.Point(10, 370);
            this.TxImagesLoc.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.TxImagesLoc)).Name = "TxImagesLoc";
            this.TxImagesLoc.RelatedLabel = null;
            this.TxImagesLoc.ReserveWord = "";
            this.TxImagesLoc.SaveInField = "";
            ((System.Windows.Forms.Control)(this.TxImagesLoc)).Size = new System.Drawing.Size(376, 21);
            ((System.Windows.Forms.Control)(this.TxImagesLoc)).TabIndex = 36;
            ((Elegant.Ui.InputControlWithLabel)(this.TxImagesLoc)).TextEditorWidth = 222;
            this.TxImagesLoc.ValueEquation = "";
            this.TxImagesLoc.Word = "Images Location";
            // 
            // CmbFingerField
            // 
            this.CmbFingerField.CharsList = "";
            this.CmbFingerField.ClearOnNew = false;
            this.CmbFingerField.DataValue = null;
            this.CmbFingerField.DefaultValue = null;
            this.CmbFingerField.DisplayMemberIsTerm = false;
            this.CmbFingerField.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbFingerField.DroppedDown = false;
            this.CmbFingerField.Editable = false;
            this.CmbFingerField.FormatInfo = null;
            this.CmbFingerField.FormatString = "";
            this.CmbFingerField.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.CmbFingerField)).Id = "f2f39ff4-e45e-46ff-8b3d-1440217b9861";
            this.CmbFingerField.IsNeeded = false;
            ((Elegant.Ui.ControlWithLabel)(this.CmbFingerField)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.CmbFingerField)).LabelText = "Finger Field :";
            ((System.Windows.Forms.Control)(this.CmbFingerField)).Location = new System.Drawing.Point(299, 193);
            ((System.Windows.Forms.Control)(this.CmbFingerField)).Name = "CmbFingerField";
            this.CmbFingerField.OrderField = "";
            this.CmbFingerField.ReserveWord = "";
            this.CmbFingerField.SaveInField = "FingerField";
            this.CmbFingerField.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.CmbFingerField)).Size = new System.Drawing.Size(294, 21);
            this.CmbFingerField.Sorted = false;
            this.CmbFingerField.SourceStatement = "";
            ((System.Windows.Forms.Control)(this.CmbFingerField)).TabIndex = 35;
            ((Elegant.Ui.InputControlWithLabel)(this.CmbFingerField)).TextEditorWidth = 152;
            this.CmbFingerField.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbFingerField.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbFingerField.Word = "Finger Field :";
            // 
            // CmbLang0
            // 
            this.CmbLang0.CharsList = "";
            this.CmbLang0.ClearOnNew = false;
            this.CmbLang0.DataValue = null;
            this.CmbLang0.DefaultValue = null;
            this.CmbLang0.DisplayMemberIsTerm = false;
            this.CmbLang0.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbLang0.DroppedDown = false;
            this.CmbLang0.Editable = false;
            this.CmbLang0.FormatInfo = null;
            this.CmbLang0.FormatString = "";
            this.CmbLang0.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.CmbLang0)).Id = "51046cfe-22aa-4308-9c87-630cf456ece7";
            this.CmbLang0.IsNeeded = false;
            ((Elegant.Ui.ControlWithLabel)(this.CmbLang0)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.CmbLang0)).LabelText = "Language :";
            ((System.Windows.Forms.Control)(this.CmbLang0)).Location = new System.Drawing.Point(11, 16);
            ((System.Windows.Forms.Control)(this.CmbLang0)).Name = "CmbLang0";
            this.CmbLang0.OrderField = "";
            this.CmbLang0.ReserveWord = "";
            this.CmbLang0.SaveInField = "LangName";
            this.CmbLang0.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.CmbLang0)).Size = new System.Drawing.Size(236, 21);
            this.CmbLang0.Sorted = false;
            this.CmbLang0.SourceStatement = "";
            ((System.Windows.Forms.Control)(this.CmbLang0)).TabIndex = 35;
            ((Elegant.Ui.InputControlWithLabel)(this.CmbLang0)).TextEditorWidth = 136;
            this.CmbLang0.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbLang0.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbLang0.Word = "Language :";
            // 
            // GrLock
            // 
            this.GrLock.BackColor = System.Drawing.Color.Transparent;
            this.GrLock.Controls.Add((System.Windows.Forms.Control)(this.NmbDays));
            this.GrLock.Controls.Add((System.Windows.Forms.Control)(this.eDLockDate));
            this.GrLock.Enabled = false;
            this.GrLock.Location = new System.Drawing.Point(333, 118);
            this.GrLock.Name = "GrLock";
            this.GrLock.RelatedControl = null;
            this.GrLock.ReplasmentLabel = "";
            this.GrLock.Size = new System.Drawing.Size(281, 70);
            this.GrLock.TabIndex = 34;
            this.GrLock.TabStop = false;
            this.GrLock.Word = "";
            // 
            // NmbDays
            // 
            this.NmbDays.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbDays.EditorImage = null;
            ((Elegant.Ui.Control)(this.NmbDays)).Id = "b4beb4d1-42ff-4186-8e5e-b59df73c08c2";
            ((Elegant.Ui.ControlWithLabel)(this.NmbDays)).LabelText = "Days Permitted :";
            ((System.Windows.Forms.Control)(this.NmbDays)).Location = new System.Drawing.Point(9, 42);
            this.NmbDays.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.NmbDays)).Name = "NmbDays";
            ((System.Windows.Forms.Control)(this.NmbDays)).Size = new System.Drawing.Size(249, 21);
            ((System.Windows.Forms.Control)(this.NmbDays)).TabIndex = 32;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbDays)).TextEditorWidth = 130;
            this.NmbDays.Word = "Days Permitted :";
            // 
            // eDLockDate
            // 
            this.eDLockDate.AllowNullValues = true;
            this.eDLockDate.DateFormat = DateFormats.MinusShort;
            this.eDLockDate.DateType = Dalratra.IDateType.Miladi;
            this.eDLockDate.DateValue = 45976;
            this.eDLockDate.DefaultValue = new DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.eDLockDate)).Id = "eb3a3071-e487-4d1f-8f68-8de42315c8d8";
            ((Elegant.Ui.ControlWithLabel)(this.eDLockDate)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.eDLockDate)).LabelText = "Lock Date";
            ((System.Windows.Forms.Control)(this.eDLockDate)).Location = new System.Drawing.Point(9, 15);
            ((System.Windows.Forms.Control)(this.eDLockDate)).MinimumSize = new System.Drawing.Size(50, 21);
            ((System.Windows.Forms.Control)(this.eDLockDate)).Name = "eDLockDate";
            this.eDLockDate.OnlyDate = false;
            this.eDLockDate.RelatedTimeControl = null;
            this.eDLockDate.SaveInField = "";
            ((System.Windows.Forms.Control)(this.eDLockDate)).Size = new System.Drawing.Size(249, 21);
            ((System.Windows.Forms.Control)(this.eDLockDate)).TabIndex = 31;
            ((System.Windows.Forms.Control)(this.eDLockDate)).Text = "2025-11-17";
            ((Elegant.Ui.InputControlWithLabel)(this.eDLockDate)).TextEditorWidth = 192;
            this.eDLockDate.Value = new System.DateTime(2025, 11, 17, 0, 0, 0, 0);
            this.eDLockDate.ValueEquation = "";
            this.eDLockDate.Word = "Lock Date";
            // 
            // CmbDateType
            // 
            this.CmbDateType.CharsList = "";
            this.CmbDateType.ClearOnNew = false;
            this.CmbDateType.DataValue = null;
            this.CmbDateType.DefaultValue = null;
            this.CmbDateType.DisplayMemberIsTerm = false;
            this.CmbDateType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDateType.DroppedDown = false;
            this.CmbDateType.Editable = false;
            this.CmbDateType.FormatInfo = null;
            this.CmbDateType.FormatString = "";
            this.CmbDateType.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.CmbDateType)).Id = "fbf43a47-bbd5-42ad-ab25-b43b739aaeeb";
            this.CmbDateType.IsNeeded = false;
            ((Elegant.Ui.ControlWithLabel)(this.CmbDateType)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.CmbDateType)).LabelText = "Date Default :";
            ((System.Windows.Forms.Control)(this.CmbDateType)).Location = new System.Drawing.Point(300, 220);
            ((System.Windows.Forms.Control)(this.CmbDateType)).Name = "CmbDateType";
            this.CmbDateType.OrderField = "";
            this.CmbDateType.ReserveWord = "";
            this.CmbDateType.SaveInField = "";
            this.CmbDateType.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.CmbDateType)).Size = new System.Drawing.Size(293, 21);
            this.CmbDateType.Sorted = false;
            this.CmbDateType.SourceStatement = "";
            ((System.Windows.Forms.Control)(this.CmbDateType)).TabIndex = 33;
            ((Elegant.Ui.InputControlWithLabel)(this.CmbDateType)).TextEditorWidth = 151;
            this.CmbDateType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbDateType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDateType.Word = "Date Default :";
            // 
            // ChkFinanceIsYear
            // 
            ((Elegant.Ui.Control)(this.ChkFinanceIsYear)).Id = "5429d993-a661-4e6a-8886-f6e62238c3eb";
            ((System.Windows.Forms.Control)(this.ChkFinanceIsYear)).Location = new System.Drawing.Point(364, 72);
            ((System.Windows.Forms.Control)(this.ChkFinanceIsYear)).Name = "ChkFinanceIsYear";
            ((System.Windows.Forms.Control)(this.ChkFinanceIsYear)).Size = new System.Drawing.Size(246, 21);
            ((System.Windows.Forms.Control)(this.ChkFinanceIsYear)).TabIndex = 32;
            ((System.Windows.Forms.Control)(this.ChkFinanceIsYear)).Text = "Financial Year";
            this.ChkFinanceIsYear.Word = "Financial Year";
            this.ChkFinanceIsYear.CheckedChanged += new System.EventHandler(this.ChkLocDate_CheckedChanged);
            // 
            // ChkManagePathFromServer
            // 
            ((Elegant.Ui.Control)(this.ChkManagePathFromServer)).Id = "f61ba3b6-4ec2-47ff-9480-3cb42265d21d";
            ((System.Windows.Forms.Control)(this.ChkManagePathFromServer)).Location = new System.Drawing.Point(10, 440);
            ((System.Windows.Forms.Control)(this.ChkManagePathFromServer)).Name = "ChkManagePathFromServer";
            ((System.Windows.Forms.Control)(this.ChkManagePathFromServer)).Size = new System.Drawing.Size(246, 21);
            ((System.Windows.Forms.Control)(this.ChkManagePathFromServer)).TabIndex = 32;
            ((System.Windows.Forms.Control)(this.ChkManagePathFromServer)).Text = "Manage Path From Server";
            this.ChkManagePathFromServer.Word = "Manage Path From Server";
            this.ChkManagePathFromServer.CheckedChanged += new System.EventHandler(this.ChkLocDate_CheckedChanged);
            // 
            // ChkClassicDesktop
            // 
            ((Elegant.Ui.Control)(this.ChkClassicDesktop)).Id = "01db9f3b-629f-40ee-ba70-fc33782f8b24";
            ((System.Windows.Forms.Control)(this.ChkClassicDesktop)).Location = new System.Drawing.Point(364, 467);
            ((System.Windows.Forms.Control)(this.ChkClassicDesktop)).Name = "ChkClassicDesktop";
            ((System.Windows.Forms.Control)(this.ChkClassicDesktop)).Size = new System.Drawing.Size(246, 21);
            ((System.Windows.Forms.Control)(this.ChkClassicDesktop)).TabIndex = 32;
            ((System.Windows.Forms.Control)(this.ChkClassicDesktop)).Text = "Classic Desktop";
            this.ChkClassicDesktop.Word = "Classic Desktop";
            this.ChkClassicDesktop.CheckedChanged += new System.EventHandler(this.ChkLocDate_CheckedChanged);
            // 
            // ChkLocDate
            // 
            ((Elegant.Ui.Control)(this.ChkLocDate)).Id = "789f5fcb-9f38-4392-b682-55800d34a296";
            ((System.Windows.Forms.Control)(this.ChkLocDate)).Location = new System.Drawing.Point(364, 96);
            ((System.Windows.Forms.Control)(this.ChkLocDate)).Name = "ChkLocDate";
            ((System.Windows.Forms.Control)(this.ChkLocDate)).Size = new System.Drawing.Size(246, 21);
            ((System.Windows.Forms.Control)(this.ChkLocDate)).TabIndex = 32;
            ((System.Windows.Forms.Control)(this.ChkLocDate)).Text = "Use Lock Date";
            this.ChkLocDate.Word = "Use Lock Date";
            this.ChkLocDate.CheckedChanged += new System.EventHandler(this.ChkLocDate_CheckedChanged);
            // 
            // eDCloseDate
            // 
            this.eDCloseDate.AllowNullValues = true;
            this.eDCloseDate.DateFormat = DateFormats.MinusShort;
            this.eDCloseDate.DateType = Dalratra.IDateType.Miladi;
            this.eDCloseDate.DateValue = 45976;
            this.eDCloseDate.DefaultValue = new DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.eDCloseDate)).Id = "8b90e73c-ad1b-42ba-9b3e-f635b90f6af8";
            ((Elegant.Ui.ControlWithLabel)(this.eDCloseDate)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.eDCloseDate)).LabelText = "End";
            ((System.Windows.Forms.Control)(this.eDCloseDate)).Location = new System.Drawing.Point(364, 46);
            ((System.Windows.Forms.Control)(this.eDCloseDate)).MinimumSize = new System.Drawing.Size(50, 21);
            ((System.Windows.Forms.Control)(this.eDCloseDate)).Name = "eDCloseDate";
            this.eDCloseDate.OnlyDate = false;
            this.eDCloseDate.RelatedTimeControl = null;
            this.eDCloseDate.SaveInField = "";
            ((System.Windows.Forms.Control)(this.eDCloseDate)).Size = new System.Drawing.Size(227, 21);
            ((System.Windows.Forms.Control)(this.eDCloseDate)).TabIndex = 31;
            ((System.Windows.Forms.Control)(this.eDCloseDate)).Text = "2025-11-17";
            ((Elegant.Ui.InputControlWithLabel)(this.eDCloseDate)).TextEditorWidth = 98;
            this.eDCloseDate.Value = new System.DateTime(2025, 11, 17, 0, 0, 0, 0);
            this.eDCloseDate.ValueEquation = "";
            this.eDCloseDate.Word = "End";
            // 
            // eDStartDate
            // 
            this.eDStartDate.AllowNullValues = true;
            this.eDStartDate.DateFormat = DateFormats.MinusShort;
            this.eDStartDate.DateType = Dalratra.IDateType.Miladi;
            this.eDStartDate.DateValue = 45976;
            this.eDStartDate.DefaultValue = new DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.eDStartDate)).Id = "e4b3493a-45d3-4ed3-bd82-5aa7cfcf5ee4";
            ((Elegant.Ui.ControlWithLabel)(this.eDStartDate)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.eDStartDate)).LabelText = "Start";
            ((System.Windows.Forms.Control)(this.eDStartDate)).Location = new System.Drawing.Point(364, 16);
            ((System.Windows.Forms.Control)(this.eDStartDate)).MinimumSize = new System.Drawing.Size(50, 21);
            ((System.Windows.Forms.Control)(this.eDStartDate)).Name = "eDStartDate";
            this.eDStartDate.OnlyDate = false;
            this.eDStartDate.RelatedTimeControl = null;
            this.eDStartDate.SaveInField = "";
            ((System.Windows.Forms.Control)(this.eDStartDate)).Size = new System.Drawing.Size(227, 21);
            ((System.Windows.Forms.Control)(this.eDStartDate)).TabIndex = 31;
            ((System.Windows.Forms.Control)(this.eDStartDate)).Text = "2025-11-17";
            ((Elegant.Ui.InputControlWithLabel)(this.eDStartDate)).TextEditorWidth = 98;
            this.eDStartDate.Value = new System.DateTime(2025, 11, 17, 0, 0, 0, 0);
            this.eDStartDate.ValueEquation = "";
            this.eDStartDate.Word = "Start";
            // 
            // obdavoLabel1
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel1)).Id = "f5cd027b-66dd-4516-a270-0da332d4a732";
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).Location = new System.Drawing.Point(10, 305);
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).Name = "obdavoLabel1";
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).Size = new System.Drawing.Size(100, 29);
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).TabIndex = 30;
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).Text = "Backup Logo";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "Backup Logo";
            // 
            // BtBrowse
            // 
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            ((Elegant.Ui.Control)(this.BtBrowse)).Id = "862e214e-7f9a-4887-b271-730caaf26e38";
            ((System.Windows.Forms.Control)(this.BtBrowse)).Location = new System.Drawing.Point(115, 304);
            this.BtBrowse.MyCommand = "";
            ((System.Windows.Forms.Control)(this.BtBrowse)).Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            ((System.Windows.Forms.Control)(this.BtBrowse)).Size = new System.Drawing.Size(170, 30);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.BtBrowse)).TabIndex = 28;
            ((System.Windows.Forms.Control)(this.BtBrowse)).Text = "&Browse";
            this.BtBrowse.Word = "&Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = ((byte)(0));
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(11, 133);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "SignBoardPic";
            this.enterImageData1.Size = new System.Drawing.Size(274, 164);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 29;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "&Browse";
            // 
            // TxFileName
            // 
            this.TxFileName.CaptionLenght = 18;
            this.TxFileName.CaptionWidth = 125;
            ((Elegant.Ui.Control)(this.TxFileName)).Id = "e87a4833-ee3b-4bb8-88ac-623661996127";
            this.TxFileName.IsNeeded = false;
            this.TxFileName.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.TxFileName)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.TxFileName)).LabelText = "Name of Program :";
            this.TxFileName.LabelTip = "";
            ((System.Windows.Forms.Control)(this.TxFileName)).Location = new System.Drawing.Point(11, 72);
            this.TxFileName.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.TxFileName)).MinimumSize = new System.Drawing.Size(100, 21);
            this.TxFileName.MinLength = 0;
            ((System.Windows.Forms.Control)(this.TxFileName)).Name = "TxFileName";
            this.TxFileName.PassChar = '\0';
            this.TxFileName.RelatedLabel = null;
            this.TxFileName.SaveInField = "";
            ((System.Windows.Forms.Control)(this.TxFileName)).Size = new System.Drawing.Size(325, 21);
            ((System.Windows.Forms.Control)(this.TxFileName)).TabIndex = 1;
            ((Elegant.Ui.InputControlWithLabel)(this.TxFileName)).TextEditorWidth = 208;
            this.TxFileName.Value = "";
            this.TxFileName.Word = "Name of Program :";
            // 
            // ChkAutoUpdate
            // 
            ((Elegant.Ui.Control)(this.ChkAutoUpdate)).Id = "fa9872c8-1417-45e8-9ae8-1548ef4bc4f4";
            ((System.Windows.Forms.Control)(this.ChkAutoUpdate)).Location = new System.Drawing.Point(469, 340);
            ((System.Windows.Forms.Control)(this.ChkAutoUpdate)).Name = "ChkAutoUpdate";
            ((System.Windows.Forms.Control)(this.ChkAutoUpdate)).Size = new System.Drawing.Size(137, 23);
            ((System.Windows.Forms.Control)(this.ChkAutoUpdate)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.ChkAutoUpdate)).Text = "Auto Update";
            this.ChkAutoUpdate.Word = "Auto Update";
            // 
            // ChlNotLock
            // 
            ((Elegant.Ui.Control)(this.ChlNotLock)).Id = "1771447f-9570-477a-bb6a-a72cd4c7f02b";
            ((System.Windows.Forms.Control)(this.ChlNotLock)).Location = new System.Drawing.Point(11, 101);
            ((System.Windows.Forms.Control)(this.ChlNotLock)).Name = "ChlNotLock";
            ((System.Windows.Forms.Control)(this.ChlNotLock)).Size = new System.Drawing.Size(274, 23);
            ((System.Windows.Forms.Control)(this.ChlNotLock)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.ChlNotLock)).Text = "Use Un Lock";
            this.ChlNotLock.Word = "Use Un Lock";
            // 
            // separator5
            // 
            ((Elegant.Ui.Control)(this.separator5)).Id = "58ae47b9-3146-431a-b21a-6bdf3f4b1d55";
            ((System.Windows.Forms.Control)(this.separator5)).Location = new System.Drawing.Point(2, 39);
            ((System.Windows.Forms.Control)(this.separator5)).Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            ((System.Windows.Forms.Control)(this.separator5)).Size = new System.Drawing.Size(152, 5);
            ((System.Windows.Forms.Control)(this.separator5)).TabIndex = 9;
            // 
            // TbFormats
            // 
            ((Elegant.Ui.Control)(this.TbFormats)).Id = "e42db141-1e6b-4f55-93fa-546210f25748";
            ((System.Windows.Forms.Control)(this.TbFormats)).Location = new System.Drawing.Point(2, 46);
            this.TbFormats.MyGroupBox = this.GrFormats;
            ((System.Windows.Forms.Control)(this.TbFormats)).Name = "TbFormats";
            ((Elegant.Ui.ToggleButtonBase)(this.TbFormats)).RadioGroupName = "Navigation";
            ((System.Windows.Forms.Control)(this.TbFormats)).Size = new System.Drawing.Size(152, 28);
            ((Elegant.Ui.Control)(this.TbFormats)).SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("General", ((System.Drawing.Image)(resources.GetObject("TbFormats.SmallImages")))),
            });
            ((System.Windows.Forms.Control)(this.TbFormats)).TabIndex = 1;
            ((System.Windows.Forms.Control)(this.TbFormats)).Text = "&Formats";
            ((Elegant.Ui.ButtonBase)(this.TbFormats)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Elegant.Ui.ButtonBase)(this.TbFormats)).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbFormats.Word = "&Formats";
            // 
            // GrFormats
            // 
            this.GrFormats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrFormats.BackColor = System.Drawing.Color.Transparent;
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.LpFR));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.LpFQ));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.LpFV));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.TxtRplcWTab));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.ChkUseFormats));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.ChkCollectRealValues));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.obdavoGroupBox2));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.CRDate));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.CNDate));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.TxRF));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.TxQF));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.TxVF));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.TxRFrmt));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.TxQFrmt));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.TxVFrmt));
            this.GrFormats.Controls.Add((System.Windows.Forms.Control)(this.obdavoGroupBox1));
            this.GrFormats.Location = new System.Drawing.Point(175, 9);
            this.GrFormats.Name = "GrFormats";
            this.GrFormats.RelatedControl = this.TbFormats;
            this.GrFormats.ReplasmentLabel = "";
            this.GrFormats.Size = new System.Drawing.Size(620, 494);
            this.GrFormats.TabIndex = 12;
            this.GrFormats.TabStop = false;
            this.GrFormats.Visible = false;
            this.GrFormats.Word = "";
            // 
            // LpFR
            // 
            ((Elegant.Ui.Control)(this.LpFR)).Id = "69b75f42-353a-4b02-9020-c7edbc8f3e23";
            ((System.Windows.Forms.Control)(this.LpFR)).Location = new System.Drawing.Point(25, 96);
            ((System.Windows.Forms.Control)(this.LpFR)).Name = "LpFR";
            ((System.Windows.Forms.Control)(this.LpFR)).Size = new System.Drawing.Size(54, 21);
            ((System.Windows.Forms.Control)(this.LpFR)).TabIndex = 48;
            ((System.Windows.Forms.Control)(this.LpFR)).Text = "Format :";
            this.LpFR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)(this.LpFR)).Visible = false;
            this.LpFR.Word = "Format :";
            // 
            // LpFQ
            // 
            ((Elegant.Ui.Control)(this.LpFQ)).Id = "5e49911d-cf3c-4b0c-a122-2ec88828eb9b";
            ((System.Windows.Forms.Control)(this.LpFQ)).Location = new System.Drawing.Point(25, 69);
            ((System.Windows.Forms.Control)(this.LpFQ)).Name = "LpFQ";
            ((System.Windows.Forms.Control)(this.LpFQ)).Size = new System.Drawing.Size(54, 21);
            ((System.Windows.Forms.Control)(this.LpFQ)).TabIndex = 48;
            ((System.Windows.Forms.Control)(this.LpFQ)).Text = "Format :";
            this.LpFQ.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)(this.LpFQ)).Visible = false;
            this.LpFQ.Word = "Format :";
            // 
            // LpFV
            // 
            ((Elegant.Ui.Control)(this.LpFV)).Id = "60560f2f-1d67-47b4-9949-46479f4f840d";
            ((System.Windows.Forms.Control)(this.LpFV)).Location = new System.Drawing.Point(25, 42);
            ((System.Windows.Forms.Control)(this.LpFV)).Name = "LpFV";
            ((System.Windows.Forms.Control)(this.LpFV)).Size = new System.Drawing.Size(54, 21);
            ((System.Windows.Forms.Control)(this.LpFV)).TabIndex = 48;
            ((System.Windows.Forms.Control)(this.LpFV)).Text = "Format :";
            this.LpFV.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)(this.LpFV)).Visible = false;
            this.LpFV.Word = "Format :";
            // 
            // TxtRplcWTab
            // 
            this.TxtRplcWTab.ActivateAltAction = false;
            this.TxtRplcWTab.CharsList = "";
            this.TxtRplcWTab.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.TxtRplcWTab)).Id = "c61dac9a-60eb-43c0-8041-7837aac26015";
            this.TxtRplcWTab.IsNeeded = false;
            this.TxtRplcWTab.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.TxtRplcWTab)).LabelAreaWidthTemplate = "CCCCCCCCCCCCCCCCCCCCCCCCCCC";
            ((Elegant.Ui.ControlWithLabel)(this.TxtRplcWTab)).LabelText = "(Html)Tab Replacement";
            this.TxtRplcWTab.LabelTip = "";
            ((System.Windows.Forms.Control)(this.TxtRplcWTab)).Location = new System.Drawing.Point(26, 123);
            this.TxtRplcWTab.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.TxtRplcWTab)).Name = "TxtRplcWTab";
            this.TxtRplcWTab.RelatedLabel = null;
            this.TxtRplcWTab.ReserveWord = "";
            this.TxtRplcWTab.SaveInField = "";
            ((System.Windows.Forms.Control)(this.TxtRplcWTab)).Size = new System.Drawing.Size(291, 21);
            ((System.Windows.Forms.Control)(this.TxtRplcWTab)).TabIndex = 46;
            ((Elegant.Ui.InputControlWithLabel)(this.TxtRplcWTab)).TextEditorWidth = 186;
            this.TxtRplcWTab.ValueEquation = "";
            this.TxtRplcWTab.Word = "(Html)Tab Replacement";
            // 
            // ChkUseFormats
            // 
            ((Elegant.Ui.Control)(this.ChkUseFormats)).Id = "19cde430-1852-4e24-b00e-1461b4d3f10c";
            ((System.Windows.Forms.Control)(this.ChkUseFormats)).Location = new System.Drawing.Point(11, 16);
            ((System.Windows.Forms.Control)(this.ChkUseFormats)).Name = "ChkUseFormats";
            ((System.Windows.Forms.Control)(this.ChkUseFormats)).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)(this.ChkUseFormats)).TabIndex = 43;
            ((System.Windows.Forms.Control)(this.ChkUseFormats)).Text = "Active Format";
            this.ChkUseFormats.Word = "Active Format";
            this.ChkUseFormats.CheckedChanged += new System.EventHandler(this.ChkUseFormats_CheckedChanged);
            // 
            // ChkCollectRealValues
            // 
            ((Elegant.Ui.Control)(this.ChkCollectRealValues)).Id = "eaaf1662-3582-4c74-b430-9b22f8005da2";
            ((System.Windows.Forms.Control)(this.ChkCollectRealValues)).Location = new System.Drawing.Point(345, 16);
            ((System.Windows.Forms.Control)(this.ChkCollectRealValues)).Name = "ChkCollectRealValues";
            ((System.Windows.Forms.Control)(this.ChkCollectRealValues)).Size = new System.Drawing.Size(163, 23);
        }
        #endregion
    }
}
