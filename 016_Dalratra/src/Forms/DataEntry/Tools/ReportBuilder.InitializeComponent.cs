/*
 * Lays out the report editor form: bound fields and grids, plus four group boxes that share one
 * spot, each paired with a navigation-bar toggle button, with only the first visible at start.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using System.Drawing;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.EnterDataXtra;
using StaticClasses;
using Elegant.Ui;
using System.Collections.Generic;
using FastReport;
using FastReport.Utils;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class ReportBuilder : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Layout and initialization on the containers are paused first and resumed after every
        /// property is set, so layout runs once with the final settings.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Tv = new Dalratra.Controls.XtraControls.XtrGrid.xTreeGrid();
            xTreeGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            xTreeGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            xTreeGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ChkTotals = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            ChkUnUsed = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            SpBill = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            PnlRc = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            Rc = new Dalratra.Controls.EnterDataXtra.DataScriptingText();
            BtTest = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            TvFlds = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            SppExtras = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            TvExFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            TvControls = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            TvFooters = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            CmbViewType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            BtTemplates = new Dalratra.Controls.GenaralControls.SpDropDown();
            obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            separator5 = new Elegant.Ui.Separator();
            obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            GrReport = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            separator2 = new Elegant.Ui.Separator();
            obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            GrCostomValues = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            TvCommands = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            separator1 = new Elegant.Ui.Separator();
            obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            GrReportOptions = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            TvRPO = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            separator3 = new Elegant.Ui.Separator();
            obdavoToggleButton4 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            GrRpC = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            BtCheck = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            TvRpC = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            separator4 = new Elegant.Ui.Separator();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Tv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SpBill).BeginInit();
            SpBill.Panel1.SuspendLayout();
            SpBill.Panel2.SuspendLayout();
            SpBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PnlRc).BeginInit();
            PnlRc.Panel1.SuspendLayout();
            PnlRc.Panel2.SuspendLayout();
            PnlRc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvFlds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SppExtras).BeginInit();
            SppExtras.Panel1.SuspendLayout();
            SppExtras.Panel2.SuspendLayout();
            SppExtras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvExFields).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TvControls).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TvFooters).BeginInit();
            ((System.Windows.Forms.Control)obdavoNavigationBar1).SuspendLayout();
            GrReport.SuspendLayout();
            GrCostomValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvCommands).BeginInit();
            GrReportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvRPO).BeginInit();
            GrRpC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvRpC).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            ((System.Windows.Forms.Control)BtnClose).Location = new System.Drawing.Point(678, 491);
            // 
            // BtnDelete
            // 
            ((System.Windows.Forms.Control)BtnDelete).Location = new System.Drawing.Point(584, 491);
            // 
            // BtnUpdate
            // 
            ((System.Windows.Forms.Control)BtnUpdate).Location = new System.Drawing.Point(490, 491);
            // 
            // BtnNew
            // 
            ((System.Windows.Forms.Control)BtnNew).Location = new System.Drawing.Point(396, 491);
            // 
            // BtnInsert
            // 
            ((System.Windows.Forms.Control)BtnInsert).Location = new System.Drawing.Point(302, 491);
            // 
            // BtnPrint
            // 
            ((System.Windows.Forms.Control)BtnPrint).Location = new System.Drawing.Point(209, 491);
            // 
            // Tv
            // 
            Tv.AllowRemoveSeparateCol = true;
            Tv.AllowUserToSortData = true;
            Tv.AutoRecalculate = true;
            Tv.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            Tv.CardType = ICardType.None;
            Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            Tv.Color_HoverCell = System.Drawing.Color.Empty;
            Tv.DataCondition = "";
            Tv.DefaultCol.CellStyle = xTreeGrid1DefaultCellStyle;
            Tv.DefaultCol.ColHdrStyle = xTreeGrid1DefaultColHdrStyle;
            ((System.Windows.Forms.Control)Tv).Dock = System.Windows.Forms.DockStyle.Fill;
            Tv.EndEditByArrows = true;
            Tv.FullLoadOnStart = false;
            Tv.GridLines.Mode = (EvteRio.Windows.iGridLib.iGGridLinesMode)0;
            Tv.Header.Height = 20;
            ((System.Windows.Forms.Control)Tv).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)Tv).Name = "Tv";
            Tv.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            Tv.ShowUnifyWidthMenu = true;
            ((System.Windows.Forms.Control)Tv).Size = new System.Drawing.Size(632, 285);
            ((System.Windows.Forms.Control)Tv).TabIndex = 4;
            Tv.UniqueRowKey = false;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            // 
            // xtrDataText1
            // 
            xtrDataText1.ActivateAltAction = false;
            ((System.Windows.Forms.Control)xtrDataText1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            xtrDataText1.CharsList = "";
            xtrDataText1.ClearOnNew = true;
            ((Elegant.Ui.Control)xtrDataText1).Id = "1260012";
            xtrDataText1.IsNeeded = false;
            xtrDataText1.IsUnique = true;
            ((Elegant.Ui.ControlWithLabel)xtrDataText1).LabelAreaWidthTemplate = "Template";
            ((Elegant.Ui.ControlWithLabel)xtrDataText1).LabelText = "إسم التقرير";
            xtrDataText1.LabelTip = "";
            ((System.Windows.Forms.Control)xtrDataText1).Location = new System.Drawing.Point(10, 35);
            xtrDataText1.MaxLength = 256;
            ((System.Windows.Forms.Control)xtrDataText1).Name = "xtrDataText1";
            xtrDataText1.RelatedLabel = null;
            xtrDataText1.ReserveWord = "";
            xtrDataText1.SaveInField = "RpName";
            ((System.Windows.Forms.Control)xtrDataText1).Size = new System.Drawing.Size(525, 21);
            ((System.Windows.Forms.Control)xtrDataText1).TabIndex = 5;
            ((Elegant.Ui.InputControlWithLabel)xtrDataText1).TextEditorWidth = 442;
            xtrDataText1.ValueEquation = "";
            xtrDataText1.Word = "إسم التقرير";
            // 
            // xtrDataText2
            // 
            xtrDataText2.ActivateAltAction = false;
            xtrDataText2.CharsList = "";
            xtrDataText2.ClearOnNew = true;
            ((Elegant.Ui.Control)xtrDataText2).Id = "1260088";
            xtrDataText2.IsNeeded = true;
            xtrDataText2.IsUnique = true;
            ((Elegant.Ui.ControlWithLabel)xtrDataText2).LabelAreaWidthTemplate = "Template";
            ((Elegant.Ui.ControlWithLabel)xtrDataText2).LabelText = "رقم";
            xtrDataText2.LabelTip = "";
            ((System.Windows.Forms.Control)xtrDataText2).Location = new System.Drawing.Point(10, 7);
            xtrDataText2.MaxLength = 256;
            ((System.Windows.Forms.Control)xtrDataText2).Name = "xtrDataText2";
            xtrDataText2.RelatedLabel = null;
            xtrDataText2.ReserveWord = "";
            xtrDataText2.SaveInField = "RpIndex";
            ((System.Windows.Forms.Control)xtrDataText2).Size = new System.Drawing.Size(364, 21);
            ((System.Windows.Forms.Control)xtrDataText2).TabIndex = 5;
            ((Elegant.Ui.InputControlWithLabel)xtrDataText2).TextEditorWidth = 295;
            xtrDataText2.ValueEquation = "";
            xtrDataText2.Word = "رقم";
            // 
            // ChkTotals
            // 
            ((System.Windows.Forms.Control)ChkTotals).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ChkTotals.CommandKey = "";
            ChkTotals.DefaultValue = false;
            ((Elegant.Ui.Control)ChkTotals).Id = "1260164";
            ((System.Windows.Forms.Control)ChkTotals).Location = new System.Drawing.Point(8, 490);
            ((System.Windows.Forms.Control)ChkTotals).Name = "ChkTotals";
            ChkTotals.SaveInField = "CkTotal";
            ((System.Windows.Forms.Control)ChkTotals).Size = new System.Drawing.Size(65, 23);
            ((System.Windows.Forms.Control)ChkTotals).TabIndex = 6;
            ((System.Windows.Forms.Control)ChkTotals).Text = "إجماليات";
            ChkTotals.Value = 0;
            ChkTotals.Word = "إجماليات";
            ChkTotals.CheckedChanged += new System.EventHandler(ChkTotals_CheckedChanged);
            // 
            // ChkUnUsed
            // 
            ((System.Windows.Forms.Control)ChkUnUsed).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ChkUnUsed.CommandKey = "";
            ChkUnUsed.DefaultValue = false;
            ((Elegant.Ui.Control)ChkUnUsed).Id = "1260240";
            ((System.Windows.Forms.Control)ChkUnUsed).Location = new System.Drawing.Point(73, 490);
            ((System.Windows.Forms.Control)ChkUnUsed).Name = "ChkUnUsed";
            ChkUnUsed.SaveInField = "CkUnUsed";
            ((System.Windows.Forms.Control)ChkUnUsed).Size = new System.Drawing.Size(136, 23);
            ((System.Windows.Forms.Control)ChkUnUsed).TabIndex = 6;
            ((System.Windows.Forms.Control)ChkUnUsed).Text = "إفصاح صفر أو فارغة";
            ChkUnUsed.Value = 0;
            ChkUnUsed.Word = "إفصاح صفر أو فارغة";
            ChkUnUsed.CheckedChanged += new System.EventHandler(ChkUnUsed_CheckedChanged);
            // 
            // SpBill
            // 
            SpBill.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SpBill.BackColor = System.Drawing.Color.Transparent;
            SpBill.Location = new System.Drawing.Point(6, 15);
            SpBill.Name = "SpBill";
            SpBill.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SpBill.Panel1
            // 
            SpBill.Panel1.Controls.Add((System.Windows.Forms.Control)PnlRc);
            SpBill.Panel1.Controls.Add((System.Windows.Forms.Control)Tv);
            SpBill.Panel1Word = "";
            // 
            // SpBill.Panel2
            // 
            SpBill.Panel2.Controls.Add((System.Windows.Forms.Control)SppExtras);
            SpBill.Panel2Word = "";
            SpBill.Size = new System.Drawing.Size(632, 407);
            SpBill.SplitterDistance = 285;
            SpBill.TabIndex = 20;
            // 
            // PnlRc
            // 
            PnlRc.BackColor = System.Drawing.Color.Transparent;
            PnlRc.Dock = System.Windows.Forms.DockStyle.Fill;
            PnlRc.Location = new System.Drawing.Point(0, 0);
            PnlRc.Name = "PnlRc";
            // 
            // PnlRc.Panel1
            // 
            PnlRc.Panel1.Controls.Add((System.Windows.Forms.Control)Rc);
            PnlRc.Panel1Word = "";
            // 
            // PnlRc.Panel2
            // 
            PnlRc.Panel2.Controls.Add((System.Windows.Forms.Control)BtTest);
            PnlRc.Panel2.Controls.Add((System.Windows.Forms.Control)TvFlds);
            PnlRc.Panel2Word = "";
            PnlRc.Size = new System.Drawing.Size(632, 285);
            PnlRc.SplitterDistance = 400;
            PnlRc.TabIndex = 22;
            // 
            // Rc
            // 
            Rc.AcceptsTab = true;
            Rc.AutoLoadFromSource = true;
            Rc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Rc.Dock = System.Windows.Forms.DockStyle.Fill;
            Rc.Font = new System.Drawing.Font("Courier New", 10f);
            Rc.Location = new System.Drawing.Point(0, 0);
            Rc.Name = "Rc";
            Rc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Rc.SaveInField = "Rc";
            Rc.Size = new System.Drawing.Size(400, 285);
            Rc.TabIndex = 5;
            Rc.Text = "";
            Rc.Value = "";
            // 
            // BtTest
            // 
            ((System.Windows.Forms.Control)BtTest).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((Elegant.Ui.Control)BtTest).Id = "1260394";
            ((System.Windows.Forms.Control)BtTest).Location = new System.Drawing.Point(4, 4);
            BtTest.MyCommand = FormCommand.None;
            ((System.Windows.Forms.Control)BtTest).Name = "BtTest";
            BtTest.PauseEvent = false;
            ((System.Windows.Forms.Control)BtTest).Size = new System.Drawing.Size(221, 37);
            ((System.Windows.Forms.Control)BtTest).TabIndex = 24;
            ((System.Windows.Forms.Control)BtTest).Text = "المعالجة وعرض النتائج";
            BtTest.Word = "المعالجة وعرض النتائج";
            ((System.Windows.Forms.Control)BtTest).Click += new System.EventHandler(BtTest_Click);
            // 
            // TvFlds
            // 
            TvFlds.AfectRowSaveEvent = true;
            TvFlds.AllowAddRows = false;
            TvFlds.AllowDeleteRows = false;
            TvFlds.AllowRemoveSeparateCol = true;
            TvFlds.AllowUserToSortData = true;
            ((System.Windows.Forms.Control)TvFlds).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TvFlds.AutoLoadData = true;
            TvFlds.AutoRecalculate = true;
            TvFlds.AutoSaveData = true;
            TvFlds.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvFlds.BackColorOddRows = System.Drawing.Color.White;
            TvFlds.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            TvFlds.ClearOnNew = true;
            TvFlds.Color_CurrentCell = System.Drawing.Color.Empty;
            TvFlds.Color_HoverCell = System.Drawing.Color.Empty;
            TvFlds.CurrencyField = "";
            TvFlds.CustomShowSource = "";
            TvFlds.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvFlds.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            TvFlds.EndEditByArrows = true;
            TvFlds.Header.Height = 20;
            TvFlds.IsNeeded = false;
            ((System.Windows.Forms.Control)TvFlds).Location = new System.Drawing.Point(3, 44);
            TvFlds.MainField = "RpIndex";
            TvFlds.MinRowsCount = 0;
            ((System.Windows.Forms.Control)TvFlds).Name = "TvFlds";
            TvFlds.NeedToSetChange = true;
            TvFlds.ProcessEnter = false;
            TvFlds.ProcessTab = false;
            TvFlds.RecordGuideField = "";
            TvFlds.RowSelectionInCellMode = (EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes)2;
            TvFlds.SaveinTable = "RpFlds";
            TvFlds.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            TvFlds.ShowControlsInAllCells = false;
            TvFlds.ShowNumbers = true;
            TvFlds.ShowUnifyWidthMenu = true;
            ((System.Windows.Forms.Control)TvFlds).Size = new System.Drawing.Size(222, 239);
            ((System.Windows.Forms.Control)TvFlds).TabIndex = 23;
            TvFlds.UniqueRowKey = false;
            TvFlds.UseProgramStyle = true;
            TvFlds.WindowKey = "";
            TvFlds.Word = "";
            // 
            // SppExtras
            // 
            SppExtras.BackColor = System.Drawing.Color.Transparent;
            SppExtras.Dock = System.Windows.Forms.DockStyle.Fill;
            SppExtras.Location = new System.Drawing.Point(0, 0);
            SppExtras.Name = "SppExtras";
            // 
            // SppExtras.Panel1
            // 
            SppExtras.Panel1.Controls.Add((System.Windows.Forms.Control)TvExFields);
            SppExtras.Panel1.Controls.Add((System.Windows.Forms.Control)TvControls);
            SppExtras.Panel1.Controls.Add((System.Windows.Forms.Control)obdavoLabel1);
            SppExtras.Panel1Word = "";
            // 
            // SppExtras.Panel2
            // 
            SppExtras.Panel2.Controls.Add((System.Windows.Forms.Control)TvFooters);
            SppExtras.Panel2.Controls.Add((System.Windows.Forms.Control)obdavoLabel2);
            SppExtras.Panel2Word = "";
            SppExtras.Size = new System.Drawing.Size(632, 118);
            SppExtras.SplitterDistance = 400;
            SppExtras.TabIndex = 46;
            // 
            // TvExFields
            // 
            TvExFields.AfectRowSaveEvent = false;
            TvExFields.AllowAddRows = true;
            TvExFields.AllowDeleteRows = true;
            TvExFields.AllowRemoveSeparateCol = true;
            TvExFields.AllowUserToSortData = true;
            TvExFields.AutoLoadData = true;
            TvExFields.AutoRecalculate = true;
            TvExFields.AutoSaveData = true;
            TvExFields.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvExFields.BackColorOddRows = System.Drawing.Color.White;
            TvExFields.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            TvExFields.ClearOnNew = true;
            TvExFields.Color_CurrentCell = System.Drawing.Color.Empty;
            TvExFields.Color_HoverCell = System.Drawing.Color.Empty;
            TvExFields.CurrencyField = "";
            TvExFields.CustomShowSource = "";
            TvExFields.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvExFields.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            ((System.Windows.Forms.Control)TvExFields).Dock = System.Windows.Forms.DockStyle.Fill;
            TvExFields.EndEditByArrows = true;
            TvExFields.Header.Height = 20;
            TvExFields.IsNeeded = false;
            ((System.Windows.Forms.Control)TvExFields).Location = new System.Drawing.Point(0, 18);
            TvExFields.MainField = "RpIndex";
            TvExFields.MinRowsCount = 25;
            ((System.Windows.Forms.Control)TvExFields).Name = "TvExFields";
            TvExFields.NeedToSetChange = true;
            TvExFields.ProcessEnter = false;
            TvExFields.ProcessTab = false;
            TvExFields.RecordGuideField = "";
            TvExFields.RowSelectionInCellMode = (EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes)2;
            TvExFields.SaveinTable = "RpFlds";
            TvExFields.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            TvExFields.ShowControlsInAllCells = false;
            TvExFields.ShowNumbers = true;
            TvExFields.ShowUnifyWidthMenu = true;
            ((System.Windows.Forms.Control)TvExFields).Size = new System.Drawing.Size(400, 100);
            ((System.Windows.Forms.Control)TvExFields).TabIndex = 0;
            TvExFields.UniqueRowKey = false;
            TvExFields.UseProgramStyle = true;
            TvExFields.WindowKey = "";
            TvExFields.Word = "";
            // 
            // TvControls
            // 
            TvControls.AfectRowSaveEvent = true;
            TvControls.AllowAddRows = true;
            TvControls.AllowDeleteRows = true;
            TvControls.AllowRemoveSeparateCol = true;
            TvControls.AllowUserToSortData = true;
            TvControls.AutoLoadData = true;
            TvControls.AutoRecalculate = true;
            TvControls.AutoSaveData = true;
            TvControls.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvControls.BackColorOddRows = System.Drawing.Color.White;
            TvControls.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            TvControls.ClearOnNew = true;
            TvControls.Color_CurrentCell = System.Drawing.Color.Empty;
            TvControls.Color_HoverCell = System.Drawing.Color.Empty;
            TvControls.CurrencyField = "";
            TvControls.CustomShowSource = "";
            TvControls.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvControls.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            ((System.Windows.Forms.Control)TvControls).Dock = System.Windows.Forms.DockStyle.Fill;
            TvControls.EndEditByArrows = true;
            TvControls.Header.Height = 20;
            TvControls.IsNeeded = false;
            ((System.Windows.Forms.Control)TvControls).Location = new System.Drawing.Point(0, 18);
            TvControls.MainField = "RpIndex";
            TvControls.MinRowsCount = 25;
            ((System.Windows.Forms.Control)TvControls).Name = "TvControls";
            TvControls.NeedToSetChange = true;
            TvControls.ProcessEnter = false;
            TvControls.ProcessTab = false;
            TvControls.RecordGuideField = "";
            TvControls.RowSelectionInCellMode = (EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes)2;
            TvControls.SaveinTable = "RpFlds";
            TvControls.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            TvControls.ShowControlsInAllCells = false;
            TvControls.ShowNumbers = true;
            TvControls.ShowUnifyWidthMenu = true;
            ((System.Windows.Forms.Control)TvControls).Size = new System.Drawing.Size(400, 100);
            ((System.Windows.Forms.Control)TvControls).TabIndex = 22;
            TvControls.UniqueRowKey = false;
            TvControls.UseProgramStyle = true;
            ((System.Windows.Forms.Control)TvControls).Visible = false;
            TvControls.WindowKey = "";
            TvControls.Word = "";
            TvControls.RowSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(TvControls_RowSaved);
            TvControls.RowLoaded += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(TvControls_RowLoaded);
            // 
            // obdavoLabel1
            // 
            ((System.Windows.Forms.Control)obdavoLabel1).AutoSize = false;
            ((System.Windows.Forms.Control)obdavoLabel1).Dock = System.Windows.Forms.DockStyle.Top;
            ((Elegant.Ui.Control)obdavoLabel1).Id = "1260540";
            ((System.Windows.Forms.Control)obdavoLabel1).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)obdavoLabel1).Name = "obdavoLabel1";
            ((System.Windows.Forms.Control)obdavoLabel1).Size = new System.Drawing.Size(400, 18);
            ((System.Windows.Forms.Control)obdavoLabel1).TabIndex = 21;
            ((System.Windows.Forms.Control)obdavoLabel1).Text = "عرض البيانات";
            obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            obdavoLabel1.Word = "عرض البيانات";
            // 
            // TvFooters
            // 
            TvFooters.AfectRowSaveEvent = false;
            TvFooters.AllowAddRows = true;
            TvFooters.AllowDeleteRows = true;
            TvFooters.AllowRemoveSeparateCol = true;
            TvFooters.AllowUserToSortData = true;
            TvFooters.AutoLoadData = true;
            TvFooters.AutoRecalculate = true;
            TvFooters.AutoSaveData = true;
            TvFooters.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvFooters.BackColorOddRows = System.Drawing.Color.White;
            TvFooters.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            TvFooters.ClearOnNew = true;
            TvFooters.Color_CurrentCell = System.Drawing.Color.Empty;
            TvFooters.Color_HoverCell = System.Drawing.Color.Empty;
            TvFooters.CurrencyField = "";
            TvFooters.CustomShowSource = "";
            TvFooters.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvFooters.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            ((System.Windows.Forms.Control)TvFooters).Dock = System.Windows.Forms.DockStyle.Fill;
            TvFooters.EndEditByArrows = true;
            TvFooters.Header.Height = 20;
            TvFooters.IsNeeded = false;
            ((System.Windows.Forms.Control)TvFooters).Location = new System.Drawing.Point(0, 18);
            TvFooters.MainField = "RpIndex";
            TvFooters.MinRowsCount = 25;
            ((System.Windows.Forms.Control)TvFooters).Name = "TvFooters";
            TvFooters.NeedToSetChange = true;
            TvFooters.ProcessEnter = false;
            TvFooters.ProcessTab = false;
            TvFooters.RecordGuideField = "";
            TvFooters.RowSelectionInCellMode = (EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes)2;
            TvFooters.SaveinTable = "RpFlds";
            TvFooters.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            TvFooters.ShowControlsInAllCells = false;
            TvFooters.ShowNumbers = true;
            TvFooters.ShowUnifyWidthMenu = true;
            ((System.Windows.Forms.Control)TvFooters).Size = new System.Drawing.Size(228, 100);
            ((System.Windows.Forms.Control)TvFooters).TabIndex = 23;
            TvFooters.UniqueRowKey = false;
            TvFooters.UseProgramStyle = true;
            TvFooters.WindowKey = "";
            TvFooters.Word = "";
            ((System.Windows.Forms.Control)TvFooters).Enter += new System.EventHandler(TvFooters_Enter);
            // 
            // obdavoLabel2
            // 
            ((System.Windows.Forms.Control)obdavoLabel2).AutoSize = false;
            ((System.Windows.Forms.Control)obdavoLabel2).Dock = System.Windows.Forms.DockStyle.Top;
            ((Elegant.Ui.Control)obdavoLabel2).Id = "1260638";
            ((System.Windows.Forms.Control)obdavoLabel2).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)obdavoLabel2).Name = "obdavoLabel2";
            ((System.Windows.Forms.Control)obdavoLabel2).Size = new System.Drawing.Size(228, 18);
            ((System.Windows.Forms.Control)obdavoLabel2).TabIndex = 22;
            ((System.Windows.Forms.Control)obdavoLabel2).Text = "الترويسة والتذييل";
            obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            obdavoLabel2.Word = "الترويسة والتذييل";
            // 
            // CmbViewType
            // 
            ((System.Windows.Forms.Control)CmbViewType).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            CmbViewType.CharsList = "";
            CmbViewType.ClearOnNew = false;
            CmbViewType.DataValue = null;
            CmbViewType.DefaultValue = null;
            CmbViewType.DisplayMemberIsTerm = false;
            CmbViewType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbViewType.DroppedDown = false;
            CmbViewType.Editable = false;
            CmbViewType.FormatInfo = (System.IFormatProvider)null;
            CmbViewType.FormatString = "";
            CmbViewType.FormattingEnabled = false;
            ((Elegant.Ui.Control)CmbViewType).Id = "1260714";
            CmbViewType.IsNeeded = false;
            ((Elegant.Ui.ControlWithLabel)CmbViewType).LabelText = "متغيرات العرض";
            ((System.Windows.Forms.Control)CmbViewType).Location = new System.Drawing.Point(537, 35);
            ((System.Windows.Forms.Control)CmbViewType).Name = "CmbViewType";
            CmbViewType.OrderField = "OrdNo";
            CmbViewType.ReserveWord = "";
            CmbViewType.SaveInField = "RpView";
            CmbViewType.SearchCondition = "";
            ((System.Windows.Forms.Control)CmbViewType).Size = new System.Drawing.Size(227, 21);
            CmbViewType.Sorted = false;
            CmbViewType.SourceStatement = "";
            ((System.Windows.Forms.Control)CmbViewType).TabIndex = 21;
            ((Elegant.Ui.InputControlWithLabel)CmbViewType).TextEditorWidth = 208;
            CmbViewType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            CmbViewType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            CmbViewType.Word = "متغيرات العرض";
            // 
            // BtTemplates
            // 
            ((System.Windows.Forms.Control)BtTemplates).Enabled = false;
            ((Elegant.Ui.Control)BtTemplates).Id = "1260816";
            ((System.Windows.Forms.Control)BtTemplates).Location = new System.Drawing.Point(375, 6);
            ((System.Windows.Forms.Control)BtTemplates).Name = "BtTemplates";
            BtTemplates.PrepareChildItems = false;
            ((System.Windows.Forms.Control)BtTemplates).Size = new System.Drawing.Size(160, 23);
            ((System.Windows.Forms.Control)BtTemplates).TabIndex = 45;
            ((System.Windows.Forms.Control)BtTemplates).Text = "نماذج العرض";
            BtTemplates.Word = "نماذج العرض";
            // 
            // obdavoNavigationBar1
            // 
            ((System.Windows.Forms.Control)obdavoNavigationBar1).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)separator5);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)obdavoToggleButton2);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)separator2);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)obdavoToggleButton1);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)separator1);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)obdavoToggleButton3);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)separator3);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)obdavoToggleButton4);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Controls.Add((System.Windows.Forms.Control)separator4);
            ((Elegant.Ui.Control)obdavoNavigationBar1).Id = "1260918";
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Location = new System.Drawing.Point(7, 62);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Name = "obdavoNavigationBar1";
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Size = new System.Drawing.Size(115, 277);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).TabIndex = 46;
            ((System.Windows.Forms.Control)obdavoNavigationBar1).Text = "obdavoNavigationBar1";
            obdavoNavigationBar1.UseTabToNavigate = false;
            ((Elegant.Ui.Control)obdavoNavigationBar1).UseVisualThemeForBackground = false;
            obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            ((Elegant.Ui.Control)separator5).Id = "1260994";
            ((System.Windows.Forms.Control)separator5).Location = new System.Drawing.Point(2, 2);
            ((System.Windows.Forms.Control)separator5).Name = "separator5";
            separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            ((System.Windows.Forms.Control)separator5).Size = new System.Drawing.Size(111, 5);
            ((System.Windows.Forms.Control)separator5).TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            ((Elegant.Ui.Control)obdavoToggleButton2).Id = "1261070";
            ((Elegant.Ui.Control)obdavoToggleButton2).LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Resource_Id1", (System.Drawing.Image)Dalratra.Properties.Resources.POSS)});
            ((System.Windows.Forms.Control)obdavoToggleButton2).Location = new System.Drawing.Point(2, 9);
            obdavoToggleButton2.MyGroupBox = GrReport;
            ((System.Windows.Forms.Control)obdavoToggleButton2).Name = "obdavoToggleButton2";
            obdavoToggleButton2.Pressed = true;
            ((Elegant.Ui.ToggleButtonBase)obdavoToggleButton2).RadioGroupName = "Group1";
            ((System.Windows.Forms.Control)obdavoToggleButton2).Size = new System.Drawing.Size(111, 28);
            ((Elegant.Ui.Control)obdavoToggleButton2).SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Resource_Id1", (System.Drawing.Image)Dalratra.Properties.Resources.POSS)});
            ((System.Windows.Forms.Control)obdavoToggleButton2).TabIndex = 0;
            ((System.Windows.Forms.Control)obdavoToggleButton2).Text = "التقرير";
            ((Elegant.Ui.ButtonBase)obdavoToggleButton2).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Elegant.Ui.ButtonBase)obdavoToggleButton2).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            obdavoToggleButton2.Word = "التقرير";
            // 
            // GrReport
            // 
            GrReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrReport.BackColor = System.Drawing.Color.Transparent;
            GrReport.Controls.Add((System.Windows.Forms.Control)SpBill);
            GrReport.Location = new System.Drawing.Point(125, 56);
            GrReport.Name = "GrReport";
            GrReport.RelatedControl = obdavoToggleButton2;
            GrReport.ReplasmentLabel = "";
            GrReport.Size = new System.Drawing.Size(643, 429);
            GrReport.TabIndex = 49;
            GrReport.TabStop = false;
            GrReport.Text = "التقرير";
            GrReport.Word = "التقرير";
            // 
            // separator2
            // 
            ((Elegant.Ui.Control)separator2).Id = "1261166";
            ((System.Windows.Forms.Control)separator2).Location = new System.Drawing.Point(2, 39);
            ((System.Windows.Forms.Control)separator2).Name = "separator2";
            separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            ((System.Windows.Forms.Control)separator2).Size = new System.Drawing.Size(111, 5);
            ((System.Windows.Forms.Control)separator2).TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            ((Elegant.Ui.Control)obdavoToggleButton1).Id = "1261242";
            ((Elegant.Ui.Control)obdavoToggleButton1).LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Resource_Id1", (System.Drawing.Image)Dalratra.Properties.Resources.Pic062)});
            ((System.Windows.Forms.Control)obdavoToggleButton1).Location = new System.Drawing.Point(2, 46);
            obdavoToggleButton1.MyGroupBox = GrCostomValues;
            ((System.Windows.Forms.Control)obdavoToggleButton1).Name = "obdavoToggleButton1";
            ((Elegant.Ui.ToggleButtonBase)obdavoToggleButton1).RadioGroupName = "Group1";
            ((System.Windows.Forms.Control)obdavoToggleButton1).Size = new System.Drawing.Size(111, 28);
            ((Elegant.Ui.Control)obdavoToggleButton1).SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Resource_Id1", (System.Drawing.Image)Dalratra.Properties.Resources.Pic062)});
            ((System.Windows.Forms.Control)obdavoToggleButton1).TabIndex = 9;
            ((System.Windows.Forms.Control)obdavoToggleButton1).Text = "قيم مخصصة";
            ((Elegant.Ui.ButtonBase)obdavoToggleButton1).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Elegant.Ui.ButtonBase)obdavoToggleButton1).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            obdavoToggleButton1.Word = "قيم مخصصة";
            // 
            // GrCostomValues
            // 
            GrCostomValues.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrCostomValues.BackColor = System.Drawing.Color.Transparent;
            GrCostomValues.Controls.Add((System.Windows.Forms.Control)TvCommands);
            GrCostomValues.Location = new System.Drawing.Point(125, 56);
            GrCostomValues.Name = "GrCostomValues";
            GrCostomValues.RelatedControl = obdavoToggleButton1;
            GrCostomValues.ReplasmentLabel = "";
            GrCostomValues.Size = new System.Drawing.Size(643, 429);
            GrCostomValues.TabIndex = 50;
            GrCostomValues.TabStop = false;
            GrCostomValues.Text = "التقرير";
            GrCostomValues.Visible = false;
            GrCostomValues.Word = "التقرير";
            // 
            // TvCommands
            // 
            TvCommands.AfectRowSaveEvent = false;
            TvCommands.AllowAddRows = true;
            TvCommands.AllowDeleteRows = true;
            TvCommands.AllowRemoveSeparateCol = true;
            TvCommands.AllowUserToSortData = true;
            ((System.Windows.Forms.Control)TvCommands).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TvCommands.AutoLoadData = true;
            TvCommands.AutoRecalculate = true;
            TvCommands.AutoSaveData = true;
            TvCommands.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvCommands.BackColorOddRows = System.Drawing.Color.White;
            TvCommands.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            TvCommands.ClearOnNew = true;
            TvCommands.Color_CurrentCell = System.Drawing.Color.Empty;
            TvCommands.Color_HoverCell = System.Drawing.Color.Empty;
            TvCommands.CurrencyField = "";
            TvCommands.CustomShowSource = "";
            TvCommands.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvCommands.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            TvCommands.EndEditByArrows = true;
            TvCommands.Header.Height = 20;
            TvCommands.IsNeeded = false;
            ((System.Windows.Forms.Control)TvCommands).Location = new System.Drawing.Point(3, 17);
            TvCommands.MainField = "RpIndex";
            TvCommands.MinRowsCount = 25;
            ((System.Windows.Forms.Control)TvCommands).Name = "TvCommands";
            TvCommands.NeedToSetChange = true;
            TvCommands.ProcessEnter = false;
            TvCommands.ProcessTab = false;
            TvCommands.RecordGuideField = "";
            TvCommands.RowSelectionInCellMode = (EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes)2;
            TvCommands.SaveinTable = "RpFlds";
            TvCommands.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            TvCommands.ShowControlsInAllCells = false;
            TvCommands.ShowNumbers = true;
            TvCommands.ShowUnifyWidthMenu = true;
            ((System.Windows.Forms.Control)TvCommands).Size = new System.Drawing.Size(637, 409);
            ((System.Windows.Forms.Control)TvCommands).TabIndex = 1;
            TvCommands.UniqueRowKey = false;
            TvCommands.UseProgramStyle = true;
            TvCommands.WindowKey = "";
            TvCommands.Word = "";
            // 
            // separator1
            // 
            ((Elegant.Ui.Control)separator1).Id = "1261374";
            ((System.Windows.Forms.Control)separator1).Location = new System.Drawing.Point(2, 76);
            ((System.Windows.Forms.Control)separator1).Name = "separator1";
            separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            ((System.Windows.Forms.Control)separator1).Size = new System.Drawing.Size(111, 5);
            ((System.Windows.Forms.Control)separator1).TabIndex = 10;
            // 
            // obdavoToggleButton3
            // 
            ((Elegant.Ui.Control)obdavoToggleButton3).Id = "1261450";
            ((Elegant.Ui.Control)obdavoToggleButton3).LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Resource_Id1", (System.Drawing.Image)Dalratra.Properties.Resources.Pic062)});
            ((System.Windows.Forms.Control)obdavoToggleButton3).Location = new System.Drawing.Point(2, 83);
            obdavoToggleButton3.MyGroupBox = GrReportOptions;
            ((System.Windows.Forms.Control)obdavoToggleButton3).Name = "obdavoToggleButton3";
            ((Elegant.Ui.ToggleButtonBase)obdavoToggleButton3).RadioGroupName = "Group1";
            ((System.Windows.Forms.Control)obdavoToggleButton3).Size = new System.Drawing.Size(111, 28);
            ((Elegant.Ui.Control)obdavoToggleButton3).SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Resource_Id1", (System.Drawing.Image)Dalratra.Properties.Resources.Pic062)});
            ((System.Windows.Forms.Control)obdavoToggleButton3).TabIndex = 11;
            ((System.Windows.Forms.Control)obdavoToggleButton3).Text = "خيارات التقرير";
            ((Elegant.Ui.ButtonBase)obdavoToggleButton3).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Elegant.Ui.ButtonBase)obdavoToggleButton3).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            obdavoToggleButton3.Word = "خيارات التقرير";
            // 
            // GrReportOptions
            // 
            GrReportOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrReportOptions.BackColor = System.Drawing.Color.Transparent;
            GrReportOptions.Controls.Add((System.Windows.Forms.Control)obdavoLabel3);
            GrReportOptions.Controls.Add((System.Windows.Forms.Control)TvRPO);
            GrReportOptions.Location = new System.Drawing.Point(125, 56);
            GrReportOptions.Name = "GrReportOptions";
            GrReportOptions.RelatedControl = obdavoToggleButton3;
            GrReportOptions.ReplasmentLabel = "";
            GrReportOptions.Size = new System.Drawing.Size(643, 429);
            GrReportOptions.TabIndex = 51;
            GrReportOptions.TabStop = false;
            GrReportOptions.Text = "خيارات التقرير";
            GrReportOptions.Visible = false;
            GrReportOptions.Word = "خيارات التقرير";
            // 
            // obdavoLabel3
            // 
            ((System.Windows.Forms.Control)obdavoLabel3).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((Elegant.Ui.Control)obdavoLabel3).Id = "1261560";
            ((System.Windows.Forms.Control)obdavoLabel3).Location = new System.Drawing.Point(9, 401);
            ((System.Windows.Forms.Control)obdavoLabel3).Name = "obdavoLabel3";
            ((System.Windows.Forms.Control)obdavoLabel3).Size = new System.Drawing.Size(626, 19);
            ((System.Windows.Forms.Control)obdavoLabel3).TabIndex = 3;
            ((System.Windows.Forms.Control)obdavoLabel3).Text = "الخيارات التالية تُحدد ماذا سيحدث إذا ألغي المستخدم عملية الطباعة";
            obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            obdavoLabel3.Word = "الخيارات التالية تُحدد ماذا سيحدث إذا ألغي المستخدم عملية الطباعة";
            // 
            // TvRPO
            // 
            TvRPO.AfectRowSaveEvent = false;
            TvRPO.AllowAddRows = true;
            TvRPO.AllowDeleteRows = true;
            TvRPO.AllowRemoveSeparateCol = true;
            TvRPO.AllowUserToSortData = true;
            ((System.Windows.Forms.Control)TvRPO).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TvRPO.AutoLoadData = true;
            TvRPO.AutoRecalculate = true;
            TvRPO.AutoSaveData = true;
            TvRPO.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvRPO.BackColorOddRows = System.Drawing.Color.White;
            TvRPO.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            TvRPO.ClearOnNew = true;
            TvRPO.Color_CurrentCell = System.Drawing.Color.Empty;
            TvRPO.Color_HoverCell = System.Drawing.Color.Empty;
            TvRPO.CurrencyField = "";
            TvRPO.CustomShowSource = "";
            TvRPO.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvRPO.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            TvRPO.EndEditByArrows = true;
            TvRPO.Header.Height = 20;
            TvRPO.IsNeeded = false;
            ((System.Windows.Forms.Control)TvRPO).Location = new System.Drawing.Point(9, 18);
            TvRPO.MainField = "RpIndex";
            TvRPO.MinRowsCount = 25;
            ((System.Windows.Forms.Control)TvRPO).Name = "TvRPO";
            TvRPO.NeedToSetChange = true;
            TvRPO.ProcessEnter = false;
            TvRPO.ProcessTab = false;
            TvRPO.RecordGuideField = "";
            TvRPO.RowSelectionInCellMode = (EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes)2;
            TvRPO.SaveinTable = "RpFlds";
            TvRPO.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            TvRPO.ShowControlsInAllCells = false;
            TvRPO.ShowNumbers = true;
            TvRPO.ShowUnifyWidthMenu = true;
            ((System.Windows.Forms.Control)TvRPO).Size = new System.Drawing.Size(626, 376);
            ((System.Windows.Forms.Control)TvRPO).TabIndex = 2;
            TvRPO.UniqueRowKey = false;
            TvRPO.UseProgramStyle = true;
            TvRPO.WindowKey = "";
            TvRPO.Word = "";
            // 
            // separator3
            // 
            ((Elegant.Ui.Control)separator3).Id = "1261752";
            ((System.Windows.Forms.Control)separator3).Location = new System.Drawing.Point(2, 113);
            ((System.Windows.Forms.Control)separator3).Name = "separator3";
            separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            ((System.Windows.Forms.Control)separator3).Size = new System.Drawing.Size(111, 5);
            ((System.Windows.Forms.Control)separator3).TabIndex = 12;
            // 
            // obdavoToggleButton4
            // 
            ((Elegant.Ui.Control)obdavoToggleButton4).Id = "1261828";
            ((Elegant.Ui.Control)obdavoToggleButton4).LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Resource_Id1", (System.Drawing.Image)Dalratra.Properties.Resources.Pic062)});
            ((System.Windows.Forms.Control)obdavoToggleButton4).Location = new System.Drawing.Point(2, 120);
            obdavoToggleButton4.MyGroupBox = GrRpC;
            ((System.Windows.Forms.Control)obdavoToggleButton4).Name = "obdavoToggleButton4";
            ((Elegant.Ui.ToggleButtonBase)obdavoToggleButton4).RadioGroupName = "Group1";
            ((System.Windows.Forms.Control)obdavoToggleButton4).Size = new System.Drawing.Size(111, 28);
            ((Elegant.Ui.Control)obdavoToggleButton4).SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Resource_Id1", (System.Drawing.Image)Dalratra.Properties.Resources.Pic062)});
            ((System.Windows.Forms.Control)obdavoToggleButton4).TabIndex = 13;
            ((System.Windows.Forms.Control)obdavoToggleButton4).Text = "برمجة التقرير";
            ((Elegant.Ui.ButtonBase)obdavoToggleButton4).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Elegant.Ui.ButtonBase)obdavoToggleButton4).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            obdavoToggleButton4.Word = "برمجة التقرير";
            // 
            // GrRpC
            // 
            GrRpC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrRpC.BackColor = System.Drawing.Color.Transparent;
            GrRpC.Controls.Add((System.Windows.Forms.Control)BtCheck);
            GrRpC.Controls.Add((System.Windows.Forms.Control)TvRpC);
            GrRpC.Location = new System.Drawing.Point(125, 56);
            GrRpC.Name = "GrRpC";
            GrRpC.RelatedControl = obdavoToggleButton4;
            GrRpC.ReplasmentLabel = "";
            GrRpC.Size = new System.Drawing.Size(643, 429);
            GrRpC.TabIndex = 52;
            GrRpC.TabStop = false;
            GrRpC.Text = "برمجة التقرير";
            GrRpC.Visible = false;
            GrRpC.Word = "برمجة التقرير";
            // 
            // BtCheck
            // 
            ((System.Windows.Forms.Control)BtCheck).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ((Elegant.Ui.Control)BtCheck).Id = "1261956";
            ((System.Windows.Forms.Control)BtCheck).Location = new System.Drawing.Point(441, 399);
            BtCheck.MyCommand = FormCommand.None;
            ((System.Windows.Forms.Control)BtCheck).Name = "BtCheck";
            BtCheck.PauseEvent = false;
            ((System.Windows.Forms.Control)BtCheck).Size = new System.Drawing.Size(194, 23);
            ((System.Windows.Forms.Control)BtCheck).TabIndex = 3;
            ((System.Windows.Forms.Control)BtCheck).Text = "إختبار صحة طريقة البرمجة";
            BtCheck.Word = "إختبار صحة طريقة البرمجة";
            ((System.Windows.Forms.Control)BtCheck).Click += new System.EventHandler(BtCheck_Click);
            // 
            // TvRpC
            // 
            TvRpC.AfectRowSaveEvent = false;
            TvRpC.AllowAddRows = true;
            TvRpC.AllowDeleteRows = true;
            TvRpC.AllowRemoveSeparateCol = true;
            TvRpC.AllowUserToSortData = true;
            ((System.Windows.Forms.Control)TvRpC).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TvRpC.AutoLoadData = true;
            TvRpC.AutoRecalculate = true;
            TvRpC.AutoSaveData = true;
            TvRpC.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvRpC.BackColorOddRows = System.Drawing.Color.White;
            TvRpC.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            TvRpC.ClearOnNew = true;
            TvRpC.Color_CurrentCell = System.Drawing.Color.Empty;
            TvRpC.Color_HoverCell = System.Drawing.Color.Empty;
            TvRpC.CurrencyField = "";
            TvRpC.CustomShowSource = "";
            TvRpC.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvRpC.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            TvRpC.EndEditByArrows = true;
            TvRpC.Header.Height = 20;
            TvRpC.IsNeeded = false;
            ((System.Windows.Forms.Control)TvRpC).Location = new System.Drawing.Point(9, 18);
            TvRpC.MainField = "RpIndex";
            TvRpC.MinRowsCount = 25;
            ((System.Windows.Forms.Control)TvRpC).Name = "TvRpC";
            TvRpC.NeedToSetChange = true;
            TvRpC.ProcessEnter = false;
            TvRpC.ProcessTab = false;
            TvRpC.RecordGuideField = "";
            TvRpC.RowSelectionInCellMode = (EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes)2;
            TvRpC.SaveinTable = "RpFlds";
            TvRpC.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            TvRpC.ShowControlsInAllCells = false;
            TvRpC.ShowNumbers = true;
            TvRpC.ShowUnifyWidthMenu = true;
            ((System.Windows.Forms.Control)TvRpC).Size = new System.Drawing.Size(626, 376);
            ((System.Windows.Forms.Control)TvRpC).TabIndex = 2;
            TvRpC.UniqueRowKey = false;
            TvRpC.UseProgramStyle = true;
            TvRpC.WindowKey = "";
            TvRpC.Word = "";
            // 
            // separator4
            // 
            ((Elegant.Ui.Control)separator4).Id = "1262064";
            ((System.Windows.Forms.Control)separator4).Location = new System.Drawing.Point(2, 150);
            ((System.Windows.Forms.Control)separator4).Name = "separator4";
            separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            ((System.Windows.Forms.Control)separator4).Size = new System.Drawing.Size(111, 5);
            ((System.Windows.Forms.Control)separator4).TabIndex = 14;
            // 
            // ReportBuilder
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(774, 521);
            Controls.Add((System.Windows.Forms.Control)obdavoNavigationBar1);
            Controls.Add((System.Windows.Forms.Control)BtTemplates);
            Controls.Add((System.Windows.Forms.Control)xtrDataText2);
            Controls.Add((System.Windows.Forms.Control)ChkTotals);
            Controls.Add((System.Windows.Forms.Control)xtrDataText1);
            Controls.Add((System.Windows.Forms.Control)CmbViewType);
            Controls.Add((System.Windows.Forms.Control)ChkUnUsed);
            Controls.Add((System.Windows.Forms.Control)GrReport);
            Controls.Add((System.Windows.Forms.Control)GrRpC);
            Controls.Add((System.Windows.Forms.Control)GrReportOptions);
            Controls.Add((System.Windows.Forms.Control)GrCostomValues);
            Name = "ReportBuilder";
            SaveInTable = "Reports";
            Text = "ReportBuilder";
            Word = "ReportBuilder";
            DataRecordNew += new System.EventHandler(ReportBuilder_DataRecordNew);
            FormLoaded += new System.EventHandler(ReportBuilder_FormLoaded);
            Controls.SetChildIndex((System.Windows.Forms.Control)GrCostomValues, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)GrReportOptions, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)GrRpC, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)GrReport, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)ChkUnUsed, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)CmbViewType, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)BtnPrint, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)xtrDataText1, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)ChkTotals, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)xtrDataText2, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)BtTemplates, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)obdavoNavigationBar1, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)BtnClose, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)BtnDelete, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)BtnUpdate, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)BtnNew, 0);
            Controls.SetChildIndex((System.Windows.Forms.Control)BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)Tv).EndInit();
            SpBill.Panel1.ResumeLayout(false);
            SpBill.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SpBill).EndInit();
            SpBill.ResumeLayout(false);
            PnlRc.Panel1.ResumeLayout(false);
            PnlRc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PnlRc).EndInit();
            PnlRc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvFlds).EndInit();
            SppExtras.Panel1.ResumeLayout(false);
            SppExtras.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SppExtras).EndInit();
            SppExtras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvExFields).EndInit();
            ((System.ComponentModel.ISupportInitialize)TvControls).EndInit();
            ((System.ComponentModel.ISupportInitialize)TvFooters).EndInit();
            ((System.Windows.Forms.Control)obdavoNavigationBar1).ResumeLayout(false);
            ((System.Windows.Forms.Control)obdavoNavigationBar1).PerformLayout();
            GrReport.ResumeLayout(false);
            GrCostomValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvCommands).EndInit();
            GrReportOptions.ResumeLayout(false);
            GrReportOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TvRPO).EndInit();
            GrRpC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvRpC).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
