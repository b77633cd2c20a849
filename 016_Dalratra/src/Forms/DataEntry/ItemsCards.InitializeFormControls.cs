/*
 * Finishes the item card form's control setup by configuring its grids, image, search and text
 * fields, adding the group boxes to the form, wiring its data events, and ending initialization
 * and layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Strings = System.String;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Elegant.Ui;
using Dalratra;
using System.Transactions;
using EvteRio.Windows.iGridLib;
using ComponentFactory.Krypton.Toolkit;
using IsolationLevel = System.Transactions.IsolationLevel;
using Button = System.Windows.Forms.Button;
using Control = System.Windows.Forms.Control;
using TextBox = System.Windows.Forms.TextBox;

///<summary>
/// Contains methodes and functions usefull for ready-made forms in the project.
///</summary>
namespace Dalratra.Forms.DataEntry
{
    public partial class ItemsCards : FormDataEntryXtra
    {
        #region Initialize
        /// <summary>
        /// Each SetChildIndex(…, 0) call moves a control to the front, so the last one called ends
        /// up on top. Set any further properties before the closing EndInit and ResumeLayout calls.
        /// </summary>
        void InitializeComponentPart7()
        {
            this.TvQL.BackColorOddRows = System.Drawing.Color.White;
            this.TvQL.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.TvQL.ClearOnNew = true;
            this.TvQL.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvQL.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvQL.CurrencyField = "";
            this.TvQL.CustomShowSource = "";

            this.TvQL.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvQL.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;

            this.TvQL.EndEditByArrows = true;
            this.TvQL.Header.Height = 20;
            this.TvQL.IsNeeded = false;
            this.TvQL.Location = new System.Drawing.Point(10, 20);
            this.TvQL.MainField = "Unid";
            this.TvQL.MinRowsCount = 100;
            this.TvQL.Name = "TvQL";
            this.TvQL.NeedToSetChange = true;
            this.TvQL.ProcessEnter = false;
            this.TvQL.ProcessTab = false;
            this.TvQL.RecordGuideField = "";
            this.TvQL.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.RowsAndFirstCellSelectedForTabBrowse;
            this.TvQL.SaveinTable = "ItemQuantityLimits";
            this.TvQL.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvQL.ShowControlsInAllCells = false;
            this.TvQL.ShowNumbers = true;
            this.TvQL.ShowUnifyWidthMenu = true;
            this.TvQL.Size = new System.Drawing.Size(655, 440);
            this.TvQL.TabIndex = 1;
            this.TvQL.UniqueRowKey = false;
            this.TvQL.UseProgramStyle = true;
            this.TvQL.WindowKey = "";
            this.TvQL.Word = "";

            this.separator10.Id = "245410";
            this.separator10.Location = new System.Drawing.Point(2, 335);
            this.separator10.Name = "Separator11";
            this.separator10.Orientation = SeparatorOrientation.Vertical;
            this.separator10.Size = new System.Drawing.Size(111, 5);
            this.separator10.TabIndex = 18;

            this.obdavoToggleButton6.Id = "Toggle2";
            this.obdavoToggleButton6.Location = new System.Drawing.Point(2, 342);
            this.obdavoToggleButton6.MyGroupBox = this.GrCustomCats;
            this.obdavoToggleButton6.Name = "ysyToggleButton10";
            this.obdavoToggleButton6.RadioGroupName = "Toggle";
            this.obdavoToggleButton6.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton6.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                    new Elegant.Ui.ControlImage("POSS", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton6.TabIndex = 19;
            this.obdavoToggleButton6.Text = "التصنيفات الخاصة";
            this.obdavoToggleButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton6.Word = "التصنيفات الخاصة";

            this.GrCustomCats.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);


            this.GrCustomCats.BackColor = System.Drawing.Color.Transparent;
            this.GrCustomCats.Controls.Add(this.TvCustomCats);
            this.GrCustomCats.Location = new System.Drawing.Point(127, 72);
            this.GrCustomCats.Name = "GrCustomCats";
            this.GrCustomCats.RelatedControl = this.obdavoToggleButton6;
            this.GrCustomCats.ReplasmentLabel = "";
            this.GrCustomCats.Size = new System.Drawing.Size(675, 503);

            this.GrCustomCats.TabIndex = 24;
            this.GrCustomCats.TabStop = false;
            this.GrCustomCats.Text = "التصنيفات الخاصة";
            this.GrCustomCats.Visible = false;
            this.GrCustomCats.Word = "التصنيفات الخاصة";

            this.TvCustomCats.AfectRowSaveEvent = false;
            this.TvCustomCats.AllowAddRows = true;
            this.TvCustomCats.AllowDeleteRows = true;
            this.TvCustomCats.AllowRemoveSeparateCol = true;
            this.TvCustomCats.AllowUserToSortData = true;
            this.TvCustomCats.AutoLoadData = true;
            this.TvCustomCats.AutoRecalculate = true;
            this.TvCustomCats.AutoSaveData = true;
            this.TvCustomCats.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvCustomCats.BackColorOddRows = System.Drawing.Color.White;
            this.TvCustomCats.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.TvCustomCats.ClearOnNew = true;
            this.TvCustomCats.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvCustomCats.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvCustomCats.CurrencyField = "";
            this.TvCustomCats.CustomShowSource = "";

            this.TvCustomCats.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvCustomCats.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;

            this.TvCustomCats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvCustomCats.EndEditByArrows = true;
            this.TvCustomCats.Header.Height = 20;
            this.TvCustomCats.IsNeeded = false;
            this.TvCustomCats.Location = new System.Drawing.Point(3, 17);
            this.TvCustomCats.MainField = "MasterId";
            this.TvCustomCats.MinRowsCount = 100;
            this.TvCustomCats.Name = "TvCustomCats";
            this.TvCustomCats.NeedToSetChange = true;
            this.TvCustomCats.ProcessEnter = false;
            this.TvCustomCats.ProcessTab = false;
            this.TvCustomCats.RecordGuideField = "";
            this.TvCustomCats.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.RowsAndFirstCellSelectedForTabBrowse;
            this.TvCustomCats.SaveinTable = "ItemsMasterData";
            this.TvCustomCats.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvCustomCats.ShowControlsInAllCells = false;
            this.TvCustomCats.ShowNumbers = true;
            this.TvCustomCats.ShowUnifyWidthMenu = true;
            this.TvCustomCats.Size = new System.Drawing.Size(669, 483);
            this.TvCustomCats.TabIndex = 0;
            this.TvCustomCats.UniqueRowKey = false;
            this.TvCustomCats.UseProgramStyle = true;
            this.TvCustomCats.WindowKey = "";
            this.TvCustomCats.Word = "";

            this.separator11.Id = "372360";
            this.separator11.Location = new System.Drawing.Point(2, 372);
            this.separator11.Name = "Separator11";
            this.separator11.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator11.Size = new System.Drawing.Size(111, 5);
            this.separator11.TabIndex = 20;

            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "02-Cards/02-DataEntry/Images";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(419, 52);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new System.Drawing.Size(245, 183);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 29;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "الصورة";

            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.ClearOnNew = false;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "374436";
            this.SrhGroup.IsNeeded = true;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "مجموعة الصنف";
            this.SrhGroup.LabelText = "المجموعة";
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(12, 12);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "Father";
            this.SrhGroup.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(303, 21);
            this.SrhGroup.TabIndex = 0;
            this.SrhGroup.Text = "السا";
            this.SrhGroup.TextEditorWidth = 198;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "المجموعة";
            this.SrhGroup.ValueChanged += new System.EventHandler(this.SrhGroup_ValueChanged);

            // 
            // TxItemName
            // 
            this.TxItemName.ActivateAltAction = false;
            this.TxItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxItemName.CharsList = "";
            this.TxItemName.ClearOnNew = true;
            this.TxItemName.Id = "444512";
            this.TxItemName.IsNeeded = true;
            this.TxItemName.IsUnique = true;
            this.TxItemName.LabelAreaWidthTemplate = "تحال";
            this.TxItemName.LabelText = "الصنف";
            this.TxItemName.LabelTip = "";
            this.TxItemName.Location = new System.Drawing.Point(12, 44);
            this.TxItemName.MaxLength = 256;
            this.TxItemName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxItemName.Name = "TxItemName";
            this.TxItemName.RelatedLabel = null;
            this.TxItemName.ReserveWord = "";
            this.TxItemName.SaveInField = "ItemName";
            this.TxItemName.Size = new System.Drawing.Size(502, 21);
            this.TxItemName.TabIndex = 1;
            this.TxItemName.TextEditorWidth = 349;
            this.TxItemName.ValueEquation = "";
            this.TxItemName.Word = "الصنف";
            // 
            // TxCode
            // 
            this.TxCode.ActivateAltAction = false;
            this.TxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = "463550";
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = "وتو";
            this.TxCode.LabelText = "الرمز";
            this.TxCode.LabelTip = "";
            this.TxCode.Location = new System.Drawing.Point(518, 44);
            this.TxCode.MaximumSize = new System.Drawing.Size(287, 21);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "Code";
            this.TxCode.Size = new System.Drawing.Size(274, 21);
            this.TxCode.TabIndex = 2;
            this.TxCode.TextEditorWidth = 163;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "الرمز";

            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "391664";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "مجموعة الصنف";
            this.securityComboBox1.LabelText = "لإشارة";
            this.securityComboBox1.Location = new System.Drawing.Point(366, 11);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(215, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 19;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 133;

            // 
            // ItemsCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 611);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.TxItemName);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.SrhGroup);
            this.Controls.Add(this.TxCode);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrPrices);
            this.Controls.Add(this.GrQuantityLimits);
            this.Controls.Add(this.GrVariableUnits);
            this.Controls.Add(this.GrUnits);
            this.Controls.Add(this.GrProductType);
            this.Controls.Add(this.GrPic);
            this.Controls.Add(this.GrCustomCats);
            this.Controls.Add(this.GrAddOns);
            this.Controls.Add(this.GrCustomPrices);
            this.ControlToGetNewText = this.TxItemName;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ItemsCards";
            this.SaveInTable = "ItemsMasterData";
            this.Text = "بطاقة الصنف";
            this.Word = "بطاقة الصنف";
            this.SaveButtonClicked += new System.EventHandler(this.ItemsCards_SaveButtonClicked);
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.ItemsCards_BeforeDataUpdate);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.ItemsCards_BeforeDataInsert);
            this.DataUpdateSuccessfully += new System.EventHandler(this.ItemsCards_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.ItemsCards_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.ItemsCards_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.ItemsCards_DataRecordNew);
            this.DataWillBeUpdated += new System.EventHandler(this.ItemsCards_DataWillBeUpdated);
            this.DataWillBeInserted += new BooleanEventHandler(this.ItemsCards_DataWillBeInserted);
            this.DataWillBeDeleted += new System.EventHandler(this.ItemsCards_DataWillBeDeleted);
            this.FormLoaded += new System.EventHandler(this.ItemsCards_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.ItemsCards_FormWillBeLoad);
            this.Load += new System.EventHandler(this.ItemsCards_Load);
            this.Shown += new EventHandler(ItemsCards_Shown);

            this.Controls.SetChildIndex(this.GrCustomPrices, 0);
            this.Controls.SetChildIndex(this.GrAddOns, 0);
            this.Controls.SetChildIndex(this.GrCustomCats, 0);
            this.Controls.SetChildIndex(this.GrPic, 0);
            this.Controls.SetChildIndex(this.GrProductType, 0);
            this.Controls.SetChildIndex(this.GrUnits, 0);
            this.Controls.SetChildIndex(this.GrVariableUnits, 0);
            this.Controls.SetChildIndex(this.GrQuantityLimits, 0);
            this.Controls.SetChildIndex(this.GrPrices, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.TxCode, 0);
            this.Controls.SetChildIndex(this.SrhGroup, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.TxItemName, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);

            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.GrUnits.ResumeLayout(false);
            this.GrUnits.PerformLayout();
            this.GrPrices.ResumeLayout(false);
            this.GrPrices.PerformLayout();
            this.GrProductType.ResumeLayout(false);
            this.GrProductType.PerformLayout();
            this.obdavoPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvGr)).EndInit();
            this.GrPic.ResumeLayout(false);
            this.GrPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvAtt)).EndInit();
            this.GrCustomPrices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GvXP)).EndInit();
            this.GrAddOns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvAddons)).EndInit();
            this.GrVariableUnits.ResumeLayout(false);
            this.GrVariableUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvVariableUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvAutoSaveVariableUnits)).EndInit();
            this.GrQuantityLimits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvQL)).EndInit();
            this.GrCustomCats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvCustomCats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
