/*
 * Sets designer properties on the item card form's controls, and places the unit, barcode, factor
 * and dimension fields inside GrUnits, which starts hidden and is linked both ways with
 * toggleButton2.
 */
using Elegant.Ui;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Forms;
using Microsoft.Office.Interop.Excel;
using Dalratra.Classes;
using System.Drawing;
using System.Web.UI.WebControls;
using Dalratra.Controls.EnterDataXtra;
using System.Data.SqlClient;

namespace Dalratra.Forms.DataEntry
{
    public partial class ItemsCards:Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        #region InitializeComponents
        /// <summary>
        /// Only assigns properties, so every control field it touches must already be constructed,
        /// or a NullReferenceException is thrown.
        /// </summary>
        private void InitializeComponentPart2() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemsCards));
      this.SrhItemCardCategory1.IsNeeded = false;
      this.SrhItemCardCategory1.IsUnique = false;
      this.SrhItemCardCategory1.LabelAreaWidthTemplate = "";
      this.SrhItemCardCategory1.LabelText = "";
      this.SrhItemCardCategory1.LabelTip = "";
      this.SrhItemCardCategory1.Location = new System.Drawing.Point(17, 361);
      this.SrhItemCardCategory1.MaxLength = 256;
      this.SrhItemCardCategory1.Name = "";
      this.SrhItemCardCategory1.RelatedLabel = null;
      this.SrhItemCardCategory1.SaveInField = "";
      this.SrhItemCardCategory1.SearchAutoType = Dalratra.Classes.ICardType.Category;
      this.SrhItemCardCategory1.SearchCondition = "";
      this.SrhItemCardCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
      this.SrhItemCardCategory1.Size = new System.Drawing.Size(279, 21);
      this.SrhItemCardCategory1.TabIndex = 0;
      this.SrhItemCardCategory1.Text = "";
      this.SrhItemCardCategory1.TextEditorWidth = 165;
      this.SrhItemCardCategory1.Value = "";
      this.SrhItemCardCategory1.ValueEquation = "";
      this.SrhItemCardCategory1.Word = "";
      // 
      // enterTextData12
      // 
      this.enterTextData12.ActivateAltAction = false;
      this.enterTextData12.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.enterTextData12.CharsList = "";
      this.enterTextData12.ClearOnNew = true;
      this.enterTextData12.Id = "";
      this.enterTextData12.IsNeeded = false;
      this.enterTextData12.IsUnique = false;
      this.enterTextData12.LabelAreaWidthTemplate = "";
      this.enterTextData12.LabelText = "";
      this.enterTextData12.LabelTip = "";
      this.enterTextData12.Location = new System.Drawing.Point(323, 200);
      this.enterTextData12.MaximumSize = new System.Drawing.Size(298, 21);
      this.enterTextData12.MaxLength = 256;
      this.enterTextData12.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData12.Name = "";
      this.enterTextData12.RelatedLabel = null;
      this.enterTextData12.ReserveWord = "";
      this.enterTextData12.SaveInField = "";
      this.enterTextData12.Size = new System.Drawing.Size(298, 21);
      this.enterTextData12.TabIndex = 11;
      this.enterTextData12.TextEditorWidth = 181;
      this.enterTextData12.ValueEquation = "";
      this.enterTextData12.Word = "";
      // 
      // enterTextData13
      // 
      this.enterTextData13.ActivateAltAction = false;
      this.enterTextData13.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.enterTextData13.CharsList = "";
      this.enterTextData13.ClearOnNew = true;
      this.enterTextData13.Id = "";
      this.enterTextData13.IsNeeded = false;
      this.enterTextData13.IsUnique = false;
      this.enterTextData13.LabelAreaWidthTemplate = "";
      this.enterTextData13.LabelText = "";
      this.enterTextData13.LabelTip = "";
      this.enterTextData13.Location = new System.Drawing.Point(323, 170);
      this.enterTextData13.MaximumSize = new System.Drawing.Size(298, 21);
      this.enterTextData13.MaxLength = 256;
      this.enterTextData13.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData13.Name = "";
      this.enterTextData13.RelatedLabel = null;
      this.enterTextData13.ReserveWord = "";
      this.enterTextData13.SaveInField = "";
      this.enterTextData13.Size = new System.Drawing.Size(298, 21);
      this.enterTextData13.TabIndex = 10;
      this.enterTextData13.TextEditorWidth = 181;
      this.enterTextData13.ValueEquation = "";
      this.enterTextData13.Word = "";
      // 
      // enterTextData11
      // 
      this.enterTextData11.ActivateAltAction = false;
      this.enterTextData11.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.enterTextData11.CharsList = "";
      this.enterTextData11.ClearOnNew = true;
      this.enterTextData11.Id = "";
      this.enterTextData11.IsNeeded = false;
      this.enterTextData11.IsUnique = false;
      this.enterTextData11.LabelAreaWidthTemplate = "";
      this.enterTextData11.LabelText = "";
      this.enterTextData11.LabelTip = "";
      this.enterTextData11.Location = new System.Drawing.Point(17, 200);
      this.enterTextData11.MaximumSize = new System.Drawing.Size(298, 21);
      this.enterTextData11.MaxLength = 256;
      this.enterTextData11.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData11.Name = "";
      this.enterTextData11.RelatedLabel = null;
      this.enterTextData11.ReserveWord = "";
      this.enterTextData11.SaveInField = "";
      this.enterTextData11.Size = new System.Drawing.Size(298, 21);
      this.enterTextData11.TabIndex = 9;
      this.enterTextData11.TextEditorWidth = 181;
      this.enterTextData11.ValueEquation = "";
      this.enterTextData11.Word = "";
      // 
      // TxLatinName
      // 
      this.TxLatinName.ActivateAltAction = false;
      this.TxLatinName.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.TxLatinName.CharsList = "";
      this.TxLatinName.ClearOnNew = true;
      this.TxLatinName.Id = "";
      this.TxLatinName.IsNeeded = false;
      this.TxLatinName.IsUnique = true;
      this.TxLatinName.LabelAreaWidthTemplate = "";
      this.TxLatinName.LabelText = "";
      this.TxLatinName.LabelTip = "";
      this.TxLatinName.Location = new System.Drawing.Point(17, 50);
      this.TxLatinName.MaxLength = 256;
      this.TxLatinName.MinimumSize = new System.Drawing.Size(100, 21);
      this.TxLatinName.Name = "";
      this.TxLatinName.RelatedLabel = null;
      this.TxLatinName.ReserveWord = "";
      this.TxLatinName.SaveInField = "";
      this.TxLatinName.Size = new System.Drawing.Size(332, 21);
      this.TxLatinName.TabIndex = 2;
      this.TxLatinName.TextEditorWidth = 215;
      this.TxLatinName.ValueEquation = "";
      this.TxLatinName.Word = "";
      // 
      // enterTextData10
      // 
      this.enterTextData10.ActivateAltAction = false;
      this.enterTextData10.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.enterTextData10.CharsList = "";
      this.enterTextData10.ClearOnNew = true;
      this.enterTextData10.Id = "";
      this.enterTextData10.IsNeeded = false;
      this.enterTextData10.IsUnique = false;
      this.enterTextData10.LabelAreaWidthTemplate = "";
      this.enterTextData10.LabelText = "";
      this.enterTextData10.LabelTip = "";
      this.enterTextData10.Location = new System.Drawing.Point(17, 170);
      this.enterTextData10.MaximumSize = new System.Drawing.Size(298, 21);
      this.enterTextData10.MaxLength = 256;
      this.enterTextData10.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData10.Name = "";
      this.enterTextData10.RelatedLabel = null;
      this.enterTextData10.ReserveWord = "";
      this.enterTextData10.SaveInField = "";
      this.enterTextData10.Size = new System.Drawing.Size(298, 21);
      this.enterTextData10.TabIndex = 8;
      this.enterTextData10.TextEditorWidth = 181;
      this.enterTextData10.ValueEquation = "";
      this.enterTextData10.Word = "";
      // 
      // TxStatementName
      // 
      this.TxStatementName.ActivateAltAction = false;
      this.TxStatementName.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.TxStatementName.CharsList = "";
      this.TxStatementName.ClearOnNew = true;
      this.TxStatementName.Id = "";
      this.TxStatementName.IsNeeded = false;
      this.TxStatementName.IsUnique = false;
      this.TxStatementName.LabelAreaWidthTemplate = "";
      this.TxStatementName.LabelText = "";
      this.TxStatementName.LabelTip = "";
      this.TxStatementName.Location = new System.Drawing.Point(17, 20);
      this.TxStatementName.MaxLength = 256;
      this.TxStatementName.MinimumSize = new System.Drawing.Size(100, 21);
      this.TxStatementName.Name = "";
      this.TxStatementName.RelatedLabel = null;
      this.TxStatementName.ReserveWord = "";
      this.TxStatementName.SaveInField = "";
      this.TxStatementName.Size = new System.Drawing.Size(640, 21);
      this.TxStatementName.TabIndex = 0;
      this.TxStatementName.TextEditorWidth = 487;
      this.TxStatementName.ValueEquation = "";
      this.TxStatementName.Word = "";
      // 
      // enterTextData9
      // 
      this.enterTextData9.ActivateAltAction = false;
      this.enterTextData9.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.enterTextData9.CharsList = "";
      this.enterTextData9.ClearOnNew = true;
      this.enterTextData9.Id = "";
      this.enterTextData9.IsNeeded = false;
      this.enterTextData9.IsUnique = false;
      this.enterTextData9.LabelAreaWidthTemplate = "";
      this.enterTextData9.LabelText = "";
      this.enterTextData9.LabelTip = "";
      this.enterTextData9.Location = new System.Drawing.Point(17, 140);
      this.enterTextData9.MaxLength = 256;
      this.enterTextData9.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData9.Name = "";
      this.enterTextData9.RelatedLabel = null;
      this.enterTextData9.ReserveWord = "";
      this.enterTextData9.SaveInField = "";
      this.enterTextData9.Size = new System.Drawing.Size(640, 21);
      this.enterTextData9.TabIndex = 7;
      this.enterTextData9.TextEditorWidth = 487;
      this.enterTextData9.ValueEquation = "";
      this.enterTextData9.Word = "";
      // 
      // enterTextData5
      // 
      this.enterTextData5.ActivateAltAction = false;
      this.enterTextData5.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.enterTextData5.CharsList = "";
      this.enterTextData5.ClearOnNew = true;
      this.enterTextData5.Id = "";
      this.enterTextData5.IsNeeded = false;
      this.enterTextData5.IsUnique = false;
      this.enterTextData5.LabelAreaWidthTemplate = "";
      this.enterTextData5.LabelText = "";
      this.enterTextData5.LabelTip = "";
      this.enterTextData5.Location = new System.Drawing.Point(17, 110);
      this.enterTextData5.MaximumSize = new System.Drawing.Size(330, 21);
      this.enterTextData5.MaxLength = 256;
      this.enterTextData5.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData5.Name = "";
      this.enterTextData5.RelatedLabel = null;
      this.enterTextData5.ReserveWord = "";
      this.enterTextData5.SaveInField = "";
      this.enterTextData5.Size = new System.Drawing.Size(330, 21);
      this.enterTextData5.TabIndex = 3;
      this.enterTextData5.TextEditorWidth = 213;
      this.enterTextData5.ValueEquation = "";
      this.enterTextData5.Word = "";
      // 
      // enterTextData4
      // 
      this.enterTextData4.ActivateAltAction = false;
      this.enterTextData4.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.enterTextData4.CharsList = "";
      this.enterTextData4.ClearOnNew = true;
      this.enterTextData4.Id = "";
      this.enterTextData4.IsNeeded = false;
      this.enterTextData4.IsUnique = false;
      this.enterTextData4.LabelAreaWidthTemplate = "";
      this.enterTextData4.LabelText = "";
      this.enterTextData4.LabelTip = "";
      this.enterTextData4.Location = new System.Drawing.Point(17, 260);
      this.enterTextData4.MaximumSize = new System.Drawing.Size(604, 80);
      this.enterTextData4.MaxLength = 256;
      this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData4.Multiline = true;
      this.enterTextData4.Name = "";
      this.enterTextData4.RelatedLabel = null;
      this.enterTextData4.ReserveWord = "";
      this.enterTextData4.SaveInField = "";
      this.enterTextData4.Size = new System.Drawing.Size(604, 66);
      this.enterTextData4.TabIndex = 12;
      this.enterTextData4.TextEditorWidth = 487;
      this.enterTextData4.ValueEquation = "";
      this.enterTextData4.Word = "";
      // 
      // CmbItemType
      // 
      this.CmbItemType.CharsList = "";
      this.CmbItemType.ClearOnNew = false;
      this.CmbItemType.DataValue = null;
      this.CmbItemType.DefaultValue = null;
      this.CmbItemType.DisplayMemberIsTerm = false;
      this.CmbItemType.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.CmbItemType.DroppedDown = false;
      this.CmbItemType.Editable = false;
      this.CmbItemType.FormatInfo = null;
      this.CmbItemType.FormatString = "";
      this.CmbItemType.FormattingEnabled = false;
      this.CmbItemType.Id = "";
      this.CmbItemType.IsNeeded = true;
      this.CmbItemType.LabelAreaWidthTemplate = "";
      this.CmbItemType.LabelText = "";
      this.CmbItemType.Location = new System.Drawing.Point(17, 80);
      this.CmbItemType.MinimumSize = new System.Drawing.Size(150, 21);
      this.CmbItemType.Name = "";
      this.CmbItemType.OrderField = "";
      this.CmbItemType.ReserveWord = "";
      this.CmbItemType.SaveInField = "";
      this.CmbItemType.SearchCondition = "";
      this.CmbItemType.Size = new System.Drawing.Size(330, 21);
      this.CmbItemType.Sorted = false;
      this.CmbItemType.SourceStatement = "";
      this.CmbItemType.TabIndex = 2;
      this.CmbItemType.TextEditorWidth = 200;
      this.CmbItemType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
      this.CmbItemType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
      this.CmbItemType.Word = "";
      // 
      // separator2
      // 
      this.separator2.Id = "";
      this.separator2.Location = new System.Drawing.Point(2, 39);
      this.separator2.Name = "";
      this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
      this.separator2.Size = new System.Drawing.Size(111, 5);
      this.separator2.TabIndex = 2;
      // 
      // toggleButton2
      // 
      this.toggleButton2.Id = "";
      this.toggleButton2.Location = new System.Drawing.Point(2, 46);
      this.toggleButton2.MyGroupBox = this.GrUnits;
      this.toggleButton2.Name = "";
      this.toggleButton2.RadioGroupName = "";
      this.toggleButton2.Size = new System.Drawing.Size(111, 28);
      this.toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                  new Elegant.Ui.ControlImage("242", ((System.Drawing.Image)(resources.GetObject("toggleButton2.SmallImages1"))))});
      this.toggleButton2.TabIndex = 3;
      this.toggleButton2.Text = "Units";
      this.toggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.toggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.toggleButton2.Word = "Units";
      // 
      // GrUnits
      // 
      this.GrUnits.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.GrUnits.BackColor = System.Drawing.Color.Transparent;
      this.GrUnits.Controls.Add(this.NmbDWeight3);
      this.GrUnits.Controls.Add(this.NmbDWidth3);
      this.GrUnits.Controls.Add(this.NmbDQty3);
      this.GrUnits.Controls.Add(this.NmbDHieght3);
      this.GrUnits.Controls.Add(this.NmbDLength3);
      this.GrUnits.Controls.Add(this.NmbDWeight2);
      this.GrUnits.Controls.Add(this.NmbDWidth2);
      this.GrUnits.Controls.Add(this.NmbDQty2);
      this.GrUnits.Controls.Add(this.NmbDHieght2);
      this.GrUnits.Controls.Add(this.NmbDLength2);
      this.GrUnits.Controls.Add(this.NmbDWeight);
      this.GrUnits.Controls.Add(this.NmbDWidth);
      this.GrUnits.Controls.Add(this.xtrDataNumber4);
      this.GrUnits.Controls.Add(this.xtrDataNumber3);
      this.GrUnits.Controls.Add(this.xtrDataNumber2);
      this.GrUnits.Controls.Add(this.NmbDQty);
      this.GrUnits.Controls.Add(this.NmbDHieght);
      this.GrUnits.Controls.Add(this.NmbDLength);
      this.GrUnits.Controls.Add(this.TxFactor2);
      this.GrUnits.Controls.Add(this.TxFactor3);
      this.GrUnits.Controls.Add(this.TxBarcode3);
      this.GrUnits.Controls.Add(this.CmbUnt3);
      this.GrUnits.Controls.Add(this.Rdu3);
      this.GrUnits.Controls.Add(this.TxBarcode2);
      this.GrUnits.Controls.Add(this.CmbUnt2);
      this.GrUnits.Controls.Add(this.Rdu2);
      this.GrUnits.Controls.Add(this.TxBarcode);
      this.GrUnits.Controls.Add(this.CmbUnit);
      this.GrUnits.Controls.Add(this.Rdu1);
      this.GrUnits.Location = new System.Drawing.Point(127, 72);
      this.GrUnits.Name = "";
      this.GrUnits.RelatedControl = this.toggleButton2;
      this.GrUnits.ReplasmentLabel = "";
      this.GrUnits.Size = new System.Drawing.Size(675, 503);
      this.GrUnits.TabIndex = 8;
      this.GrUnits.TabStop = false;
      this.GrUnits.Text = "Units"; 
      this.GrUnits.Visible = false;
      this.GrUnits.Word = "Units";
      // 
      // NmbDWeight3
      // 
      this.NmbDWeight3.ActivateAltAction = false;
      this.NmbDWeight3.AllowNegative = true;
      this.NmbDWeight3.AllowPart = true;
      this.NmbDWeight3.AutoNumber = false;
      this.NmbDWeight3.CharsList = "";
      this.NmbDWeight3.ClearOnNew = true;
      this.NmbDWeight3.DefaultValue = 0;
      this.NmbDWeight3.ExtraKeysCondition = null;
      this.NmbDWeight3.FormatCostom = "Free";
      this.NmbDWeight3.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDWeight3.Id = "";
      this.NmbDWeight3.IsNeeded = false;
      this.NmbDWeight3.IsUnique = false;
      this.NmbDWeight3.LabelAreaWidthTemplate = "";
      this.NmbDWeight3.LabelText = "";
      this.NmbDWeight3.LabelTip = "";
      this.NmbDWeight3.Location = new System.Drawing.Point(306, 330);
      this.NmbDWeight3.MaxLength = 256;
      this.NmbDWeight3.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDWeight3.Name = "";
      this.NmbDWeight3.RelatedLabel = null;
      this.NmbDWeight3.ReserveWord = "";
      this.NmbDWeight3.SaveInField = "";
      this.NmbDWeight3.Size = new System.Drawing.Size(148, 21);
      this.NmbDWeight3.TabIndex = 15;
      this.NmbDWeight3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDWeight3.TextEditorWidth = 91;
      this.NmbDWeight3.UseGroupStartNumber = false;
      this.NmbDWeight3.Value = 0;
      this.NmbDWeight3.ValueEquation = "";
      this.NmbDWeight3.Word = "";
      // 
      // NmbDWidth3
      // 
      this.NmbDWidth3.ActivateAltAction = false;
      this.NmbDWidth3.AllowNegative = true;
      this.NmbDWidth3.AllowPart = true;
      this.NmbDWidth3.AutoNumber = false;
      this.NmbDWidth3.CharsList = "";
      this.NmbDWidth3.ClearOnNew = true;
      this.NmbDWidth3.DefaultValue = 0;
      this.NmbDWidth3.ExtraKeysCondition = null;
      this.NmbDWidth3.FormatCostom = "Free";
      this.NmbDWidth3.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDWidth3.Id = "";
      this.NmbDWidth3.IsNeeded = false;
      this.NmbDWidth3.IsUnique = false;
      this.NmbDWidth3.LabelAreaWidthTemplate = "";
      this.NmbDWidth3.LabelText = "";
      this.NmbDWidth3.LabelTip = "";
      this.NmbDWidth3.Location = new System.Drawing.Point(131, 330);
      this.NmbDWidth3.MaxLength = 256;
      this.NmbDWidth3.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDWidth3.Name = "";
      this.NmbDWidth3.RelatedLabel = null;
      this.NmbDWidth3.ReserveWord = "";
      this.NmbDWidth3.SaveInField = "";
      this.NmbDWidth3.Size = new System.Drawing.Size(148, 21);
      this.NmbDWidth3.TabIndex = 16;
      this.NmbDWidth3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDWidth3.TextEditorWidth = 91;
      this.NmbDWidth3.UseGroupStartNumber = false;
      this.NmbDWidth3.Value = 0;
      this.NmbDWidth3.ValueEquation = "";
      this.NmbDWidth3.Word = "";
      // 
      // NmbDQty3
      // 
      this.NmbDQty3.ActivateAltAction = false;
      this.NmbDQty3.AllowNegative = true;
      this.NmbDQty3.AllowPart = true;
      this.NmbDQty3.AutoNumber = false;
      this.NmbDQty3.CharsList = "";
      this.NmbDQty3.ClearOnNew = true;
      this.NmbDQty3.DefaultValue = 0;
      this.NmbDQty3.ExtraKeysCondition = null;
      this.NmbDQty3.FormatCostom = "Free";
      this.NmbDQty3.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDQty3.Id = "";
      this.NmbDQty3.IsNeeded = false;
      this.NmbDQty3.IsUnique = false;
      this.NmbDQty3.LabelAreaWidthTemplate = "";
      this.NmbDQty3.LabelText = "";
      this.NmbDQty3.LabelTip = "";
      this.NmbDQty3.Location = new System.Drawing.Point(473, 305);
      this.NmbDQty3.MaxLength = 256;
      this.NmbDQty3.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDQty3.Name = "";
      this.NmbDQty3.RelatedLabel = null;
      this.NmbDQty3.ReserveWord = "";
      this.NmbDQty3.SaveInField = "";
      this.NmbDQty3.Size = new System.Drawing.Size(148, 21);
      this.NmbDQty3.TabIndex = 13;
      this.NmbDQty3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDQty3.TextEditorWidth = 91;
      this.NmbDQty3.UseGroupStartNumber = false;
      this.NmbDQty3.Value = 0;
      this.NmbDQty3.ValueEquation = "";
      this.NmbDQty3.Word = "";
      // 
      // NmbDHieght3
      // 
      this.NmbDHieght3.ActivateAltAction = false;
      this.NmbDHieght3.AllowNegative = true;
      this.NmbDHieght3.AllowPart = true;
      this.NmbDHieght3.AutoNumber = false;
      this.NmbDHieght3.CharsList = "";
      this.NmbDHieght3.ClearOnNew = true;
      this.NmbDHieght3.DefaultValue = 0;
      this.NmbDHieght3.ExtraKeysCondition = null;
      this.NmbDHieght3.FormatCostom = "Free";
      this.NmbDHieght3.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDHieght3.Id = "";
      this.NmbDHieght3.IsNeeded = false;
      this.NmbDHieght3.IsUnique = false;
      this.NmbDHieght3.LabelAreaWidthTemplate = "";
      this.NmbDHieght3.LabelText = "";
      this.NmbDHieght3.LabelTip = "";
      this.NmbDHieght3.Location = new System.Drawing.Point(306, 305);
      this.NmbDHieght3.MaxLength = 256;
      this.NmbDHieght3.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDHieght3.Name = "";
      this.NmbDHieght3.RelatedLabel = null;
      this.NmbDHieght3.ReserveWord = "";
      this.NmbDHieght3.SaveInField = "";
      this.NmbDHieght3.Size = new System.Drawing.Size(148, 21);
      this.NmbDHieght3.TabIndex = 13;
      this.NmbDHieght3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDHieght3.TextEditorWidth = 91;
      this.NmbDHieght3.UseGroupStartNumber = false;
      this.NmbDHieght3.Value = 0;
      this.NmbDHieght3.ValueEquation = "";
      this.NmbDHieght3.Word = "";
      // 
      // NmbDLength3
      // 
      this.NmbDLength3.ActivateAltAction = false;
      this.NmbDLength3.AllowNegative = true;
      this.NmbDLength3.AllowPart = true;
      this.NmbDLength3.AutoNumber = false;
      this.NmbDLength3.CharsList = "";
      this.NmbDLength3.ClearOnNew = true;
      this.NmbDLength3.DefaultValue = 0;
      this.NmbDLength3.ExtraKeysCondition = null;
      this.NmbDLength3.FormatCostom = "Free";
      this.NmbDLength3.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDLength3.Id = "";
      this.NmbDLength3.IsNeeded = false;
      this.NmbDLength3.IsUnique = false;
      this.NmbDLength3.LabelAreaWidthTemplate = "";
      this.NmbDLength3.LabelText = "";
      this.NmbDLength3.LabelTip = "";
      this.NmbDLength3.Location = new System.Drawing.Point(131, 305);
      this.NmbDLength3.MaxLength = 256;
      this.NmbDLength3.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDLength3.Name = "";
      this.NmbDLength3.RelatedLabel = null;
      this.NmbDLength3.ReserveWord = "";
      this.NmbDLength3.SaveInField = "";
      this.NmbDLength3.Size = new System.Drawing.Size(148, 21);
      this.NmbDLength3.TabIndex = 14;
      this.NmbDLength3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDLength3.TextEditorWidth = 91;
      this.NmbDLength3.UseGroupStartNumber = false;
      this.NmbDLength3.Value = 0;
      this.NmbDLength3.ValueEquation = "";
      this.NmbDLength3.Word = "";
      // 
      // NmbDWeight2
      // 
      this.NmbDWeight2.ActivateAltAction = false;
      this.NmbDWeight2.AllowNegative = true;
      this.NmbDWeight2.AllowPart = true;
      this.NmbDWeight2.AutoNumber = false;
      this.NmbDWeight2.CharsList = "";
      this.NmbDWeight2.ClearOnNew = true;
      this.NmbDWeight2.DefaultValue = 0;
      this.NmbDWeight2.ExtraKeysCondition = null;
      this.NmbDWeight2.FormatCostom = "Free";
      this.NmbDWeight2.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDWeight2.Id = "";
      this.NmbDWeight2.IsNeeded = false;
      this.NmbDWeight2.IsUnique = false;
      this.NmbDWeight2.LabelAreaWidthTemplate = "";
      this.NmbDWeight2.LabelText = "";
      this.NmbDWeight2.LabelTip = "";
      this.NmbDWeight2.Location = new System.Drawing.Point(306, 210);
      this.NmbDWeight2.MaxLength = 256;
      this.NmbDWeight2.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDWeight2.Name = "";
      this.NmbDWeight2.RelatedLabel = null;
      this.NmbDWeight2.ReserveWord = "";
      this.NmbDWeight2.SaveInField = "";
      this.NmbDWeight2.Size = new System.Drawing.Size(148, 21);
      this.NmbDWeight2.TabIndex = 11;
      this.NmbDWeight2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDWeight2.TextEditorWidth = 91;
      this.NmbDWeight2.UseGroupStartNumber = false;
      this.NmbDWeight2.Value = 0;
      this.NmbDWeight2.ValueEquation = "";
      this.NmbDWeight2.Word = "";
      // 
      // NmbDWidth2
      // 
      this.NmbDWidth2.ActivateAltAction = false;
      this.NmbDWidth2.AllowNegative = true;
      this.NmbDWidth2.AllowPart = true;
      this.NmbDWidth2.AutoNumber = false;
      this.NmbDWidth2.CharsList = "";
      this.NmbDWidth2.ClearOnNew = true;
      this.NmbDWidth2.DefaultValue = 0;
      this.NmbDWidth2.ExtraKeysCondition = null;
      this.NmbDWidth2.FormatCostom = "Free";
      this.NmbDWidth2.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDWidth2.Id = "";
      this.NmbDWidth2.IsNeeded = false;
      this.NmbDWidth2.IsUnique = false;
      this.NmbDWidth2.LabelAreaWidthTemplate = "";
      this.NmbDWidth2.LabelText = "";
      this.NmbDWidth2.LabelTip = "";
      this.NmbDWidth2.Location = new System.Drawing.Point(131, 210);
      this.NmbDWidth2.MaxLength = 256;
      this.NmbDWidth2.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDWidth2.Name = "";
      this.NmbDWidth2.RelatedLabel = null;
      this.NmbDWidth2.ReserveWord = "";
      this.NmbDWidth2.SaveInField = "";
      this.NmbDWidth2.Size = new System.Drawing.Size(148, 21);
      this.NmbDWidth2.TabIndex = 12;
      this.NmbDWidth2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDWidth2.TextEditorWidth = 91;
      this.NmbDWidth2.UseGroupStartNumber = false;
      this.NmbDWidth2.Value = 0;
      this.NmbDWidth2.ValueEquation = "";
      this.NmbDWidth2.Word = "";
      // 
      // NmbDQty2
      // 
      this.NmbDQty2.ActivateAltAction = false;
      this.NmbDQty2.AllowNegative = true;
      this.NmbDQty2.AllowPart = true;
      this.NmbDQty2.AutoNumber = false;
      this.NmbDQty2.CharsList = "";
      this.NmbDQty2.ClearOnNew = true;
      this.NmbDQty2.DefaultValue = 0;
      this.NmbDQty2.ExtraKeysCondition = null;
      this.NmbDQty2.FormatCostom = "Free";
      this.NmbDQty2.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDQty2.Id = "";
      this.NmbDQty2.IsNeeded = false;
      this.NmbDQty2.IsUnique = false;
      this.NmbDQty2.LabelAreaWidthTemplate = "";
      this.NmbDQty2.LabelText = "";
      this.NmbDQty2.LabelTip = "";
      this.NmbDQty2.Location = new System.Drawing.Point(473, 185);
      this.NmbDQty2.MaxLength = 256;
      this.NmbDQty2.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDQty2.Name = "";
      this.NmbDQty2.RelatedLabel = null;
      this.NmbDQty2.ReserveWord = "";
      this.NmbDQty2.SaveInField = "";
      this.NmbDQty2.Size = new System.Drawing.Size(148, 21);
      this.NmbDQty2.TabIndex = 9;
      this.NmbDQty2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDQty2.TextEditorWidth = 91;
      this.NmbDQty2.UseGroupStartNumber = false;
      this.NmbDQty2.Value = 0;
      this.NmbDQty2.ValueEquation = "";
      this.NmbDQty2.Word = "";
      // 
      // NmbDHieght2
      // 
      this.NmbDHieght2.ActivateAltAction = false;
      this.NmbDHieght2.AllowNegative = true;
      this.NmbDHieght2.AllowPart = true;
      this.NmbDHieght2.AutoNumber = false;
      this.NmbDHieght2.CharsList = "";
      this.NmbDHieght2.ClearOnNew = true;
      this.NmbDHieght2.DefaultValue = 0;
      this.NmbDHieght2.ExtraKeysCondition = null;
      this.NmbDHieght2.FormatCostom = "Free";
      this.NmbDHieght2.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDHieght2.Id = "";
      this.NmbDHieght2.IsNeeded = false;
      this.NmbDHieght2.IsUnique = false;
      this.NmbDHieght2.LabelAreaWidthTemplate = "";
      this.NmbDHieght2.LabelText = "";
      this.NmbDHieght2.LabelTip = "";
      this.NmbDHieght2.Location = new System.Drawing.Point(306, 185);
      this.NmbDHieght2.MaxLength = 256;
      this.NmbDHieght2.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDHieght2.Name = "";
      this.NmbDHieght2.RelatedLabel = null;
      this.NmbDHieght2.ReserveWord = "";
      this.NmbDHieght2.SaveInField = "";
      this.NmbDHieght2.Size = new System.Drawing.Size(148, 21);
      this.NmbDHieght2.TabIndex = 9;
      this.NmbDHieght2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDHieght2.TextEditorWidth = 91;
      this.NmbDHieght2.UseGroupStartNumber = false;
      this.NmbDHieght2.Value = 0;
      this.NmbDHieght2.ValueEquation = "";
      this.NmbDHieght2.Word = "";
      // 
      // NmbDLength2
      // 
      this.NmbDLength2.ActivateAltAction = false;
      this.NmbDLength2.AllowNegative = true;
      this.NmbDLength2.AllowPart = true;
      this.NmbDLength2.AutoNumber = false;
      this.NmbDLength2.CharsList = "";
      this.NmbDLength2.ClearOnNew = true;
      this.NmbDLength2.DefaultValue = 0;
      this.NmbDLength2.ExtraKeysCondition = null;
      this.NmbDLength2.FormatCostom = "Free";
      this.NmbDLength2.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDLength2.Id = "";
      this.NmbDLength2.IsNeeded = false;
      this.NmbDLength2.IsUnique = false;
      this.NmbDLength2.LabelAreaWidthTemplate = "";
      this.NmbDLength2.LabelText = "";
      this.NmbDLength2.LabelTip = "";
      this.NmbDLength2.Location = new System.Drawing.Point(131, 185);
      this.NmbDLength2.MaxLength = 256;
      this.NmbDLength2.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDLength2.Name = "";
      this.NmbDLength2.RelatedLabel = null;
      this.NmbDLength2.ReserveWord = "";
      this.NmbDLength2.SaveInField = "";
      this.NmbDLength2.Size = new System.Drawing.Size(148, 21);
      this.NmbDLength2.TabIndex = 10;
      this.NmbDLength2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDLength2.TextEditorWidth = 91;
      this.NmbDLength2.UseGroupStartNumber = false;
      this.NmbDLength2.Value = 0;
      this.NmbDLength2.ValueEquation = "";
      this.NmbDLength2.Word = "";
      // 
      // NmbDWeight
      // 
      this.NmbDWeight.ActivateAltAction = false;
      this.NmbDWeight.AllowNegative = true;
      this.NmbDWeight.AllowPart = true;
      this.NmbDWeight.AutoNumber = false;
      this.NmbDWeight.CharsList = "";
      this.NmbDWeight.ClearOnNew = true;
      this.NmbDWeight.DefaultValue = 0;
      this.NmbDWeight.ExtraKeysCondition = null;
      this.NmbDWeight.FormatCostom = "Free";
      this.NmbDWeight.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDWeight.Id = "";
      this.NmbDWeight.IsNeeded = false;
      this.NmbDWeight.IsUnique = false;
      this.NmbDWeight.LabelAreaWidthTemplate = "";
      this.NmbDWeight.LabelText = "";
      this.NmbDWeight.LabelTip = "";
      this.NmbDWeight.Location = new System.Drawing.Point(306, 94);
      this.NmbDWeight.MaxLength = 256;
      this.NmbDWeight.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDWeight.Name = "";
      this.NmbDWeight.RelatedLabel = null;
      this.NmbDWeight.ReserveWord = "";
      this.NmbDWeight.SaveInField = "";
      this.NmbDWeight.Size = new System.Drawing.Size(148, 21);
      this.NmbDWeight.TabIndex = 8;
      this.NmbDWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDWeight.TextEditorWidth = 91;
      this.NmbDWeight.UseGroupStartNumber = false;
      this.NmbDWeight.Value = 0;
      this.NmbDWeight.ValueEquation = "";
      this.NmbDWeight.Word = "";
      // 
      // NmbDWidth
      // 
      this.NmbDWidth.ActivateAltAction = false;
      this.NmbDWidth.AllowNegative = true;
      this.NmbDWidth.AllowPart = true;
      this.NmbDWidth.AutoNumber = false;
      this.NmbDWidth.CharsList = "";
      this.NmbDWidth.ClearOnNew = true;
      this.NmbDWidth.DefaultValue = 0;
      this.NmbDWidth.ExtraKeysCondition = null;
      this.NmbDWidth.FormatCostom = "Free";
      this.NmbDWidth.FormatType = Dalratra.IFormatetype.Quantity;
      this.NmbDWidth.Id = "";
      this.NmbDWidth.IsNeeded = false;
      this.NmbDWidth.IsUnique = false;
      this.NmbDWidth.LabelAreaWidthTemplate = "";
      this.NmbDWidth.LabelText = "";
      this.NmbDWidth.LabelTip = "";
      this.NmbDWidth.Location = new System.Drawing.Point(131, 94);
      this.NmbDWidth.MaxLength = 256;
      this.NmbDWidth.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbDWidth.Name = "";
      this.NmbDWidth.RelatedLabel = null;
      this.NmbDWidth.ReserveWord = "";
      this.NmbDWidth.SaveInField = "";
      this.NmbDWidth.Size = new System.Drawing.Size(148, 21);
      this.NmbDWidth.TabIndex = 8;
      this.NmbDWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbDWidth.TextEditorWidth = 91;
      this.NmbDWidth.UseGroupStartNumber = false;
      this.NmbDWidth.Value = 0;
      this.NmbDWidth.ValueEquation = "";
      this.NmbDWidth.Word = "";
      // 
      // xtrDataNumber4
      // 
      this.xtrDataNumber4.ActivateAltAction = false;
      this.xtrDataNumber4.AllowNegative = true;
      this.xtrDataNumber4.AllowPart = true;
      this.xtrDataNumber4.AutoNumber = false;
      this.xtrDataNumber4.CharsList = "";
      this.xtrDataNumber4.ClearOnNew = true;
      this.xtrDataNumber4.DefaultValue = 0;
      this.xtrDataNumber4.ExtraKeysCondition = null;
    }
        #endregion
    }
}
