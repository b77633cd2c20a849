/*
 * Configures the report form's ribbon groups, panels, status bar and options tabs, and wires their
 * events.
 */
using System;
using System.Windows.Forms;

using Dalratra.Controls;
using Dalratra.Forms.Inherits;
using Dalratra.Classes;

namespace Dalratra.Forms.Inherits
{
    public partial class FinalReport : Dalratra.Controls.Forms.XtraForm
    {
        #region " Hidden Features"

        /// <summary>
        /// Images come from the FinalReport resource set, keyed by names such as
        /// "BtLoad.LargeImages".
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinalReport));
            this.ChkAll.Location = new System.Drawing.Point(491, 52);
            this.ChkAll.Name = "ChkAll";
            this.ChkAll.Size = new System.Drawing.Size(90, 18);
            this.ChkAll.TabIndex = 41;
            this.ChkAll.Text = "تحديد الكل";
            this.ChkAll.Word = "تحديد الكل";
            this.ChkAll.CheckedChanged += new System.EventHandler(this.ChkAll_CheckedChanged);
            // 
            // PnlView
            // 
            this.PnlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlView.Id = "";
            this.PnlView.Location = new System.Drawing.Point(0, 153);
            this.PnlView.Name = "PnlView";
            this.PnlView.Size = new System.Drawing.Size(868, 571);
            this.PnlView.TabIndex = 10;
            this.PnlView.Text = "お";
            this.PnlView.Visible = false;
            // 
            // tbReport
            // 
            this.TbReport.Controls.Add(this.RgRefresh);
            this.TbReport.Controls.Add(this.obdavoRibbonGroup5);
            this.TbReport.Controls.Add(this.obdavoRibbonGroup3);
            this.TbReport.Controls.Add(this.RgExtra);
            this.TbReport.Controls.Add(this.obdavoRibbonGroup2);
            this.TbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbReport.ForDatabase = false;
            this.TbReport.Id = "";
            this.TbReport.IsPublic = true;
            this.TbReport.KeyTip = null;
            this.TbReport.Location = new System.Drawing.Point(0, 0);
            this.TbReport.MyPanel = this.PnlMain;
            this.TbReport.Name = "tbReport";
            this.TbReport.Size = new System.Drawing.Size(1260, 101);
            this.TbReport.TabIndex = 0;
            this.TbReport.Text = "نتائج البحث";
            this.TbReport.Word = "نتائج البحث";
            // 
            // RgRefresh
            // 
            this.RgRefresh.Controls.Add(this.BtLoad);
            this.RgRefresh.Controls.Add(this.BtCancel);
            this.RgRefresh.Id = "";
            this.RgRefresh.Location = new System.Drawing.Point(4, 3);
            this.RgRefresh.Name = "RgRefresh";
            this.RgRefresh.Size = new System.Drawing.Size(95, 94);
            this.RgRefresh.TabIndex = 0;
            this.RgRefresh.Word = "نتائج البحث";
            // 
            // BtLoad
            // 
            this.BtLoad.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtLoad.Id = "";
            this.BtLoad.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Application", ((System.Drawing.Image)(resources.GetObject("BtLoad.LargeImages")))),
            });
            this.BtLoad.Location = new System.Drawing.Point(26, 2);
            this.BtLoad.MyCommand = "";
            this.BtLoad.Name = "obdavoButton5";
            this.BtLoad.SecurityKey = null;
            this.BtLoad.Size = new System.Drawing.Size(32, 0);
            this.BtLoad.StartLocation = new System.Drawing.Point(0, 0);
            this.BtLoad.TabIndex = 7;
            this.BtLoad.Text = "بيانات";
            this.BtLoad.Word = "بيانات";
            this.BtLoad.Click += new System.EventHandler(this.BtLoad_Click);
            // 
            // BtCancel
            // 
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.Id = "";
            this.BtCancel.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Application", ((System.Drawing.Image)(resources.GetObject("BtCancel.LargeImages")))),
            });
            this.BtCancel.Location = new System.Drawing.Point(26, 2);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "obdavoButton6";
            this.BtCancel.SecurityKey = null;
            this.BtCancel.Size = new System.Drawing.Size(42, 0);
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 8;
            this.BtCancel.Text = " تغيم";
            this.BtCancel.Visible = false;
            this.BtCancel.Word = " تغيم";
            this.BtCancel.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // obdavoRibbonGroup5
            // 
            this.obdavoRibbonGroup5.Controls.Add(this.tranparentPanel4);
            this.obdavoRibbonGroup5.Controls.Add(this.obdavoLabel1);
            this.obdavoRibbonGroup5.Controls.Add(this.tranparentPanel5);
            this.obdavoRibbonGroup5.Controls.Add(this.TxFind);
            this.obdavoRibbonGroup5.Id = "";
            this.obdavoRibbonGroup5.Location = new System.Drawing.Point(101, 3);
            this.obdavoRibbonGroup5.Name = "obdavoRibbonGroup5";
            this.obdavoRibbonGroup5.Size = new System.Drawing.Size(133, 94);
            this.obdavoRibbonGroup5.TabIndex = 4;
            this.obdavoRibbonGroup5.Word = "ssssssssss";
            // 
            // tranparentPanel4
            // 
            this.tranparentPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel4.Id = "";
            this.tranparentPanel4.Location = new System.Drawing.Point(3, 2);
            this.tranparentPanel4.Name = "tranparentPanel4";
            this.tranparentPanel4.Size = new System.Drawing.Size(75, 12);
            this.tranparentPanel4.TabIndex = 15;
            this.tranparentPanel4.Text = "tranparentPanel4";
            this.tranparentPanel4.UseVisualThemeForBackground = false;
            this.tranparentPanel4.UseVisualThemeForForeground = false;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "";
            this.obdavoLabel1.Location = new System.Drawing.Point(3, 14);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(118, 19);
            this.obdavoLabel1.TabIndex = 16;
            this.obdavoLabel1.Text = "ssssssssss";
            this.obdavoLabel1.Word = "ssssssssss";
            // 
            // tranparentPanel5
            // 
            this.tranparentPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel5.Id = "";
            this.tranparentPanel5.Location = new System.Drawing.Point(3, 33);
            this.tranparentPanel5.Name = "tranparentPanel5";
            this.tranparentPanel5.Size = new System.Drawing.Size(75, 5);
            this.tranparentPanel5.TabIndex = 2;
            this.tranparentPanel5.Text = "tranparentPanel5";
            this.tranparentPanel5.UseVisualThemeForBackground = false;
            this.tranparentPanel5.UseVisualThemeForForeground = false;
            // 
            // TxFind
            // 
            this.TxFind.Id = "";
            this.TxFind.LabelAreaWidthTemplate = "";
            this.TxFind.LabelTip = "";
            this.TxFind.Location = new System.Drawing.Point(4, 38);
            this.TxFind.MaxLength = 256;
            this.TxFind.Name = "TxFind";
            this.TxFind.RelatedLabel = null;
            this.TxFind.Size = new System.Drawing.Size(124, 19);
            this.TxFind.TabIndex = 1;
            this.TxFind.TextEditorWidth = 118;
            this.TxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxFind_KeyDown);
            // 
            // obdavoRibbonGroup3
            // 
            this.obdavoRibbonGroup3.Controls.Add(this.tranparentPanel3);
            this.obdavoRibbonGroup3.Controls.Add(this.CmbOpCat);
            this.obdavoRibbonGroup3.Controls.Add(this.tranparentPanel2);
            this.obdavoRibbonGroup3.Controls.Add(this.CmbCurOptions);
            this.obdavoRibbonGroup3.Controls.Add(this.BtSaveOptions);
            this.obdavoRibbonGroup3.Controls.Add(this.BtSaveOptionsAS);
            this.obdavoRibbonGroup3.Controls.Add(this.BtDeleteSavedOptions);
            this.obdavoRibbonGroup3.Controls.Add(this.BtSetDefault);
            this.obdavoRibbonGroup3.Controls.Add(this.BtAddField);
            this.obdavoRibbonGroup3.Controls.Add(this.BtAddToGroup);
            this.obdavoRibbonGroup3.Id = "";
            this.obdavoRibbonGroup3.Location = new System.Drawing.Point(236, 3);
            this.obdavoRibbonGroup3.Name = "obdavoRibbonGroup3";
            this.obdavoRibbonGroup3.Size = new System.Drawing.Size(479, 94);
            this.obdavoRibbonGroup3.TabIndex = 2;
            this.obdavoRibbonGroup3.Word = "الخيارات";
            // 
            // tranparentPanel3
            // 
            this.tranparentPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel3.Id = "";
            this.tranparentPanel3.Location = new System.Drawing.Point(135, 2);
            this.tranparentPanel3.Name = "tranparentPanel3";
            this.tranparentPanel3.Size = new System.Drawing.Size(75, 5);
            this.tranparentPanel3.TabIndex = 15;
            this.tranparentPanel3.Text = "tranparentPanel3";
            this.tranparentPanel3.UseVisualThemeForBackground = false;
            this.tranparentPanel3.UseVisualThemeForForeground = false;
            // 
            // CmbOpCat
            // 
            this.CmbOpCat.CharsList = "";
            this.CmbOpCat.ClearOnNew = false;
            this.CmbOpCat.DataValue = null;
            this.CmbOpCat.DefaultValue = null;
            this.CmbOpCat.DisplayMemberIsTerm = false;
            this.CmbOpCat.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbOpCat.DroppedDown = false;
            this.CmbOpCat.Editable = false;
            this.CmbOpCat.FormatInfo = null;
            this.CmbOpCat.FormatString = "";
            this.CmbOpCat.FormattingEnabled = false;
            this.CmbOpCat.Id = "";
            this.CmbOpCat.IsNeeded = false;
            this.CmbOpCat.LabelAreaWidthTemplate = "الفئة الجديدة ";
            this.CmbOpCat.LabelText = "خيارات التقرير";
            this.CmbOpCat.Location = new System.Drawing.Point(136, 7);
            this.CmbOpCat.Name = "CmbOpCat";
            this.CmbOpCat.OrderField = "-1";
            this.CmbOpCat.ReserveWord = "";
            this.CmbOpCat.SaveInField = "";
            this.CmbOpCat.SearchCondition = "";
            this.CmbOpCat.Size = new System.Drawing.Size(206, 19);
            this.CmbOpCat.Sorted = false;
            this.CmbOpCat.SourceStatement = "";
            this.CmbOpCat.TabIndex = 14;
            this.CmbOpCat.TextEditorWidth = 130;
            this.CmbOpCat.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbOpCat.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbOpCat.Word = "خيارات التقرير";
            this.CmbOpCat.SelectedIndexChanged += new System.EventHandler(this.CmbOpCat_SelectedIndexChanged);
            // 
            // tranparentPanel2
            // 
            this.tranparentPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel2.Id = "";
            this.tranparentPanel2.Location = new System.Drawing.Point(135, 26);
            this.tranparentPanel2.Name = "tranparentPanel1";
            this.tranparentPanel2.Size = new System.Drawing.Size(75, 5);
            this.tranparentPanel2.TabIndex = 2;
            this.tranparentPanel2.Text = "tranparentPanel1";
            this.tranparentPanel2.UseVisualThemeForBackground = false;
            this.tranparentPanel2.UseVisualThemeForForeground = false;
            // 
            // CmbCurOptions
            // 
            this.CmbCurOptions.CharsList = "";
            this.CmbCurOptions.ClearOnNew = false;
            this.CmbCurOptions.DataValue = null;
            this.CmbCurOptions.DefaultValue = null;
            this.CmbCurOptions.DisplayMemberIsTerm = false;
            this.CmbCurOptions.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCurOptions.DroppedDown = false;
            this.CmbCurOptions.Editable = false;
            this.CmbCurOptions.FormatInfo = null;
            this.CmbCurOptions.FormatString = "";
            this.CmbCurOptions.FormattingEnabled = false;
            this.CmbCurOptions.Id = "";
            this.CmbCurOptions.IsNeeded = false;
            this.CmbCurOptions.LabelAreaWidthTemplate = "الفئة الجديدة ";
            this.CmbCurOptions.LabelText = "الخيارات";
            this.CmbCurOptions.Location = new System.Drawing.Point(136, 31);
            this.CmbCurOptions.Name = "CmbCurOptions";
            this.CmbCurOptions.OrderField = "-1";
            this.CmbCurOptions.ReserveWord = "";
            this.CmbCurOptions.SaveInField = "";
            this.CmbCurOptions.SearchCondition = "";
            this.CmbCurOptions.Size = new System.Drawing.Size(206, 19);
            this.CmbCurOptions.Sorted = false;
            this.CmbCurOptions.SourceStatement = "";
            this.CmbCurOptions.TabIndex = 1;
            this.CmbCurOptions.TextEditorWidth = 130;
            this.CmbCurOptions.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbCurOptions.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCurOptions.Word = "الخيارات";
            // 
            // BtSaveOptions
            // 
            this.BtSaveOptions.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSaveOptions.Id = "";
            this.BtSaveOptions.Location = new System.Drawing.Point(136, 50);
            this.BtSaveOptions.MyCommand = "";
            this.BtSaveOptions.Name = "obdavoButton4";
            this.BtSaveOptions.SecurityKey = null;
            this.BtSaveOptions.Size = new System.Drawing.Size(34, 0);
            this.BtSaveOptions.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveOptions.TabIndex = 8;
            this.BtSaveOptions.Text = "حفظ";
            this.BtSaveOptions.Visible = false;
            this.BtSaveOptions.Word = "حفظ";
            this.BtSaveOptions.Click += new System.EventHandler(this.BtSaveOptions_Click);
            // 
            // BtSaveOptionsAS
            // 
            this.BtSaveOptionsAS.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSaveOptionsAS.Id = "";
            this.BtSaveOptionsAS.Location = new System.Drawing.Point(136, 50);
            this.BtSaveOptionsAS.MyCommand = "";
            this.BtSaveOptionsAS.Name = "obdavoButton5";
            this.BtSaveOptionsAS.SecurityKey = null;
            this.BtSaveOptionsAS.Size = new System.Drawing.Size(49, 0);
            this.BtSaveOptionsAS.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveOptionsAS.TabIndex = 9;
            this.BtSaveOptionsAS.Text = "حفظ بإسم";
            this.BtSaveOptionsAS.Word = "حفظ بإسم";
            this.BtSaveOptionsAS.Click += new System.EventHandler(this.BtSaveOptionsAS_Click);
            // 
            // BtDeleteSavedOptions
            // 
            this.BtDeleteSavedOptions.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDeleteSavedOptions.Id = "";
            this.BtDeleteSavedOptions.Location = new System.Drawing.Point(136, 50);
            this.BtDeleteSavedOptions.MyCommand = "";
            this.BtDeleteSavedOptions.Name = "obdavoButton6";
            this.BtDeleteSavedOptions.SecurityKey = null;
            this.BtDeleteSavedOptions.Size = new System.Drawing.Size(40, 0);
            this.BtDeleteSavedOptions.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDeleteSavedOptions.TabIndex = 10;
            this.BtDeleteSavedOptions.Text = "حذ ف";
            this.BtDeleteSavedOptions.Visible = false;
            this.BtDeleteSavedOptions.Word = "حذ ف";
            this.BtDeleteSavedOptions.Click += new System.EventHandler(this.BtDeleteSavedOptions_Click);
            // 
            // BtSetDefault
            // 
            this.BtSetDefault.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSetDefault.Id = "";
            this.BtSetDefault.Location = new System.Drawing.Point(136, 50);
            this.BtSetDefault.MyCommand = "";
            this.BtSetDefault.Name = "obdavoButton7";
            this.BtSetDefault.SecurityKey = null;
            this.BtSetDefault.Size = new System.Drawing.Size(77, 0);
            this.BtSetDefault.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSetDefault.TabIndex = 11;
            this.BtSetDefault.Text = " إجعله الأصل";
            this.BtSetDefault.Visible = false;
            this.BtSetDefault.Word = " إجعله الأصل";
            this.BtSetDefault.Click += new System.EventHandler(this.BtSetDefault_Click);
            // 
            // BtAddField
            // 
            this.BtAddField.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtAddField.Id = "";
            this.BtAddField.Location = new System.Drawing.Point(136, 50);
            this.BtAddField.MyCommand = "";
            this.BtAddField.Name = "obdavoButton8";
            this.BtAddField.SecurityKey = null;
            this.BtAddField.Size = new System.Drawing.Size(53, 0);
            this.BtAddField.StartLocation = new System.Drawing.Point(0, 0);
            this.BtAddField.TabIndex = 12;
            this.BtAddField.Text = "عمود جديد";
            this.BtAddField.Visible = false;
            this.BtAddField.Word = "عمود جديد";
            this.BtAddField.Click += new System.EventHandler(this.BtAddField_Click);
            // 
            // BtAddToGroup
            // 
            this.BtAddToGroup.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtAddToGroup.Id = "";
            this.BtAddToGroup.Location = new System.Drawing.Point(136, 50);
            this.BtAddToGroup.MyCommand = "";
            this.BtAddToGroup.Name = "obdavoButton9";
            this.BtAddToGroup.SecurityKey = null;
            this.BtAddToGroup.Size = new System.Drawing.Size(44, 0);
            this.BtAddToGroup.StartLocation = new System.Drawing.Point(0, 0);
            this.BtAddToGroup.TabIndex = 13;
            this.BtAddToGroup.Text = "أضف إلى";
            this.BtAddToGroup.Visible = false;
            this.BtAddToGroup.Word = "أضف إلى";
            this.BtAddToGroup.Click += new System.EventHandler(this.BtAddToGroup_Click);
            // 
            // RgExtra
            // 
            this.RgExtra.Controls.Add(this.ChkTotals);
            this.RgExtra.Controls.Add(this.ChkLabels);
            this.RgExtra.Id = "";
            this.RgExtra.Location = new System.Drawing.Point(717, 3);
            this.RgExtra.Name = "RgExtra";
            this.RgExtra.Size = new System.Drawing.Size(90, 94);
            this.RgExtra.TabIndex = 3;
            this.RgExtra.Word = "امالجي";
            // 
            // ChkTotals
            // 
            this.ChkTotals.Id = "";
            this.ChkTotals.Location = new System.Drawing.Point(4, 2);
            this.ChkTotals.Name = "ChkTotals";
            this.ChkTotals.Size = new System.Drawing.Size(74, 0);
            this.ChkTotals.TabIndex = 6;
            this.ChkTotals.Text = "المجاميع";
            this.ChkTotals.Word = "المجاميع";
            this.ChkTotals.CheckedChanged += new System.EventHandler(this.ChkTotals_CheckedChanged);
            // 
            // ChkLabels
            // 
            this.ChkLabels.Enabled = false;
            this.ChkLabels.Id = "";
            this.ChkLabels.Location = new System.Drawing.Point(4, 2);
            this.ChkLabels.Name = "ChkLabels";
            this.ChkLabels.Size = new System.Drawing.Size(81, 0);
            this.ChkLabels.TabIndex = 7;
            this.ChkLabels.Text = "العناوين";
            this.ChkLabels.Word = "العناوين";
            this.ChkLabels.CheckedChanged += new System.EventHandler(this.ChkLabels_CheckedChanged);
            // 
            // obdavoRibbonGroup2
            // 
            this.obdavoRibbonGroup2.Controls.Add(this.BtFontColor);
            this.obdavoRibbonGroup2.Controls.Add(this.BtBackColor);
            this.obdavoRibbonGroup2.Controls.Add(this.BtViewColors);
            this.obdavoRibbonGroup2.Id = "";
            this.obdavoRibbonGroup2.Location = new System.Drawing.Point(809, 3);
            this.obdavoRibbonGroup2.Name = "obdavoRibbonGroup2";
            this.obdavoRibbonGroup2.Size = new System.Drawing.Size(139, 94);
            this.obdavoRibbonGroup2.TabIndex = 1;
            this.obdavoRibbonGroup2.Word = "الخيارات";
            // 
            // BtFontColor
            // 
            this.BtFontColor.Id = "";
            this.BtFontColor.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Application", ((System.Drawing.Image)(resources.GetObject("BtFontColor.LargeImages")))),
            });
            this.BtFontColor.Location = new System.Drawing.Point(37, 2);
            this.BtFontColor.MaximumSize = new System.Drawing.Size(50, 100);
            this.BtFontColor.Name = "BtFontColor";
            this.BtFontColor.Size = new System.Drawing.Size(17, 0);
            this.BtFontColor.TabIndex = 9;
            this.BtFontColor.Value = System.Drawing.Color.Empty;
            this.BtFontColor.ValueChanged += new System.EventHandler(this.dropDownColorSelector2_ValueChanged);
            // 
            // BtBackColor
            // 
            this.BtBackColor.Id = "";
            this.BtBackColor.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Application", ((System.Drawing.Image)(resources.GetObject("BtBackColor.LargeImages")))),
            });
            this.BtBackColor.Location = new System.Drawing.Point(37, 2);
            this.BtBackColor.MaximumSize = new System.Drawing.Size(50, 100);
            this.BtBackColor.Name = "BtBackColor";
            this.BtBackColor.Size = new System.Drawing.Size(17, 0);
            this.BtBackColor.TabIndex = 10;
            this.BtBackColor.Value = System.Drawing.Color.Empty;
            this.BtBackColor.ValueChanged += new System.EventHandler(this.BtBackColor_ValueChanged);
            // 
            // BtViewColors
            // 
            this.BtViewColors.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtViewColors.Id = "";
            this.BtViewColors.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Application", ((System.Drawing.Image)(resources.GetObject("BtViewColors.LargeImages")))),
            });
            this.BtViewColors.Location = new System.Drawing.Point(37, 2);
            this.BtViewColors.MyCommand = "";
            this.BtViewColors.Name = "BtViewColors";
            this.BtViewColors.SecurityKey = null;
            this.BtViewColors.Size = new System.Drawing.Size(64, 0);
            this.BtViewColors.StartLocation = new System.Drawing.Point(0, 0);
            this.BtViewColors.TabIndex = 11;
            this.BtViewColors.Text = "أظهر الألوان";
            this.BtViewColors.Word = "أظهر الألوان";
            this.BtViewColors.Click += new System.EventHandler(this.BtViewColors_Click);
            // 
            // PnlMain
            // 
            this.PnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlMain.Controls.Add(this.obdavoPanel1);
            this.PnlMain.Controls.Add(this.TabMain);
            this.PnlMain.Id = "";
            this.PnlMain.Location = new System.Drawing.Point(0, 153);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(851, 597);
            this.PnlMain.TabIndex = 9;
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.PnlReport);
            this.obdavoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoPanel1.Id = "";
            this.obdavoPanel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoPanel1.Name = "obdavoPanel1";
            this.obdavoPanel1.Size = new System.Drawing.Size(565, 597);
            this.obdavoPanel1.TabIndex = 1;
            this.obdavoPanel1.Text = "obdavoPanel1";
            // 
            // PnlReport
            // 
            this.PnlReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlReport.Controls.Add(this.eTv);
            this.PnlReport.Controls.Add(this.obdavoStatusBar1);
            this.PnlReport.Id = "";
            this.PnlReport.Location = new System.Drawing.Point(0, 0);
            this.PnlReport.Name = "PnlReport";
            this.PnlReport.Size = new System.Drawing.Size(563, 596);
            this.PnlReport.TabIndex = 0;
            this.PnlReport.Text = "お";
            // 
            // eTv
            // 
            this.eTv.BackColor = System.Drawing.Color.Transparent;
            this.eTv.CountField = "";
            this.eTv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eTv.FooterHeight = 40;
            this.eTv.FooterValuesType = ReportGridFooterValues.None;
            this.eTv.FooterVisible = true;
            this.eTv.HeaderVisible = false;
            this.eTv.Location = new System.Drawing.Point(0, 0);
            this.eTv.Name = "ETv";
            this.eTv.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.eTv.Panel1Word = "";
            this.eTv.Panel2Word = "";
            this.eTv.ShowFooter = true;
            this.eTv.ShowTotals = false;
            this.eTv.Size = new System.Drawing.Size(563, 574);
            this.eTv.SplitterDistance = 460;
            this.eTv.TabIndex = 0;
            this.eTv.Text = "xtraViewer1";
            this.eTv.TotalField1 = "";
            this.eTv.WithBalance = false;
            this.eTv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eTv_KeyDown);
            // 
            // obdavoStatusBar1
            // 
            this.obdavoStatusBar1.Controls.Add(this.statusBarNotificationsArea1);
            this.obdavoStatusBar1.Controls.Add(this.statusBarControlsArea1);
            this.obdavoStatusBar1.ControlsArea = this.statusBarControlsArea1;
            this.obdavoStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obdavoStatusBar1.Id = "";
            this.obdavoStatusBar1.IntegrateWithForm = false;
            this.obdavoStatusBar1.Location = new System.Drawing.Point(0, 574);
            this.obdavoStatusBar1.Name = "obdavoStatusBar1";
            this.obdavoStatusBar1.NotificationsArea = this.statusBarNotificationsArea1;
            this.obdavoStatusBar1.Size = new System.Drawing.Size(563, 22);
            this.obdavoStatusBar1.TabIndex = 6;
            this.obdavoStatusBar1.Text = "obdavoStatusBar1";
            // 
            // statusBarNotificationsArea1
            // 
            this.statusBarNotificationsArea1.AutoSize = true;
            this.statusBarNotificationsArea1.Controls.Add(this.statusBarPane2);
            this.statusBarNotificationsArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusBarNotificationsArea1.Id = "";
            this.statusBarNotificationsArea1.Location = new System.Drawing.Point(0, 0);
            this.statusBarNotificationsArea1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarNotificationsArea1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarNotificationsArea1.Name = "StatusBarNotificationsArea1";
            this.statusBarNotificationsArea1.Size = new System.Drawing.Size(295, 22);
            this.statusBarNotificationsArea1.TabIndex = 1;
            // 
            // statusBarPane2
            // 
            this.statusBarPane2.AutoSize = true;
            this.statusBarPane2.Controls.Add(this.Prg);
            this.statusBarPane2.Id = "";
            this.statusBarPane2.Location = new System.Drawing.Point(0, 0);
            this.statusBarPane2.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane2.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane2.Name = "statusBarPane2";
            this.statusBarPane2.Size = new System.Drawing.Size(324, 22);
            this.statusBarPane2.TabIndex = 0;
            // 
            // Prg
            // 
            this.Prg.DesiredWidth = 300;
            this.Prg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prg.Id = "";
            this.Prg.Location = new System.Drawing.Point(3, 2);
            this.Prg.Name = "Prg";
            this.Prg.Size = new System.Drawing.Size(300, 19);
            this.Prg.TabIndex = 0;
            this.Prg.Text = "tttt";
            this.Prg.Visible = false;
            // 
            // statusBarControlsArea1
            // 
            this.statusBarControlsArea1.AutoSize = true;
            this.statusBarControlsArea1.Controls.Add(this.statusBarPane3);
            this.statusBarControlsArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.statusBarControlsArea1.Id = "";
            this.statusBarControlsArea1.Location = new System.Drawing.Point(295, 0);
            this.statusBarControlsArea1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarControlsArea1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarControlsArea1.Name = "StatusBarControlsArea1";
            this.statusBarControlsArea1.Size = new System.Drawing.Size(268, 22);
            this.statusBarControlsArea1.TabIndex = 0;
            // 
            // statusBarPane3
            // 
            this.statusBarPane3.AutoSize = true;
            this.statusBarPane3.Controls.Add(this.Lpdng);
            this.statusBarPane3.Id = "";
            this.statusBarPane3.Location = new System.Drawing.Point(0, 0);
            this.statusBarPane3.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane3.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane3.Name = "statusBarPane3";
            this.statusBarPane3.Size = new System.Drawing.Size(232, 22);
            this.statusBarPane3.TabIndex = 1;
            // 
            // Lpdng
            // 
            this.Lpdng.AutoSize = false;
            this.Lpdng.Id = "";
            this.Lpdng.Location = new System.Drawing.Point(5, 2);
            this.Lpdng.Name = "Lpdng";
            this.Lpdng.Size = new System.Drawing.Size(202, 19);
            this.Lpdng.TabIndex = 7;
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoScroll = true;
            this.TabMain.AutoSetDock = true;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(565, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 597);
            this.TabMain.TabIndex = 0;
            this.TabMain.Text = "الخيارات";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "الخيارات";
            this.TabMain.Resize += new System.EventHandler(this.TabMain_Resize);
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts);
            this.TbLst.Controls.Add(this.TbMoreOptions);
            this.TbLst.Controls.Add(this.TbFields);
            this.TbLst.Controls.Add(this.TbSources);
            this.TbLst.Controls.Add(this.TbOptions);
            this.TbLst.Controls.Add(this.GrOthers);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.MinimumSize = new System.Drawing.Size(0, 488);
            this.TbLst.Name = "tbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 568);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "الخيارات، الانواع، المصادر، الثوابت، خيارات اخرى";
            // 
            // TbConsts
            // 
            this.TbConsts.AllowMinimize = true;
            this.TbConsts.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.CaptionHeight = 26;
            this.TbConsts.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts.Controls.Add(this.CmbStart);
            this.TbConsts.Controls.Add(this.EDFDate);
            this.TbConsts.Controls.Add(this.NmbRate);
            this.TbConsts.Controls.Add(this.EDToDate);
            this.TbConsts.Controls.Add(this.SrhCurrency);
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
            this.TbConsts.Expand = true;
            this.TbConsts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts.Image = ((System.Drawing.Image)(resources.GetObject("tbConsts.Image")));
            this.TbConsts.IsExpand = true;
            this.TbConsts.Name = "tbConsts";
            this.TbConsts.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts.Size = new System.Drawing.Size(286, 438);
            this.TbConsts.TabIndex = 0;
            this.TbConsts.Text = "الثوابت";
            this.TbConsts.ToolTipTextCloseIcon = null;
            this.TbConsts.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts.Word = "الثوابت";
            this.TbConsts.Click += new System.EventHandler(this.TbConsts_Click);
            // 
            // CmbStart
            // 
            this.CmbStart.CharsList = "";
            this.CmbStart.ClearOnNew = false;
            this.CmbStart.DataValue = "";
            this.CmbStart.DefaultValue = null;
            this.CmbStart.DisplayMemberIsTerm = false;
            this.CmbStart.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbStart.DroppedDown = false;
            this.CmbStart.FormatInfo = null;
            this.CmbStart.FormatString = "";
            this.CmbStart.FormattingEnabled = false;
            this.CmbStart.Id = "";
            this.CmbStart.IsNeeded = false;
            this.CmbStart.LabelAreaWidthTemplate = "اسم النظام الجديد";
            this.CmbStart.LabelText = "تاريخ البدء";
            this.CmbStart.Location = new System.Drawing.Point(10, 253);
            this.CmbStart.Name = "CmbStart";
            this.CmbStart.OrderField = "-1";
            this.CmbStart.ReserveWord = "";
            this.CmbStart.SaveInField = "";
            this.CmbStart.SearchCondition = "";
            this.CmbStart.Size = new System.Drawing.Size(257, 21);
            this.CmbStart.Sorted = false;
            this.CmbStart.SourceStatement = "";
            this.CmbStart.TabIndex = 31;
            this.CmbStart.TextEditorWidth = 238;
            this.CmbStart.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbStart.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
        }
        #endregion
    }
}
