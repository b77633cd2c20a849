/*
 * A store settings form built on OptionsForm. The constructor sets the security mode and the keys,
 * objects and extra values to save. FormLoaded then fills the two store combos from a reader and
 * the three price combos from the prices table. DataRecordLoaded and the checkbox handler keep the
 * custom price group and the single price type mutually exclusive. Shown may run a data command
 * for admin users.
 */
using Elegant.Ui;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Tools
{
	public class InventorySittings : OptionsForm
	{
		private IContainer components;
        private XtrDataCombo CmpOut;
        private XtrDataCombo CmpIn;
        private XtrDataCombo CmpPriceType;
        private XtrSearchData xtrSearchData2;
        private ObdavoGroupBox GrCustomPrice;
        private EnterCheckBoxData ChkCustomPrice;
        private XtrDataCombo CmbInput;
        private XtrDataCombo CmbOutput;
        private XtrDataNumber xtrDataNumber2;
        private XtrDataNumber xtrDataNumber1;

		public InventorySittings()
		{
			this.InitializeComponent();
            SecurityType = SecurityType.ByAllow;
			// The chained assignment stores the same string in both KeysToSave["StoreID"] and
			// CurrentGuide.
			CurrentGuide =KeysToSave["StoreID"] =  "55,4,58,223";
            // Adds a numeric "BillType" entry with value 3 to the objects the base form saves.
            ObjectsToSave.Add(new ObjectValue(ValueType.Number, "BillType", 3));
            ExtraToSave["InventorySittings"] = Translator.Term("InventorySittings");
            ExtraToSave["FormName"] = "InventorySittings";
		}

		private void InventorySittings_FormLoaded(object sender, EventArgs e)
		{
            LocalPrepare();
		}

        private void LocalPrepare()
        {
            using (TBReader tbReader = SpFun.GetTBReader("PrepareInventorySittings", DataAccessingType.JustXDTableWithConditions))
            {
                // The sign of SittingsType picks the combo: a negative value sends the row to
                // CmpOut, and zero or positive sends it to CmpIn.
                while (tbReader.Read())
                    if (SpFun.CNumber(tbReader["SittingsType"]) < 0)
                    {
                        // In the second language StoreName2 is shown, falling back to StoreName
                        // when it has no text. Otherwise the order is reversed, so an item gets a
                        // label whenever either name is filled.
                        if (Dalratra.Classes.ProgramLanguage.IsSecondLang)
                            CmpOut.AddItem(tbReader["StoreID"], (SpFun.NoText(tbReader["StoreName2"]) ? SpFun.CString(tbReader["StoreName"]) : SpFun.CString(tbReader["StoreName2"])), null);
                        else
                            CmpOut.AddItem(tbReader["StoreID"], (SpFun.NoText(tbReader["StoreName"]) ? SpFun.CString(tbReader["StoreName2"]) : SpFun.CString(tbReader["StoreName"])), null);
                    }
                    else
                    {
                        if (Dalratra.Classes.ProgramLanguage.IsSecondLang)
                            CmpIn.AddItem(tbReader["StoreID"], (SpFun.NoText(tbReader["StoreName2"]) ? SpFun.CString(tbReader["StoreName"]) : SpFun.CString(tbReader["StoreName2"])), null);
                        else
                            CmpIn.AddItem(tbReader["StoreID"], (SpFun.NoText(tbReader["StoreName"]) ? SpFun.CString(tbReader["StoreName2"]) : SpFun.CString(tbReader["StoreName"])), null);
                    }
            }
            // Each PriceType/PriceName pair is added to all three price combos in the same order,
            // so their item lists match index for index.
            foreach (System.Data.DataRow dataRow in DatabaseValues.PricesTable(true).Rows)
            {
                CmpPriceType.AddItem(SpFun.CInt(dataRow["PriceType"]), SpFun.CString(dataRow["PriceName"]));
                CmbInput.AddItem(SpFun.CInt(dataRow["PriceType"]), SpFun.CString(dataRow["PriceName"]));
                CmbOutput.AddItem(SpFun.CInt(dataRow["PriceType"]), SpFun.CString(dataRow["PriceName"]));
            }
            CmbInput.SelectedIndex = CmbOutput.SelectedIndex = CmpPriceType.SelectedIndex = 0;
            // The first two choices pass true and the third passes false.
            PnlOptions.AddChoice("3,60","208,79,40,58",true);
            PnlOptions.AddChoice("263,60","208,79,40,58",true);
            PnlOptions.AddChoice("281,62","170,36,48,58",false);
        }

        private void InventorySittings_DataRecordLoaded(object sender, EventArgs e)
        {
            // Calls the handler directly with null arguments so the enabled states match the
            // checkbox value just loaded.
            ChkCustomPrice_CheckedChanged(null, null);
        }

        private void InventorySittings_Shown(object sender, EventArgs e)
        {
            // Runs only when no outgoing store is selected and the user belongs to the admin
            // group.
            if (CmpOut.SelectedIndex < 0 && Statics.IsAdminGroup)
                DataFunctions.ExcuteThis("ElGwdatData,2,358");
        }

        private void ChkCustomPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box enables the custom input/output prices and disables the single
            // price type; unchecking does the reverse.
            GrCustomPrice.Enabled = ChkCustomPrice.Checked;
            CmpPriceType.Enabled = !GrCustomPrice.Enabled;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// GrCustomPrice starts disabled, which matches the checkbox's false default.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmpOut = new XtrDataCombo();
            this.CmpIn = new XtrDataCombo();
            this.CmpPriceType = new XtrDataCombo();
            this.xtrSearchData2 = new XtrSearchData();
            this.GrCustomPrice = new ObdavoGroupBox();
            this.xtrDataNumber2 = new XtrDataNumber();
            this.xtrDataNumber1 = new XtrDataNumber();
            this.CmbInput = new XtrDataCombo();
            this.CmbOutput = new XtrDataCombo();
            this.ChkCustomPrice = new EnterCheckBoxData();
            ((ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.GrCustomPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.Size = new System.Drawing.Size(214, 330);
            // 
            // CmpOut
            // 
            this.CmpOut.ClearOnNew = false;
            this.CmpOut.DataValue = null;
            this.CmpOut.DefaultValue = null;
            this.CmpOut.DisplayMemberIsTerm = false;
            this.CmpOut.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmpOut.DroppedDown = false;
            this.CmpOut.Editable = false;
            this.CmpOut.FormatInfo = null;
            this.CmpOut.FormatString = "";
            this.CmpOut.FormattingEnabled = false;
            this.CmpOut.Id = "";
            this.CmpOut.IsNeeded = true;
            this.CmpOut.LabelAreaWidthTemplate = "";
            this.CmpOut.LabelText = "";
            this.CmpOut.Location = new System.Drawing.Point(265, 12);
            this.CmpOut.Name = "CmpOut";
            this.CmpOut.OrderField = "PriceType";
            this.CmpOut.ReserveWord = "";
            this.CmpOut.SaveInField = "";
            this.CmpOut.SearchCondition = "";
            this.CmpOut.Size = new System.Drawing.Size(264, 21);
            this.CmpOut.Sorted = false;
            this.CmpOut.SourceStatement = "";
            this.CmpOut.TabIndex = 7;
            this.CmpOut.TextEditorWidth = 182;
            this.CmpOut.ValueMemberType = XtrValueMemberType.String;
            this.CmpOut.ValueType = XtrComboValueType.ValueMember;
            this.CmpOut.Word = "";
            // 
            // CmpIn
            // 
            this.CmpIn.ClearOnNew = false;
            this.CmpIn.DataValue = null;
            this.CmpIn.DefaultValue = null;
            this.CmpIn.DisplayMemberIsTerm = false;
            this.CmpIn.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmpIn.DroppedDown = false;
            this.CmpIn.Editable = false;
            this.CmpIn.FormatInfo = null;
            this.CmpIn.FormatString = "";
            this.CmpIn.FormattingEnabled = false;
            this.CmpIn.Id = "";
            this.CmpIn.IsNeeded = true;
            this.CmpIn.LabelAreaWidthTemplate = "";
            this.CmpIn.LabelText = "";
            this.CmpIn.Location = new System.Drawing.Point(265, 43);
            this.CmpIn.Name = "CmpIn";
            this.CmpIn.OrderField = "PriceType";
            this.CmpIn.ReserveWord = "";
            this.CmpIn.SaveInField = "";
            this.CmpIn.SearchCondition = "";
            this.CmpIn.Size = new System.Drawing.Size(264, 21);
            this.CmpIn.Sorted = false;
            this.CmpIn.SourceStatement = "";
            this.CmpIn.TabIndex = 7;
            this.CmpIn.TextEditorWidth = 182;
            this.CmpIn.ValueMemberType = XtrValueMemberType.String;
            this.CmpIn.ValueType = XtrComboValueType.ValueMember;
            this.CmpIn.Word = "";
            // 
            // CmpPriceType
            // 
            this.CmpPriceType.ClearOnNew = false;
            this.CmpPriceType.DataValue = null;
            this.CmpPriceType.DefaultValue = null;
            this.CmpPriceType.DisplayMemberIsTerm = false;
            this.CmpPriceType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmpPriceType.DroppedDown = false;
            this.CmpPriceType.Editable = false;
            this.CmpPriceType.FormatInfo = null;
            this.CmpPriceType.FormatString = "";
            this.CmpPriceType.FormattingEnabled = false;
            this.CmpPriceType.Id = "";
            this.CmpPriceType.IsNeeded = false;
            this.CmpPriceType.LabelAreaWidthTemplate = "";
            this.CmpPriceType.LabelText = "";
            this.CmpPriceType.Location = new System.Drawing.Point(265, 105);
            this.CmpPriceType.Name = "CmpPriceType";
            this.CmpPriceType.OrderField = "PriceType";
            this.CmpPriceType.ReserveWord = "";
            this.CmpPriceType.SaveInField = "PriceType";
            this.CmpPriceType.SearchCondition = "";
            this.CmpPriceType.Size = new System.Drawing.Size(230, 21);
            this.CmpPriceType.Sorted = false;
            this.CmpPriceType.SourceStatement = "";
            this.CmpPriceType.TabIndex = 16;
            this.CmpPriceType.TextEditorWidth = 124;
            this.CmpPriceType.ValueMemberType = XtrValueMemberType.Number;
            this.CmpPriceType.ValueType = XtrComboValueType.ValueMember;
            this.CmpPriceType.Word = "";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "";
            this.xtrSearchData2.LabelText = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(229, 74);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "";
            this.xtrSearchData2.SearchAutoType = ICardType.Stores;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData2.TabIndex = 17;
            this.xtrSearchData2.Text = "";
            this.xtrSearchData2.TextEditorWidth = 173;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "";
            // 
            // GrCustomPrice
            // 
            this.GrCustomPrice.BackColor = System.Drawing.Color.Transparent;
            this.GrCustomPrice.Controls.Add(this.xtrDataNumber2);
            this.GrCustomPrice.Controls.Add(this.xtrDataNumber1);
            this.GrCustomPrice.Controls.Add(this.CmbInput);
            this.GrCustomPrice.Controls.Add(this.CmbOutput);
            this.GrCustomPrice.Enabled = false;
            this.GrCustomPrice.Location = new System.Drawing.Point(229, 163);
            this.GrCustomPrice.Name = "GrCustomPrice";
            this.GrCustomPrice.RelatedControl = null;
            this.GrCustomPrice.ReplasmentLabel = "";
            this.GrCustomPrice.Size = new System.Drawing.Size(309, 82);
            this.GrCustomPrice.TabIndex = 18;
            this.GrCustomPrice.TabStop = false;
            this.GrCustomPrice.Word = "";
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.ActivateAltAction = false;
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0d;
            this.xtrDataNumber2.FormatCostom = "";
            this.xtrDataNumber2.FormatType = IFormatetype.Custom;
            this.xtrDataNumber2.Id = "";
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "";
            this.xtrDataNumber2.LabelText = "";
            this.xtrDataNumber2.Location = new System.Drawing.Point(237, 47);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "";
            this.xtrDataNumber2.Size = new System.Drawing.Size(66, 21);
            this.xtrDataNumber2.TabIndex = 19;
            this.xtrDataNumber2.TextEditorWidth = 51;
            this.xtrDataNumber2.UseGroupStartNumber = false;
            this.xtrDataNumber2.Value = 0d;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0d;
            this.xtrDataNumber1.FormatCostom = "";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "";
            this.xtrDataNumber1.LabelText = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(237, 17);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "";
            this.xtrDataNumber1.Size = new System.Drawing.Size(66, 21);
            this.xtrDataNumber1.TabIndex = 19;
            this.xtrDataNumber1.TextEditorWidth = 51;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0d;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "";
            // 
            // CmbInput
            // 
            this.CmbInput.ClearOnNew = false;
            this.CmbInput.DataValue = null;
            this.CmbInput.DefaultValue = null;
            this.CmbInput.DisplayMemberIsTerm = false;
            this.CmbInput.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbInput.DroppedDown = false;
            this.CmbInput.Editable = false;
            this.CmbInput.FormatInfo = null;
            this.CmbInput.FormatString = "";
            this.CmbInput.FormattingEnabled = false;
            this.CmbInput.Id = "";
            this.CmbInput.IsNeeded = false;
            this.CmbInput.LabelAreaWidthTemplate = "";
            this.CmbInput.LabelText = "";
            this.CmbInput.Location = new System.Drawing.Point(4, 47);
            this.CmbInput.Name = "CmbInput";
            this.CmbInput.OrderField = "PriceType";
            this.CmbInput.ReserveWord = "";
            this.CmbInput.SaveInField = "";
            this.CmbInput.SearchCondition = "";
            this.CmbInput.Size = new System.Drawing.Size(230, 21);
            this.CmbInput.Sorted = false;
            this.CmbInput.SourceStatement = "";
            this.CmbInput.TabIndex = 18;
            this.CmbInput.TextEditorWidth = 124;
            this.CmbInput.ValueMemberType = XtrValueMemberType.Number;
            this.CmbInput.ValueType = XtrComboValueType.ValueMember;
            this.CmbInput.Word = "";
            // 
            // CmbOutput
            // 
            this.CmbOutput.ClearOnNew = false;
            this.CmbOutput.DataValue = null;
            this.CmbOutput.DefaultValue = null;
            this.CmbOutput.DisplayMemberIsTerm = false;
            this.CmbOutput.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbOutput.DroppedDown = false;
            this.CmbOutput.Editable = false;
            this.CmbOutput.FormatInfo = null;
            this.CmbOutput.FormatString = "";
            this.CmbOutput.FormattingEnabled = false;
            this.CmbOutput.Id = "";
            this.CmbOutput.IsNeeded = false;
            this.CmbOutput.LabelAreaWidthTemplate = "";
            this.CmbOutput.LabelText = "";
            this.CmbOutput.Location = new System.Drawing.Point(4, 17);
            this.CmbOutput.Name = "CmbOutput";
            this.CmbOutput.OrderField = "PriceType";
            this.CmbOutput.ReserveWord = "";
            this.CmbOutput.SaveInField = "";
            this.CmbOutput.SearchCondition = "";
            this.CmbOutput.Size = new System.Drawing.Size(230, 21);
            this.CmbOutput.Sorted = false;
            this.CmbOutput.SourceStatement = "";
            this.CmbOutput.TabIndex = 17;
            this.CmbOutput.TextEditorWidth = 124;
            this.CmbOutput.ValueMemberType = XtrValueMemberType.Number;
            this.CmbOutput.ValueType = XtrComboValueType.ValueMember;
            this.CmbOutput.Word = "";
            // 
            // ChkCustomPrice
            // 
            this.ChkCustomPrice.CommandKey = "";
            this.ChkCustomPrice.DefaultValue = false;
            this.ChkCustomPrice.Id = "";
            this.ChkCustomPrice.Location = new System.Drawing.Point(224, 137);
            this.ChkCustomPrice.Name = "ChkCustomPrice";
            this.ChkCustomPrice.SaveInField = "";
            this.ChkCustomPrice.Size = new System.Drawing.Size(194, 23);
            this.ChkCustomPrice.TabIndex = 19;
            this.ChkCustomPrice.Text = "";
            this.ChkCustomPrice.Value = 0;
            this.ChkCustomPrice.Word = "";
            this.ChkCustomPrice.CheckedChanged += new EventHandler(this.ChkCustomPrice_CheckedChanged);
            // 
            // InventorySittings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 330);
            this.Controls.Add(this.ChkCustomPrice);
            this.Controls.Add(this.GrCustomPrice);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.CmpPriceType);
            this.Controls.Add(this.CmpOut);
            this.Controls.Add(this.CmpIn);
            this.Name = "InventorySittings";
            this.SaveInTable = "";
            this.Text = "InventorySittings";
            this.Word = "InventorySittings";
            this.Shown += new EventHandler(this.InventorySittings_Shown);
            this.DataRecordLoaded += new EventHandler(this.InventorySittings_DataRecordLoaded);
            this.FormLoaded += new EventHandler(this.InventorySittings_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoUnderControl1, 0);
            this.Controls.SetChildIndex(this.CmpIn, 0);
            this.Controls.SetChildIndex(this.CmpOut, 0);
            this.Controls.SetChildIndex(this.CmpPriceType, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.GrCustomPrice, 0);
            this.Controls.SetChildIndex(this.ChkCustomPrice, 0);
            ((ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.GrCustomPrice.ResumeLayout(false);
            this.GrCustomPrice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
