using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools
{
	partial class FrmBillsTypes
	{
		private void InitializeComponentPart4()
		{
			this.xtrAnderControl7.Controls.Add(this.xtrDataNumber4);
			this.xtrAnderControl7.Controls.Add(this.enterCheckBoxData5);
			this.xtrAnderControl7.Controls.Add(this.enterCheckBoxData4);
			this.xtrAnderControl7.Controls.Add(this.enterCheckBoxData3);
			this.xtrAnderControl7.Controls.Add(this.enterCheckBoxData2);
			this.xtrAnderControl7.Controls.Add(this.enterCheckBoxData1);
			this.xtrAnderControl7.Controls.Add(this.xtrCheckBox2);
			this.xtrAnderControl7.Controls.Add(this.xtrCheckBox1);
			this.xtrAnderControl7.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.xtrAnderControl7.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
			this.xtrAnderControl7.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.xtrAnderControl7.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.xtrAnderControl7.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.xtrAnderControl7.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl7.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl7.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
			this.xtrAnderControl7.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.xtrAnderControl7.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
			this.xtrAnderControl7.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl7.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl7.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl7.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl7.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl7.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl7.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl7.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl7.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
			this.xtrAnderControl7.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
			this.xtrAnderControl7.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.xtrAnderControl7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl7.Image = null;
			this.xtrAnderControl7.IsExpand = false;
			this.xtrAnderControl7.Name = "crdFields";
			this.xtrAnderControl7.Size = new System.Drawing.Size(406, 26);
			this.xtrAnderControl7.TabIndex = 6;
			this.xtrAnderControl7.Text = "تأثيرات على الصندوق";
			this.xtrAnderControl7.ToolTipTextCloseIcon = null;
			this.xtrAnderControl7.ToolTipTextExpandIconPanelCollapsed = null;
			this.xtrAnderControl7.ToolTipTextExpandIconPanelExpanded = null;
			this.xtrAnderControl7.Word = "تأثيرات على الصندوق";
			// 
			// xtrSearchData31
			// 
			this.xtrSearchData31.ClearOnNew = true;
			this.xtrSearchData31.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData31.DefaultValue = "";
			this.xtrSearchData31.Id = "ogrBox";
			this.xtrSearchData31.IsNeeded = false;
			this.xtrSearchData31.IsUnique = false;

			this.xtrSearchData31.LabelAreaWidthTemplate = "";
			this.xtrSearchData31.LabelText = "صندوق غير مثبت تحت";
			this.xtrSearchData31.LabelTip = "";
			this.xtrSearchData31.Location = new System.Drawing.Point(9, 263);
			this.xtrSearchData31.MaxLength = 256;
			this.xtrSearchData31.Name = "xtrSearchData3";
			this.xtrSearchData31.RelatedLabel = null;
			this.xtrSearchData31.SaveInField = "FalseCashBox";
			this.xtrSearchData31.SearchAutoType = ICardType.BillsTypes;
			this.xtrSearchData31.SearchCondition = "";
			this.xtrSearchData31.SearchType = global::Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData31.Size = new System.Drawing.Size(300, 22);
			this.xtrSearchData31.TabIndex = 4;
			this.xtrSearchData31.Text = "";
			this.xtrSearchData31.TextEditorWidth = 223;
			this.xtrSearchData31.Value = "";
			this.xtrSearchData31.ValueEquation = "";
			this.xtrSearchData31.Word = "صندوق غير مثبت تحت";
			// 
			// obdavoLabel23
			// 
			this.obdavoLabel23.Id = "lbl1";
			this.obdavoLabel23.Location = new System.Drawing.Point(10, 109);
			this.obdavoLabel23.Name = "obdavoLabel3";
			this.obdavoLabel23.Size = new System.Drawing.Size(212, 22);
			this.obdavoLabel23.TabIndex = 2;
			this.obdavoLabel23.Text = "العلاقة بين العرض والحساب";
			this.obdavoLabel23.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.obdavoLabel23.Word = "العلاقة بين العرض والحساب";
			// 
			// obdavoLabel22
			// 
			this.obdavoLabel22.Id = "lbl5";
			this.obdavoLabel22.Location = new System.Drawing.Point(10, 54);
			this.obdavoLabel22.Name = "obdavoLabel2";
			this.obdavoLabel22.Size = new System.Drawing.Size(212, 22);
			this.obdavoLabel22.TabIndex = 2;
			this.obdavoLabel22.Text = "بيعية الرصيد الحقيقي على";
			this.obdavoLabel22.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.obdavoLabel22.Word = "بيعية الرصيد الحقيقي على";
			// 
			// xtrDataNumber5
			// 
			this.xtrDataNumber5.ActivateAltAction = false;
			this.xtrDataNumber5.AllowNegative = true;
			this.xtrDataNumber5.AllowPart = true;
			this.xtrDataNumber5.AutoNumber = false;
			this.xtrDataNumber5.CharsList = "";
			this.xtrDataNumber5.ClearOnNew = true;
			this.xtrDataNumber5.DefaultValue = 0D;
			this.xtrDataNumber5.ExtraKeysCondition = null;
			this.xtrDataNumber5.FormatCostom = "#,##0.####";
			this.xtrDataNumber5.FormatType = Dalratra.IFormatetype.Custom;
			this.xtrDataNumber5.Id = "nmbMachinePrice";
			this.xtrDataNumber5.IsNeeded = false;
			this.xtrDataNumber5.IsUnique = false;

			this.xtrDataNumber5.LabelAreaWidthTemplate = "";
			this.xtrDataNumber5.LabelText = "عدد الآلات";
			this.xtrDataNumber5.LabelTip = "";
			this.xtrDataNumber5.Location = new System.Drawing.Point(225, 109);
			this.xtrDataNumber5.MaxLength = 256;
			this.xtrDataNumber5.Name = "xtrDataNumber2";
			this.xtrDataNumber5.RelatedLabel = null;
			this.xtrDataNumber5.ReserveWord = "";
			this.xtrDataNumber5.SaveInField = "MachinePrice";
			this.xtrDataNumber5.Size = new System.Drawing.Size(67, 22);
			this.xtrDataNumber5.TabIndex = 1;
			this.xtrDataNumber5.TextEditorWidth = 46;
			this.xtrDataNumber5.UseGroupStartNumber = false;
			this.xtrDataNumber5.Value = 0D;
			this.xtrDataNumber5.ValueEquation = "";
			this.xtrDataNumber5.Word = "عدد الآلات";
			// 
			// xtrDataNumber4
			// 
			this.xtrDataNumber4.ActivateAltAction = false;
			this.xtrDataNumber4.AllowNegative = true;
			this.xtrDataNumber4.AllowPart = true;
			this.xtrDataNumber4.AutoNumber = false;
			this.xtrDataNumber4.CharsList = "";
			this.xtrDataNumber4.ClearOnNew = true;
			this.xtrDataNumber4.DefaultValue = 0D;
			this.xtrDataNumber4.ExtraKeysCondition = null;
			this.xtrDataNumber4.FormatCostom = "#,##0.####";
			this.xtrDataNumber4.FormatType = Dalratra.IFormatetype.Custom;
			this.xtrDataNumber4.Id = "nmbMachinePrice";
			this.xtrDataNumber4.IsNeeded = false;
			this.xtrDataNumber4.IsUnique = false;

			this.xtrDataNumber4.LabelAreaWidthTemplate = "";
			this.xtrDataNumber4.LabelText = "عدد الآلات";
			this.xtrDataNumber4.LabelTip = "";
			this.xtrDataNumber4.Location = new System.Drawing.Point(225, 54);
			this.xtrDataNumber4.MaxLength = 256;
			this.xtrDataNumber4.Name = "xtrDataNumber1";
			this.xtrDataNumber4.RelatedLabel = null;
			this.xtrDataNumber4.ReserveWord = "";
			this.xtrDataNumber4.SaveInField = "MachinePrice";
			this.xtrDataNumber4.Size = new System.Drawing.Size(67, 22);
			this.xtrDataNumber4.TabIndex = 1;
			this.xtrDataNumber4.TextEditorWidth = 46;
			this.xtrDataNumber4.UseGroupStartNumber = false;
			this.xtrDataNumber4.Value = 0D;
			this.xtrDataNumber4.ValueEquation = "";
			this.xtrDataNumber4.Word = "عدد الآلات";
			// 
			// enterCheckBoxData5
			// 
			this.enterCheckBoxData5.CommandKey = "";
			this.enterCheckBoxData5.DefaultValue = false;
			this.enterCheckBoxData5.Id = "chk5";
			this.enterCheckBoxData5.Location = new System.Drawing.Point(9, 234);
			this.enterCheckBoxData5.Name = "xtrCheckBox5";
			this.enterCheckBoxData5.SaveInField = "SendToOutSource";
			this.enterCheckBoxData5.Size = new System.Drawing.Size(283, 22);
			this.enterCheckBoxData5.TabIndex = 0;
			this.enterCheckBoxData5.Text = "إرسال المنتجات إلى التعاقد الخارجي";
			this.enterCheckBoxData5.Value = 0;
			this.enterCheckBoxData5.Word = "إرسال المنتجات إلى التعاقد الخارجي";
			// 
			// enterCheckBoxData4
			// 
			this.enterCheckBoxData4.CommandKey = "";
			this.enterCheckBoxData4.DefaultValue = false;
			this.enterCheckBoxData4.Id = "chk4";
			this.enterCheckBoxData4.Location = new System.Drawing.Point(9, 209);
			this.enterCheckBoxData4.Name = "xtrCheckBox4";
			this.enterCheckBoxData4.SaveInField = "AvailableBill->ProductCosts";
			this.enterCheckBoxData4.Size = new System.Drawing.Size(283, 22);
			this.enterCheckBoxData4.TabIndex = 0;
			this.enterCheckBoxData4.Text = "تحمل الفاتورة لتكاليف المنتجات";
			this.enterCheckBoxData4.Value = 0;
			this.enterCheckBoxData4.Word = "تحمل الفاتورة لتكاليف المنتجات";
			// 
			// enterCheckBoxData3
			// 
			this.enterCheckBoxData3.CommandKey = "";
			this.enterCheckBoxData3.DefaultValue = false;
			this.enterCheckBoxData3.Id = "chk3";
			this.enterCheckBoxData3.Location = new System.Drawing.Point(9, 184);
			this.enterCheckBoxData3.Name = "chk3";
			this.enterCheckBoxData3.SaveInField = "EffectMainCashBox";
			this.enterCheckBoxData3.Size = new System.Drawing.Size(283, 22);
			this.enterCheckBoxData3.TabIndex = 0;
			this.enterCheckBoxData3.Text = "الحركات داخل الفواتير";
			this.enterCheckBoxData3.Value = 0;
			this.enterCheckBoxData3.Word = "الحركات داخل الفواتير";
			// 
			// enterCheckBoxData2
			// 
			this.enterCheckBoxData2.CommandKey = "";
			this.enterCheckBoxData2.DefaultValue = false;
			this.enterCheckBoxData2.Id = "chkAutoFiles";
			this.enterCheckBoxData2.Location = new System.Drawing.Point(9, 159);
			this.enterCheckBoxData2.Name = "chk2";
			this.enterCheckBoxData2.SaveInField = "AffectNumbersInAutoFiles";
			this.enterCheckBoxData2.Size = new System.Drawing.Size(283, 22);
			this.enterCheckBoxData2.TabIndex = 0;
			this.enterCheckBoxData2.Text = "تطبيق الترقيم على الملفات الداخلية";
			this.enterCheckBoxData2.Value = 0;
			this.enterCheckBoxData2.Word = "تطبيق الترقيم على الملفات الداخلية";
			// 
			// enterCheckBoxData1
			// 
			this.enterCheckBoxData1.CommandKey = "";
			this.enterCheckBoxData1.DefaultValue = false;
			this.enterCheckBoxData1.Id = "chk1";
			this.enterCheckBoxData1.Location = new System.Drawing.Point(9, 134);
			this.enterCheckBoxData1.Name = "chk1";
			this.enterCheckBoxData1.SaveInField = "EffectInterValue";
			this.enterCheckBoxData1.Size = new System.Drawing.Size(283, 22);
			this.enterCheckBoxData1.TabIndex = 0;
			this.enterCheckBoxData1.Text = "تطبيق التحويلات البينية";
			this.enterCheckBoxData1.Value = 0;
			this.enterCheckBoxData1.Word = "تطبيق التحويلات البينية";
			// 
			// xtrCheckBox2
			// 
			this.xtrCheckBox2.CommandKey = "";
			this.xtrCheckBox2.DefaultValue = false;
			this.xtrCheckBox2.Id = "chk_ItemsMovement";
			this.xtrCheckBox2.Location = new System.Drawing.Point(10, 84);
			this.xtrCheckBox2.Name = "xtrCheckBox2";
			this.xtrCheckBox2.SaveInField = "ItemsMovement";
			this.xtrCheckBox2.Size = new System.Drawing.Size(283, 22);
			this.xtrCheckBox2.TabIndex = 0;
			this.xtrCheckBox2.Text = "اتخاذ اجراء على كميات الأصناف";
			this.xtrCheckBox2.Value = 0;
			this.xtrCheckBox2.Word = "اتخاذ اجراء على كميات الأصناف";
			// 
			// xtrCheckBox1
			// 
			this.xtrCheckBox1.CommandKey = "";
			this.xtrCheckBox1.DefaultValue = false;
			this.xtrCheckBox1.Id = "chk_WorkingCapital";
			this.xtrCheckBox1.Location = new System.Drawing.Point(9, 29);
			this.xtrCheckBox1.Name = "xtrCheckBox1";
			this.xtrCheckBox1.SaveInField = "WorkingCapital";
			this.xtrCheckBox1.Size = new System.Drawing.Size(283, 22);
			this.xtrCheckBox1.TabIndex = 0;
			this.xtrCheckBox1.Text = "اتخاذ اجراء على رأس المال العامل";
			this.xtrCheckBox1.Value = 0;
			this.xtrCheckBox1.Word = "اتخاذ اجراء على رأس المال العامل";
			// 
			// xtrAnderControl4
			// 
			this.xtrAnderControl4.AllowMinimize = true;
			this.xtrAnderControl4.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl4.CaptionHeight = 26;
			this.xtrAnderControl4.Controls.Add(this.obdavoGroupBox1);
			this.xtrAnderControl4.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.xtrAnderControl4.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
			this.xtrAnderControl4.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.xtrAnderControl4.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.xtrAnderControl4.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.xtrAnderControl4.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl4.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl4.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
			this.xtrAnderControl4.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.xtrAnderControl4.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
			this.xtrAnderControl4.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl4.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl4.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl4.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl4.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl4.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl4.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl4.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl4.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
			this.xtrAnderControl4.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
			this.xtrAnderControl4.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.xtrAnderControl4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl4.Image = null;
			this.xtrAnderControl4.IsExpand = false;
			this.xtrAnderControl4.Name = "crdSelection";
			this.xtrAnderControl4.Size = new System.Drawing.Size(406, 26);
			this.xtrAnderControl4.TabIndex = 7;
			this.xtrAnderControl4.Text = "تحديد";
			this.xtrAnderControl4.ToolTipTextCloseIcon = null;
			this.xtrAnderControl4.ToolTipTextExpandIconPanelCollapsed = null;
			this.xtrAnderControl4.ToolTipTextExpandIconPanelExpanded = null;
			this.xtrAnderControl4.Word = "تحديد";
			// 
			// obdavoGroupBox1
			// 
			this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.obdavoGroupBox1.Controls.Add(this.xtrSearchData22);
			this.obdavoGroupBox1.Controls.Add(this.xtrSearchData21);
			this.obdavoGroupBox1.Controls.Add(this.xtrSearchData19);
			this.obdavoGroupBox1.Controls.Add(this.xtrSearchData18);
			this.obdavoGroupBox1.Controls.Add(this.xtrSearchData17);
			this.obdavoGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.obdavoGroupBox1.Location = new System.Drawing.Point(1, 26);
			this.obdavoGroupBox1.Name = "crdSelection_Content";
			this.obdavoGroupBox1.RelatedControl = null;
			this.obdavoGroupBox1.ReplasmentLabel = "";
			this.obdavoGroupBox1.Size = new System.Drawing.Size(404, 273);
			this.obdavoGroupBox1.TabIndex = 7;
			this.obdavoGroupBox1.TabStop = false;
			this.obdavoGroupBox1.Text = "تحديد";
			this.obdavoGroupBox1.Word = "تحديد";
			// 
			// xtrSearchData22
			// 
			this.xtrSearchData22.ClearOnNew = true;
			this.xtrSearchData22.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData22.DefaultValue = "";
			this.xtrSearchData22.Id = "xtrSearchData3";
			this.xtrSearchData22.IsNeeded = false;
			this.xtrSearchData22.IsUnique = false;

			this.xtrSearchData22.LabelAreaWidthTemplate = "";
			this.xtrSearchData22.LabelText = "مجموعة العملاء";
			this.xtrSearchData22.LabelTip = "";
			this.xtrSearchData22.Location = new System.Drawing.Point(13, 178);
			this.xtrSearchData22.MaxLength = 256;
			this.xtrSearchData22.Name = "xtrSearchData3";
			this.xtrSearchData22.RelatedLabel = null;
			this.xtrSearchData22.SaveInField = "Clients->Groups";
			this.xtrSearchData22.SearchAutoType = ICardType.AgentsGroups;
			this.xtrSearchData22.SearchCondition = "";
			this.xtrSearchData22.SearchType = global::Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData22.Size = new System.Drawing.Size(300, 22);
			this.xtrSearchData22.TabIndex = 4;
			this.xtrSearchData22.Text = "";
			this.xtrSearchData22.TextEditorWidth = 284;
			this.xtrSearchData22.Value = "";
			this.xtrSearchData22.ValueEquation = "";
			this.xtrSearchData22.Word = "مجموعة العملاء";
			// 
			// xtrSearchData21
			// 
			this.xtrSearchData21.ClearOnNew = true;
			this.xtrSearchData21.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData21.DefaultValue = "";
			this.xtrSearchData21.Id = "xtrSearchData3";
			this.xtrSearchData21.IsNeeded = false;
			this.xtrSearchData21.IsUnique = false;

			this.xtrSearchData21.LabelAreaWidthTemplate = "";
			this.xtrSearchData21.LabelText = "مجموعة الموردين";
			this.xtrSearchData21.LabelTip = "";
			this.xtrSearchData21.Location = new System.Drawing.Point(13, 139);
			this.xtrSearchData21.MaxLength = 256;
			this.xtrSearchData21.Name = "xtrSearchData3";
			this.xtrSearchData21.RelatedLabel = null;
			this.xtrSearchData21.SaveInField = "Suppliers->Groups";
			this.xtrSearchData21.SearchAutoType = ICardType.AgentsGroups;
			this.xtrSearchData21.SearchCondition = "";
			this.xtrSearchData21.SearchType = global::Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData21.Size = new System.Drawing.Size(300, 22);
			this.xtrSearchData21.TabIndex = 3;
			this.xtrSearchData21.Text = "";
			this.xtrSearchData21.TextEditorWidth = 284;
			this.xtrSearchData21.Value = "";
			this.xtrSearchData21.ValueEquation = "";
			this.xtrSearchData21.Word = "مجموعة الموردين";
			// 
			// xtrSearchData19
			// 
			this.xtrSearchData19.ClearOnNew = true;
			this.xtrSearchData19.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData19.DefaultValue = "";
			this.xtrSearchData19.Id = "xtrSearchData1";
			this.xtrSearchData19.IsNeeded = false;
			this.xtrSearchData19.IsUnique = false;

			this.xtrSearchData19.LabelAreaWidthTemplate = "";
			this.xtrSearchData19.LabelText = "الموظف المسئول";
			this.xtrSearchData19.LabelTip = "";
			this.xtrSearchData19.Location = new System.Drawing.Point(13, 100);
			this.xtrSearchData19.MaxLength = 256;
			this.xtrSearchData19.Name = "xtrSearchData3";
			this.xtrSearchData19.RelatedLabel = null;
			this.xtrSearchData19.SaveInField = "ManResponsible";
			this.xtrSearchData19.SearchAutoType = ICardType.AgentsGroups;
			this.xtrSearchData19.SearchCondition = "";
			this.xtrSearchData19.SearchType = global::Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData19.Size = new System.Drawing.Size(300, 22);
			this.xtrSearchData19.TabIndex = 2;
			this.xtrSearchData19.Text = "";
			this.xtrSearchData19.TextEditorWidth = 284;
			this.xtrSearchData19.Value = "";
			this.xtrSearchData19.ValueEquation = "";
			this.xtrSearchData19.Word = "الموظف المسئول";
			// 
			// xtrSearchData18
			// 
			this.xtrSearchData18.ClearOnNew = true;
			this.xtrSearchData18.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData18.DefaultValue = "";
			this.xtrSearchData18.Id = "ladAgent";
			this.xtrSearchData18.IsNeeded = false;
			this.xtrSearchData18.IsUnique = false;

			this.xtrSearchData18.LabelAreaWidthTemplate = "";
			this.xtrSearchData18.LabelText = "المندوب";
			this.xtrSearchData18.LabelTip = "";
			this.xtrSearchData18.Location = new System.Drawing.Point(13, 61);
			this.xtrSearchData18.MaxLength = 256;
			this.xtrSearchData18.Name = "xtrSearchData3";
			this.xtrSearchData18.RelatedLabel = null;
			this.xtrSearchData18.SaveInField = "FormsAgent";
			this.xtrSearchData18.SearchAutoType = ICardType.AgentsGroups;
			this.xtrSearchData18.SearchCondition = "";
			this.xtrSearchData18.SearchType = global::Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData18.Size = new System.Drawing.Size(300, 22);
			this.xtrSearchData18.TabIndex = 1;
			this.xtrSearchData18.Text = "";
			this.xtrSearchData18.TextEditorWidth = 284;
			this.xtrSearchData18.Value = "";
			this.xtrSearchData18.ValueEquation = "";
			this.xtrSearchData18.Word = "المندوب";
			// 
			// xtrSearchData17
			// 
			this.xtrSearchData17.ClearOnNew = true;
			this.xtrSearchData17.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData17.DefaultValue = "";
			this.xtrSearchData17.Id = "xtrSearchData3";
			this.xtrSearchData17.IsNeeded = false;
			this.xtrSearchData17.IsUnique = false;

			this.xtrSearchData17.LabelAreaWidthTemplate = "";
			this.xtrSearchData17.LabelText = "مجموعة صناعية";
			this.xtrSearchData17.LabelTip = "";
			this.xtrSearchData17.Location = new System.Drawing.Point(13, 22);
			this.xtrSearchData17.MaxLength = 256;
			this.xtrSearchData17.Name = "xtrSearchData3";
			this.xtrSearchData17.RelatedLabel = null;
			this.xtrSearchData17.SaveInField = "Items->Title_12";
			this.xtrSearchData17.SearchAutoType = ICardType.AgentsGroups;
			this.xtrSearchData17.SearchCondition = "";
			this.xtrSearchData17.SearchType = global::Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData17.Size = new System.Drawing.Size(300, 22);
			this.xtrSearchData17.TabIndex = 0;
			this.xtrSearchData17.Text = "";
			this.xtrSearchData17.TextEditorWidth = 284;
			this.xtrSearchData17.Value = "";
			this.xtrSearchData17.ValueEquation = "";
			this.xtrSearchData17.Word = "مجموعة صناعية";
			// 
			// xtrAnderControl6
			// 
			this.xtrAnderControl6.AllowMinimize = true;
			this.xtrAnderControl6.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl6.CaptionHeight = 26;
			this.xtrAnderControl6.Controls.Add(this.xtrSearchData35);
			this.xtrAnderControl6.Controls.Add(this.xtrDataNumber6);
			this.xtrAnderControl6.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.xtrAnderControl6.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
			this.xtrAnderControl6.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.xtrAnderControl6.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.xtrAnderControl6.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.xtrAnderControl6.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl6.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl6.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
			this.xtrAnderControl6.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.xtrAnderControl6.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
			this.xtrAnderControl6.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl6.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl6.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xtrAnderControl6.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl6.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl6.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
			this.xtrAnderControl6.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl6.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl6.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
			this.xtrAnderControl6.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
			this.xtrAnderControl6.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.xtrAnderControl6.Expand = true;
			this.xtrAnderControl6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl6.Image = null;
			this.xtrAnderControl6.IsExpand = true;
			this.xtrAnderControl6.Name = "crdSettings";
			this.xtrAnderControl6.Size = new System.Drawing.Size(406, 299);
			this.xtrAnderControl6.TabIndex = 6;
			this.xtrAnderControl6.Text = "تخصيص";
			this.xtrAnderControl6.ToolTipTextCloseIcon = null;
			this.xtrAnderControl6.ToolTipTextExpandIconPanelCollapsed = null;
			this.xtrAnderControl6.ToolTipTextExpandIconPanelExpanded = null;
			this.xtrAnderControl6.Word = "تخصيص";
			// 
			// xtrSearchData35
			// 
			this.xtrSearchData35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.xtrSearchData35.ClearOnNew = true;
			this.xtrSearchData35.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData35.DefaultValue = "";
			this.xtrSearchData35.Id = "xtrSearchData3";
			this.xtrSearchData35.IsNeeded = false;
			this.xtrSearchData35.IsUnique = false;

			this.xtrSearchData35.LabelAreaWidthTemplate = "";
			this.xtrSearchData35.LabelText = "الأنواع في الأمر";
			this.xtrSearchData35.LabelTip = "";
			this.xtrSearchData35.Location = new System.Drawing.Point(10, 72);
			this.xtrSearchData35.MaxLength = 256;
			this.xtrSearchData35.Name = "xtrSearchData3";
			this.xtrSearchData35.RelatedLabel = null;
			this.xtrSearchData35.SaveInField = "ExpandTypes";
			this.xtrSearchData35.SearchAutoType = ICardType.BillsTypes;
			this.xtrSearchData35.SearchCondition = "";
			this.xtrSearchData35.SearchType = global::Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData35.Size = new System.Drawing.Size(324, 22);
			this.xtrSearchData35.TabIndex = 40;
			this.xtrSearchData35.Text = "";
			this.xtrSearchData35.TextEditorWidth = 242;
			this.xtrSearchData35.Value = "";
			this.xtrSearchData35.ValueEquation = "";
			this.xtrSearchData35.Word = "الأنواع في الأمر";
			// 
			// xtrDataNumber6
			// 
			this.xtrDataNumber6.ActivateAltAction = false;
			this.xtrDataNumber6.AllowNegative = true;
			this.xtrDataNumber6.AllowPart = true;
			this.xtrDataNumber6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xtrDataNumber6.AutoNumber = false;
			this.xtrDataNumber6.CharsList = "";
			this.xtrDataNumber6.ClearOnNew = true;
			this.xtrDataNumber6.DefaultValue = 0D;
			this.xtrDataNumber6.ExtraKeysCondition = null;
			this.xtrDataNumber6.FormatCostom = "#,##0.####";
			this.xtrDataNumber6.FormatType = Dalratra.IFormatetype.Custom;
			this.xtrDataNumber6.Id = "xtrDataNumber60";
			this.xtrDataNumber6.IsNeeded = false;
			this.xtrDataNumber6.IsUnique = false;

			this.xtrDataNumber6.LabelAreaWidthTemplate = "Number From:    ";
			this.xtrDataNumber6.LabelText = "زيادة الباركود على";
			this.xtrDataNumber6.LabelTip = "";
			this.xtrDataNumber6.Location = new System.Drawing.Point(10, 37);
			this.xtrDataNumber6.MaxLength = 256;
			this.xtrDataNumber6.Name = "xtrDataNumber60";
			this.xtrDataNumber6.RelatedLabel = null;
			this.xtrDataNumber6.ReserveWord = "";
			this.xtrDataNumber6.SaveInField = "IncreaseBarcodeTimes";
			this.xtrDataNumber6.ShortcutsEnabled = false;
			this.xtrDataNumber6.Size = new System.Drawing.Size(324, 22);
			this.xtrDataNumber6.TabIndex = 39;
			this.xtrDataNumber6.TextEditorWidth = 241;
			this.xtrDataNumber6.UseGroupStartNumber = false;
			this.xtrDataNumber6.Value = 0D;
			this.xtrDataNumber6.ValueEquation = "";
			this.xtrDataNumber6.Word = "زيادة الباركود على";
			// 
			// GrBillType
			// 
			this.GrBillType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GrBillType.BackColor = System.Drawing.Color.Transparent;
			this.GrBillType.Controls.Add(this.CmbOrderBillStyle);
			this.GrBillType.Controls.Add(this.Rdu2);
			this.GrBillType.Controls.Add(this.Rdu3);
			this.GrBillType.Controls.Add(this.ChkOrderOption1);
			this.GrBillType.Controls.Add(this.Rdu1);
			this.GrBillType.Controls.Add(this.CmbBillKind);
			this.GrBillType.Location = new System.Drawing.Point(415, 351);
			this.GrBillType.Name = "crdOrderBillStyle";
			this.GrBillType.RelatedControl = null;
			this.GrBillType.ReplasmentLabel = "";
			this.GrBillType.Size = new System.Drawing.Size(481, 166);
			this.GrBillType.TabIndex = 7;
			this.GrBillType.TabStop = false;
			this.GrBillType.Text = "أسلوب الطلبية";
			this.GrBillType.Word = "أسلوب الطلبية";
			// 
			// CmbOrderBillStyle
			// 
			this.CmbOrderBillStyle.CharsList = "";
			this.CmbOrderBillStyle.ClearOnNew = false;
			this.CmbOrderBillStyle.DataValue = null;
			this.CmbOrderBillStyle.DefaultValue = null;
			this.CmbOrderBillStyle.DisplayMemberIsTerm = false;
			this.CmbOrderBillStyle.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbOrderBillStyle.DroppedDown = false;
			this.CmbOrderBillStyle.Editable = false;
			this.CmbOrderBillStyle.FormatInfo = null;
			this.CmbOrderBillStyle.FormatString = "";
			this.CmbOrderBillStyle.FormattingEnabled = false;
			this.CmbOrderBillStyle.Id = "ogrBillStyle";
			this.CmbOrderBillStyle.IsNeeded = false;

			this.CmbOrderBillStyle.LabelAreaWidthTemplate = "";
			this.CmbOrderBillStyle.Location = new System.Drawing.Point(17, 74);
			this.CmbOrderBillStyle.Name = "cmbOrderType";
			this.CmbOrderBillStyle.OrderField = "TermAlpha";
			this.CmbOrderBillStyle.ReserveWord = "";
			this.CmbOrderBillStyle.SaveInField = "Order->Style2Kind";
			this.CmbOrderBillStyle.SearchCondition = "";
			this.CmbOrderBillStyle.Size = new System.Drawing.Size(179, 21);
			this.CmbOrderBillStyle.Sorted = false;
			this.CmbOrderBillStyle.SourceStatement = "";
			this.CmbOrderBillStyle.TabIndex = 6;
			this.CmbOrderBillStyle.TextEditorWidth = 160;
			this.CmbOrderBillStyle.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
			this.CmbOrderBillStyle.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			this.CmbOrderBillStyle.Visible = false;
			this.CmbOrderBillStyle.Word = "";
			// 
			// Rdu2
			// 
			this.Rdu2.AutoLoadFromRecord = true;
			this.Rdu2.AutoSaveFromRecord = true;
			this.Rdu2.CheckedValue = 1;
			this.Rdu2.DefaultValue = true;
			this.Rdu2.Id = "rdboffer";
			this.Rdu2.Location = new System.Drawing.Point(8, 105);
			this.Rdu2.MyControl = this.CmbBillKind;
			this.Rdu2.Name = "Rdu2";
			this.Rdu2.SaveInField = "BillType";
			this.Rdu2.Size = new System.Drawing.Size(146, 23);
			this.Rdu2.TabIndex = 5;
			this.Rdu2.Text = "بناء على عرض سعر";
			this.Rdu2.Word = "بناء على عرض سعر";
			// 
			// CmbBillKind
			// 
			this.CmbBillKind.CharsList = "";
			this.CmbBillKind.ClearOnNew = false;
			this.CmbBillKind.DataValue = null;
			this.CmbBillKind.DefaultValue = null;
			this.CmbBillKind.DisplayMemberIsTerm = false;
			this.CmbBillKind.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbBillKind.DroppedDown = false;
			this.CmbBillKind.Editable = false;
			this.CmbBillKind.FormatInfo = null;
			this.CmbBillKind.FormatString = "";
			this.CmbBillKind.FormattingEnabled = false;
			this.CmbBillKind.Id = "cmbBillKind";
			this.CmbBillKind.IsNeeded = false;

			this.CmbBillKind.LabelAreaWidthTemplate = "";
			this.CmbBillKind.Location = new System.Drawing.Point(17, 131);
			this.CmbBillKind.Name = "xtrCombDate";
			this.CmbBillKind.OrderField = "TermAlpha";
			this.CmbBillKind.ReserveWord = "";
			this.CmbBillKind.SaveInField = "BillKind";
			this.CmbBillKind.SearchCondition = "";
			this.CmbBillKind.Size = new System.Drawing.Size(179, 21);
			this.CmbBillKind.Sorted = false;
			this.CmbBillKind.SourceStatement = "";
			this.CmbBillKind.TabIndex = 0;
			this.CmbBillKind.TextEditorWidth = 160;
			this.CmbBillKind.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
			this.CmbBillKind.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			this.CmbBillKind.Visible = false;
			this.CmbBillKind.Word = "";
			// 
			// Rdu3
			// 
			this.Rdu3.AutoLoadFromRecord = true;
			this.Rdu3.AutoSaveFromRecord = true;
			this.Rdu3.CheckedValue = 16;
			this.Rdu3.DefaultValue = false;
			this.Rdu3.Id = "ogr";
			this.Rdu3.Location = new System.Drawing.Point(8, 49);
			this.Rdu3.MyControl = null;
			this.Rdu3.Name = "Rdu3";
			this.Rdu3.SaveInField = "BillType";
			this.Rdu3.Size = new System.Drawing.Size(146, 23);
			this.Rdu3.TabIndex = 4;
			this.Rdu3.Text = "???? ????? ?";
			this.Rdu3.Word = "???? ????? ?";
			this.Rdu3.CheckedChanged += new System.EventHandler(this.Rdu3_CheckedChanged);
			// 
			// ChkOrderOption1
			// 
			this.ChkOrderOption1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChkOrderOption1.CommandKey = "";
			this.ChkOrderOption1.DefaultValue = false;
			this.ChkOrderOption1.Id = "chk";
			this.ChkOrderOption1.Location = new System.Drawing.Point(230, 76);
			this.ChkOrderOption1.Name = "ChkOrderOption1";
			this.ChkOrderOption1.SaveInField = "OrderOption_1";
			this.ChkOrderOption1.Size = new System.Drawing.Size(183, 19);
			this.ChkOrderOption1.TabIndex = 10;
			this.ChkOrderOption1.Text = "عدم أخذ الأوامر من الملغى منها";
			this.ChkOrderOption1.Value = 0;
			this.ChkOrderOption1.Visible = false;
			this.ChkOrderOption1.Word = "عدم أخذ الأوامر من الملغى منها";
			// 
			// Rdu1
			// 
			this.Rdu1.AutoLoadFromRecord = true;
			this.Rdu1.AutoSaveFromRecord = true;
			this.Rdu1.Checked = true;
			this.Rdu1.CheckedValue = 0;
			this.Rdu1.DefaultValue = false;
			this.Rdu1.Id = "rdnormal";
			this.Rdu1.Location = new System.Drawing.Point(8, 20);
			this.Rdu1.MyControl = null;
			this.Rdu1.Name = "Rdu1";
			this.Rdu1.SaveInField = "BillType";
			this.Rdu1.Size = new System.Drawing.Size(146, 23);
			this.Rdu1.TabIndex = 4;
			this.Rdu1.Text = "فاتورة مبيعات";
			this.Rdu1.Word = "فاتورة مبيعات";
			// 
			// xtrSearchData2
			// 
			this.xtrSearchData2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.xtrSearchData2.ClearOnNew = true;
			this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData2.DefaultValue = "";
			this.xtrSearchData2.Id = "ograpm";
			this.xtrSearchData2.IsNeeded = false;
			this.xtrSearchData2.IsUnique = false;

			this.xtrSearchData2.LabelAreaWidthTemplate = "";
			this.xtrSearchData2.LabelText = "مدخل جرد أولى لمخزن";
			this.xtrSearchData2.LabelTip = "";
			this.xtrSearchData2.Location = new System.Drawing.Point(415, 145);
			this.xtrSearchData2.MaxLength = 256;
			this.xtrSearchData2.Name = "xtrSearchData2";
			this.xtrSearchData2.RelatedLabel = null;
			this.xtrSearchData2.SaveInField = "TermStore";
			this.xtrSearchData2.SearchAutoType = ICardType.Stores;
			this.xtrSearchData2.SearchCondition = "";
			this.xtrSearchData2.SearchType = global::Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData2.Size = new System.Drawing.Size(260, 21);
			this.xtrSearchData2.TabIndex = 3;
			this.xtrSearchData2.Text = "";
			this.xtrSearchData2.TextEditorWidth = 187;
			this.xtrSearchData2.Value = "";
			this.xtrSearchData2.ValueEquation = "";
			this.xtrSearchData2.Word = "مدخل جرد أولى لمخزن";
			// 
			// CmbPrice2
			// 
			this.CmbPrice2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CmbPrice2.CharsList = "";
			this.CmbPrice2.ClearOnNew = false;
			this.CmbPrice2.DataValue = null;
			this.CmbPrice2.DefaultValue = null;
			this.CmbPrice2.DisplayMemberIsTerm = false;
			this.CmbPrice2.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbPrice2.DroppedDown = false;
			this.CmbPrice2.Editable = false;
			this.CmbPrice2.FormatInfo = null;
			this.CmbPrice2.FormatString = "";
			this.CmbPrice2.FormattingEnabled = false;
			this.CmbPrice2.Id = "grdprice";
			this.CmbPrice2.IsNeeded = false;

			this.CmbPrice2.LabelAreaWidthTemplate = "Internal Information:   ";
			this.CmbPrice2.LabelText = "معلومات داخلية";
			this.CmbPrice2.Location = new System.Drawing.Point(661, 117);
			this.CmbPrice2.Name = "xtrComboBox3";
			this.CmbPrice2.OrderField = "TermAlpha";
			this.CmbPrice2.ReserveWord = "";
			this.CmbPrice2.SaveInField = "InternalInformation";
			this.CmbPrice2.SearchCondition = "";
			this.CmbPrice2.Size = new System.Drawing.Size(235, 21);
			this.CmbPrice2.Sorted = false;
			this.CmbPrice2.SourceStatement = "";
			this.CmbPrice2.TabIndex = 1;
			this.CmbPrice2.TextEditorWidth = 152;
		}
	}
}
