using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.HR
{
    public partial class AdditionsAndDeductionsTypes
    {
        private System.ComponentModel.IContainer components = null;

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrEquation;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric NmbSuspendDays;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu1;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio xtrDataRadio1;
        private Dalratra.Controls.EnterDataXtra.DataScriptingText RcSalaryFunction;
        private Dalratra.Controls.EnterDataXtra.DataScriptingText RcSuspendDayFunction;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkDaysCutOffType;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCalcOnRefinement;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.GrEquation = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.RcSalaryFunction = new Dalratra.Controls.EnterDataXtra.DataScriptingText();
            this.NmbSuspendDays = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.RcSuspendDayFunction = new Dalratra.Controls.EnterDataXtra.DataScriptingText();
            this.Rdu1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.xtrDataRadio1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.ChkDaysCutOffType = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbCalcOnRefinement = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrEquation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbSuspendDays)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(557, 311);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(463, 311);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(369, 311);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(275, 311);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(181, 311);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(80, 311);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "1528578";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "اسم نوع التكلفة";
            this.xtrDataText1.LabelText = "اسم النوع:";
            this.xtrDataText1.Location = new System.Drawing.Point(9, 40);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "XtrTypeName";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "DATA020";
            this.xtrDataText1.Size = new System.Drawing.Size(323, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 218;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "اسم النوع:";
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
            this.xtrDataNumber1.FormatCostom = "000";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "1528654";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "اسم نوع التكلفة";
            this.xtrDataNumber1.LabelText = "رقم النوع:";
            this.xtrDataNumber1.Location = new System.Drawing.Point(9, 10);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "XtrTypeNumber";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "DATA001";
            this.xtrDataNumber1.Size = new System.Drawing.Size(258, 21);
            this.xtrDataNumber1.TabIndex = 5;
            this.xtrDataNumber1.TextEditorWidth = 153;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "رقم النوع:";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "1528730";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "اسم نوع التكلفة";
            this.xtrDataText2.LabelText = "رقم الحساب:";
            this.xtrDataText2.Location = new System.Drawing.Point(9, 70);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "XtrAccNo";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "DATA002";
            this.xtrDataText2.Size = new System.Drawing.Size(323, 21);
            this.xtrDataText2.TabIndex = 4;
            this.xtrDataText2.TextEditorWidth = 218;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "رقم الحساب:";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "1528806";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "اسم نوع التكلفة";
            this.xtrDataText3.LabelText = "ملاحظات:";
            this.xtrDataText3.Location = new System.Drawing.Point(9, 252);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Multiline = true;
            this.xtrDataText3.Name = "XtrNote";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "Notes";
            this.xtrDataText3.Size = new System.Drawing.Size(635, 44);
            this.xtrDataText3.TabIndex = 7;
            this.xtrDataText3.TextEditorWidth = 560;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "ملاحظات:";
            // 
            // GrEquation
            // 
            this.GrEquation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.GrEquation.BackColor = System.Drawing.Color.Transparent;
            this.GrEquation.Controls.Add(this.RcSalaryFunction);
            this.GrEquation.Location = new System.Drawing.Point(340, 32);
            this.GrEquation.Name = "GrEquation";
            this.GrEquation.RelatedControl = null;
            this.GrEquation.ReplasmentLabel = "";
            this.GrEquation.Size = new System.Drawing.Size(305, 105);
            this.GrEquation.TabIndex = 79;
            this.GrEquation.TabStop = false;
            this.GrEquation.Text = "معادلة الاستقطاع";
            this.GrEquation.Word = "معادلة الاستقطاع";
            // 
            // RcSalaryFunction
            // 
            this.RcSalaryFunction.AcceptsTab = true;
            this.RcSalaryFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RcSalaryFunction.AutoLoadFromSource = true;
            this.RcSalaryFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RcSalaryFunction.Font = new System.Drawing.Font("Courier New", 10F);
            this.RcSalaryFunction.Location = new System.Drawing.Point(3, 17);
            this.RcSalaryFunction.Name = "RcSalaryFunction";
            this.RcSalaryFunction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RcSalaryFunction.SaveInField = "MATH001";
            this.RcSalaryFunction.Size = new System.Drawing.Size(299, 85);
            this.RcSalaryFunction.TabIndex = 6;
            this.RcSalaryFunction.Text = "";
            this.RcSalaryFunction.Value = "";
            // 
            // NmbSuspendDays
            // 
            this.NmbSuspendDays.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbSuspendDays.DefaultValue = 1;
            this.NmbSuspendDays.EditorImage = null;
            this.NmbSuspendDays.Id = "1528882";
            this.NmbSuspendDays.LabelAreaWidthTemplate = "اسم نوع التكلفة";
            this.NmbSuspendDays.LabelText = "مضاعف الاستقطاع";
            this.NmbSuspendDays.Location = new System.Drawing.Point(9, 162);
            this.NmbSuspendDays.Name = "NmbSuspendDays";
            this.NmbSuspendDays.SaveInField = "DATA012";
            this.NmbSuspendDays.Size = new System.Drawing.Size(242, 21);
            this.NmbSuspendDays.TabIndex = 81;
            this.NmbSuspendDays.TextEditorWidth = 160;
            this.NmbSuspendDays.Word = "مضاعف الاستقطاع";
            this.NmbSuspendDays.ValueChanged += new System.EventHandler(this.NmbSuspendDays_ValueChanged);
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.RcSuspendDayFunction);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(339, 142);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(305, 105);
            this.obdavoGroupBox1.TabIndex = 79;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "معادلة أيام التعويض";
            this.obdavoGroupBox1.Word = "معادلة أيام التعويض";
            // 
            // RcSuspendDayFunction
            // 
            this.RcSuspendDayFunction.AcceptsTab = true;
            this.RcSuspendDayFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RcSuspendDayFunction.AutoLoadFromSource = true;
            this.RcSuspendDayFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RcSuspendDayFunction.Font = new System.Drawing.Font("Courier New", 10F);
            this.RcSuspendDayFunction.Location = new System.Drawing.Point(3, 17);
            this.RcSuspendDayFunction.Name = "RcSuspendDayFunction";
            this.RcSuspendDayFunction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RcSuspendDayFunction.SaveInField = "MATH002";
            this.RcSuspendDayFunction.Size = new System.Drawing.Size(299, 85);
            this.RcSuspendDayFunction.TabIndex = 7;
            this.RcSuspendDayFunction.Text = "";
            this.RcSuspendDayFunction.Value = "";
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.AutoSaveFromRecord = true;
            this.Rdu1.Checked = true;
            this.Rdu1.CheckedValue = 0;
            this.Rdu1.DefaultValue = true;
            this.Rdu1.Id = "1529102";
            this.Rdu1.Location = new System.Drawing.Point(18, 130);
            this.Rdu1.MyControl = null;
            this.Rdu1.Name = "Rdu1";
            this.Rdu1.SaveInField = "DATA013";
            this.Rdu1.Size = new System.Drawing.Size(112, 23);
            this.Rdu1.TabIndex = 82;
            this.Rdu1.Text = "إستقطاع يومي";
            this.Rdu1.Word = "إستقطاع يومي";
            // 
            // xtrDataRadio1
            // 
            this.xtrDataRadio1.AutoLoadFromRecord = true;
            this.xtrDataRadio1.AutoSaveFromRecord = true;
            this.xtrDataRadio1.CheckedValue = 1;
            this.xtrDataRadio1.DefaultValue = true;
            this.xtrDataRadio1.Id = "1529178";
            this.xtrDataRadio1.Location = new System.Drawing.Point(185, 130);
            this.xtrDataRadio1.MyControl = null;
            this.xtrDataRadio1.Name = "xtrDataRadio1";
            this.xtrDataRadio1.SaveInField = "DATA013";
            this.xtrDataRadio1.Size = new System.Drawing.Size(112, 23);
            this.xtrDataRadio1.TabIndex = 82;
            this.xtrDataRadio1.Text = "إستقطاع ثابت";
            this.xtrDataRadio1.Word = "إستقطاع ثابت";
            // 
            // ChkDaysCutOffType
            // 
            this.ChkDaysCutOffType.CommandKey = "";
            this.ChkDaysCutOffType.DefaultValue = false;
            this.ChkDaysCutOffType.Id = "1529254";
            this.ChkDaysCutOffType.Location = new System.Drawing.Point(17, 192);
            this.ChkDaysCutOffType.Name = "ChkDaysCutOffType";
            this.ChkDaysCutOffType.SaveInField = "DATA019";
            this.ChkDaysCutOffType.Size = new System.Drawing.Size(314, 21);
            this.ChkDaysCutOffType.TabIndex = 85;
            this.ChkDaysCutOffType.Text = "خصم الغياب من بند الراتب الأساسي";
            this.ChkDaysCutOffType.Value = ((byte)(0));
            this.ChkDaysCutOffType.Word = "خصم الغياب من بند الراتب الأساسي";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "1529476";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "اسم نوع التكلفة";
            this.SrhAccount.LabelText = "الحساب";
            this.SrhAccount.Location = new System.Drawing.Point(9, 100);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "DATA009";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(288, 21);
            this.SrhAccount.TabIndex = 86;
            this.SrhAccount.Text = "xtrSearchData1";
            this.SrhAccount.TextEditorWidth = 171;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "الحساب";
            // 
            // CmbCalcOnRefinement
            // 
            this.CmbCalcOnRefinement.ClearOnNew = false;
            this.CmbCalcOnRefinement.DataValue = null;
            this.CmbCalcOnRefinement.DefaultValue = null;
            this.CmbCalcOnRefinement.DisplayMemberIsTerm = false;
            this.CmbCalcOnRefinement.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCalcOnRefinement.DroppedDown = false;
            this.CmbCalcOnRefinement.Editable = false;
            this.CmbCalcOnRefinement.FormatInfo = null;
            this.CmbCalcOnRefinement.FormatString = "";
            this.CmbCalcOnRefinement.FormattingEnabled = false;
            this.CmbCalcOnRefinement.Id = "1529552";
            this.CmbCalcOnRefinement.IsNeeded = false;
            this.CmbCalcOnRefinement.LabelText = "نوعية الحسم";
            this.CmbCalcOnRefinement.Location = new System.Drawing.Point(9, 222);
            this.CmbCalcOnRefinement.Name = "CmbCalcOnRefinement";
            this.CmbCalcOnRefinement.OrderField = "<none>";
            this.CmbCalcOnRefinement.ReserveWord = "";
            this.CmbCalcOnRefinement.SaveInField = "DATA003";
            this.CmbCalcOnRefinement.SearchCondition = "";
            this.CmbCalcOnRefinement.Size = new System.Drawing.Size(288, 21);
            this.CmbCalcOnRefinement.Sorted = false;
            this.CmbCalcOnRefinement.SourceStatement = "";
            this.CmbCalcOnRefinement.TabIndex = 87;
            this.CmbCalcOnRefinement.TextEditorWidth = 269;
            this.CmbCalcOnRefinement.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCalcOnRefinement.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCalcOnRefinement.Word = "نوعية الحسم";
            // 
            // AdditionsAndDeductionsTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 341);
            this.Controls.Add(this.CmbCalcOnRefinement);
            this.Controls.Add(this.SrhAccount);
            this.Controls.Add(this.ChkDaysCutOffType);
            this.Controls.Add(this.xtrDataRadio1);
            this.Controls.Add(this.Rdu1);
            this.Controls.Add(this.NmbSuspendDays);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.GrEquation);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.xtrDataText2);
            this.Name = "AdditionsAndDeductionsTypes";
            this.SaveInTable = "HR_Tasks";
            this.Text = "دليل موارد الإضافات والاستقطاعات";
            this.Word = "دليل موارد الإضافات والاستقطاعات";
            this.FormLoaded += new System.EventHandler(this.AdditionsAndDeductionsTypes_FormLoaded);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.GrEquation, 0);
            this.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
            this.Controls.SetChildIndex(this.NmbSuspendDays, 0);
            this.Controls.SetChildIndex(this.Rdu1, 0);
            this.Controls.SetChildIndex(this.xtrDataRadio1, 0);
            this.Controls.SetChildIndex(this.ChkDaysCutOffType, 0);
            this.Controls.SetChildIndex(this.SrhAccount, 0);
            this.Controls.SetChildIndex(this.CmbCalcOnRefinement, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrEquation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NmbSuspendDays)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
