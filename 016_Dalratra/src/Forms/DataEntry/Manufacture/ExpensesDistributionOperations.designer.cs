namespace Dalratra.Forms.DataEntry.Manufacture
{
    partial class ExpensesDistributionOperations
    {
        /// <summary>
        /// متغير المصمم المطلوب.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// تنظيف أية موارد مستخدمة.
        /// </summary>
        /// <param name="disposing">قيمة true إذا كان يجب التخلص من الموارد المدارة؛ وإلا فfalse.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// الطريقة المطلوبة للدعم المصمم - لا تُعدِّل
        /// محتوى هذه الطريقة باستخدام محرر التعليمات البرمجية.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbDistributingMethod = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbDistributBy = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.SrhBill = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.ChkContinuousInventory = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(579, 291);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(485, 291);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(391, 291);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(297, 291);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(203, 291);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(109, 291);
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "f2";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = "a2200BeP9Ok9UfSZ1KQhVc";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.xtrDataNumber1.LabelText = "الرقم";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 11);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "vcHB5MSdFcT89p";
            this.xtrDataNumber1.Size = new System.Drawing.Size(250, 21);
            this.xtrDataNumber1.TabIndex = 4;
            this.xtrDataNumber1.TextEditorWidth = 163;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "الرقم";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "a2200BeZiOlDqF4Yrq56s5";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.xtrDataText1.LabelText = "تسمية التوزيع";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 41);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "nIi9arb37tVVNX";
            this.xtrDataText1.Size = new System.Drawing.Size(450, 21);
            this.xtrDataText1.TabIndex = 5;
            this.xtrDataText1.TextEditorWidth = 363;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "تسمية التوزيع";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "a2200BeZ8TqEZRYcJ7Ukyx";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.xtrDataText2.LabelText = "ملاحظات";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 71);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "UoxpKUZ24I4fSBNoyDOU";
            this.xtrDataText2.Size = new System.Drawing.Size(450, 21);
            this.xtrDataText2.TabIndex = 5;
            this.xtrDataText2.TextEditorWidth = 363;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "ملاحظات";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "a2200BeZXRvcMT999BQ76q";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.xtrSearchData1.LabelText = "حسابات النفقات";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 101);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "UoxpYKyplPZ4Fl";
            this.xtrSearchData1.SearchAutoType = Classes.ICardType.NormalAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(395, 21);
            this.xtrSearchData1.TabIndex = 6;
            this.xtrSearchData1.Text = " ";
            this.xtrSearchData1.TextEditorWidth = 308;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "حسابات النفقات";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "a2200BeZi1HXhxllZua7z";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.xtrDataText3.LabelText = "وصف التوزيع";
            this.xtrDataText3.Location = new System.Drawing.Point(10, 221);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Multiline = true;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "nIiuaTnw4vk0Kb";
            this.xtrDataText3.Size = new System.Drawing.Size(655, 60);
            this.xtrDataText3.TabIndex = 5;
            this.xtrDataText3.TextEditorWidth = 568;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "وصف التوزيع";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "a2200BeZohD2hb6JCzn3PJ4m4Sw9M";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.xtrSearchData2.LabelText = "مراكز الكلفة";
            this.xtrSearchData2.Location = new System.Drawing.Point(10, 131);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "xzVZBUxS1RIoHft";
            this.xtrSearchData2.SearchAutoType = Classes.ICardType.CostCenters;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(395, 21);
            this.xtrSearchData2.TabIndex = 6;
            this.xtrSearchData2.Text = " ";
            this.xtrSearchData2.TextEditorWidth = 304;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "مراكز الكلفة";
            // 
            // CmbDistributingMethod
            // 
            this.CmbDistributingMethod.ClearOnNew = false;
            this.CmbDistributingMethod.DataValue = null;
            this.CmbDistributingMethod.DefaultValue = null;
            this.CmbDistributingMethod.DisplayMemberIsTerm = false;
            this.CmbDistributingMethod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDistributingMethod.DroppedDown = false;
            this.CmbDistributingMethod.Editable = false;
            this.CmbDistributingMethod.FormatInfo = null;
            this.CmbDistributingMethod.FormatString = "";
            this.CmbDistributingMethod.FormattingEnabled = false;
            this.CmbDistributingMethod.Id = "a2200BeVrpBbzjTnapBuGL";
            this.CmbDistributingMethod.IsNeeded = false;
            this.CmbDistributingMethod.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.CmbDistributingMethod.LabelText = "طريقة التوزيع";
            this.CmbDistributingMethod.Location = new System.Drawing.Point(10, 191);
            this.CmbDistributingMethod.Name = "ExpensesDistributionOperations.cmbDistributingMethod";
            this.CmbDistributingMethod.OrderField = "";
            this.CmbDistributingMethod.ReserveWord = "";
            this.CmbDistributingMethod.SaveInField = "oIbAk7cr4moBt8";
            this.CmbDistributingMethod.SearchCondition = "";
            this.CmbDistributingMethod.Size = new System.Drawing.Size(290, 21);
            this.CmbDistributingMethod.Sorted = false;
            this.CmbDistributingMethod.SourceStatement = "";
            this.CmbDistributingMethod.TabIndex = 7;
            this.CmbDistributingMethod.TextEditorWidth = 175;
            this.CmbDistributingMethod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbDistributingMethod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDistributingMethod.Word = "طريقة التوزيع";
            // 
            // CmbDistributBy
            // 
            this.CmbDistributBy.ClearOnNew = false;
            this.CmbDistributBy.DataValue = null;
            this.CmbDistributBy.DefaultValue = null;
            this.CmbDistributBy.DisplayMemberIsTerm = false;
            this.CmbDistributBy.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDistributBy.DroppedDown = false;
            this.CmbDistributBy.Editable = false;
            this.CmbDistributBy.FormatInfo = null;
            this.CmbDistributBy.FormatString = "";
            this.CmbDistributBy.FormattingEnabled = false;
            this.CmbDistributBy.Id = "a2200BeZ4iKW0kvAagZHVeod8xnx0";
            this.CmbDistributBy.IsNeeded = false;
            this.CmbDistributBy.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.CmbDistributBy.LabelText = "توزع حسب";
            this.CmbDistributBy.Location = new System.Drawing.Point(10, 161);
            this.CmbDistributBy.Name = "ExpensesDistributionOperations.cmbDistributBy";
            this.CmbDistributBy.OrderField = "";
            this.CmbDistributBy.ReserveWord = "";
            this.CmbDistributBy.SaveInField = "oIbUcA87IfNhRV";
            this.CmbDistributBy.SearchCondition = "";
            this.CmbDistributBy.Size = new System.Drawing.Size(290, 21);
            this.CmbDistributBy.Sorted = false;
            this.CmbDistributBy.SourceStatement = "";
            this.CmbDistributBy.TabIndex = 7;
            this.CmbDistributBy.TabStop = false;
            this.CmbDistributBy.TextEditorWidth = 190;
            this.CmbDistributBy.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbDistributBy.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDistributBy.Word = "توزع حسب";
            this.CmbDistributBy.SelectedIndexChanged += new System.EventHandler(this.CmbDistributBy_SelectedIndexChanged);
            // 
            // SrhBill
            // 
            this.SrhBill.ClearOnNew = true;
            this.SrhBill.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBill.DefaultValue = "";
            this.SrhBill.Id = "UdIr8NIwKxsorSvYsOJV";
            this.SrhBill.IsNeeded = false;
            this.SrhBill.IsUnique = false;
            this.SrhBill.LabelAreaWidthTemplate = "ZuWFMdBl8y";
            this.SrhBill.LabelText = "فاتورة التوزيع";
            this.SrhBill.Location = new System.Drawing.Point(315, 161);
            this.SrhBill.MaxLength = 256;
            this.SrhBill.Name = "SrhBill";
            this.SrhBill.RelatedLabel = null;
            this.SrhBill.SaveInField = "fYlDxUaetos38Gg";
            this.SrhBill.SearchAutoType = Classes.ICardType.NormalBills;
            this.SrhBill.SearchCondition = "";
            this.SrhBill.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBill.Size = new System.Drawing.Size(321, 21);
            this.SrhBill.TabIndex = 6;
            this.SrhBill.Text = " ";
            this.SrhBill.TextEditorWidth = 230;
            this.SrhBill.Value = "";
            this.SrhBill.ValueEquation = "";
            this.SrhBill.Word = "فاتورة التوزيع";
            // 
            // ChkContinuousInventory
            // 
            this.ChkContinuousInventory.CommandKey = "";
            this.ChkContinuousInventory.DefaultValue = true;
            this.ChkContinuousInventory.Id = "UzptRk8bZTcegHNsNwE5x";
            this.ChkContinuousInventory.Location = new System.Drawing.Point(315, 193);
            this.ChkContinuousInventory.Name = "ChkContinuousInventory";
            this.ChkContinuousInventory.SaveInField = "IsContinuousInventory";
            this.ChkContinuousInventory.Size = new System.Drawing.Size(264, 19);
            this.ChkContinuousInventory.TabIndex = 9;
            this.ChkContinuousInventory.Text = "رقابة جرد مستمرة";
            this.ChkContinuousInventory.Value = 0;
            this.ChkContinuousInventory.Word = "رقابة جرد مستمرة";
            // 
            // ExpensesDistributionOperations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 321);
            this.Controls.Add(this.ChkContinuousInventory);
            this.Controls.Add(this.CmbDistributBy);
            this.Controls.Add(this.CmbDistributingMethod);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.SrhBill);
            this.Controls.Add(this.xtrSearchData2);
            this.Name = "ExpensesDistributionOperations";
            this.SaveInTable = "ExpensesDistribution";
            this.Text = "عمليات توزيع النفقات";
            this.Word = "عمليات توزيع النفقات";
            this.FormWillBeLoad += new System.EventHandler(this.ExpensesDistributionOperations_FormWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExpensesDistributionOperations_FormClosed);
            this.FormLoaded += new System.EventHandler(this.ExpensesDistributionOperations_FormLoaded);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.SrhBill, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.CmbDistributingMethod, 0);
            this.Controls.SetChildIndex(this.CmbDistributBy, 0);
            this.Controls.SetChildIndex(this.ChkContinuousInventory, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Controls.EnterDataXtra.XtrDataCombo CmbDistributingMethod;
        private Controls.EnterDataXtra.XtrDataCombo CmbDistributBy;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBill;
        private Controls.EnterData.EnterCheckBoxData ChkContinuousInventory;
    }
}
